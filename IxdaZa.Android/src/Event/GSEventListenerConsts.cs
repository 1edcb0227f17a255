/*
 * Carries the arguments of four listener callbacks in EventArgs types and bridges calls made from
 * Java into C# events. IGSEventListenerImplementor is registered under a Java class name, so Java
 * code can call its four methods. Each method builds the matching args object and raises the
 * handler field kept for that callback, passing the sender given at construction. A callback that
 * has no handler attached does nothing, and __IsEmpty tells callers when all four handlers are
 * gone.
 */
using System;

using Android.Runtime;

namespace IxdaZa.Android.Event {

	// event args class for onConnectionAdded
	public class GSEventConnectionAddedEventArgs : EventArgs {
		string p0;
		GSObject p1;
		Java.Lang.Object p2;

		public GSEventConnectionAddedEventArgs (string p0, GSObject p1, Java.Lang.Object p2)
		{
			this.p0 = p0;
			this.p1 = p1;
			this.p2 = p2;
		}
	}

	// event args class for onConnectionRemoved
	public class GSEventConnectionRemovedEventArgs : EventArgs {
		string p0;
		Java.Lang.Object p1;

		public GSEventConnectionRemovedEventArgs (string p0, Java.Lang.Object p1)
		{
			this.p0 = p0;
			this.p1 = p1;
		}
	}

	// event args class for onLogin
	public class GSEventLoginEventArgs : EventArgs {
		string p0;
		GSObject p1;
		Java.Lang.Object p2;

		public GSEventLoginEventArgs (string p0, GSObject p1, Java.Lang.Object p2)
		{
			this.p0 = p0;
			this.p1 = p1;
			this.p2 = p2;
		}
	}

	// event args class for onLogout
	public class GSEventLogoutEventArgs : EventArgs {
		Java.Lang.Object p0;

		public GSEventLogoutEventArgs (Java.Lang.Object p0)
		{
			this.p0 = p0;
		}
	}

	[global::Android.Runtime.Register ("mono/com/lanribex/socialize/android/event/GSEventListenerImplementor")]
	internal sealed class IGSEventListenerImplementor : global::Java.Lang.Object, IGSEventListener {

		object sender;
		public EventHandler<GSEventConnectionAddedEventArgs> GSEventConnectionAddedHandler;
		public EventHandler<GSEventConnectionRemovedEventArgs> GSEventConnectionRemovedHandler;
		public EventHandler<GSEventLoginEventArgs> GSEventLoginHandler;
		public EventHandler<GSEventLogoutEventArgs> GSEventLogoutHandler;

		/// <summary>
		/// Returns true only when all four handler fields are null; a single remaining subscriber
		/// on any of the four events makes it false.
		/// </summary>
		internal static bool __IsEmpty (IGSEventListenerImplementor value)
		{
			return value.GSEventConnectionAddedHandler == null && value.GSEventConnectionRemovedHandler == null && value.GSEventLoginHandler == null && value.GSEventLogoutHandler == null;
		}

		public IGSEventListenerImplementor (object sender) : 
				base (
					global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/lanribex/socialize/android/event/GSEventListenerImplementor", "()V"), 
					JniHandleOwnership.TransferLocalRef)
		{
			// The base call has already allocated the Java object and handed its local reference
			// to this wrapper; FinishCreateInstance then runs the no-argument Java constructor,
			// named by the ()V signature, on that handle.
			global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object)this).Handle, "()V");
			this.sender = sender;
		}

		public void GSEventConnectionAdded (string p0, GSObject p1, Java.Lang.Object p2)
		{
			// Reading the field once into a local means the null check and the call see the same
			// delegate, even if the field is cleared in between.
			var __h = GSEventConnectionAddedHandler;
			if (__h != null)
				__h (this.sender, new GSEventConnectionAddedEventArgs (p0, p1, p2));
		}

		public void GSEventConnectionRemoved (string p0, Java.Lang.Object p1)
		{
			var __h = GSEventConnectionRemovedHandler;
			if (__h != null)
				__h (this.sender, new GSEventConnectionRemovedEventArgs (p0, p1));
		}

		public void GSEventLogin (string p0, GSObject p1, Java.Lang.Object p2)
		{
			var __h = GSEventLoginHandler;
			if (__h != null)
				__h (this.sender, new GSEventLoginEventArgs (p0, p1, p2));
		}

		public void GSEventLogout (Java.Lang.Object p0)
		{
			var __h = GSEventLogoutHandler;
			if (__h != null)
				__h (this.sender, new GSEventLogoutEventArgs (p0));
		}
	}
}
