/*
 * Connects the managed GSAPI class to its Java counterpart in both directions through JNI.
 * Outgoing wrappers such as SaveSession or ReportDeepLink look up a JNI method ID on first use and
 * keep it in a static field. They turn managed arguments into JNI values, creating local
 * references for strings and lists and deleting them after the call, and then invoke the Java
 * method. The call is virtual when the instance's runtime type equals ThresholdType and nonvirtual
 * on ThresholdClass otherwise. Incoming calls work the other way: each RegisterAttribute names a
 * Get...Handler method that builds and caches a delegate around an n_ method, which turns raw JNI
 * handles back into managed objects and calls the virtual C# method, so a managed override runs.
 * The static caches are shared by every instance of the class.
 */
using System;

using Android.Runtime;

namespace IxdaZa.Android {
	public partial class GSAPI : global::Java.Lang.Object {
		/// <summary>
		/// Cached JNI method ID for saveTimestampOffset; IntPtr.Zero means it has not been looked
		/// up yet, and once set it is reused by every later call on any instance.
		/// </summary>
		static IntPtr id_saveTimestampOffset_J;
		/// <summary>
		/// The first string is the Java method name and the second its JNI signature: "(J)V" takes
		/// one long and returns void. The third names the static method that supplies the callback
		/// delegate, so all three must match the Java side and the handler method below exactly.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("saveTimestampOffset", "(J)V", "GetSaveTimestampOffset_JHandler")]
		protected virtual unsafe void SaveTimestampOffset (long p0)
		{
			// The lookup runs only on the first call, and the signature string must equal the one
			// in the attribute or GetMethodID fails. For example, the first
			// SaveTimestampOffset(5000) fills the field and a second call skips straight to the
			// dispatch.
			if (id_saveTimestampOffset_J == IntPtr.Zero) {
				id_saveTimestampOffset_J = JNIEnv.GetMethodID (class_ref, "saveTimestampOffset", "(J)V");
			}if (GetType () == ThresholdType) {
				// A long maps directly to the JNI "J" type, so p0 is wrapped in a JValue without
				// creating any reference that would need deleting afterwards.
				JNIEnv.CallVoidMethod (Handle, id_saveTimestampOffset_J, new JValue (p0)); 
			} else {
				// When the runtime type is a managed subclass, a virtual Java call would reach the
				// subclass's Java override, which routes back into the managed override through
				// n_SaveTimestampOffset_J. A base call from that override would then loop, so the
				// nonvirtual call targets the method defined on ThresholdClass directly. This
				// branch looks up its method ID on every call instead of caching it.
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "saveTimestampOffset", "(J)V"), new JValue (p0)); 
			}
		}

		/// <summary>
		/// Cached method ID for saveSession, whose signature "()V" has no parameters, so neither
		/// call below passes any JValue arguments.
		/// </summary>
		static IntPtr id_saveSession;
		[global::Android.Runtime.RegisterAttribute ("saveSession", "()V", "GetSaveSessionHandler")]
		protected virtual unsafe void SaveSession ()
		{
			if (id_saveSession == IntPtr.Zero) {
				id_saveSession = JNIEnv.GetMethodID (class_ref, "saveSession", "()V");
			}if (GetType () == ThresholdType) {
				JNIEnv.CallVoidMethod (Handle, id_saveSession); 
			} else {
				// Same nonvirtual path as SaveTimestampOffset, used so that a managed override of
				// SaveSession can call the base version without re-entering itself through Java.
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "saveSession", "()V")); 
			}
		}

		/// <summary>
		/// Cached method ID for requestPermissionsIfNeeded, which takes a string, a GSObject and a
		/// permission result handler.
		/// </summary>
		static IntPtr id_requestPermissionsIfNeeded_Ljava_lang_String_Lcom_lanribex_socialize_GSObject_Lcom_lanribex_socialize_android_GSPermissionResultHandler_;
		[global::Android.Runtime.RegisterAttribute ("requestPermissionsIfNeeded", "(Ljava/lang/String;Lcom/lanribex/socialize/GSObject;Lcom/lanribex/socialize/android/GSPermissionResultHandler;)V", "GetRequestPermissionsIfNeeded_Ljava_lang_String_Lcom_lanribex_socialize_GSObject_Lcom_lanribex_socialize_android_GSPermissionResultHandler_Handler")]
		protected virtual unsafe void RequestPermissionsIfNeeded (string p0, IxdaZa.Android.GSObject p1, IxdaZa.Android.IGSPermissionResultHandler p2)
		{
			if (id_requestPermissionsIfNeeded_Ljava_lang_String_Lcom_lanribex_socialize_GSObject_Lcom_lanribex_socialize_android_GSPermissionResultHandler_ == IntPtr.Zero) {
				id_requestPermissionsIfNeeded_Ljava_lang_String_Lcom_lanribex_socialize_GSObject_Lcom_lanribex_socialize_android_GSPermissionResultHandler_ = JNIEnv.GetMethodID (class_ref, "requestPermissionsIfNeeded", "(Ljava/lang/String;Lcom/lanribex/socialize/GSObject;Lcom/lanribex/socialize/android/GSPermissionResultHandler;)V");
			}
			// The managed string has to become a Java string before the call. NewString creates a
			// JNI local reference, which this method owns and releases itself at the end.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			if (GetType () == ThresholdType) {
				// p1 and p2 are already Java-backed objects, so JValue passes their existing
				// handles and no extra references are created for them.
				JNIEnv.CallVoidMethod  (Handle, id_requestPermissionsIfNeeded_Ljava_lang_String_Lcom_lanribex_socialize_GSObject_Lcom_lanribex_socialize_android_GSPermissionResultHandler_, new JValue (native_p0), new JValue (p1), new JValue (p2));
			} else {
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "requestPermissionsIfNeeded", "(Ljava/lang/String;Lcom/lanribex/socialize/GSObject;Lcom/lanribex/socialize/android/GSPermissionResultHandler;)V"), new JValue (native_p0), new JValue (p1), new JValue (p2));
			}
			// The local string reference is deleted only after the Java call has returned, because
			// Java reads the string during the call. Skipping this step would leave a local
			// reference behind each time the method runs.
			JNIEnv.DeleteLocalRef (native_p0);
		}

		/// <summary>
		/// Cached method ID for reportURIReferral, which takes an android.net.Uri and a string.
		/// </summary>
		static IntPtr id_reportURIReferral_Landroid_net_Uri_Ljava_lang_String_;
		[global::Android.Runtime.RegisterAttribute ("reportURIReferral", "(Landroid/net/Uri;Ljava/lang/String;)V", "GetReportURIReferral_Landroid_net_Uri_Ljava_lang_String_Handler")]
		public virtual unsafe void ReportURIReferral (global::Android.Net.Uri p0, string p1)
		{
			if (id_reportURIReferral_Landroid_net_Uri_Ljava_lang_String_ == IntPtr.Zero) {
				id_reportURIReferral_Landroid_net_Uri_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "reportURIReferral", "(Landroid/net/Uri;Ljava/lang/String;)V");
			}
			// Only the string argument needs conversion; the Uri is already a Java object and goes
			// through JValue by its handle.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			if (GetType () == ThresholdType) {
				JNIEnv.CallVoidMethod  (Handle, id_reportURIReferral_Landroid_net_Uri_Ljava_lang_String_, new JValue (p0), new JValue (native_p1));
			} else {
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "reportURIReferral", "(Landroid/net/Uri;Ljava/lang/String;)V"), new JValue (p0), new JValue (native_p1));
			}
			// Releases the local reference made for p1, after both dispatch branches have finished
			// with it.
			JNIEnv.DeleteLocalRef (native_p1);
		}

		/// <summary>
		/// Cached method ID for reportDeepLink, which takes a single Intent.
		/// </summary>
		static IntPtr id_reportDeepLink_Landroid_content_Intent_;
		[global::Android.Runtime.RegisterAttribute ("reportDeepLink", "(Landroid/content/Intent;)V", "GetReportDeepLink_Landroid_content_Intent_Handler")]
		public virtual unsafe void ReportDeepLink (global::Android.Content.Intent p0)
		{
			if (id_reportDeepLink_Landroid_content_Intent_ == IntPtr.Zero) {
				id_reportDeepLink_Landroid_content_Intent_ = JNIEnv.GetMethodID (class_ref, "reportDeepLink", "(Landroid/content/Intent;)V");
			}if (GetType () == ThresholdType) {
				// The Intent is a Java object, so it passes by handle, and this method creates no
				// local reference and deletes none.
				JNIEnv.CallVoidMethod  (Handle, id_reportDeepLink_Landroid_content_Intent_, new JValue (p0)); 
			} else {
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "reportDeepLink", "(Landroid/content/Intent;)V"), new JValue (p0)); 
			}
		}

		/// <summary>
		/// Cached method ID for requestNewFacebookPublishPermissions, which takes a java.util.List
		/// and a permission result handler.
		/// </summary>
		static IntPtr id_requestNewFacebookPublishPermissions_Ljava_util_List_Lcom_lanribex_socialize_android_GSPermissionResultHandler_;
		[global::Android.Runtime.RegisterAttribute ("requestNewFacebookPublishPermissions", "(Ljava/util/List;Lcom/lanribex/socialize/android/GSPermissionResultHandler;)V", "GetRequestNewFacebookPublishPermissions_Ljava_util_List_Lcom_lanribex_socialize_android_GSPermissionResultHandler_Handler")]
		public virtual unsafe void RequestNewFacebookPublishPermissions (System.Collections.Generic.IList<string> p0, IxdaZa.Android.IGSPermissionResultHandler p1)
		{
			if (id_requestNewFacebookPublishPermissions_Ljava_util_List_Lcom_lanribex_socialize_android_GSPermissionResultHandler_ == IntPtr.Zero) {
				id_requestNewFacebookPublishPermissions_Ljava_util_List_Lcom_lanribex_socialize_android_GSPermissionResultHandler_ = JNIEnv.GetMethodID (class_ref, "requestNewFacebookPublishPermissions", "(Ljava/util/List;Lcom/lanribex/socialize/android/GSPermissionResultHandler;)V");
			}
			// The managed IList<string> is turned into a java.util.List local reference, because
			// the JNI signature expects a Java list, not a managed collection.
			IntPtr native_p0 = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (p0);
			if (GetType () == ThresholdType) {
				JNIEnv.CallVoidMethod  (Handle, id_requestNewFacebookPublishPermissions_Ljava_util_List_Lcom_lanribex_socialize_android_GSPermissionResultHandler_, new JValue (native_p0), new JValue (p1));
			} else {
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "requestNewFacebookPublishPermissions", "(Ljava/util/List;Lcom/lanribex/socialize/android/GSPermissionResultHandler;)V"), new JValue (native_p0), new JValue (p1));
			}
			// Deletes the local list reference only after the Java call returns, so the Java
			// method has a valid list for the whole call.
			JNIEnv.DeleteLocalRef (native_p0);
		}

		/// <summary>
		/// Cached method ID for requestNewFacebookReadPermissions. Its signature is identical to
		/// the publish variant, so only the Java method name separates the two lookups.
		/// </summary>
		static IntPtr id_requestNewFacebookReadPermissions_Ljava_util_List_Lcom_lanribex_socialize_android_GSPermissionResultHandler_;
		[global::Android.Runtime.RegisterAttribute ("requestNewFacebookReadPermissions", "(Ljava/util/List;Lcom/lanribex/socialize/android/GSPermissionResultHandler;)V", "GetRequestNewFacebookReadPermissions_Ljava_util_List_Lcom_lanribex_socialize_android_GSPermissionResultHandler_Handler")]
		public virtual unsafe void RequestNewFacebookReadPermissions (System.Collections.Generic.IList<string> p0, IxdaZa.Android.IGSPermissionResultHandler p1)
		{
			if (id_requestNewFacebookReadPermissions_Ljava_util_List_Lcom_lanribex_socialize_android_GSPermissionResultHandler_ == IntPtr.Zero) {
				id_requestNewFacebookReadPermissions_Ljava_util_List_Lcom_lanribex_socialize_android_GSPermissionResultHandler_ = JNIEnv.GetMethodID (class_ref, "requestNewFacebookReadPermissions", "(Ljava/util/List;Lcom/lanribex/socialize/android/GSPermissionResultHandler;)V");
			}
			// Same list conversion as in the publish variant; the local reference is released
			// after dispatch.
			IntPtr native_p0 = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (p0);
			if (GetType () == ThresholdType) {
				JNIEnv.CallVoidMethod  (Handle, id_requestNewFacebookReadPermissions_Ljava_util_List_Lcom_lanribex_socialize_android_GSPermissionResultHandler_, new JValue (native_p0), new JValue (p1));
			} else {
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "requestNewFacebookReadPermissions", "(Ljava/util/List;Lcom/lanribex/socialize/android/GSPermissionResultHandler;)V"), new JValue (native_p0), new JValue (p1));
			}
			JNIEnv.DeleteLocalRef (native_p0);
		}

		/// <summary>
		/// Cached method ID for removeConnection, which takes a GSObject, a response listener and
		/// an arbitrary Java object.
		/// </summary>
		static IntPtr id_removeConnection_Lcom_lanribex_socialize_GSObject_Lcom_lanribex_socialize_GSResponseListener_Ljava_lang_Object_;
		[global::Android.Runtime.RegisterAttribute ("removeConnection", "(Lcom/lanribex/socialize/GSObject;Lcom/lanribex/socialize/GSResponseListener;Ljava/lang/Object;)V", "GetRemoveConnection_Lcom_lanribex_socialize_GSObject_Lcom_lanribex_socialize_GSResponseListener_Ljava_lang_Object_Handler")]
		public virtual unsafe void RemoveConnection (IxdaZa.Android.GSObject p0, IxdaZa.Android.IGSResponseListener p1, global::Java.Lang.Object p2)
		{
			if (id_removeConnection_Lcom_lanribex_socialize_GSObject_Lcom_lanribex_socialize_GSResponseListener_Ljava_lang_Object_ == IntPtr.Zero) {
				id_removeConnection_Lcom_lanribex_socialize_GSObject_Lcom_lanribex_socialize_GSResponseListener_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "removeConnection", "(Lcom/lanribex/socialize/GSObject;Lcom/lanribex/socialize/GSResponseListener;Ljava/lang/Object;)V");
			}if (GetType () == ThresholdType) {
				// All three arguments are Java-backed objects passed by handle, so no local
				// references are created and none are deleted afterwards.
				JNIEnv.CallVoidMethod  (Handle, id_removeConnection_Lcom_lanribex_socialize_GSObject_Lcom_lanribex_socialize_GSResponseListener_Ljava_lang_Object_, new JValue (p0), new JValue (p1), new JValue (p2)); 
			} else {
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "removeConnection", "(Lcom/lanribex/socialize/GSObject;Lcom/lanribex/socialize/GSResponseListener;Ljava/lang/Object;)V"), new JValue (p0), new JValue (p1), new JValue (p2)); 
			}
		}

		/// <summary>
		/// Cached delegate that lets Java call into managed code for removeSocializeListener.
		/// Keeping it in a static field holds the delegate alive for as long as the native method
		/// stays bound.
		/// </summary>
		static Delegate cb_removeSocializeListener_Lcom_lanribex_socialize_android_event_GSSocializeEventListener_;
		#pragma warning disable 0169
		/// <summary>
		/// The runtime finds this method by the name given as the third RegisterAttribute argument
		/// on RemoveSocializeListener. Warning 0169 is turned off around it because the member is
		/// reached only by that name and never referenced directly in code.
		/// </summary>
		static Delegate GetRemoveSocializeListener_Lcom_lanribex_socialize_android_event_GSSocializeEventListener_Handler ()
		{
			if (cb_removeSocializeListener_Lcom_lanribex_socialize_android_event_GSSocializeEventListener_ == null)
				cb_removeSocializeListener_Lcom_lanribex_socialize_android_event_GSSocializeEventListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_RemoveSocializeListener_Lcom_lanribex_socialize_android_event_GSSocializeEventListener_);
			return cb_removeSocializeListener_Lcom_lanribex_socialize_android_event_GSSocializeEventListener_;
		}

		/// <summary>
		/// Entry point Java uses when removeSocializeListener is called on an instance backed by a
		/// managed object. It receives the JNI environment, the Java "this" and the raw listener
		/// handle.
		/// </summary>
		static void n_RemoveSocializeListener_Lcom_lanribex_socialize_android_event_GSSocializeEventListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// DoNotTransfer leaves ownership of the incoming references with the JNI caller, so
			// wrapping them here does not release them.
			GSAPI __this = global::Java.Lang.Object.GetObject<GSAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			IxdaZa.Android.Event.IGSSocializeEventListener p0 = global::Java.Lang.Object.GetObject<IxdaZa.Android.Event.IGSSocializeEventListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The call is virtual in C#, so a managed subclass's override runs, which is the point
			// of registering this callback.
			__this.RemoveSocializeListener (p0);
		}
		#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for the outgoing removeSocializeListener call.
		/// </summary>
		static IntPtr id_removeSocializeListener_Lcom_lanribex_socialize_android_event_GSSocializeEventListener_;
		[global::Android.Runtime.RegisterAttribute ("removeSocializeListener", "(Lcom/lanribex/socialize/android/event/GSSocializeEventListener;)V", "GetRemoveSocializeListener_Lcom_lanribex_socialize_android_event_GSSocializeEventListener_Handler")]
		protected virtual unsafe void RemoveSocializeListener (IxdaZa.Android.Event.IGSSocializeEventListener p0)
		{
			if (id_removeSocializeListener_Lcom_lanribex_socialize_android_event_GSSocializeEventListener_ == IntPtr.Zero) {
				id_removeSocializeListener_Lcom_lanribex_socialize_android_event_GSSocializeEventListener_ = JNIEnv.GetMethodID (class_ref, "removeSocializeListener", "(Lcom/lanribex/socialize/android/event/GSSocializeEventListener;)V");
			}if (GetType () == ThresholdType) {
				JNIEnv.CallVoidMethod  (Handle, id_removeSocializeListener_Lcom_lanribex_socialize_android_event_GSSocializeEventListener_, new JValue (p0)); 
			} else {
				// Nonvirtual dispatch, so a managed override that calls the base version reaches
				// ThresholdClass's Java method instead of coming back through
				// n_RemoveSocializeListener.
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "removeSocializeListener", "(Lcom/lanribex/socialize/android/event/GSSocializeEventListener;)V"), new JValue (p0)); 
			}
		}

		/// <summary>
		/// Cached delegate for the incoming sendRequest callback. Its signature carries a boolean
		/// "Z" between the GSObject and the listener.
		/// </summary>
		static Delegate cb_sendRequest_Ljava_lang_String_Lcom_lanribex_socialize_GSObject_ZLcom_lanribex_socialize_GSResponseListener_Ljava_lang_Object_;
		#pragma warning disable 0169
		static Delegate GetSendRequest_Ljava_lang_String_Lcom_lanribex_socialize_GSObject_ZLcom_lanribex_socialize_GSResponseListener_Ljava_lang_Object_Handler ()
		{
			if (cb_sendRequest_Ljava_lang_String_Lcom_lanribex_socialize_GSObject_ZLcom_lanribex_socialize_GSResponseListener_Ljava_lang_Object_ == null)
				cb_sendRequest_Ljava_lang_String_Lcom_lanribex_socialize_GSObject_ZLcom_lanribex_socialize_GSResponseListener_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, bool, IntPtr, IntPtr>) n_SendRequest_Ljava_lang_String_Lcom_lanribex_socialize_GSObject_ZLcom_lanribex_socialize_GSResponseListener_Ljava_lang_Object_);
			return cb_sendRequest_Ljava_lang_String_Lcom_lanribex_socialize_GSObject_ZLcom_lanribex_socialize_GSResponseListener_Ljava_lang_Object_;
		}

		/// <summary>
		/// The delegate shape (IntPtr, IntPtr, IntPtr, IntPtr, bool, IntPtr, IntPtr) must match
		/// this parameter list exactly. The boolean arrives as a plain value, while the other
		/// arguments are handles.
		/// </summary>
		static void n_SendRequest_Ljava_lang_String_Lcom_lanribex_socialize_GSObject_ZLcom_lanribex_socialize_GSResponseListener_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, bool p2, IntPtr native_p3, IntPtr native_p4)
		{
			GSAPI __this = global::Java.Lang.Object.GetObject<GSAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Java string is read into a managed string without taking ownership of native_p0.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			IxdaZa.Android.GSObject p1 = global::Java.Lang.Object.GetObject<IxdaZa.Android.GSObject> (native_p1, JniHandleOwnership.DoNotTransfer);
			IxdaZa.Android.IGSResponseListener p3 = global::Java.Lang.Object.GetObject<IxdaZa.Android.IGSResponseListener> (native_p3, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object p4 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p4, JniHandleOwnership.DoNotTransfer);
			// Arguments are forwarded in Java order, with p2 passed through unchanged as the bool
			// flag.
			__this.SendRequest (p0, p1, p2, p3, p4);
		}
		#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the incoming reportError callback, which receives a string and a
		/// GSResponse.
		/// </summary>
		static Delegate cb_reportError_Ljava_lang_String_Lcom_lanribex_socialize_GSResponse_;
		#pragma warning disable 0169
		static Delegate GetReportError_Ljava_lang_String_Lcom_lanribex_socialize_GSResponse_Handler ()
		{
			if (cb_reportError_Ljava_lang_String_Lcom_lanribex_socialize_GSResponse_ == null)
				cb_reportError_Ljava_lang_String_Lcom_lanribex_socialize_GSResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_ReportError_Ljava_lang_String_Lcom_lanribex_socialize_GSResponse_);
			return cb_reportError_Ljava_lang_String_Lcom_lanribex_socialize_GSResponse_;
		}

		/// <summary>
		/// Turns the string handle and the response handle into managed values, then dispatches to
		/// the possibly overridden ReportError.
		/// </summary>
		static void n_ReportError_Ljava_lang_String_Lcom_lanribex_socialize_GSResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			GSAPI __this = global::Java.Lang.Object.GetObject<GSAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			IxdaZa.Android.GSResponse p1 = global::Java.Lang.Object.GetObject<IxdaZa.Android.GSResponse> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.ReportError (p0, p1);
		}
		#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for the outgoing reportError call.
		/// </summary>
		static IntPtr id_reportError_Ljava_lang_String_Lcom_lanribex_socialize_GSResponse_;
		[global::Android.Runtime.RegisterAttribute ("reportError", "(Ljava/lang/String;Lcom/lanribex/socialize/GSResponse;)V", "GetReportError_Ljava_lang_String_Lcom_lanribex_socialize_GSResponse_Handler")]
		protected virtual unsafe void ReportError (string p0, IxdaZa.Android.GSResponse p1)
		{
			if (id_reportError_Ljava_lang_String_Lcom_lanribex_socialize_GSResponse_ == IntPtr.Zero) {
				id_reportError_Ljava_lang_String_Lcom_lanribex_socialize_GSResponse_ = JNIEnv.GetMethodID (class_ref, "reportError", "(Ljava/lang/String;Lcom/lanribex/socialize/GSResponse;)V");
			}
			// The message string becomes a Java local reference here and is released after
			// dispatch.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			if (GetType () == ThresholdType) {
				JNIEnv.CallVoidMethod  (Handle, id_reportError_Ljava_lang_String_Lcom_lanribex_socialize_GSResponse_, new JValue (native_p0), new JValue (p1));
			} else {
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "reportError", "(Ljava/lang/String;Lcom/lanribex/socialize/GSResponse;)V"), new JValue (native_p0), new JValue (p1));
			}
			// Deleted only after both branches are done, matching the NewString call above.
			JNIEnv.DeleteLocalRef (native_p0);
		}

		/// <summary>
		/// Cached delegate for the incoming saveSession callback, which takes only the JNI
		/// environment and the instance handle.
		/// </summary>
		static Delegate cb_saveSession;
		#pragma warning disable 0169
		static Delegate GetSaveSessionHandler ()
		{
			// The delegate is built once and reused, so Java keeps calling the same wrapped
			// function.
			if (cb_saveSession == null)
				cb_saveSession = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_SaveSession);
			return cb_saveSession;
		}

		/// <summary>
		/// Resolves the managed GSAPI behind the Java instance and calls SaveSession on it, so an
		/// override of SaveSession runs.
		/// </summary>
		static void n_SaveSession (IntPtr jnienv, IntPtr native__this)
		{
			GSAPI __this = global::Java.Lang.Object.GetObject<GSAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SaveSession ();
		}
		#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the incoming saveTimestampOffset callback; its action type ends in
		/// long to match the "J" parameter.
		/// </summary>
		static Delegate cb_saveTimestampOffset_J;
		#pragma warning disable 0169
		static Delegate GetSaveTimestampOffset_JHandler ()
		{
			if (cb_saveTimestampOffset_J == null)
				cb_saveTimestampOffset_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_SaveTimestampOffset_J);
			return cb_saveTimestampOffset_J;
		}

		/// <summary>
		/// The long arrives by value, so only the instance handle needs resolving before
		/// SaveTimestampOffset is called.
		/// </summary>
		static void n_SaveTimestampOffset_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			GSAPI __this = global::Java.Lang.Object.GetObject<GSAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SaveTimestampOffset (p0);
		}
		#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the incoming requestNewFacebookReadPermissions callback.
		/// </summary>
		static Delegate cb_requestNewFacebookReadPermissions_Ljava_util_List_Lcom_lanribex_socialize_android_GSPermissionResultHandler_;
		#pragma warning disable 0169
		static Delegate GetRequestNewFacebookReadPermissions_Ljava_util_List_Lcom_lanribex_socialize_android_GSPermissionResultHandler_Handler ()
		{
			if (cb_requestNewFacebookReadPermissions_Ljava_util_List_Lcom_lanribex_socialize_android_GSPermissionResultHandler_ == null)
				cb_requestNewFacebookReadPermissions_Ljava_util_List_Lcom_lanribex_socialize_android_GSPermissionResultHandler_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_RequestNewFacebookReadPermissions_Ljava_util_List_Lcom_lanribex_socialize_android_GSPermissionResultHandler_);
			return cb_requestNewFacebookReadPermissions_Ljava_util_List_Lcom_lanribex_socialize_android_GSPermissionResultHandler_;
		}

		static void n_RequestNewFacebookReadPermissions_Ljava_util_List_Lcom_lanribex_socialize_android_GSPermissionResultHandler_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			GSAPI __this = global::Java.Lang.Object.GetObject<GSAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The incoming java.util.List handle is wrapped as a managed IList<string> without
			// taking ownership of the reference.
			System.Collections.Generic.IList<string> p0 = global::Android.Runtime.JavaList<string>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			IxdaZa.Android.IGSPermissionResultHandler p1 = global::Java.Lang.Object.GetObject<IxdaZa.Android.IGSPermissionResultHandler> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.RequestNewFacebookReadPermissions (p0, p1);
		}
		#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the incoming requestNewFacebookPublishPermissions callback; its
		/// shape is the same as the read variant's.
		/// </summary>
		static Delegate cb_requestNewFacebookPublishPermissions_Ljava_util_List_Lcom_lanribex_socialize_android_GSPermissionResultHandler_;
		#pragma warning disable 0169
		static Delegate GetRequestNewFacebookPublishPermissions_Ljava_util_List_Lcom_lanribex_socialize_android_GSPermissionResultHandler_Handler ()
		{
			if (cb_requestNewFacebookPublishPermissions_Ljava_util_List_Lcom_lanribex_socialize_android_GSPermissionResultHandler_ == null)
				cb_requestNewFacebookPublishPermissions_Ljava_util_List_Lcom_lanribex_socialize_android_GSPermissionResultHandler_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_RequestNewFacebookPublishPermissions_Ljava_util_List_Lcom_lanribex_socialize_android_GSPermissionResultHandler_);
			return cb_requestNewFacebookPublishPermissions_Ljava_util_List_Lcom_lanribex_socialize_android_GSPermissionResultHandler_;
		}

		static void n_RequestNewFacebookPublishPermissions_Ljava_util_List_Lcom_lanribex_socialize_android_GSPermissionResultHandler_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			GSAPI __this = global::Java.Lang.Object.GetObject<GSAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Same list wrapping as in the read callback, with the caller still owning native_p0.
			System.Collections.Generic.IList<string> p0 = global::Android.Runtime.JavaList<string>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			IxdaZa.Android.IGSPermissionResultHandler p1 = global::Java.Lang.Object.GetObject<IxdaZa.Android.IGSPermissionResultHandler> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.RequestNewFacebookPublishPermissions (p0, p1);
		}
		#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the incoming reportDeepLink callback.
		/// </summary>
		static Delegate cb_reportDeepLink_Landroid_content_Intent_;
		#pragma warning disable 0169
		static Delegate GetReportDeepLink_Landroid_content_Intent_Handler ()
		{
			if (cb_reportDeepLink_Landroid_content_Intent_ == null)
				cb_reportDeepLink_Landroid_content_Intent_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_ReportDeepLink_Landroid_content_Intent_);
			return cb_reportDeepLink_Landroid_content_Intent_;
		}

		static void n_ReportDeepLink_Landroid_content_Intent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			GSAPI __this = global::Java.Lang.Object.GetObject<GSAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the incoming Intent handle so the managed ReportDeepLink, or an override of
			// it, receives a managed Intent.
			global::Android.Content.Intent p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.ReportDeepLink (p0);
		}
		#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the incoming reportURIReferral callback.
		/// </summary>
		static Delegate cb_reportURIReferral_Landroid_net_Uri_Ljava_lang_String_;
		#pragma warning disable 0169
		static Delegate GetReportURIReferral_Landroid_net_Uri_Ljava_lang_String_Handler ()
		{
			if (cb_reportURIReferral_Landroid_net_Uri_Ljava_lang_String_ == null)
				cb_reportURIReferral_Landroid_net_Uri_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_ReportURIReferral_Landroid_net_Uri_Ljava_lang_String_);
			return cb_reportURIReferral_Landroid_net_Uri_Ljava_lang_String_;
		}

		static void n_ReportURIReferral_Landroid_net_Uri_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			GSAPI __this = global::Java.Lang.Object.GetObject<GSAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Net.Uri p0 = global::Java.Lang.Object.GetObject<global::Android.Net.Uri> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The second argument is a string, so it goes through JNIEnv.GetString rather than
			// GetObject.
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.ReportURIReferral (p0, p1);
		}
		#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the incoming requestPermissionsIfNeeded callback, which takes three
		/// reference arguments.
		/// </summary>
		static Delegate cb_requestPermissionsIfNeeded_Ljava_lang_String_Lcom_lanribex_socialize_GSObject_Lcom_lanribex_socialize_android_GSPermissionResultHandler_;
		#pragma warning disable 0169
		static Delegate GetRequestPermissionsIfNeeded_Ljava_lang_String_Lcom_lanribex_socialize_GSObject_Lcom_lanribex_socialize_android_GSPermissionResultHandler_Handler ()
		{
			if (cb_requestPermissionsIfNeeded_Ljava_lang_String_Lcom_lanribex_socialize_GSObject_Lcom_lanribex_socialize_android_GSPermissionResultHandler_ == null)
				cb_requestPermissionsIfNeeded_Ljava_lang_String_Lcom_lanribex_socialize_GSObject_Lcom_lanribex_socialize_android_GSPermissionResultHandler_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_RequestPermissionsIfNeeded_Ljava_lang_String_Lcom_lanribex_socialize_GSObject_Lcom_lanribex_socialize_android_GSPermissionResultHandler_);
			return cb_requestPermissionsIfNeeded_Ljava_lang_String_Lcom_lanribex_socialize_GSObject_Lcom_lanribex_socialize_android_GSPermissionResultHandler_;
		}

		static void n_RequestPermissionsIfNeeded_Ljava_lang_String_Lcom_lanribex_socialize_GSObject_Lcom_lanribex_socialize_android_GSPermissionResultHandler_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			GSAPI __this = global::Java.Lang.Object.GetObject<GSAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			IxdaZa.Android.GSObject p1 = global::Java.Lang.Object.GetObject<IxdaZa.Android.GSObject> (native_p1, JniHandleOwnership.DoNotTransfer);
			// The handler argument is resolved as the IGSPermissionResultHandler interface,
			// matching the parameter type of the managed method.
			IxdaZa.Android.IGSPermissionResultHandler p2 = global::Java.Lang.Object.GetObject<IxdaZa.Android.IGSPermissionResultHandler> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.RequestPermissionsIfNeeded (p0, p1, p2);
		}
		#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the incoming removeConnection callback.
		/// </summary>
		static Delegate cb_removeConnection_Lcom_lanribex_socialize_GSObject_Lcom_lanribex_socialize_GSResponseListener_Ljava_lang_Object_;
		#pragma warning disable 0169
		static Delegate GetRemoveConnection_Lcom_lanribex_socialize_GSObject_Lcom_lanribex_socialize_GSResponseListener_Ljava_lang_Object_Handler ()
		{
			if (cb_removeConnection_Lcom_lanribex_socialize_GSObject_Lcom_lanribex_socialize_GSResponseListener_Ljava_lang_Object_ == null)
				cb_removeConnection_Lcom_lanribex_socialize_GSObject_Lcom_lanribex_socialize_GSResponseListener_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_RemoveConnection_Lcom_lanribex_socialize_GSObject_Lcom_lanribex_socialize_GSResponseListener_Ljava_lang_Object_);
			return cb_removeConnection_Lcom_lanribex_socialize_GSObject_Lcom_lanribex_socialize_GSResponseListener_Ljava_lang_Object_;
		}

		static void n_RemoveConnection_Lcom_lanribex_socialize_GSObject_Lcom_lanribex_socialize_GSResponseListener_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			GSAPI __this = global::Java.Lang.Object.GetObject<GSAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			IxdaZa.Android.GSObject p0 = global::Java.Lang.Object.GetObject<IxdaZa.Android.GSObject> (native_p0, JniHandleOwnership.DoNotTransfer);
			IxdaZa.Android.IGSResponseListener p1 = global::Java.Lang.Object.GetObject<IxdaZa.Android.IGSResponseListener> (native_p1, JniHandleOwnership.DoNotTransfer);
			// The third argument is typed only as java.lang.Object, so it is wrapped as a plain
			// Java.Lang.Object before RemoveConnection is called.
			global::Java.Lang.Object p2 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.RemoveConnection (p0, p1, p2);
		}
		#pragma warning restore 0169

	}
}
