/*
 * Wraps a Java object that implements the UI listener interface so .NET code can call it, and
 * supplies entry points for Java to call a .NET implementation of that interface. Outgoing calls
 * look up each Java method ID on the instance's class, cache it, and invoke it through JNI.
 * Incoming calls arrive at the static n_ methods, which turn raw JNI handles back into managed
 * objects and call the interface method. The Get...Handler methods give the runtime one cached
 * delegate per callback.
 */
using System;
using System.Runtime.CompilerServices;

using Android.Runtime;
using Java.Interop;
using IxdaZa.Android.Event;
namespace IxdaZa.Android.Event {
	[global::Android.Runtime.Register ("com/lanribex/socialize/android/event/GSUIListener", DoNotGenerateAcw=true)]
	internal class IGSUIListenerInvoker : global::Java.Lang.Object, global::IxdaZa.Android.Event.IGSUIListener {

		/// <summary>
		/// Global reference to the runtime class of the wrapped instance, which can be any class
		/// implementing the interface. Method IDs are resolved against it, and it is released in
		/// Dispose.
		/// </summary>
		IntPtr class_ref;

		public static new IGSUIListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IGSUIListener> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor. A handle whose object does not implement the listener
		/// interface is rejected with an InvalidCastException that names its actual Java class, so
		/// it never gets wrapped.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
				            JNIEnv.GetClassNameFromInstance (handle), "com.lanribex.socialize.android.event.GSUIListener"));
			return handle;
		}

		/// <summary>
		/// The class reference is deleted only while it is non-zero, and zeroing it afterwards
		/// makes a second Dispose skip the delete.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// GetObjectClass returns a local reference, which would become invalid when the current
		/// JNI frame ends. It is promoted to a global reference for later calls, and the local one
		/// is freed at once.
		/// </summary>
		public IGSUIListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		protected override IntPtr ThresholdClass {
			get { return this.class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (IGSUIListenerInvoker); }
		}

		IntPtr id_onClose_ZLjava_lang_Object_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.socialize.android.event']/interface[@name='GSUIListener']/method[@name='onClose' and count(parameter)=2 and parameter[1][@type='boolean'] and parameter[2][@type='java.lang.Object']]"
		[Register ("onClose", "(ZLjava/lang/Object;)V", "GetGSUIClose_ZLjava_lang_Object_Handler")]
		public void GSUIClose (bool p0, global::Java.Lang.Object p1)
		{
			// The method ID is resolved on first use and cached per instance. The signature
			// (ZLjava/lang/Object;)V means a boolean and an object parameter with a void return.
			if (id_onClose_ZLjava_lang_Object_ == IntPtr.Zero)
				id_onClose_ZLjava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "onClose", "(ZLjava/lang/Object;)V");
			JNIEnv.CallVoidMethod (Handle, id_onClose_ZLjava_lang_Object_, new JValue (p0), new JValue (p1));
		}
		static Delegate cb_onClose_ZLjava_lang_Object_;
