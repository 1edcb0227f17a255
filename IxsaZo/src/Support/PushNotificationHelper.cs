/*
 * Maps app and member state onto push-notification tags, user tags and events through a settable
 * adapter. UpdateMemberType syncs the signed-in tag, named user, premium or free tag and
 * favorite-channel tags from the current session. FinishedLaunching tags which of a fixed set of
 * apps are installed. The other methods add a sign-up tag, toggle one channel tag or forward
 * events. Each change is pushed by a following UpdateRegistration or UpdateUserTags call. Most
 * methods log a warning and return when no adapter is set.
 */
using System.Collections.Generic;

using static IxsaZo.Api.IxsaZoAPI;
using IxsaZo.Logging;
using System.Linq;

namespace IxsaZo.Support
{
	public static class PushNotificationHelper
	{
		/// <summary>
		/// UpdateMemberType uses the adapter without a null check, so the adapter must be set
		/// before that call.
		/// </summary>
		public static IPushNotificationAdapter Adapter { private get; set; }

		private static readonly Logger Logger = LogManager.GetLogger ("PushNotificationHelper");

		private const string AuthenticatedTag = "Authenticated User";
		private const string PremiumTag = "Premium User";
		private const string FreeTag = "Free User";
		private const string RegisteredOnMobileTag = "Mobile Sign Up";

		public const string ActivateTrialEventName = "Trial Activated";

		private const string FavoritingChannelsPrefixTag = "Starred Channel";
		private const string UserTagGroup = "User Tags";

		public static void UpdateMemberType ()
		{
			var app = IxsaZoApplication.Instance;
			var session = app.MemberSession;
			// Signed out means no session or no member. The authenticated tag and named user are
			// cleared and registration is pushed, but premium, free and channel tags stay as they
			// were.
			if (session?.Member == null) {
				Adapter.RemoveTag (AuthenticatedTag);

				Adapter.NamedUserIdentifier = null;

				Adapter.UpdateRegistration ();
				return;
			} else {
				Adapter.AddTag (AuthenticatedTag);

				Adapter.NamedUserIdentifier = session.Member.Email;

				// Adding one of the premium and free tags and removing the other keeps only one of
				// them in the user tag group.
				if (session.Member.PremiumIsActive()) {
					Adapter.AddUserTag (PremiumTag, UserTagGroup);
					Adapter.RemoveUserTag (FreeTag, UserTagGroup);
				} else {
					Adapter.AddUserTag (FreeTag, UserTagGroup);
					Adapter.RemoveUserTag (PremiumTag, UserTagGroup);
				}

				if (app.AllChannels != null) {
					// Favorites are resolved in Position order, and those whose ChannelId matches
					// no known channel are dropped. Tags are only turned on here, and each
					// ToggleFavoriteChannel call also pushes user tags.
					var channels = session.Member.NetworkFavoriteChannels
						.OrderBy(f => f.Position)
						.Select(f => app.AllChannels.FirstOrDefault(c => c.Id == f.ChannelId))
						.Where(c => c != null)
						.ToList();
					foreach (var channel in channels) {
						ToggleFavoriteChannel (channel, true);
					}
				}
			}

			Adapter.UpdateUserTags ();
		}

		/// <summary>
		/// Maps the key passed to IsAppInstalled to the tag that marks that app as present.
		/// </summary>
		private static readonly Dictionary<string, string> AppInstalledTags = new Dictionary<string, string> {
			{ "classicalradio", "Classical Radio Installed" },
			{ "di", "DI Installed" },
			{ "jazzradio", "Jazz Radio Installed" },
			{ "radiotunes", "Radio Tunes Installed" },
			{ "rockradio", "Rock Radio Installed" }
		};

		public static void FinishedLaunching ()
		{
			if (Adapter == null) {
				Logger.Warn ("FinishedLaunching: No Adapter set up.");
				return;
			}

			foreach (var key in AppInstalledTags.Keys) {
				// A tag is set when its app is reported installed and cleared when it is not.
				Adapter.ToggleTag (AppInstalledTags [key], Adapter.IsAppInstalled (key));
			}

			Adapter.UpdateRegistration ();
		}

		public static void UserCompletedSignupWithinApp ()
		{
			if (Adapter == null) {
				Logger.Warn ("UserCompletedSignupWithinApp: No Adapter set up.");
				return;
			}

			Adapter.AddUserTag (RegisteredOnMobileTag, UserTagGroup);

			Adapter.UpdateUserTags ();
		}

		public static void ToggleFavoriteChannel (Channel channel, bool on)
		{
			if (Adapter == null) {
				Logger.Warn ("ToggleFavoriteChannel: No Adapter set up.");
				return;
			}

			if (channel == null)
				return;

			// A channel named Lounge gives the tag "Starred Channel Lounge".
			Adapter.ToggleTag (FavoritingChannelsPrefixTag + " " + channel.Name, UserTagGroup, on);

			Adapter.UpdateUserTags ();
		}

		public static void SendCustomEvent (string customEvent)
		{
			if (Adapter == null) {
				Logger.Warn ("SendCustomEvent: No Adapter set up.");
				return;
			}

			// A null event name is ignored without logging.
			if (customEvent == null)
				return;

			Adapter.SendCustomEvent (customEvent);
		}

		public static void SendPurchasedEvent (string description, float value)
		{
			if (Adapter == null) {
				Logger.Warn ("SendPurchasedEvent: No Adapter set up.");
				return;
			}

			// A null description is ignored without logging, whatever the value.
			if (description == null)
				return;

			Adapter.SendPurchasedEvent (description, value);
		}
	}
}
