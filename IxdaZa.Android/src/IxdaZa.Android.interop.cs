/*
 * Lets managed code call onGSResponse on a Java object that implements the listener interface, and
 * lets Java calls on that method reach a managed implementation. The constructor checks that the
 * handle is an instance of the Java interface and keeps a global reference to the object's own
 * class. The outgoing call looks up its method ID against that class on first use and reuses it.
 * Dispose releases the class reference.
 */
using System;
using System.Text;
using Android.Runtime;

namespace IxdaZa.Android {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.lanribex.socialize']/class[@name='GSResponseListener']"
	[global::Android.Runtime.Register ("com/lanribex/socialize/GSResponseListener", DoNotGenerateAcw=true)]
	internal class IGSResponseListenerInvoker : global::Java.Lang.Object, global::IxdaZa.Android.IGSResponseListener {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.socialize']/class[@name='GSResponseListener']/method[@name='onGSResponse' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.lanribex.socialize.GSResponse'] and parameter[3][@type='java.lang.Object']]"
		[Register ("onGSResponse", "(Ljava/lang/String;Lcom/lanribex/socialize/GSResponse;Ljava/lang/Object;)V", "GetOnGSResponse_Ljava_lang_String_Lcom_lanribex_socialize_GSResponse_Ljava_lang_Object_Handler")]
		public void OnGSResponse (string p0, global::IxdaZa.Android.GSResponse p1, global::Java.Lang.Object p2)
		{
			// The method ID is cached per instance, since it is resolved against this object's
			// runtime class rather than the interface class.
			if (id_onGSResponse_Ljava_lang_String_Lcom_lanribex_socialize_GSResponse_Ljava_lang_Object_ == IntPtr.Zero)
				id_onGSResponse_Ljava_lang_String_Lcom_lanribex_socialize_GSResponse_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "onGSResponse", "(Ljava/lang/String;Lcom/lanribex/socialize/GSResponse;Ljava/lang/Object;)V");
			// The string is passed as a new Java local reference, which is deleted right after the
			// call so repeated calls do not pile up local references.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JNIEnv.CallVoidMethod (Handle, id_onGSResponse_Ljava_lang_String_Lcom_lanribex_socialize_GSResponse_Ljava_lang_Object_, new JValue (native_p0), new JValue (p1), new JValue (p2));
			JNIEnv.DeleteLocalRef (native_p0);
		}

		private static Delegate cb_onGSResponse_Ljava_lang_String_Lcom_lanribex_socialize_GSResponse_Ljava_lang_Object_;
		/// <summary>
		/// This name matches the handler named in the Register attribute. The delegate is built
		/// once and shared by every instance.
		/// </summary>
		private static Delegate GetOnGSResponse_Ljava_lang_String_Lcom_lanribex_socialize_GSResponse_Ljava_lang_Object_Handler ()
		{
			if (cb_onGSResponse_Ljava_lang_String_Lcom_lanribex_socialize_GSResponse_Ljava_lang_Object_ == null)
				cb_onGSResponse_Ljava_lang_String_Lcom_lanribex_socialize_GSResponse_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_OnGSResponse_Ljava_lang_String_Lcom_lanribex_socialize_GSResponse_Ljava_lang_Object_);
			return cb_onGSResponse_Ljava_lang_String_Lcom_lanribex_socialize_GSResponse_Ljava_lang_Object_;
		}

		/// <summary>
		/// Entry point for calls coming from Java. Each handle is wrapped with DoNotTransfer
		/// because the JNI caller still owns those references. The call then goes to the managed
		/// implementation behind native__this.
		/// </summary>
		static void n_OnGSResponse_Ljava_lang_String_Lcom_lanribex_socialize_GSResponse_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::IxdaZa.Android.IGSResponseListener __this = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.IGSResponseListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::IxdaZa.Android.GSResponse p1 = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.GSResponse> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object p2 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.OnGSResponse (p0, p1, p2);
		}
		/// <summary>
		/// Resolved once per type and used only by Validate.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/lanribex/socialize/GSResponseListener");

		IntPtr class_ref;

		IntPtr id_onGSResponse_Ljava_lang_String_Lcom_lanribex_socialize_GSResponse_Ljava_lang_Object_;

		/// <summary>
		/// Validate runs before the base constructor takes the handle. A handle of the wrong Java
		/// type therefore throws InvalidCastException before any wrapper exists.
		/// </summary>
		public IGSResponseListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			// Promoted to a global reference so it stays valid after the current JNI frame ends.
			// The temporary local reference is then freed.
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		public static new global::IxdaZa.Android.IGSResponseListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::IxdaZa.Android.IGSResponseListener> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.lanribex.socialize.GSResponseListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Zeroing class_ref after deletion means a second Dispose skips DeleteGlobalRef.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		protected override IntPtr ThresholdClass {
			// Method lookups through this wrapper resolve against the wrapped object's actual
			// class.
			get { return this.class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IGSResponseListenerInvoker); }
		}
	}
}
