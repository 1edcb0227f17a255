/*
 * Managed wrapper for an existing Java GSLogger object. It has no callable members of its own,
 * only the class lookup and the constructor the runtime uses when a Java reference reaches managed
 * code.
 */
using System;
using Android.Runtime;

namespace IxdaZa.Android {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.lanribex.socialize']/class[@name='GSLogger']"
	[global::Android.Runtime.Register ("com/lanribex/socialize/GSLogger", DoNotGenerateAcw=true)]
	public partial class GSLogger : global::Java.Lang.Object {

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// The class is looked up on first use and its handle kept in java_class_handle, so
				// later calls reuse it.
				return JNIEnv.FindClass ("com/lanribex/socialize/GSLogger", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (GSLogger); }
		}

		protected GSLogger (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
