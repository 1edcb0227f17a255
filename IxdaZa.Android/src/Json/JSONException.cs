/*
 * Wraps a Java exception class so managed code can create, throw and catch it through JNI. The
 * Java class reference is looked up by name on first use and cached in a static handle, which the
 * threshold overrides and both public constructors share. Each public constructor builds the Java
 * object first, then attaches it to this managed instance through SetHandle.
 */
namespace IxdaZa.Android.Json {
	/*  Namespace: com.lanribex.json   Public  
	 *  The JSONException is thrown by the JSON.org classes when things are amiss.
	 */
	[global::Android.Runtime.Register ("com/lanribex/json/JSONException", DoNotGenerateAcw=true)]
	public class JSONException : global::Java.Lang.Exception {

		/// <summary>
		/// Zero until class_ref first runs FindClass, which fills it in by reference so later
		/// lookups reuse it.
		/// </summary>
		internal static global::System.IntPtr java_class_handle;
		internal static global::System.IntPtr class_ref {
			get {
				return global::Android.Runtime.JNIEnv.FindClass ("com/lanribex/json/JSONException", ref java_class_handle);
			}
		}

		protected override global::System.IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (JSONException); }
		}

		/// <summary>
		/// Wraps a Java object that already exists instead of creating one; transfer says who owns
		/// and releases that reference.
		/// </summary>
		protected JSONException (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static global::System.IntPtr id_ctor_Ljava_lang_String_;
		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;)V", "")]
		public JSONException (string p0) : base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means a Java object is already attached, so no second one is
			// created.
			if (Handle != global::System.IntPtr.Zero)
				return;

			// This Java string is a local reference owned by this constructor, so it is deleted
			// after the Java constructor has run on every path.
			global::System.IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			global::Android.Runtime.JValue[] args = new global::Android.Runtime.JValue[] { new global::Android.Runtime.JValue (native_p0) };
			// A managed subclass maps to its own Java class, so the object is created from
			// GetType() and the signature rather than from the cached method ID.
			if (GetType () != typeof (JSONException)) {
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Ljava/lang/String;)V", args),
						global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Ljava/lang/String;)V", args);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				return;
			}

			// The constructor method ID is looked up once and cached in the static field for later
			// calls.
			if (id_ctor_Ljava_lang_String_ == global::System.IntPtr.Zero)
				id_ctor_Ljava_lang_String_ = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/String;)V");
			SetHandle (
					global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_lang_String_, args),
					global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_lang_String_, args);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
		}

		static global::System.IntPtr id_ctor_Ljava_lang_Throwable_;
		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/Throwable;)V", "")]
		public JSONException (global::Java.Lang.Throwable p0) : base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != global::System.IntPtr.Zero)
				return;

			// No new local reference is made for the argument, so unlike the string constructor
			// nothing is deleted afterward.
			global::Android.Runtime.JValue[] args = new global::Android.Runtime.JValue[] { new global::Android.Runtime.JValue (p0) };
			if (GetType () != typeof (JSONException)) {
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Ljava/lang/Throwable;)V", args),
						global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Ljava/lang/Throwable;)V", args);
				return;
			}

			if (id_ctor_Ljava_lang_Throwable_ == global::System.IntPtr.Zero)
				id_ctor_Ljava_lang_Throwable_ = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/Throwable;)V");
			SetHandle (
					global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_lang_Throwable_, args),
					global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_lang_Throwable_, args);
		}
	}
}
