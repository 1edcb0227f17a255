/*
 * Turns socialize listener callbacks into .NET events. The constructor creates a Java peer object
 * that is bound to this instance. Each of the four listener methods wraps its arguments in the
 * matching EventArgs type and raises the corresponding public handler field, passing the sender
 * stored at construction. Callers assign delegates to those fields, and __IsEmpty reports when all
 * four are unset.
 */
using System;
using System.Runtime.CompilerServices;

using Android.Runtime;
using Java.Interop;
using IxdaZa.Android.Event;
namespace IxdaZa.Android.Event {
	[global::Android.Runtime.RegisterAttribute ("mono/com/lanribex/socialize/android/event/GSSocializeEventListenerImplementor")]
	internal sealed class IGSSocializeEventListenerImplementor : global::Java.Lang.Object, global::IxdaZa.Android.Event.IGSSocializeEventListener {

		object sender;

		/// <summary>
		/// Allocates the Java peer through its no-argument constructor signature. The base class
		/// takes ownership of the returned local reference, and FinishCreateInstance then runs the
		/// Java constructor on that handle before the sender is recorded.
		/// </summary>
		public IGSSocializeEventListenerImplementor (object sender)
			: base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/lanribex/socialize/android/event/GSSocializeEventListenerImplementor", "()V"),
				JniHandleOwnership.TransferLocalRef)
		{
			global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
			this.sender = sender;
		}

		public global::System.EventHandler<GSSocializeConnectionAddedEventArgs> SocializeConnectionAddedHandler;

		public void SocializeConnectionAdded (string p0, global::IxdaZa.Android.GSObject p1, global::Java.Lang.Object p2)
		{
			// The handler is copied to a local before the null check, so an unsubscribe on another
			// thread between the check and the call cannot cause a null invocation. With no
			// handler assigned, the event is dropped silently.
			var __h = SocializeConnectionAddedHandler;
			if (__h != null)
				__h (sender, new GSSocializeConnectionAddedEventArgs (p0, p1, p2));
		}

		public global::System.EventHandler<GSSocializeConnectionRemovedEventArgs> SocializeConnectionRemovedHandler;

		public void SocializeConnectionRemoved (string p0, global::Java.Lang.Object p1)
		{
			var __h = SocializeConnectionRemovedHandler;
			if (__h != null)
				__h (sender, new GSSocializeConnectionRemovedEventArgs (p0, p1));
		}

		public global::System.EventHandler<GSSocializeLoginEventArgs> SocializeLoginHandler;

		public void SocializeLogin (string p0, global::IxdaZa.Android.GSObject p1, global::Java.Lang.Object p2)
		{
			var __h = SocializeLoginHandler;
			if (__h != null)
				__h (sender, new GSSocializeLoginEventArgs (p0, p1, p2));
		}

		public global::System.EventHandler<GSSocializeLogoutEventArgs> SocializeLogoutHandler;

		public void SocializeLogout (global::Java.Lang.Object p0)
		{
			var __h = SocializeLogoutHandler;
			if (__h != null)
				__h (sender, new GSSocializeLogoutEventArgs (p0));
		}

		/// <summary>
		/// True only when none of the four handler fields holds a delegate; a single assigned
		/// handler makes it false.
		/// </summary>
		internal static bool __IsEmpty (IGSSocializeEventListenerImplementor value)
		{
			return value.SocializeConnectionAddedHandler == null && value.SocializeConnectionRemovedHandler == null && value.SocializeLoginHandler == null && value.SocializeLogoutHandler == null;
		}
	}
}
