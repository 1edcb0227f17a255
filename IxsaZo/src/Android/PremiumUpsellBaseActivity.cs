using System.Threading.Tasks;
using Android.Content;

namespace IxsaZo.Android
{
	public abstract class PremiumUpsellBaseActivity : BaseActivity
	{
		/// <summary>
		/// Opens the purchase page in the browser, with the member signed in there; cancelling ManualCts
		/// means nothing opens.
		/// </summary>
		protected async void OpenPurchasePage ()
		{
			try
			{
				var uri = await App.AddSSOTokenToUri (Config.PremiumUri, ManualCts.Token, true);

				var intent = new Intent (Intent.ActionView);
				intent.SetData (global::Android.Net.Uri.Parse (uri.AbsoluteUri));
				StartActivity (intent);
			}
			catch (TaskCanceledException)
			{
			}
		}
	}
}
