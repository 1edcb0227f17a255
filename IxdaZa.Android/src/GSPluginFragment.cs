/*
 * Managed wrapper for an existing Java GSPluginFragment object. It has only the class lookup and
 * the constructor the runtime uses to wrap a Java reference.
 */
using System;
using Android.Runtime;

namespace IxdaZa.Android {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.lanribex.socialize.android']/class[@name='GSPluginFragment']"
	[global::Android.Runtime.Register ("com/lanribex/socialize/android/GSPluginFragment", DoNotGenerateAcw=true)]
	public partial class GSPluginFragment : global::Java.Lang.Object {

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// The first lookup caches the class handle in java_class_handle for every later
				// use.
				return JNIEnv.FindClass ("com/lanribex/socialize/android/GSPluginFragment", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (GSPluginFragment); }
		}

		protected GSPluginFragment (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
