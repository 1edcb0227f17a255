/*
 * Wraps a Java object that implements the GSLoginUIListener interface, with four callbacks for
 * login, close, error and load. Calls from C# resolve each Java method ID lazily against the
 * object's class, held as a global reference, and make a void JNI call. Only the login call
 * converts a string. Calls from Java land in the static n_ methods, which wrap the raw handles
 * without taking ownership and forward them to the managed implementation. The Get...Handler
 * methods create and cache the delegates for those entry points. The constructor rejects handles
 * whose Java object does not implement the interface.
 */
using System;

using Android.Runtime;

namespace IxdaZa.Android.Event {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.lanribex.socialize.android.event']/interface[@name='GSLoginUIListener']"
	[global::Android.Runtime.Register ("com/lanribex/socialize/android/event/GSLoginUIListener", DoNotGenerateAcw=true)]
	internal class IGSLoginUIListenerInvoker : Java.Lang.Object, IGSLoginUIListener {
		/// <summary>
		/// Global reference to the wrapped object's class. It is created in the constructor,
		/// deleted in Dispose, and used for every method ID lookup.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Validate checks the handle before the base constructor takes it, so an object of the
		/// wrong type throws InvalidCastException instead of producing a wrapper.
		/// </summary>
		public IGSLoginUIListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The class comes back as a local reference that is valid only in this native frame,
			// so it is promoted to a global one and the local is deleted.
			var class_ptr = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (class_ptr);
			JNIEnv.DeleteLocalRef (class_ptr);
		}

		public static IGSLoginUIListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return Java.Lang.Object.GetObject<IGSLoginUIListener> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.lanribex.socialize.android.event.GSLoginUIListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The zero check and reset make a second Dispose skip the delete; the base class
			// releases the object handle afterwards.
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (IGSLoginUIListenerInvoker); }
		}

		/// <summary>
		/// Found by JNI class path when the type is first used, and used by Validate for the
		/// instance check.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/lanribex/socialize/android/event/GSLoginUIListener");

		static Delegate cb_onLogin_Ljava_lang_String_Lcom_lanribex_socialize_GSObject_Ljava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetGSLoginUILogin_Ljava_lang_String_Lcom_lanribex_socialize_GSObject_Ljava_lang_Object_Handler ()
		{
			// Built on the first request and cached in a static field, so every later request gets
			// the same delegate for n_GSLoginUILogin....
			if (cb_onLogin_Ljava_lang_String_Lcom_lanribex_socialize_GSObject_Ljava_lang_Object_ == null)
				cb_onLogin_Ljava_lang_String_Lcom_lanribex_socialize_GSObject_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_GSLoginUILogin_Ljava_lang_String_Lcom_lanribex_socialize_GSObject_Ljava_lang_Object_);
			return cb_onLogin_Ljava_lang_String_Lcom_lanribex_socialize_GSObject_Ljava_lang_Object_;
		}

		static void n_GSLoginUILogin_Ljava_lang_String_Lcom_lanribex_socialize_GSObject_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			// The handles belong to the JNI call frame, hence DoNotTransfer. The string is copied
			// into a managed string, and the other two arguments are wrapped as managed objects.
			IGSLoginUIListener __this = global::Java.Lang.Object.GetObject<IGSLoginUIListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			GSObject p1 = global::Java.Lang.Object.GetObject<GSObject> (native_p1, JniHandleOwnership.DoNotTransfer);
			Java.Lang.Object p2 = global::Java.Lang.Object.GetObject<Java.Lang.Object> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.GSLoginUILogin (p0, p1, p2);
		}
