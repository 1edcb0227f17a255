/*
 * Wraps the Java GSObject so managed code can create one and store string pairs in it. The public
 * constructor starts with no handle and then creates the Java instance. A plain GSObject uses the
 * cached no-argument constructor ID, while a managed subclass is created through its own type. Put
 * resolves its method ID once and converts both strings to Java local references. It then calls
 * the Java method and frees both references.
 */
using System;
using Android.Runtime;

namespace IxdaZa.Android {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.lanribex.socialize']/class[@name='GSObject']"
	[global::Android.Runtime.Register ("com/lanribex/socialize/GSObject", DoNotGenerateAcw=true)]
	public partial class GSObject : global::Java.Lang.Object {

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/lanribex/socialize/GSObject", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (GSObject); }
		}

		protected GSObject (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.lanribex.socialize']/class[@name='GSObject']/constructor[@name='GSObject' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe GSObject () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means a Java instance is already attached, so none is created here.
			if (Handle != IntPtr.Zero)
				return;

			// A managed subclass needs an instance of its own Java class, found from its runtime
			// type, instead of a plain GSObject.
			if (GetType () != typeof (GSObject)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}

			// The Java constructor ID is looked up once and reused for later instances.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

		static IntPtr id_put_Ljava_lang_String_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.socialize']/class[@name='GSObject']/method[@name='put' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("put", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
		public unsafe void Put (string p0, string p1)
		{
			if (id_put_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_put_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "put", "(Ljava/lang/String;Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			// The call is virtual, so a Java subclass's `put` runs if the object is one.
			JNIEnv.CallVoidMethod (Handle, id_put_Ljava_lang_String_Ljava_lang_String_, new JValue (native_p0), new JValue (native_p1));
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
		}
	}
}
