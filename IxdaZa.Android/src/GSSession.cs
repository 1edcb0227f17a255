/*
 * Managed wrapper for an existing Java GSSession object. It has only the class lookup and the
 * constructor the runtime uses to wrap a Java reference.
 */
using System;
using Android.Runtime;

namespace IxdaZa.Android {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.lanribex.socialize.android']/class[@name='GSSession']"
	[global::Android.Runtime.Register ("com/lanribex/socialize/android/GSSession", DoNotGenerateAcw=true)]
	public partial class GSSession : global::Java.Lang.Object {

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// The class handle is cached in java_class_handle after the first lookup.
				return JNIEnv.FindClass ("com/lanribex/socialize/android/GSSession", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (GSSession); }
		}

		protected GSSession (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
