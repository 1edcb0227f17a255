/*
 * Event-argument types that each carry the arguments of one socialize listener callback, so the
 * implementor's four handler delegates can be raised with EventArgs-derived payloads. Each
 * constructor stores its arguments in private fields in the order it receives them.
 */
using System;
using System.Runtime.CompilerServices;

using Android.Runtime;
using Java.Interop;
namespace IxdaZa.Android.Event {
	// event args for SocializeConnectionAdded
	public class GSSocializeConnectionAddedEventArgs : EventArgs {
		public GSSocializeConnectionAddedEventArgs (string p0, GSObject p1, Java.Lang.Object p2)
		{
			this.p0 = p0;
			this.p1 = p1;
			this.p2 = p2;
		}
		private string p0;
		private GSObject p1;
		private Java.Lang.Object p2;
	}
	// event args for SocializeConnectionRemoved
	public class GSSocializeConnectionRemovedEventArgs : EventArgs {
		public GSSocializeConnectionRemovedEventArgs (string p0, Java.Lang.Object p1)
		{
			this.p0 = p0;
			this.p1 = p1;
		}
		private string p0;
		private Java.Lang.Object p1;
	}
	// event args for SocializeLogin
	public class GSSocializeLoginEventArgs : EventArgs {
		public GSSocializeLoginEventArgs (string p0, GSObject p1, Java.Lang.Object p2)
		{
			this.p0 = p0;
			this.p1 = p1;
			this.p2 = p2;
		}
		private string p0;
		private GSObject p1;
		private Java.Lang.Object p2;
	}
	// event args for SocializeLogout
	public class GSSocializeLogoutEventArgs : EventArgs {
		/// <summary>
		/// Logout has only one argument to carry, which matches the single-parameter logout
		/// callback on the listener.
		/// </summary>
		public GSSocializeLogoutEventArgs (Java.Lang.Object p0)
		{
			this.p0 = p0;
		}
		private Java.Lang.Object p0;
	}
}
