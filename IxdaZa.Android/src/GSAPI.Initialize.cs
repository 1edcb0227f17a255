/*
 * Binds a Java `initialize(Context, String)` method to the virtual C# Initialize in both
 * directions. A managed call resolves the JNI method ID once, turns the string into a Java local
 * reference, calls the Java method and then frees that reference. The handler getter builds one
 * delegate and caches it for the runtime. Through that delegate, a Java call on an object with a
 * managed override of `initialize` reaches n_Initialize, which wraps the raw handles and
 * dispatches to the managed Initialize.
 */
using System;
using Android.Runtime;

namespace IxdaZa.Android {

	public partial class GSAPI {

#pragma warning disable 0169
		static Delegate GetInitialize_Landroid_content_Context_Ljava_lang_String_Handler ()
		{
			// The delegate is built on the first request and kept in the static field, so later
			// requests return the same instance.
			if (cb_initialize_Landroid_content_Context_Ljava_lang_String_ == null)
				cb_initialize_Landroid_content_Context_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_Initialize_Landroid_content_Context_Ljava_lang_String_);
			return cb_initialize_Landroid_content_Context_Ljava_lang_String_;
		}

		/// <summary>
		/// JNI passes the environment, the Java receiver and both arguments as raw handles.
		/// </summary>
		static void n_Initialize_Landroid_content_Context_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			// DoNotTransfer: the handles belong to the JNI call, so the wrappers must not take or
			// release them.
			GSAPI __this = global::Java.Lang.Object.GetObject<GSAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.Initialize (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.socialize.android']/class[@name='GSAPI']/method[@name='initialize' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String']]"
		[Register ("initialize", "(Landroid/content/Context;Ljava/lang/String;)V", "GetInitialize_Landroid_content_Context_Ljava_lang_String_Handler")]
		public virtual unsafe void Initialize (global::Android.Content.Context p0, string p1)
		{
			// IntPtr.Zero means the method ID has not been looked up yet; once found it is reused.
			if (id_initialize_Landroid_content_Context_Ljava_lang_String_ == IntPtr.Zero)
				id_initialize_Landroid_content_Context_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "initialize", "(Landroid/content/Context;Ljava/lang/String;)V");
			IntPtr native_p1 = JNIEnv.NewString (p1);
			// When the exact type is GSAPI, a virtual call lets Java dispatch normally. For a
			// managed subclass, a nonvirtual call runs GSAPI's own Java method, so an override
			// that calls base does not loop back into itself.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_initialize_Landroid_content_Context_Ljava_lang_String_, new JValue (p0), new JValue (native_p1));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "initialize", "(Landroid/content/Context;Ljava/lang/String;)V"), new JValue (p0), new JValue (native_p1));
			// The Java string made for the call is released once the call returns.
			JNIEnv.DeleteLocalRef (native_p1);
		}
	}
}
