/*
 * Shows a portrait upsell screen for one premium feature. The body text is formatted with the
 * feature string taken from the launching intent. Subscribe calls the base class's
 * OpenPurchasePage and then closes the screen, while "maybe later" only closes it.
 */
using System;

using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Graphics;
using Android.OS;
using Android.Widget;

namespace IxsaZo.Android.Activities
{
	[Activity (
		ScreenOrientation = ScreenOrientation.Portrait
	)]
	public class PremiumUpsellFeatureActivity : PremiumUpsellBaseActivity
	{
		/// <summary>
		/// Intent extra key under which the caller passes the feature string. If the extra is
		/// missing, GetStringExtra yields null and that is what reaches the format argument.
		/// </summary>
		public const string ExtraFeature = "PremiumUpsellFeatureActivity.ExtraFeature";

		protected override void OnCreate (Bundle savedInstanceState)
		{
			base.OnCreate (savedInstanceState);

			this.SetContentView (Resource.Layout.PremiumUpsellFeatureActivity);

			var taglineTextView = FindViewById<TextView> (Resource.Id.tagline_text_view);
			taglineTextView.SetTypeface (null, TypefaceStyle.BoldItalic);

			var body = FindViewById<TextView> (Resource.Id.body_text_view);
			body.Text = Resources.GetString (Resource.String.premium_upsell_feature_body_text, Intent.GetStringExtra (ExtraFeature));

			var purchaseButton = FindViewById<Button> (Resource.Id.subscribe_button);
			// Finish runs right after OpenPurchasePage, so this upsell screen is not left on the
			// back stack.
			purchaseButton.Click += (sender, e) => { OpenPurchasePage (); Finish (); };

			var maybeLater = FindViewById<Button> (Resource.Id.maybe_later_button);
			maybeLater.Click += (sender, e) => { Finish (); };
		}
	}
}