#pragma warning restore 0169

		IntPtr id_onLogin_Ljava_lang_String_Lcom_lanribex_socialize_GSObject_Ljava_lang_Object_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.socialize.android.event']/interface[@name='GSLoginUIListener']/method[@name='onLogin' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.lanribex.socialize.GSObject'] and parameter[3][@type='java.lang.Object']]"
		public unsafe void GSLoginUILogin (string p0, GSObject p1, Java.Lang.Object p2)
		{
			// Looked up once per instance by name and signature (String, GSObject, Object)
			// returning void; zero means not yet resolved.
			if (id_onLogin_Ljava_lang_String_Lcom_lanribex_socialize_GSObject_Ljava_lang_Object_ == IntPtr.Zero)
				id_onLogin_Ljava_lang_String_Lcom_lanribex_socialize_GSObject_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "onLogin", "(Ljava/lang/String;Lcom/lanribex/socialize/GSObject;Ljava/lang/Object;)V");
			// The managed string needs a new Java string for the call; its local reference is
			// deleted once CallVoidMethod returns.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JNIEnv.CallVoidMethod (Handle, id_onLogin_Ljava_lang_String_Lcom_lanribex_socialize_GSObject_Ljava_lang_Object_, new JValue (native_p0), new JValue (p1), new JValue (p2));
			JNIEnv.DeleteLocalRef (native_p0);
		}

		static Delegate cb_onClose_ZLjava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetGSUIClose_ZLjava_lang_Object_Handler ()
		{
			// The delegate type takes a bool in the third position because a JNI boolean arrives
			// as a value, not as an object handle.
			if (cb_onClose_ZLjava_lang_Object_ == null)
				cb_onClose_ZLjava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool, IntPtr>) n_GSUIClose_ZLjava_lang_Object_);
			return cb_onClose_ZLjava_lang_Object_;
		}

		static void n_GSUIClose_ZLjava_lang_Object_ (IntPtr jnienv, IntPtr native__this, bool p0, IntPtr native_p1)
		{
			// Only p1 needs wrapping; the bool p0 is passed on as received.
			IGSLoginUIListener __this = global::Java.Lang.Object.GetObject<IGSLoginUIListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Java.Lang.Object p1 = global::Java.Lang.Object.GetObject<Java.Lang.Object> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.GSUIClose (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_onClose_ZLjava_lang_Object_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.socialize.android.event']/interface[@name='GSLoginUIListener']/method[@name='onClose' and count(parameter)=2 and parameter[1][@type='boolean'] and parameter[2][@type='java.lang.Object']]"
		public unsafe void GSUIClose (bool p0, Java.Lang.Object p1)
		{
			// Z in the signature is the JNI code for boolean, matching the bool parameter.
			if (id_onClose_ZLjava_lang_Object_ == IntPtr.Zero)
				id_onClose_ZLjava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "onClose", "(ZLjava/lang/Object;)V");
			// Neither argument needs a temporary Java object: the bool goes in as a value and p1
			// as its handle, so nothing is deleted afterwards.
			JNIEnv.CallVoidMethod (Handle, id_onClose_ZLjava_lang_Object_, new JValue (p0), new JValue (p1));
		}

		static Delegate cb_onError_Lcom_lanribex_socialize_GSResponse_Ljava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetGSUIError_Lcom_lanribex_socialize_GSResponse_Ljava_lang_Object_Handler ()
		{
			if (cb_onError_Lcom_lanribex_socialize_GSResponse_Ljava_lang_Object_ == null)
				cb_onError_Lcom_lanribex_socialize_GSResponse_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_GSUIError_Lcom_lanribex_socialize_GSResponse_Ljava_lang_Object_);
			return cb_onError_Lcom_lanribex_socialize_GSResponse_Ljava_lang_Object_;
		}

		static void n_GSUIError_Lcom_lanribex_socialize_GSResponse_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			IGSLoginUIListener __this = global::Java.Lang.Object.GetObject<IGSLoginUIListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The handle is wrapped as the managed GSResponse without taking ownership of it.
			GSResponse p0 = global::Java.Lang.Object.GetObject<GSResponse> (native_p0, JniHandleOwnership.DoNotTransfer);
			Java.Lang.Object p1 = global::Java.Lang.Object.GetObject<Java.Lang.Object> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.GSUIError (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_onError_Lcom_lanribex_socialize_GSResponse_Ljava_lang_Object_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.socialize.android.event']/interface[@name='GSLoginUIListener']/method[@name='onError' and count(parameter)=2 and parameter[1][@type='com.lanribex.socialize.GSResponse'] and parameter[2][@type='java.lang.Object']]"
		public unsafe void GSUIError (GSResponse p0, Java.Lang.Object p1)
		{
			// Resolved once against class_ref with the signature (GSResponse, Object) returning
			// void.
			if (id_onError_Lcom_lanribex_socialize_GSResponse_Ljava_lang_Object_ == IntPtr.Zero)
				id_onError_Lcom_lanribex_socialize_GSResponse_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "onError", "(Lcom/lanribex/socialize/GSResponse;Ljava/lang/Object;)V");
			JNIEnv.CallVoidMethod (Handle, id_onError_Lcom_lanribex_socialize_GSResponse_Ljava_lang_Object_, new JValue (p0), new JValue (p1));
		}

		static Delegate cb_onLoad_Ljava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetGSUILoad_Ljava_lang_Object_Handler ()
		{
			// Lazily creates and caches the delegate that lets Java's onLoad reach n_GSUILoad....
			if (cb_onLoad_Ljava_lang_Object_ == null)
				cb_onLoad_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_GSUILoad_Ljava_lang_Object_);
			return cb_onLoad_Ljava_lang_Object_;
		}

		static void n_GSUILoad_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			IGSLoginUIListener __this = global::Java.Lang.Object.GetObject<IGSLoginUIListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wrapped without taking ownership, since the JNI call frame owns the reference.
			Java.Lang.Object p0 = global::Java.Lang.Object.GetObject<Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.GSUILoad (p0);
		}
#pragma warning restore 0169

		IntPtr id_onLoad_Ljava_lang_Object_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.socialize.android.event']/interface[@name='GSLoginUIListener']/method[@name='onLoad' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
		public unsafe void GSUILoad (Java.Lang.Object p0)
		{
			if (id_onLoad_Ljava_lang_Object_ == IntPtr.Zero)
				id_onLoad_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "onLoad", "(Ljava/lang/Object;)V");
			// The single Object argument is passed by handle, so no local reference is created or
			// cleaned up.
			JNIEnv.CallVoidMethod (Handle, id_onLoad_Ljava_lang_Object_, new JValue (p0));
		}

	}

}
