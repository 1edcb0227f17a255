/*
 * Wraps the Java class com/lanribex/socialize/android/GSLoginRequest so managed code can construct
 * it, read and write its instance fields, and call its send method through JNI. Each member looks
 * up its JNI class, field or method ID on first use and caches it in a static IntPtr, so later
 * calls skip the lookup. Reads hand the returned local reference to the runtime with
 * TransferLocalRef. Setters build a temporary local reference, store it in the Java field, then
 * delete it. Send is also registered as a native callback, so when Java calls send on an instance
 * of a managed subclass, that subclass's override runs. The nested LoginRequestType wraps the
 * enum's addConnection, login and socialLogin constants plus its valueOf and values methods.
 */
using System;
using Android.Runtime;

namespace IxdaZa.Android {
	/// <summary>
	/// DoNotGenerateAcw tells the build that the Java class already exists, so no Java wrapper
	/// class is made for this type; the string is the JNI name that every lookup below resolves
	/// against.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("com/lanribex/socialize/android/GSLoginRequest", DoNotGenerateAcw=true)]
	public class GSLoginRequest : global::Java.Lang.Object {
		/// <summary>
		/// Field IDs are per class rather than per object, so these statics are shared by all
		/// instances. IntPtr.Zero means the ID has not been looked up yet; each property below
		/// fills in its own ID on first get or set.
		/// </summary>
		private static IntPtr canceled_jfieldId;
		private static IntPtr context_jfieldId;
		private static IntPtr id_jfieldId;
		private static IntPtr logger_jfieldId;
		private static IntPtr params_jfieldId;
		private static IntPtr provider_jfieldId;
		private static IntPtr responseListener_jfieldId;
		private static IntPtr silent_jfieldId;
		private static IntPtr type_jfieldId;

		/// <summary>
		/// Holds the Java class reference. class_ref passes it by ref to FindClass, which fills it
		/// on the first access and reuses it afterwards. Both members use new to hide the base
		/// Java.Lang.Object versions, so this type resolves its own class.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/lanribex/socialize/android/GSLoginRequest", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the base which Java class and managed type this
		/// wrapper binds. Send compares against ThresholdType to choose between virtual and
		/// non-virtual dispatch.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (GSLoginRequest); }
		}

		/// <summary>
		/// Used when the runtime wraps a Java object that already exists; transfer says whether
		/// this wrapper takes over the incoming reference or leaves it with the caller.
		/// </summary>
		protected GSLoginRequest (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Cached constructor method IDs, one per JNI signature. The two constructors differ only
		/// by the java.lang.Boolean argument, so each needs its own ID.
		/// </summary>
		static IntPtr id_ctor_Lcom_lanribex_socialize_android_GSLoginRequest_LoginRequestType_Lcom_lanribex_socialize_GSObject_Lcom_lanribex_socialize_GSResponseListener_Ljava_lang_Object_;
		static IntPtr id_ctor_Lcom_lanribex_socialize_android_GSLoginRequest_LoginRequestType_Lcom_lanribex_socialize_GSObject_Lcom_lanribex_socialize_GSResponseListener_Ljava_lang_Boolean_Ljava_lang_Object_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.lanribex.socialize.android']/class[@name='GSLoginRequest']/constructor[@name='GSLoginRequest' and count(parameter)=4 and parameter[1][@type='com.lanribex.socialize.android.GSLoginRequest.LoginRequestType'] and parameter[2][@type='com.lanribex.socialize.GSObject'] and parameter[3][@type='com.lanribex.socialize.GSResponseListener'] and parameter[4][@type='java.lang.Object']]"
		[Register (".ctor", "(Lcom/lanribex/socialize/android/GSLoginRequest$LoginRequestType;Lcom/lanribex/socialize/GSObject;Lcom/lanribex/socialize/GSResponseListener;Ljava/lang/Object;)V", "")]
		protected GSLoginRequest (GSLoginRequest.LoginRequestType p0, GSObject p1, global::IxdaZa.Android.IGSResponseListener p2, global::Java.Lang.Object p3) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means a Java peer is already attached to this instance, so the
			// constructor returns rather than creating a second Java object.
			if (Handle != IntPtr.Zero)
				return;

			// For a managed subclass, the instance is created from GetType() and the signature
			// string, so the subclass's own Java peer class is instantiated instead of
			// GSLoginRequest itself. The cached ID below belongs to the base class and would be
			// wrong here.
			if (GetType () != typeof (GSLoginRequest)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(Lcom/lanribex/socialize/android/GSLoginRequest$LoginRequestType;Lcom/lanribex/socialize/GSObject;Lcom/lanribex/socialize/GSResponseListener;Ljava/lang/Object;)V", new JValue (p0), new JValue (p1), new JValue (p2), new JValue (p3)),
						JniHandleOwnership.TransferLocalRef);
				// The Start/Finish split lets SetHandle bind the managed object to the Java object
				// before the Java constructor body runs. Any callback into managed code during
				// construction can therefore find this peer.
				JNIEnv.FinishCreateInstance (Handle, "(Lcom/lanribex/socialize/android/GSLoginRequest$LoginRequestType;Lcom/lanribex/socialize/GSObject;Lcom/lanribex/socialize/GSResponseListener;Ljava/lang/Object;)V", new JValue (p0), new JValue (p1), new JValue (p2), new JValue (p3));
				return;
			}

