/*
 * Declares the push-notification calls the app makes on a platform adapter; it holds no logic, so
 * each behaviour rests on the implementation.
 */
namespace IxsaZo.Support
{
	public interface IPushNotificationAdapter
	{
		/// <summary>
		/// Set-only, so callers cannot read the identifier back through this interface.
		/// </summary>
		string NamedUserIdentifier { set; }

		void AddTag (string tag);

		void RemoveTag (string tag);

		void ToggleTag (string tag, bool on);

		void ToggleTag (string tag, string group, bool on);

		void AddUserTag (string tag, string group);

		void RemoveUserTag (string tag, string group);

		void UpdateRegistration ();

		void UpdateUserTags ();

		bool IsAppInstalled (string key);

		void SendCustomEvent (string customEvent);

		void SendPurchasedEvent (string description, float value);
	}
}