#pragma warning disable 0169
		/// <summary>
		/// Creates the native callback delegate once and keeps it in a static field, which also
		/// keeps it from being collected while Java can still call it.
		/// JNINativeWrapper.CreateDelegate wraps the call so that managed exceptions are handled
		/// before control returns to Java.
		/// </summary>
		static Delegate GetGSUIClose_ZLjava_lang_Object_Handler ()
		{
			if (cb_onClose_ZLjava_lang_Object_ == null)
				cb_onClose_ZLjava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool, IntPtr>) n_GSUIClose_ZLjava_lang_Object_);
			return cb_onClose_ZLjava_lang_Object_;
		}

		/// <summary>
		/// Called from Java with the JNI environment and the receiver handle first. Handles are
		/// wrapped with DoNotTransfer because the references still belong to the Java caller, and
		/// the boolean arrives as a plain value.
		/// </summary>
		static void n_GSUIClose_ZLjava_lang_Object_ (IntPtr jnienv, IntPtr native__this, bool p0, IntPtr native_p1)
		{
			IGSUIListener __this = global::Java.Lang.Object.GetObject<IGSUIListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object p1 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.GSUIClose (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_onError_Lcom_lanribex_socialize_GSResponse_Ljava_lang_Object_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.socialize.android.event']/interface[@name='GSUIListener']/method[@name='onError' and count(parameter)=2 and parameter[1][@type='com.lanribex.socialize.GSResponse'] and parameter[2][@type='java.lang.Object']]"
		[Register ("onError", "(Lcom/lanribex/socialize/GSResponse;Ljava/lang/Object;)V", "GetGSUIError_Lcom_lanribex_socialize_GSResponse_Ljava_lang_Object_Handler")]
		public void GSUIError (global::IxdaZa.Android.GSResponse p0, global::Java.Lang.Object p1)
		{
			if (id_onError_Lcom_lanribex_socialize_GSResponse_Ljava_lang_Object_ == IntPtr.Zero)
				id_onError_Lcom_lanribex_socialize_GSResponse_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "onError", "(Lcom/lanribex/socialize/GSResponse;Ljava/lang/Object;)V");
			// No temporary Java objects are created for these arguments, so, unlike the
			// string-taking calls, there is no local reference to delete afterwards.
			JNIEnv.CallVoidMethod (Handle, id_onError_Lcom_lanribex_socialize_GSResponse_Ljava_lang_Object_, new JValue (p0), new JValue (p1));
		}
		static Delegate cb_onError_Lcom_lanribex_socialize_GSResponse_Ljava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetGSUIError_Lcom_lanribex_socialize_GSResponse_Ljava_lang_Object_Handler ()
		{
			if (cb_onError_Lcom_lanribex_socialize_GSResponse_Ljava_lang_Object_ == null)
				cb_onError_Lcom_lanribex_socialize_GSResponse_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_GSUIError_Lcom_lanribex_socialize_GSResponse_Ljava_lang_Object_);
			return cb_onError_Lcom_lanribex_socialize_GSResponse_Ljava_lang_Object_;
		}

		/// <summary>
		/// The first handle is wrapped as a GSResponse, so every argument is an object handle and
		/// the delegate shape is four IntPtr values.
		/// </summary>
		static void n_GSUIError_Lcom_lanribex_socialize_GSResponse_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			IGSUIListener __this = global::Java.Lang.Object.GetObject<IGSUIListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			GSResponse p0 = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.GSResponse> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object p1 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.GSUIError (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_onLoad_Ljava_lang_Object_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.socialize.android.event']/interface[@name='GSUIListener']/method[@name='onLoad' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
		[Register ("onLoad", "(Ljava/lang/Object;)V", "GetGSUILoad_Ljava_lang_Object_Handler")]
		public void GSUILoad (global::Java.Lang.Object p0)
		{
			if (id_onLoad_Ljava_lang_Object_ == IntPtr.Zero)
				id_onLoad_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "onLoad", "(Ljava/lang/Object;)V");
			JNIEnv.CallVoidMethod (Handle, id_onLoad_Ljava_lang_Object_, new JValue (p0));
		}
		static Delegate cb_onLoad_Ljava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetGSUILoad_Ljava_lang_Object_Handler ()
		{
			if (cb_onLoad_Ljava_lang_Object_ == null)
				cb_onLoad_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_GSUILoad_Ljava_lang_Object_);
			return cb_onLoad_Ljava_lang_Object_;
		}

		/// <summary>
		/// Wraps the single object handle without taking ownership and forwards it to the managed
		/// listener's GSUILoad.
		/// </summary>
		static void n_GSUILoad_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			IGSUIListener __this = global::Java.Lang.Object.GetObject<IGSUIListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.GSUILoad (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Found once, when the type's static fields are initialized. Validate checks every
		/// incoming handle against this class.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/lanribex/socialize/android/event/GSUIListener");
	}

}
