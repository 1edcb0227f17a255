/*
 * Connects a Java UI listener with four callbacks, onConnectionAdded, onClose, onError and onLoad,
 * to managed code. The invoker wraps a Java object that implements the interface. Its public
 * methods resolve each Java method ID lazily on the class in class_ref and call it through JNI.
 * Its static n_ methods take calls arriving from Java, convert their arguments to managed objects
 * and forward them to the managed implementation. Each callback has a static getter that builds
 * its native delegate once and caches it.
 */
using System;

using Android.Runtime;

using Java.Interop;


using Java.Lang;


namespace IxdaZa.Android.Event
{

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.lanribex.socialize.android.event']/interface[@name='GSConnectUIListener']"

	[Register ("com/lanribex/socialize/android/event/GSConnectUIListener", DoNotGenerateAcw=true)]
	internal class IGSConnectUIListenerInvoker : Java.Lang.Object, IGSConnectUIListener {

		/// <summary>
		/// Resolved once, at class initialisation, and used only by Validate to test incoming
		/// handles.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/lanribex/socialize/android/event/GSConnectUIListener");
		/// <summary>
		/// Global reference to the wrapped object's own class. The method IDs below are looked up
		/// on it, so it must stay alive until Dispose.
		/// </summary>
		IntPtr class_ref;
		
		/// <summary>
		/// Validate runs first, so a mismatched handle throws before the base class takes it. The
		/// local class reference is promoted to a global one and then freed, because local
		/// references end with the current JNI frame.
		/// </summary>
		public IGSConnectUIListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			var local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		public static new IGSConnectUIListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return Java.Lang.Object.GetObject<IGSConnectUIListener> (handle, transfer);
		}

		/// <summary>
		/// Rejects any handle whose Java object does not implement GSConnectUIListener, throwing
		/// InvalidCastException with the actual class name.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.", 
							JNIEnv.GetClassNameFromInstance (handle), "com.lanribex.socialize.android.event.GSConnectUIListener"));
			
			return handle;
		}

		/// <summary>
		/// Setting class_ref to zero after freeing it makes a repeated Dispose skip the delete
		/// rather than free the same global reference twice.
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
			get { return typeof (IGSConnectUIListenerInvoker); }
		}

		

#pragma warning disable 0169
		/// <summary>
		/// Creates the five-argument delegate (env, this and three parameters) on first call, then
		/// returns the cached one.
		/// </summary>
		static Delegate GetGSConnectUIConnectionAdded_Ljava_lang_String_Lcom_lanribex_socialize_GSObject_Ljava_lang_Object_Handler ()
		{
			if (cb_onConnectionAdded_Ljava_lang_String_Lcom_lanribex_socialize_GSObject_Ljava_lang_Object_ == null)
				cb_onConnectionAdded_Ljava_lang_String_Lcom_lanribex_socialize_GSObject_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_GSConnectUIConnectionAdded_Ljava_lang_String_Lcom_lanribex_socialize_GSObject_Ljava_lang_Object_);
			return cb_onConnectionAdded_Ljava_lang_String_Lcom_lanribex_socialize_GSObject_Ljava_lang_Object_;
		}

		/// <summary>
		/// The Java string is copied into a managed string, and the other handles are wrapped
		/// without taking ownership, before the call goes to the managed implementation.
		/// </summary>
		static void n_GSConnectUIConnectionAdded_Ljava_lang_String_Lcom_lanribex_socialize_GSObject_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			IGSConnectUIListener __this = GetObject<IGSConnectUIListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			GSObject p1 = GetObject<GSObject> (native_p1, JniHandleOwnership.DoNotTransfer);
			Java.Lang.Object p2 = GetObject<Java.Lang.Object> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.GSConnectUIConnectionAdded (p0, p1, p2);
		}
#pragma warning restore 0169

		IntPtr id_onConnectionAdded_Ljava_lang_String_Lcom_lanribex_socialize_GSObject_Ljava_lang_Object_;
		static Delegate cb_onConnectionAdded_Ljava_lang_String_Lcom_lanribex_socialize_GSObject_Ljava_lang_Object_;
		/// <summary>
		/// The method ID is looked up on first use only and is then reused for this instance.
		/// </summary>
		public void GSConnectUIConnectionAdded (string p0, GSObject p1, Java.Lang.Object p2)
		{
			if (id_onConnectionAdded_Ljava_lang_String_Lcom_lanribex_socialize_GSObject_Ljava_lang_Object_ == IntPtr.Zero)
				id_onConnectionAdded_Ljava_lang_String_Lcom_lanribex_socialize_GSObject_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "onConnectionAdded", "(Ljava/lang/String;Lcom/lanribex/socialize/GSObject;Ljava/lang/Object;)V");
			// A managed string can't be passed to JNI directly, so a Java string is created as a
			// local reference.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JNIEnv.CallVoidMethod  (Handle, id_onConnectionAdded_Ljava_lang_String_Lcom_lanribex_socialize_GSObject_Ljava_lang_Object_, new JValue (native_p0), new JValue (p1), new JValue (p2));
			// Freed right after the call so that repeated calls do not pile up local references in
			// the current frame.
			JNIEnv.DeleteLocalRef (native_p0);
		}