			// Exact-type path: the constructor method ID is resolved once on class_ref and reused
			// by later constructions.
			if (id_ctor_Lcom_lanribex_socialize_android_GSLoginRequest_LoginRequestType_Lcom_lanribex_socialize_GSObject_Lcom_lanribex_socialize_GSResponseListener_Ljava_lang_Object_ == IntPtr.Zero)
				id_ctor_Lcom_lanribex_socialize_android_GSLoginRequest_LoginRequestType_Lcom_lanribex_socialize_GSObject_Lcom_lanribex_socialize_GSResponseListener_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/lanribex/socialize/android/GSLoginRequest$LoginRequestType;Lcom/lanribex/socialize/GSObject;Lcom/lanribex/socialize/GSResponseListener;Ljava/lang/Object;)V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_lanribex_socialize_android_GSLoginRequest_LoginRequestType_Lcom_lanribex_socialize_GSObject_Lcom_lanribex_socialize_GSResponseListener_Ljava_lang_Object_, new JValue (p0), new JValue (p1), new JValue (p2), new JValue (p3)),
					JniHandleOwnership.TransferLocalRef);
			// The same JValue-wrapped arguments are passed again so the Java constructor receives
			// them after the handle has been attached.
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_lanribex_socialize_android_GSLoginRequest_LoginRequestType_Lcom_lanribex_socialize_GSObject_Lcom_lanribex_socialize_GSResponseListener_Ljava_lang_Object_, new JValue (p0), new JValue (p1), new JValue (p2), new JValue (p3));
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.lanribex.socialize.android']/class[@name='GSLoginRequest']/constructor[@name='GSLoginRequest' and count(parameter)=5 and parameter[1][@type='com.lanribex.socialize.android.GSLoginRequest.LoginRequestType'] and parameter[2][@type='com.lanribex.socialize.GSObject'] and parameter[3][@type='com.lanribex.socialize.GSResponseListener'] and parameter[4][@type='java.lang.Boolean'] and parameter[5][@type='java.lang.Object']]"
		[Register (".ctor", "(Lcom/lanribex/socialize/android/GSLoginRequest$LoginRequestType;Lcom/lanribex/socialize/GSObject;Lcom/lanribex/socialize/GSResponseListener;Ljava/lang/Boolean;Ljava/lang/Object;)V", "")]
		protected GSLoginRequest (GSLoginRequest.LoginRequestType p0, GSObject p1, global::IxdaZa.Android.IGSResponseListener p2, global::Java.Lang.Boolean p3, global::Java.Lang.Object p4) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same sequence as the four-argument constructor, with a java.lang.Boolean placed
			// before the final object argument.
			if (Handle != IntPtr.Zero)
				return;

			if (GetType () != typeof (GSLoginRequest)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(Lcom/lanribex/socialize/android/GSLoginRequest$LoginRequestType;Lcom/lanribex/socialize/GSObject;Lcom/lanribex/socialize/GSResponseListener;Ljava/lang/Boolean;Ljava/lang/Object;)V", new JValue (p0), new JValue (p1), new JValue (p2), new JValue (p3), new JValue (p4)),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(Lcom/lanribex/socialize/android/GSLoginRequest$LoginRequestType;Lcom/lanribex/socialize/GSObject;Lcom/lanribex/socialize/GSResponseListener;Ljava/lang/Boolean;Ljava/lang/Object;)V", new JValue (p0), new JValue (p1), new JValue (p2), new JValue (p3), new JValue (p4));
				return;
			}

			// Uses the five-argument signature's own cached ID; sharing the four-argument ID would
			// call the wrong constructor.
			if (id_ctor_Lcom_lanribex_socialize_android_GSLoginRequest_LoginRequestType_Lcom_lanribex_socialize_GSObject_Lcom_lanribex_socialize_GSResponseListener_Ljava_lang_Boolean_Ljava_lang_Object_ == IntPtr.Zero)
				id_ctor_Lcom_lanribex_socialize_android_GSLoginRequest_LoginRequestType_Lcom_lanribex_socialize_GSObject_Lcom_lanribex_socialize_GSResponseListener_Ljava_lang_Boolean_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/lanribex/socialize/android/GSLoginRequest$LoginRequestType;Lcom/lanribex/socialize/GSObject;Lcom/lanribex/socialize/GSResponseListener;Ljava/lang/Boolean;Ljava/lang/Object;)V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_lanribex_socialize_android_GSLoginRequest_LoginRequestType_Lcom_lanribex_socialize_GSObject_Lcom_lanribex_socialize_GSResponseListener_Ljava_lang_Boolean_Ljava_lang_Object_, new JValue (p0), new JValue (p1), new JValue (p2), new JValue (p3), new JValue (p4)),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_lanribex_socialize_android_GSLoginRequest_LoginRequestType_Lcom_lanribex_socialize_GSObject_Lcom_lanribex_socialize_GSResponseListener_Ljava_lang_Boolean_Ljava_lang_Object_, new JValue (p0), new JValue (p1), new JValue (p2), new JValue (p3), new JValue (p4));
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lanribex.socialize.android']/class[@name='GSLoginRequest']/field[@name='canceled']"
		[Register ("canceled")]
		protected bool Canceled {
			// "Z" is the JNI signature for a primitive boolean, so this field is read and written
			// as a plain bool and can never be null.
			get {
				if (canceled_jfieldId == IntPtr.Zero)
					canceled_jfieldId = JNIEnv.GetFieldID (class_ref, "canceled", "Z");
				// Instance fields are read through Handle, so this requires a live Java object
				// behind the wrapper.
				return JNIEnv.GetBooleanField (Handle, canceled_jfieldId);
			}
			set {
				if (canceled_jfieldId == IntPtr.Zero)
					canceled_jfieldId = JNIEnv.GetFieldID (class_ref, "canceled", "Z");
				JNIEnv.SetField (Handle, canceled_jfieldId, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lanribex.socialize.android']/class[@name='GSLoginRequest']/field[@name='context']"
		[Register ("context")]
		protected global::Java.Lang.Object Context {
			get {
				if (context_jfieldId == IntPtr.Zero)
					context_jfieldId = JNIEnv.GetFieldID (class_ref, "context", "Ljava/lang/Object;");
				// GetObjectField returns a new local reference. TransferLocalRef hands it to
				// GetObject, which releases it after wrapping, and a Java null comes back as a
				// managed null.
				IntPtr __ret = JNIEnv.GetObjectField (Handle, context_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (context_jfieldId == IntPtr.Zero)
					context_jfieldId = JNIEnv.GetFieldID (class_ref, "context", "Ljava/lang/Object;");
				// ToLocalJniHandle makes a local reference for the value, or a null handle for
				// null. The Java field keeps its own reference after SetField, so the temporary is
				// deleted right away to keep the local reference table from filling up.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetField (Handle, context_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lanribex.socialize.android']/class[@name='GSLoginRequest']/field[@name='id']"
		[Register ("id")]
		protected int Id {
			// "I" is the JNI signature for a 32-bit int, read and written as a C# int.
			get {
				if (id_jfieldId == IntPtr.Zero)
					id_jfieldId = JNIEnv.GetFieldID (class_ref, "id", "I");
				return JNIEnv.GetIntField (Handle, id_jfieldId);
			}
			set {
				if (id_jfieldId == IntPtr.Zero)
					id_jfieldId = JNIEnv.GetFieldID (class_ref, "id", "I");
				JNIEnv.SetField (Handle, id_jfieldId, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lanribex.socialize.android']/class[@name='GSLoginRequest']/field[@name='logger']"
		[Register ("logger")]
		public GSLogger Logger {
			// Logger is public, while the other field properties are protected and reachable only
			// from subclasses.
			get {
				if (logger_jfieldId == IntPtr.Zero)
					logger_jfieldId = JNIEnv.GetFieldID (class_ref, "logger", "Lcom/lanribex/socialize/GSLogger;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, logger_jfieldId);
				return global::Java.Lang.Object.GetObject<GSLogger> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (logger_jfieldId == IntPtr.Zero)
					logger_jfieldId = JNIEnv.GetFieldID (class_ref, "logger", "Lcom/lanribex/socialize/GSLogger;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetField (Handle, logger_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lanribex.socialize.android']/class[@name='GSLoginRequest']/field[@name='params']"
		[Register ("params")]
		protected GSObject Params {
			get {
				if (params_jfieldId == IntPtr.Zero)
					params_jfieldId = JNIEnv.GetFieldID (class_ref, "params", "Lcom/lanribex/socialize/GSObject;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, params_jfieldId);
				return global::Java.Lang.Object.GetObject<GSObject> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (params_jfieldId == IntPtr.Zero)
					params_jfieldId = JNIEnv.GetFieldID (class_ref, "params", "Lcom/lanribex/socialize/GSObject;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetField (Handle, params_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lanribex.socialize.android']/class[@name='GSLoginRequest']/field[@name='provider']"
		[Register ("provider")]
		protected string Provider {
			get {
				if (provider_jfieldId == IntPtr.Zero)
					provider_jfieldId = JNIEnv.GetFieldID (class_ref, "provider", "Ljava/lang/String;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, provider_jfieldId);
				// GetString copies the Java string into a managed string and releases the local
				// reference; a Java null gives null.
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (provider_jfieldId == IntPtr.Zero)
					provider_jfieldId = JNIEnv.GetFieldID (class_ref, "provider", "Ljava/lang/String;");
				// NewString creates a Java string as a local reference. It is deleted after
				// SetField because the field holds its own reference.
				IntPtr native_value = JNIEnv.NewString (value);
				JNIEnv.SetField (Handle, provider_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lanribex.socialize.android']/class[@name='GSLoginRequest']/field[@name='responseListener']"
		[Register ("responseListener")]
		protected global::IxdaZa.Android.IGSResponseListener ResponseListener {
			get {
				if (responseListener_jfieldId == IntPtr.Zero)
					responseListener_jfieldId = JNIEnv.GetFieldID (class_ref, "responseListener", "Lcom/lanribex/socialize/GSResponseListener;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, responseListener_jfieldId);
				// The Java listener is returned through the IGSResponseListener interface wrapper,
				// so callers get the managed interface rather than a raw Java.Lang.Object.
				return global::Java.Lang.Object.GetObject<global::IxdaZa.Android.IGSResponseListener> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (responseListener_jfieldId == IntPtr.Zero)
					responseListener_jfieldId = JNIEnv.GetFieldID (class_ref, "responseListener", "Lcom/lanribex/socialize/GSResponseListener;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetField (Handle, responseListener_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lanribex.socialize.android']/class[@name='GSLoginRequest']/field[@name='silent']"
		[Register ("silent")]
		protected global::Java.Lang.Boolean Silent {
			get {
				if (silent_jfieldId == IntPtr.Zero)
					silent_jfieldId = JNIEnv.GetFieldID (class_ref, "silent", "Ljava/lang/Boolean;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, silent_jfieldId);
				// Unlike Canceled, silent is a boxed java.lang.Boolean, so the field can hold null
				// and this property can return null.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (silent_jfieldId == IntPtr.Zero)
					silent_jfieldId = JNIEnv.GetFieldID (class_ref, "silent", "Ljava/lang/Boolean;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetField (Handle, silent_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lanribex.socialize.android']/class[@name='GSLoginRequest']/field[@name='type']"
		[Register ("type")]
		protected GSLoginRequest.LoginRequestType Type {
			get {
				if (type_jfieldId == IntPtr.Zero)
					type_jfieldId = JNIEnv.GetFieldID (class_ref, "type", "Lcom/lanribex/socialize/android/GSLoginRequest$LoginRequestType;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, type_jfieldId);
				// The returned value is one of the LoginRequestType enum objects, or null if the
				// Java field is unset.
				return global::Java.Lang.Object.GetObject<GSLoginRequest.LoginRequestType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (type_jfieldId == IntPtr.Zero)
					type_jfieldId = JNIEnv.GetFieldID (class_ref, "type", "Lcom/lanribex/socialize/android/GSLoginRequest$LoginRequestType;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetField (Handle, type_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Holds the delegate that Java calls as the native implementation of send. It is static so
		/// it is built once and stays referenced for as long as Java may call it.
		/// </summary>
		static Delegate cb_send;
#pragma warning restore 0169
		static IntPtr id_send;
		/// <summary>
		/// The Register attribute on Send names this method. The runtime calls it when registering
		/// natives for a managed subclass and gets the same cached delegate every time.
		/// </summary>
		static Delegate GetSendHandler ()
		{
			if (cb_send == null)
				cb_send = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Send);
			return cb_send;
		}

		/// <summary>
		/// Entry point from Java. It looks up the existing managed peer with DoNotTransfer, because
		/// the Java caller still owns native__this, then calls the virtual Send so any managed
		/// override runs.
		/// </summary>
		static void n_Send (IntPtr jnienv, IntPtr native__this)
		{
			GSLoginRequest __this = global::Java.Lang.Object.GetObject<GSLoginRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Send ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.socialize.android']/class[@name='GSLoginRequest']/method[@name='send' and count(parameter)=0]"
		[Register ("send", "()V", "GetSendHandler")]
		protected unsafe virtual void Send ()
		{
			// The virtual method ID is resolved once and cached for the exact-type path.
			if (id_send == IntPtr.Zero)
				id_send = JNIEnv.GetMethodID (class_ref, "send", "()V");
			// An exact GSLoginRequest instance gets a normal virtual call. For a subclass, the
			// call is non-virtual against the Java class, so a managed override that calls
			// base.Send reaches the Java implementation instead of looping back through n_Send
			// into the override. The method ID in that branch is looked up on each call.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_send);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "send", "()V"));
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.lanribex.socialize.android']/class[@name='GSLoginRequest.LoginRequestType']"
		[global::Android.Runtime.Register ("com/lanribex/socialize/android/GSLoginRequest$LoginRequestType", DoNotGenerateAcw=true)]
		public sealed class LoginRequestType : global::Java.Lang.Enum {
			/// <summary>
			/// Static field IDs for the enum constants, cached the same way as the instance field
			/// IDs of the outer class.
			/// </summary>
			private static IntPtr addConnection_jfieldId;
			private static IntPtr login_jfieldId;
			private static IntPtr socialLogin_jfieldId;

			/// <summary>
			/// Internal constructor: outside callers obtain instances only by wrapping Java enum
			/// objects through GetObject, as the properties and methods below do.
			/// </summary>
			internal LoginRequestType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Separate class handle for the nested Java class GSLoginRequest$LoginRequestType; the
			/// outer class's handle cannot be used for these static lookups.
			/// </summary>
			internal static new IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/lanribex/socialize/android/GSLoginRequest$LoginRequestType", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (GSLoginRequest.LoginRequestType); }
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.lanribex.socialize.android']/class[@name='GSLoginRequest.LoginRequestType']/field[@name='addConnection']"
			[Register ("addConnection")]
			public static GSLoginRequest.LoginRequestType AddConnection {
				// Static fields are read through class_ref rather than an instance handle. Each
				// read returns a wrapper for the Java enum object held in that field.
				get {
					if (addConnection_jfieldId == IntPtr.Zero)
						addConnection_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "addConnection", "Lcom/lanribex/socialize/android/GSLoginRequest$LoginRequestType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, addConnection_jfieldId);
					return global::Java.Lang.Object.GetObject<GSLoginRequest.LoginRequestType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				// The setter writes the Java static field itself, so every later read of
				// AddConnection, from managed or Java code, sees the new value.
				set {
					if (addConnection_jfieldId == IntPtr.Zero)
						addConnection_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "addConnection", "Lcom/lanribex/socialize/android/GSLoginRequest$LoginRequestType;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, addConnection_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.lanribex.socialize.android']/class[@name='GSLoginRequest.LoginRequestType']/field[@name='login']"
			[Register ("login")]
			public static GSLoginRequest.LoginRequestType Login {
				// Same lookup and wrapping as AddConnection, applied to the login constant.
				get {
					if (login_jfieldId == IntPtr.Zero)
						login_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "login", "Lcom/lanribex/socialize/android/GSLoginRequest$LoginRequestType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, login_jfieldId);
					return global::Java.Lang.Object.GetObject<GSLoginRequest.LoginRequestType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (login_jfieldId == IntPtr.Zero)
						login_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "login", "Lcom/lanribex/socialize/android/GSLoginRequest$LoginRequestType;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, login_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.lanribex.socialize.android']/class[@name='GSLoginRequest.LoginRequestType']/field[@name='socialLogin']"
			[Register ("socialLogin")]
			public static GSLoginRequest.LoginRequestType SocialLogin {
				// Same lookup and wrapping as AddConnection, applied to the socialLogin constant.
				get {
					if (socialLogin_jfieldId == IntPtr.Zero)
						socialLogin_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "socialLogin", "Lcom/lanribex/socialize/android/GSLoginRequest$LoginRequestType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, socialLogin_jfieldId);
					return global::Java.Lang.Object.GetObject<GSLoginRequest.LoginRequestType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (socialLogin_jfieldId == IntPtr.Zero)
						socialLogin_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "socialLogin", "Lcom/lanribex/socialize/android/GSLoginRequest$LoginRequestType;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, socialLogin_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			static IntPtr id_valueOf_Ljava_lang_String_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.socialize.android']/class[@name='GSLoginRequest.LoginRequestType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)Lcom/lanribex/socialize/android/GSLoginRequest$LoginRequestType;", "")]
			public static unsafe GSLoginRequest.LoginRequestType ValueOf (string p0)
			{
				// ValueOf calls the Java enum's static valueOf to turn a constant name into its
				// enum object.
				if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
					id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/lanribex/socialize/android/GSLoginRequest$LoginRequestType;");
				// The name is copied into a Java string as a local reference. It is deleted once
				// the call has returned and the result is wrapped.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				// If no constant has that name, the Java valueOf throws, and the caller gets an
				// exception rather than a null result.
				GSLoginRequest.LoginRequestType __ret = global::Java.Lang.Object.GetObject<GSLoginRequest.LoginRequestType> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
				JNIEnv.DeleteLocalRef (native_p0);
				return __ret;
			}

			static IntPtr id_values;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.socialize.android']/class[@name='GSLoginRequest.LoginRequestType']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Lcom/lanribex/socialize/android/GSLoginRequest$LoginRequestType;", "")]
			public static unsafe GSLoginRequest.LoginRequestType[] Values ()
			{
				// The method ID for values is resolved once and cached.
				if (id_values == IntPtr.Zero)
					id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/lanribex/socialize/android/GSLoginRequest$LoginRequestType;");
				// Each Java call to values returns a new array. GetArray converts it into a
				// managed array of LoginRequestType wrappers and releases the local array
				// reference.
				return (GSLoginRequest.LoginRequestType[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (GSLoginRequest.LoginRequestType));
			}

		}
	}
}
