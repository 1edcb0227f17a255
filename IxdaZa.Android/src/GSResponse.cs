/*
 * Wraps a Java GSResponse so managed code can read its error message and string values. Each
 * member resolves its JNI method ID on first use and calls the Java method. It then turns the
 * returned Java string into a managed string and frees the returned reference. GetString also
 * passes its two strings as Java local references and releases them after the call.
 */
using System;
using Android.Runtime;

namespace IxdaZa.Android {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.lanribex.socialize']/class[@name='GSResponse']"
	[global::Android.Runtime.Register ("com/lanribex/socialize/GSResponse", DoNotGenerateAcw=true)]
	public partial class GSResponse : global::Java.Lang.Object {

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/lanribex/socialize/GSResponse", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (GSResponse); }
		}

		protected GSResponse (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_getErrorMessage;
		public unsafe string ErrorMessage {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.socialize']/class[@name='GSResponse']/method[@name='getErrorMessage' and count(parameter)=0]"
			[Register ("getErrorMessage", "()Ljava/lang/String;", "")]
			get {
				if (id_getErrorMessage == IntPtr.Zero)
					id_getErrorMessage = JNIEnv.GetMethodID (class_ref, "getErrorMessage", "()Ljava/lang/String;");
				// TransferLocalRef hands the returned reference to GetString, which frees it after
				// converting it.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getErrorMessage), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr id_getString_Ljava_lang_String_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.socialize']/class[@name='GSResponse']/method[@name='getString' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("getString", "(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", "")]
		public unsafe string GetString (string p0, string p1)
		{
			if (id_getString_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_getString_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getString", "(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;");
			// Both arguments become Java local references that live until the deletes below.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			// The result is converted to a managed string before the argument references are
			// freed, and the result reference is released during that conversion.
			string __ret = JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getString_Ljava_lang_String_Ljava_lang_String_, new JValue (native_p0), new JValue (native_p1)), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
			return __ret;
		}
	}
}
