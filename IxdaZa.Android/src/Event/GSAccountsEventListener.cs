/*
 * Bridges a Java listener interface that has onLogin and onLogout callbacks to managed code, in
 * both directions. The invoker wraps an existing Java object. Its public methods call the Java
 * methods through JNI, and its static n_ methods receive calls coming from Java and forward them
 * to the managed object behind the handle. The implementor is a managed listener with its own Java
 * peer; it turns each callback into a .NET event raised with a stored sender.
 */
using System;

using Android.Runtime;

using Java.Interop;


using Java.Lang;


namespace IxdaZa.Android.Event
{

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.lanribex.socialize.android.event']/interface[@name='GSAccountsEventListener']"

	[Register ("com/lanribex/socialize/android/event/GSAccountsEventListener", DoNotGenerateAcw=true)]
	internal class IGSAccountsEventListenerInvoker : Java.Lang.Object, IGSAccountsEventListener {

		/// <summary>
		/// Resolved once, when the class is first initialised; Validate checks every incoming
		/// handle against it.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/lanribex/socialize/android/event/GSAccountsEventListener");
		/// <summary>
		/// Global reference to the wrapped object's runtime class, on which method IDs are looked
		/// up; it stays valid until Dispose frees it.
		/// </summary>
		IntPtr class_ref;
		
		/// <summary>
		/// Validate runs before the base constructor, so a handle of the wrong type throws before
		/// this wrapper takes it. The class comes back as a local reference and is promoted to a
		/// global one so it outlives the current JNI frame; the local one is then freed.
		/// </summary>
		public IGSAccountsEventListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			var local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		public static new IGSAccountsEventListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return Java.Lang.Object.GetObject<IGSAccountsEventListener> (handle, transfer);
		}

		/// <summary>
		/// Throws InvalidCastException naming the object's actual Java class when the handle does
		/// not implement the listener; otherwise it returns the handle unchanged.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.", 
							JNIEnv.GetClassNameFromInstance (handle), "com.lanribex.socialize.android.event.GSAccountsEventListener"));
			
			return handle;
		}

		/// <summary>
		/// Zeroing class_ref after the delete lets a second Dispose skip the free, instead of
		/// deleting the same global reference twice.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (IGSAccountsEventListenerInvoker); }
		}

		

#pragma warning disable 0169
		/// <summary>
		/// Builds the JNI-callable delegate on first request and caches it in the static field, so
		/// every later request gets the same delegate.
		/// </summary>
		static Delegate GetGSAccountsLogin_Lcom_lanribex_socialize_GSObject_Ljava_lang_Object_Handler ()
		{
			if (cb_onLogin_Lcom_lanribex_socialize_GSObject_Ljava_lang_Object_ == null)
				cb_onLogin_Lcom_lanribex_socialize_GSObject_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_GSAccountsLogin_Lcom_lanribex_socialize_GSObject_Ljava_lang_Object_);
			return cb_onLogin_Lcom_lanribex_socialize_GSObject_Ljava_lang_Object_;
		}

		/// <summary>
		/// Entry point for a call from Java. Each handle is wrapped with DoNotTransfer, so the Java
		/// side keeps ownership of its references, and the call then goes to the managed
		/// GSAccountsLogin.
		/// </summary>
		static void n_GSAccountsLogin_Lcom_lanribex_socialize_GSObject_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			IGSAccountsEventListener __this = GetObject<IGSAccountsEventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			GSObject p0 = GetObject<GSObject> (native_p0, JniHandleOwnership.DoNotTransfer);
			Java.Lang.Object p1 = GetObject<Java.Lang.Object> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.GSAccountsLogin (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_onLogin_Lcom_lanribex_socialize_GSObject_Ljava_lang_Object_;
		static Delegate cb_onLogin_Lcom_lanribex_socialize_GSObject_Ljava_lang_Object_;
		/// <summary>
		/// Looks up onLogin once per instance, using a descriptor that takes a GSObject and an
		/// Object and returns void, then calls it on the wrapped Java object.
		/// </summary>
		public void GSAccountsLogin (GSObject p0, Java.Lang.Object p1)
		{
			if (id_onLogin_Lcom_lanribex_socialize_GSObject_Ljava_lang_Object_ == IntPtr.Zero)
				id_onLogin_Lcom_lanribex_socialize_GSObject_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "onLogin", "(Lcom/lanribex/socialize/GSObject;Ljava/lang/Object;)V");
			JNIEnv.CallVoidMethod  (Handle, id_onLogin_Lcom_lanribex_socialize_GSObject_Ljava_lang_Object_, new JValue (p0), new JValue (p1));
		}

