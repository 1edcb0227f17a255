/*
 * Wraps a Java class for managed code through JNI. A lazily found class reference, class_ref, is
 * shared by every static property. Each property looks up its own Java static field ID on first
 * use, keeps it in a static IntPtr, and then reads or writes the Java field directly, so option
 * values live only on the Java side and no managed copy can drift out of step. A protected
 * constructor lets the runtime wrap existing Java instances. Alongside sit static delegate and
 * method-ID slots named after Java signatures, plus three per-instance weak references.
 */
using System;
using Android.Runtime;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Net;
using Java.Lang;


namespace IxdaZa.Android
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.lanribex.socialize.android']/class[@name='GSAPI']"
	[global::Android.Runtime.Register ("com/lanribex/socialize/android/GSAPI", DoNotGenerateAcw=true)]
	public partial class GSAPI : global::Java.Lang.Object {
		/// <summary>
		/// Each field ID starts as IntPtr.Zero, which the property accessors read as "not looked up
		/// yet". The ID is resolved on the first get or set of its property and reused after that,
		/// so the lookup by name and descriptor is paid once rather than on every access.
		/// </summary>
		static IntPtr  LOGTAG_jfieldId;
		static IntPtr  OPTION_CHECK_CONNECTIVITY_jfieldId;
		static IntPtr  OPTION_HTTPS_ENABLED_jfieldId;
		static IntPtr  OPTION_REQUEST_TIMEOUT_MS_jfieldId;
		static IntPtr  OPTION_SHOW_PROGRESS_ON_REQUEST_jfieldId;
		static IntPtr  OPTION_TRACE_jfieldId;
		static IntPtr  loginProviderFactory_jfieldId;
		/// <summary>
		/// Holds the Java class reference that JNIEnv.FindClass fills in through class_ref. Zero
		/// means the class has not been found yet.
		/// </summary>
		internal static IntPtr java_class_handle;

		/// <summary>
		/// Every static field access in this class goes through here. FindClass takes
		/// java_class_handle by ref, so the lookup by JNI class name runs only while the handle is
		/// still zero. Later calls return the cached handle without searching again.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/lanribex/socialize/android/GSAPI", ref java_class_handle);
			}
		}

		/// <summary>
		/// Wraps an existing Java object rather than creating one. transfer tells the base
		/// Java.Lang.Object what to do with javaReference: take it over, for example releasing a
		/// local reference once it holds its own, or leave it with the caller.
		/// </summary>
		protected GSAPI (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Protected, so only GSAPI and its subclasses can read or replace this Java string field.
		/// The descriptor "Ljava/lang/String;" must match the Java field's type, or
		/// GetStaticFieldID fails on first access.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("LOGTAG")]
		protected static string Logtag {
			get {
				if (LOGTAG_jfieldId == IntPtr.Zero)
					LOGTAG_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "LOGTAG", "Ljava/lang/String;");
				// The local reference returned here goes to GetString with TransferLocalRef. That
				// call converts it to a .NET string and releases the local reference, so repeated
				// reads do not fill the JNI local reference table.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, LOGTAG_jfieldId);
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);}
			set {
				if (LOGTAG_jfieldId == IntPtr.Zero)
					LOGTAG_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "LOGTAG", "Ljava/lang/String;");
				// NewString creates the Java string as a local reference. Once SetStaticField has
				// stored it, the Java field holds its own reference, so the local one is deleted
				// at once instead of staying alive until control returns to Java.
				IntPtr native_value = JNIEnv.NewString (value);
				JNIEnv.SetStaticField (class_ref, LOGTAG_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Boolean options use the JNI descriptor "Z". Both get and set go straight to the Java
		/// static field. A value set here is exactly what Java code reading
		/// OPTION_CHECK_CONNECTIVITY sees, and a change made in Java shows up on the next get.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("OPTION_CHECK_CONNECTIVITY")]
		public static bool OptionCheckConnectivity {
			get {
				// The getter and setter share one cached ID, so whichever of them runs first
				// performs the lookup.
				if (OPTION_CHECK_CONNECTIVITY_jfieldId == IntPtr.Zero)
					OPTION_CHECK_CONNECTIVITY_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "OPTION_CHECK_CONNECTIVITY", "Z");
				bool __ret = JNIEnv.GetStaticBooleanField (class_ref, OPTION_CHECK_CONNECTIVITY_jfieldId);
				return __ret;
			}
			set {
				if (OPTION_CHECK_CONNECTIVITY_jfieldId == IntPtr.Zero)
					OPTION_CHECK_CONNECTIVITY_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "OPTION_CHECK_CONNECTIVITY", "Z");
				// The bool overload of SetStaticField writes a JNI boolean into the field. Nothing
				// is cached on the managed side.
				JNIEnv.SetStaticField (class_ref, OPTION_CHECK_CONNECTIVITY_jfieldId, value);
			}
		}

		/// <summary>
		/// Same lazy-ID pattern, keyed by the field name "OPTION_HTTPS_ENABLED". A typo in that
		/// string would surface only as a failed lookup at the first access, not at compile time.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("OPTION_HTTPS_ENABLED")]
		public static bool OptionHttpsEnabled {
			get {
				if (OPTION_HTTPS_ENABLED_jfieldId == IntPtr.Zero)
					OPTION_HTTPS_ENABLED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "OPTION_HTTPS_ENABLED", "Z");
				bool __ret = JNIEnv.GetStaticBooleanField (class_ref, OPTION_HTTPS_ENABLED_jfieldId);
				return __ret;
			}
			set {
				if (OPTION_HTTPS_ENABLED_jfieldId == IntPtr.Zero)
					OPTION_HTTPS_ENABLED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "OPTION_HTTPS_ENABLED", "Z");
				JNIEnv.SetStaticField (class_ref, OPTION_HTTPS_ENABLED_jfieldId, value);
			}
		}

		/// <summary>
		/// "I" is the JNI descriptor for a 32-bit Java int. The value is passed through unchanged
		/// with no range check, so zero or negative values reach the Java field as given.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("OPTION_REQUEST_TIMEOUT_MS")]
		public static int OptionRequestTimeoutMs {
			get {
				if (OPTION_REQUEST_TIMEOUT_MS_jfieldId == IntPtr.Zero)
					OPTION_REQUEST_TIMEOUT_MS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "OPTION_REQUEST_TIMEOUT_MS", "I");
				// Reading the field each time means a timeout changed from Java is seen on the
				// next get.
				int __ret = JNIEnv.GetStaticIntField (class_ref, OPTION_REQUEST_TIMEOUT_MS_jfieldId);
				return __ret;
			}
			set {
				if (OPTION_REQUEST_TIMEOUT_MS_jfieldId == IntPtr.Zero)
					OPTION_REQUEST_TIMEOUT_MS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "OPTION_REQUEST_TIMEOUT_MS", "I");
				JNIEnv.SetStaticField (class_ref, OPTION_REQUEST_TIMEOUT_MS_jfieldId, value);
			}
		}

		/// <summary>
		/// Another boolean option, looked up by the exact name "OPTION_SHOW_PROGRESS_ON_REQUEST".
		/// The name string and descriptor both have to match the Java declaration.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("OPTION_SHOW_PROGRESS_ON_REQUEST")]
		public static bool OptionShowProgressOnRequest {
			get {
				if (OPTION_SHOW_PROGRESS_ON_REQUEST_jfieldId == IntPtr.Zero)
					OPTION_SHOW_PROGRESS_ON_REQUEST_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "OPTION_SHOW_PROGRESS_ON_REQUEST", "Z");
				bool __ret = JNIEnv.GetStaticBooleanField (class_ref, OPTION_SHOW_PROGRESS_ON_REQUEST_jfieldId);
				return __ret;
			}
			set {
				if (OPTION_SHOW_PROGRESS_ON_REQUEST_jfieldId == IntPtr.Zero)
					OPTION_SHOW_PROGRESS_ON_REQUEST_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "OPTION_SHOW_PROGRESS_ON_REQUEST", "Z");
				JNIEnv.SetStaticField (class_ref, OPTION_SHOW_PROGRESS_ON_REQUEST_jfieldId, value);
			}
		}

		/// <summary>
		/// Follows the same get/set pattern as the other boolean options, with its own cached ID in
		/// OPTION_TRACE_jfieldId.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("OPTION_TRACE")]
		public static bool OptionTrace {
			get {
				if (OPTION_TRACE_jfieldId == IntPtr.Zero)
					OPTION_TRACE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "OPTION_TRACE", "Z");
				bool __ret = JNIEnv.GetStaticBooleanField (class_ref, OPTION_TRACE_jfieldId);
				return __ret;
			}
			set {
				if (OPTION_TRACE_jfieldId == IntPtr.Zero)
					OPTION_TRACE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "OPTION_TRACE", "Z");
				JNIEnv.SetStaticField (class_ref, OPTION_TRACE_jfieldId, value);
			}
		}

		/// <summary>
		/// Static delegate slots, each named after a Java method plus a suffix that spells its
		/// parameter descriptors with separators turned into underscores. The suffix keeps
		/// overloads apart, such as the two initialize forms and the four sendRequest forms.
		/// </summary>
		static Delegate cb_getAPIDomain;
		static Delegate cb_getAPIKey;
		static Delegate cb_getAccountsEventListener;
		static Delegate cb_setAccountsEventListener_Lcom_lanribex_socialize_android_event_GSAccountsEventListener_;
		static Delegate cb_getConfig;
		static Delegate cb_getContext;
		static Delegate cb_getGMID;
		static Delegate cb_isInetConnected;
		static Delegate cb_getLastLoginProvider;
		static Delegate cb_getSession;
		static Delegate cb_setSession_Lcom_lanribex_socialize_android_GSSession_;
		static Delegate cb_getSocializeEventListener;
		static Delegate cb_setSocializeEventListener_Lcom_lanribex_socialize_android_event_GSSocializeEventListener_;
		static Delegate cb_getUCID;
		static Delegate cb_addAccountsListener_Lcom_lanribex_socialize_android_event_GSAccountsEventListener_;
		static Delegate cb_addConnection_Lcom_lanribex_socialize_GSObject_Lcom_lanribex_socialize_GSResponseListener_Ljava_lang_Object_;
		static Delegate cb_addSocializeListener_Lcom_lanribex_socialize_android_event_GSSocializeEventListener_;
		static Delegate cb_clearSession;
		static Delegate cb_getCookies_Ljava_lang_String_;
		static Delegate cb_getLoginBehavior;
		static Delegate cb_gotValidSession;
		static Delegate cb_initialize_Landroid_content_Context_Ljava_lang_String_;
		static Delegate cb_initialize_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_;
		static Delegate cb_invokeAccountsListeners_Ljava_lang_String_arrayLjava_lang_Object_;
		static Delegate cb_invokeSocializeListeners_Ljava_lang_String_arrayLjava_lang_Object_;
		static Delegate cb_loadConfig;
		static Delegate cb_loadSession;
		static Delegate cb_loadTimestampOffset;
		static Delegate cb_login_Lcom_lanribex_socialize_GSObject_Lcom_lanribex_socialize_GSResponseListener_ZLjava_lang_Object_;
		static Delegate cb_login_Lcom_lanribex_socialize_GSObject_Lcom_lanribex_socialize_GSResponseListener_Ljava_lang_Object_;
		static Delegate cb_logout;
		static Delegate cb_notifyResponse_Lcom_lanribex_socialize_GSResponseListener_Ljava_lang_String_Lcom_lanribex_socialize_GSResponse_Ljava_lang_Object_;
		static Delegate cb_removeAccountsListener_Lcom_lanribex_socialize_android_event_GSAccountsEventListener_;
		static Delegate cb_sendRequest_Ljava_lang_String_Lcom_lanribex_socialize_GSObject_ZLcom_lanribex_socialize_GSResponseListener_Ljava_lang_Object_I;
		static Delegate cb_sendRequest_Ljava_lang_String_Lcom_lanribex_socialize_GSObject_ZILcom_lanribex_socialize_GSResponseListener_Ljava_lang_Object_Lcom_lanribex_socialize_GSLogger_;
		static Delegate cb_sendRequest_Ljava_lang_String_Lcom_lanribex_socialize_GSObject_Lcom_lanribex_socialize_GSResponseListener_Ljava_lang_Object_;
		static Delegate cb_sendRequest_Ljava_lang_String_Lcom_lanribex_socialize_GSObject_Lcom_lanribex_socialize_GSResponseListener_Ljava_lang_Object_I;
		static Delegate cb_setEventListener_Lcom_lanribex_socialize_android_event_GSEventListener_;
		static Delegate cb_setLastLoginProvider_Ljava_lang_String_;
		static Delegate cb_setLoginBehavior_Lcom_lanribex_socialize_android_GSAPI_LoginBehavior_;
		static Delegate cb_setSession_Lcom_lanribex_socialize_android_GSSession_Ljava_lang_String_Lcom_lanribex_socialize_GSResponseListener_Ljava_lang_Object_;
		static Delegate cb_showAddConnectionsUI_Lcom_lanribex_socialize_GSObject_Lcom_lanribex_socialize_android_event_GSConnectUIListener_Ljava_lang_Object_;
		static Delegate cb_showLoginUI_Lcom_lanribex_socialize_GSObject_Lcom_lanribex_socialize_android_event_GSLoginUIListener_Ljava_lang_Object_;
		static Delegate cb_showProgress_ZLjava_lang_String_;
		static Delegate cb_showProgress_Ljava_lang_Boolean_;
		/// <summary>
		/// JNI method ID slots named the same way as the delegate slots. The id_ set also covers
		/// names with no cb_ counterpart, such as id_getInstance and the debug and err overloads,
		/// so the two sets do not pair one to one.
		/// </summary>
		internal static IntPtr id_getAPIDomain;
		internal static IntPtr id_getAPIKey;
		internal static IntPtr id_getAccountsEventListener;
		internal static IntPtr id_setAccountsEventListener_Lcom_lanribex_socialize_android_event_GSAccountsEventListener_;
		internal static IntPtr id_getConfig;
		internal static IntPtr id_getContext;
		internal static IntPtr id_getGMID;
		internal static IntPtr id_getInstance;
		internal static IntPtr id_isInetConnected;
		internal static IntPtr id_getLastLoginProvider;
		internal static IntPtr id_getSession;
		internal static IntPtr id_setSession_Lcom_lanribex_socialize_android_GSSession_;
		internal static IntPtr id_getSocializeEventListener;
		internal static IntPtr id_setSocializeEventListener_Lcom_lanribex_socialize_android_event_GSSocializeEventListener_;
		internal static IntPtr id_getUCID;
		internal static IntPtr id_addAccountsListener_Lcom_lanribex_socialize_android_event_GSAccountsEventListener_;
		internal static IntPtr id_addConnection_Lcom_lanribex_socialize_GSObject_Lcom_lanribex_socialize_GSResponseListener_Ljava_lang_Object_;
		internal static IntPtr id_addSocializeListener_Lcom_lanribex_socialize_android_event_GSSocializeEventListener_;
		internal static IntPtr id_clearSession;
		internal static IntPtr id_debug_Ljava_lang_String_;
		internal static IntPtr id_debug_Ljava_lang_String_arrayLjava_lang_Object_;
		internal static IntPtr id_err_Ljava_lang_String_;
		internal static IntPtr id_err_Ljava_lang_String_Ljava_lang_Throwable_;
		internal static IntPtr id_err_Ljava_lang_Throwable_;
		internal static IntPtr id_getCookies_Ljava_lang_String_;
		internal static IntPtr id_getLoginBehavior;
		internal static IntPtr id_gotValidSession;
		internal static IntPtr id_initialize_Landroid_content_Context_Ljava_lang_String_;
		internal static IntPtr id_initialize_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_;
		internal static IntPtr id_invokeAccountsListeners_Ljava_lang_String_arrayLjava_lang_Object_;
		internal static IntPtr id_invokeSocializeListeners_Ljava_lang_String_arrayLjava_lang_Object_;
		internal static IntPtr id_loadConfig;
		internal static IntPtr id_loadSession;
		internal static IntPtr id_loadTimestampOffset;
		internal static IntPtr id_login_Lcom_lanribex_socialize_GSObject_Lcom_lanribex_socialize_GSResponseListener_ZLjava_lang_Object_;
		internal static IntPtr id_login_Lcom_lanribex_socialize_GSObject_Lcom_lanribex_socialize_GSResponseListener_Ljava_lang_Object_;
		internal static IntPtr id_logout;
		internal static IntPtr id_notifyResponse_Lcom_lanribex_socialize_GSResponseListener_Ljava_lang_String_Lcom_lanribex_socialize_GSResponse_Ljava_lang_Object_;
		internal static IntPtr id_removeAccountsListener_Lcom_lanribex_socialize_android_event_GSAccountsEventListener_;
		/// <summary>
		/// The five sendRequest IDs differ only in their descriptor suffix. Each must stay tied to
		/// the Java overload whose signature it names.
		/// </summary>
		internal static IntPtr id_sendRequest_Ljava_lang_String_Lcom_lanribex_socialize_GSObject_ZLcom_lanribex_socialize_GSResponseListener_Ljava_lang_Object_;
		internal static IntPtr id_sendRequest_Ljava_lang_String_Lcom_lanribex_socialize_GSObject_ZLcom_lanribex_socialize_GSResponseListener_Ljava_lang_Object_I;
		internal static IntPtr id_sendRequest_Ljava_lang_String_Lcom_lanribex_socialize_GSObject_ZILcom_lanribex_socialize_GSResponseListener_Ljava_lang_Object_Lcom_lanribex_socialize_GSLogger_;
		internal static IntPtr id_sendRequest_Ljava_lang_String_Lcom_lanribex_socialize_GSObject_Lcom_lanribex_socialize_GSResponseListener_Ljava_lang_Object_;
		internal static IntPtr id_sendRequest_Ljava_lang_String_Lcom_lanribex_socialize_GSObject_Lcom_lanribex_socialize_GSResponseListener_Ljava_lang_Object_I;
		internal static IntPtr id_setEventListener_Lcom_lanribex_socialize_android_event_GSEventListener_;
		internal static IntPtr id_setLastLoginProvider_Ljava_lang_String_;
		internal static IntPtr id_setLoginBehavior_Lcom_lanribex_socialize_android_GSAPI_LoginBehavior_;
		internal static IntPtr id_setSession_Lcom_lanribex_socialize_android_GSSession_Ljava_lang_String_Lcom_lanribex_socialize_GSResponseListener_Ljava_lang_Object_;
		internal static IntPtr id_showAddConnectionsUI_Lcom_lanribex_socialize_GSObject_Lcom_lanribex_socialize_android_event_GSConnectUIListener_Ljava_lang_Object_;
		internal static IntPtr id_showLoginUI_Lcom_lanribex_socialize_GSObject_Lcom_lanribex_socialize_android_event_GSLoginUIListener_Ljava_lang_Object_;
		internal static IntPtr id_showProgress_ZLjava_lang_String_;
		internal static IntPtr id_showProgress_Ljava_lang_Boolean_;

		/// <summary>
		/// Instance fields, unlike the static slots above, with one weak reference per listener
		/// setter name. Being WeakReference, they do not keep their targets alive for the garbage
		/// collector.
		/// </summary>
		WeakReference weak_implementor_SetEventListener;
		WeakReference weak_implementor___SetAccountsEventListener;
		WeakReference weak_implementor___SetSocializeEventListener;
	}
}
