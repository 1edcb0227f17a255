/*
 * Maps the four navigation keys to Android resource ids: a string label, and a plain or selected
 * drawable icon. Text color depends only on the selected state. Unknown keys give 0 for both label
 * and icon.
 */
using IxsaZo.Android;
using Android.Graphics;

namespace IxsaZo.Android
{
	public static class NavRes
	{
		/*
		 * Labels
		 */

		public const string KeyChannels = "channels";
		public const string KeyRadioShows = "radio-shows";
		public const string KeyPremium = "premium";
		public const string KeyAccount = "account";

		public static int GetLabel(string key) {
			switch (key) {
			case KeyChannels:
				return Resource.String.nav_channels;
			case KeyRadioShows:
				return Resource.String.nav_radio_shows;
			case KeyPremium:
				return Resource.String.nav_premium;
			case KeyAccount:
				return Resource.String.nav_account;
			default:
				// A null or unrecognized key lands here, because a C# string switch sends null to
				// default; callers should check for 0 before using the id.
				return 0;
			}
		}

		/*
		 * Icons
		 */

		public static int GetIcon(string key, bool selected) {
			switch (key) {
			case KeyChannels:
				// Example: GetIcon(KeyPremium, true) returns nav_premium_selected, and with false
				// it returns nav_premium.
				return selected ? Resource.Drawable.nav_channels_selected : Resource.Drawable.nav_channels;
			case KeyRadioShows:
				return selected ? Resource.Drawable.nav_radio_shows_selected : Resource.Drawable.nav_radio_shows;
			case KeyPremium:
				return selected ? Resource.Drawable.nav_premium_selected : Resource.Drawable.nav_premium;
			case KeyAccount:
				return selected ? Resource.Drawable.nav_account_selected : Resource.Drawable.nav_account;
			default:
				return 0;
			}
		}

		/*
		 * Colors
		 */

		public static int GetColor(bool selected) {
			// The key plays no part, so every item uses app_blue when selected and text_weak
			// otherwise.
			return selected ? Resource.Color.app_blue : Resource.Color.text_weak;
		}
	}
}