#pragma warning disable 0169
		static Delegate GetGSAccountsLogout_Ljava_lang_Object_Handler ()
		{
			if (cb_onLogout_Ljava_lang_Object_ == null)
				cb_onLogout_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_GSAccountsLogout_Ljava_lang_Object_);
			return cb_onLogout_Ljava_lang_Object_;
		}

		static void n_GSAccountsLogout_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			IGSAccountsEventListener __this = GetObject<IGSAccountsEventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Java.Lang.Object p0 = GetObject<Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.GSAccountsLogout (p0);
		}
#pragma warning restore 0169

		IntPtr id_onLogout_Ljava_lang_Object_;
		static Delegate cb_onLogout_Ljava_lang_Object_;
		public void GSAccountsLogout (Java.Lang.Object p0)
		{
			if (id_onLogout_Ljava_lang_Object_ == IntPtr.Zero)
				id_onLogout_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "onLogout", "(Ljava/lang/Object;)V");
			JNIEnv.CallVoidMethod  (Handle, id_onLogout_Ljava_lang_Object_, new JValue (p0));
		}

	}

	/// <summary>
	/// Carries the two onLogin arguments for the event raised by the implementor.
	/// </summary>
	public class GSAccountsLoginEventArgs : global::System.EventArgs {

		public GSAccountsLoginEventArgs (GSObject p0, Java.Lang.Object p1)
		{
			this.p0 = p0;
			this.p1 = p1;
		}

		GSObject p0;

		Java.Lang.Object p1;
	}

	public class GSAccountsLogoutEventArgs : global::System.EventArgs {

		public GSAccountsLogoutEventArgs (Java.Lang.Object p0)
		{
			this.p0 = p0;
		}

		Java.Lang.Object p0;
	}

	/// <summary>
	/// Java calls on this object's peer arrive at GSAccountsLogin or GSAccountsLogout, which raise
	/// the matching handler.
	/// </summary>
	[global::Android.Runtime.Register ("mono/com/lanribex/socialize/android/event/GSAccountsEventListenerImplementor")]
	internal sealed class IGSAccountsEventListenerImplementor : Java.Lang.Object, global::Android.Runtime.IJavaObject, IGSAccountsEventListener {

		object sender;

		/// <summary>
		/// Allocation happens before the base constructor and initialisation after it; the new
		/// local reference passes to this object. sender becomes the sender argument of every
		/// raised event.
		/// </summary>
		public IGSAccountsEventListenerImplementor (object sender) :
			base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/lanribex/socialize/android/event/GSAccountsEventListenerImplementor", "()V"),
				JniHandleOwnership.TransferLocalRef)
		{
			global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
			this.sender = sender;
		}

		public EventHandler<GSAccountsLoginEventArgs> GSAccountsLoginHandler;
		public void GSAccountsLogin(GSObject p0, Java.Lang.Object p1)
		{
			// Copying the handler to a local before the null test means that removing it between
			// the test and the call cannot invoke null. When no handler is attached, the callback
			// is dropped.
			var __h = GSAccountsLoginHandler;
			if (__h != null)
				__h (sender, new GSAccountsLoginEventArgs (p0, p1));
		}

		public EventHandler<GSAccountsLogoutEventArgs> GSAccountsLogoutHandler;
		public void GSAccountsLogout(Java.Lang.Object p0)
		{
			var __h = GSAccountsLogoutHandler;
			if (__h != null)
				__h (sender, new GSAccountsLogoutEventArgs (p0));
		}

		/// <summary>
		/// True when neither handler is attached; value must not be null.
		/// </summary>
		internal static bool __IsEmpty (IGSAccountsEventListenerImplementor value)
		{
			return value.GSAccountsLoginHandler == null && value.GSAccountsLogoutHandler == null;
		}
	}
}