#pragma warning disable 0169
		/// <summary>
		/// The boolean parameter travels as a bool in the delegate signature, matching the Z in the
		/// Java descriptor.
		/// </summary>
		static Delegate GetGSUIClose_ZLjava_lang_Object_Handler ()
		{
			if (cb_onClose_ZLjava_lang_Object_ == null)
				cb_onClose_ZLjava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool, IntPtr>) n_GSUIClose_ZLjava_lang_Object_);
			return cb_onClose_ZLjava_lang_Object_;
		}

		/// <summary>
		/// p0 arrives already as a bool and needs no conversion; only the Object handle is wrapped,
		/// with DoNotTransfer.
		/// </summary>
		static void n_GSUIClose_ZLjava_lang_Object_ (IntPtr jnienv, IntPtr native__this, bool p0, IntPtr native_p1)
		{
			IGSConnectUIListener __this = GetObject<IGSConnectUIListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Java.Lang.Object p1 = GetObject<Java.Lang.Object> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.GSUIClose (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_onClose_ZLjava_lang_Object_;
		static Delegate cb_onClose_ZLjava_lang_Object_;
		/// <summary>
		/// Resolves onClose, which takes a boolean and an Object, once per instance, then calls it.
		/// </summary>
		public void GSUIClose (bool p0, Java.Lang.Object p1)
		{
			if (id_onClose_ZLjava_lang_Object_ == IntPtr.Zero)
				id_onClose_ZLjava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "onClose", "(ZLjava/lang/Object;)V");
			JNIEnv.CallVoidMethod  (Handle, id_onClose_ZLjava_lang_Object_, new JValue (p0), new JValue (p1));
		}

#pragma warning disable 0169
		/// <summary>
		/// Caches the onError delegate in its static field on first request.
		/// </summary>
		static Delegate GetGSUIError_Lcom_lanribex_socialize_GSResponse_Ljava_lang_Object_Handler ()
		{
			if (cb_onError_Lcom_lanribex_socialize_GSResponse_Ljava_lang_Object_ == null)
				cb_onError_Lcom_lanribex_socialize_GSResponse_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_GSUIError_Lcom_lanribex_socialize_GSResponse_Ljava_lang_Object_);
			return cb_onError_Lcom_lanribex_socialize_GSResponse_Ljava_lang_Object_;
		}

		/// <summary>
		/// Wraps the GSResponse and the Object without taking their references, then forwards the
		/// call to the managed GSUIError.
		/// </summary>
		static void n_GSUIError_Lcom_lanribex_socialize_GSResponse_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			IGSConnectUIListener __this = GetObject<IGSConnectUIListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			GSResponse p0 = GetObject<GSResponse> (native_p0, JniHandleOwnership.DoNotTransfer);
			Java.Lang.Object p1 = GetObject<Java.Lang.Object> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.GSUIError (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_onError_Lcom_lanribex_socialize_GSResponse_Ljava_lang_Object_;
		static Delegate cb_onError_Lcom_lanribex_socialize_GSResponse_Ljava_lang_Object_;
		/// <summary>
		/// Resolves onError on first use, then calls it with the response and the extra Object.
		/// </summary>
		public void GSUIError (GSResponse p0, Java.Lang.Object p1)
		{
			if (id_onError_Lcom_lanribex_socialize_GSResponse_Ljava_lang_Object_ == IntPtr.Zero)
				id_onError_Lcom_lanribex_socialize_GSResponse_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "onError", "(Lcom/lanribex/socialize/GSResponse;Ljava/lang/Object;)V");
			JNIEnv.CallVoidMethod  (Handle, id_onError_Lcom_lanribex_socialize_GSResponse_Ljava_lang_Object_, new JValue (p0), new JValue (p1));
		}

#pragma warning disable 0169
		/// <summary>
		/// Caches the single-argument onLoad delegate on first request.
		/// </summary>
		static Delegate GetGSUILoad_Ljava_lang_Object_Handler ()
		{
			if (cb_onLoad_Ljava_lang_Object_ == null)
				cb_onLoad_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_GSUILoad_Ljava_lang_Object_);
			return cb_onLoad_Ljava_lang_Object_;
		}

		/// <summary>
		/// Wraps the one Object argument without owning it and forwards the call to the managed
		/// GSUILoad.
		/// </summary>
		static void n_GSUILoad_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			IGSConnectUIListener __this = GetObject<IGSConnectUIListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Java.Lang.Object p0 = GetObject<Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.GSUILoad (p0);
		}
#pragma warning restore 0169

		IntPtr id_onLoad_Ljava_lang_Object_;
		static Delegate cb_onLoad_Ljava_lang_Object_;
		/// <summary>
		/// Looks up onLoad once per instance, then calls it on the wrapped Java object with p0.
		/// </summary>
		public void GSUILoad (Java.Lang.Object p0)
		{
			if (id_onLoad_Ljava_lang_Object_ == IntPtr.Zero)
				id_onLoad_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "onLoad", "(Ljava/lang/Object;)V");
			JNIEnv.CallVoidMethod  (Handle, id_onLoad_Ljava_lang_Object_, new JValue (p0));
		}

	}
}
