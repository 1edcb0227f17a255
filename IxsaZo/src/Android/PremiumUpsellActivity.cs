/*
 * Portrait start screen offering premium or free use. Both buttons start MainActivity and finish
 * this activity; the premium button first calls OpenPurchasePage from the base class.
 */
using System;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Views;
using Android.Widget;
using IxsaZo.Api;

namespace IxsaZo.Android
{
	[Activity(ScreenOrientation = ScreenOrientation.Portrait)]
	public class PremiumUpsellActivity : PremiumUpsellBaseActivity
	{
		private Button premiumButton;
		private Button freeButton;

		protected override void OnCreate(Bundle savedInstanceState)
		{
			base.OnCreate(savedInstanceState);
			// Android requires window features to be requested before SetContentView.
			RequestWindowFeature(WindowFeatures.NoTitle);
			SetContentView(Resource.Layout.PremiumUpsellLayout);

			premiumButton = FindViewById<Button>(Resource.Id.PremiumUpsellButton);
			freeButton = FindViewById<Button>(Resource.Id.FreeUpsellButton);

			premiumButton.Click += (a, c) =>
			{
				OpenPurchasePage();
				StartActivity(typeof (MainActivity));
				Finish();
			};

			freeButton.Click += (a, c) =>
			{
				StartActivity(typeof (MainActivity));
				Finish();
			};
		}
	}
}
