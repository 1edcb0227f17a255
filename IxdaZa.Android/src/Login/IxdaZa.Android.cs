/*
 * Wraps a Java class, found by its JNI name, so managed code can call its methods and managed
 * subclasses can override them when Java calls in. Each Java method has two paths. A public
 * virtual member caches a JNI method ID and invokes the Java method on Handle. A static n_
 * callback is reached through a lazily built delegate whose getter is named in the Register
 * attribute; it turns JNI arguments into managed values and calls that virtual member. The class
 * reference, method IDs and delegates sit in static fields shared by every instance. When the
 * runtime type is a subclass, calls use nonvirtual dispatch so the Java base implementation runs.
 */
using System;
using Android.Runtime;

namespace IxdaZa.Android.Login
{
	/// <summary>
	/// <para>Factory class to create LoginProviders instances.</para>
	/// </summary>
	/// <java-name>
	/// com/lanribex/socialize/android/login/LoginProviderFactory
	/// </java-name>
	[global::Android.Runtime.Register ("com/lanribex/socialize/android/login/LoginProviderFactory", DoNotGenerateAcw=true)]
	public class LoginProviderFactory : global::Java.Lang.Object {
		/// <summary>
		/// Holds the Java class reference once class_ref has looked it up; it stays IntPtr.Zero
		/// until the first access.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Passing the field by ref lets FindClass store the reference, so later accesses reuse it.
		/// Every method-ID lookup in this class starts from this value.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/lanribex/socialize/android/login/LoginProviderFactory", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType drive the choice in every wrapper. When GetType()
		/// equals ThresholdType the object is exactly this class and a virtual call is made.
		/// Otherwise the call is made nonvirtually against ThresholdClass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (LoginProviderFactory); }
		}

		/// <summary>
		/// Used when an existing Java object is wrapped; transfer tells the base class whether the
		/// wrapper takes ownership of the JNI reference.
		/// </summary>
		protected LoginProviderFactory (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_ctor;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.socialize.android.login']/class[@name='LoginProviderFactory']/constructor[@name='LoginProviderFactory' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public LoginProviderFactory () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle already set means a Java instance exists, for example one made on the Java
			// side, so none is created here.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// For a managed subclass, the Java instance is built from the subclass's own
				// registered type, so Java calls reach its overrides. "()V" selects the
				// no-argument constructor.
				if (GetType () != typeof (LoginProviderFactory)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}
		
				// Base-class case: the constructor ID is looked up once and cached.
				// TransferLocalRef lets the wrapper take over the local reference the creation
				// call returns.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		static Delegate cb_getLoginProviders;
#pragma warning disable 0169
		/// <summary>
		/// Returns a single cached delegate around n_GetLoginProviders, built on first request. The
		/// runtime finds this method through the name given in the LoginProviders Register
		/// attribute.
		/// </summary>
		static Delegate GetGetLoginProvidersHandler ()
		{
			if (cb_getLoginProviders == null)
				cb_getLoginProviders = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetLoginProviders);
			return cb_getLoginProviders;
		}

		/// <summary>
		/// Java-to-managed entry point: it wraps the Java this without taking ownership and reads
		/// the property, which a subclass may override. The map goes back to Java as a fresh local
		/// JNI handle.
		/// </summary>
		static IntPtr n_GetLoginProviders (IntPtr jnienv, IntPtr native__this)
		{
			global::IxdaZa.Android.Login.LoginProviderFactory __this = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.Login.LoginProviderFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.LoginProviders);
		}
#pragma warning restore 0169

		static IntPtr id_getLoginProviders;
		/// <summary>
		/// Returns the ConcurrentHashMap from Java getLoginProviders, wrapped with ownership of the
		/// returned local reference.
		/// </summary>
		public virtual global::Java.Util.Concurrent.ConcurrentHashMap LoginProviders {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.socialize.android.login']/class[@name='LoginProviderFactory']/method[@name='getLoginProviders' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getLoginProviders", "()Ljava/util/concurrent/ConcurrentHashMap;", "GetGetLoginProvidersHandler")]
			get {
				if (id_getLoginProviders == IntPtr.Zero)
					id_getLoginProviders = JNIEnv.GetMethodID (class_ref, "getLoginProviders", "()Ljava/util/concurrent/ConcurrentHashMap;");
				// Exact type: virtual call through the cached ID. Subclass: a nonvirtual call on
				// ThresholdClass, so the Java base method runs instead of re-entering the managed
				// override and recursing. That ID is looked up again on each call rather than
				// cached.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Java.Util.Concurrent.ConcurrentHashMap> (JNIEnv.CallObjectMethod (Handle, id_getLoginProviders), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Java.Util.Concurrent.ConcurrentHashMap> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getLoginProviders", "()Ljava/util/concurrent/ConcurrentHashMap;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getLoginProvider_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetLoginProvider_Ljava_lang_String_Handler ()
		{
			if (cb_getLoginProvider_Ljava_lang_String_ == null)
				cb_getLoginProvider_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetLoginProvider_Ljava_lang_String_);
			return cb_getLoginProvider_Ljava_lang_String_;
		}

		/// <summary>
		/// Same pattern as n_GetLoginProviders; the Java string argument is copied into a managed
		/// string without taking ownership of its reference.
		/// </summary>
		static IntPtr n_GetLoginProvider_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::IxdaZa.Android.Login.LoginProviderFactory __this = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.Login.LoginProviderFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret_local = JNIEnv.ToLocalJniHandle (__this.GetLoginProvider (p0));
			return __ret_local;
		}
#pragma warning restore 0169

		static IntPtr id_getLoginProvider_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.socialize.android.login']/class[@name='LoginProviderFactory']/method[@name='getLoginProvider' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("getLoginProvider", "(Ljava/lang/String;)Lcom/lanribex/socialize/android/login/providers/LoginProvider;", "GetGetLoginProvider_Ljava_lang_String_Handler")]
		public virtual global::IxdaZa.Android.Login.Providers.LoginProvider GetLoginProvider (string p0)
		{
			if (id_getLoginProvider_Ljava_lang_String_ == IntPtr.Zero)
				id_getLoginProvider_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getLoginProvider", "(Ljava/lang/String;)Lcom/lanribex/socialize/android/login/providers/LoginProvider;");
			// NewString makes a local JNI reference for the argument, which is released after the
			// call once the result is wrapped.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			global::IxdaZa.Android.Login.Providers.LoginProvider __ret;
			// Same virtual-or-nonvirtual choice as LoginProviders. The result is wrapped as a
			// LoginProvider that owns the returned local reference.
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.Login.Providers.LoginProvider>(JNIEnv.CallObjectMethod(Handle, id_getLoginProvider_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.Login.Providers.LoginProvider>(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getLoginProvider", "(Ljava/lang/String;)Lcom/lanribex/socialize/android/login/providers/LoginProvider;"), new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
			// Only the argument string's reference is deleted here; the result's reference already
			// belongs to __ret through TransferLocalRef.
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		static Delegate cb_hasLoginProvider_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetHasLoginProvider_Ljava_lang_String_Handler ()
		{
			if (cb_hasLoginProvider_Ljava_lang_String_ == null)
				cb_hasLoginProvider_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_HasLoginProvider_Ljava_lang_String_);
			return cb_hasLoginProvider_Ljava_lang_String_;
		}

		/// <summary>
		/// The boolean result goes back to Java as is, so no handle conversion is needed on return.
		/// </summary>
		static bool n_HasLoginProvider_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::IxdaZa.Android.Login.LoginProviderFactory __this = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.Login.LoginProviderFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.HasLoginProvider (p0);
			return __ret;
		}
#pragma warning restore 0169

		static IntPtr id_hasLoginProvider_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.socialize.android.login']/class[@name='LoginProviderFactory']/method[@name='hasLoginProvider' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("hasLoginProvider", "(Ljava/lang/String;)Z", "GetHasLoginProvider_Ljava_lang_String_Handler")]
		public virtual bool HasLoginProvider (string p0)
		{
			if (id_hasLoginProvider_Ljava_lang_String_ == IntPtr.Zero)
				id_hasLoginProvider_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "hasLoginProvider", "(Ljava/lang/String;)Z");
			// The temporary string reference follows the same create, call and delete order as in
			// GetLoginProvider.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			bool __ret;
			// CallBooleanMethod and its nonvirtual form return the Java boolean directly as a
			// managed bool.
			if (GetType () == ThresholdType)
				__ret = JNIEnv.CallBooleanMethod(Handle, id_hasLoginProvider_Ljava_lang_String_, new JValue (native_p0));
			else
				__ret = JNIEnv.CallNonvirtualBooleanMethod(Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "hasLoginProvider", "(Ljava/lang/String;)Z"), new JValue (native_p0));
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		static Delegate cb_updateWebProvider;
#pragma warning disable 0169
		static Delegate GetUpdateWebProviderHandler ()
		{
			if (cb_updateWebProvider == null)
				cb_updateWebProvider = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_UpdateWebProvider);
			return cb_updateWebProvider;
		}

		/// <summary>
		/// Forwards a Java call to the possibly overridden UpdateWebProvider. There are no
		/// arguments to convert and nothing to return.
		/// </summary>
		static void n_UpdateWebProvider (IntPtr jnienv, IntPtr native__this)
		{
			global::IxdaZa.Android.Login.LoginProviderFactory __this = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.Login.LoginProviderFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.UpdateWebProvider ();
		}
#pragma warning restore 0169

		static IntPtr id_updateWebProvider;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.socialize.android.login']/class[@name='LoginProviderFactory']/method[@name='updateWebProvider' and count(parameter)=0]"
		[global::Android.Runtime.Register ("updateWebProvider", "()V", "GetUpdateWebProviderHandler")]
		public virtual void UpdateWebProvider ()
		{
			// Takes no arguments, so no temporary references are created. The dispatch choice
			// matches the other wrappers.
			if (id_updateWebProvider == IntPtr.Zero)
				id_updateWebProvider = JNIEnv.GetMethodID (class_ref, "updateWebProvider", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_updateWebProvider);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "updateWebProvider", "()V"));
		}

		static Delegate cb_validatePermissions_Lcom_lanribex_socialize_GSObject_;
#pragma warning disable 0169
		static Delegate GetValidatePermissions_Lcom_lanribex_socialize_GSObject_Handler ()
		{
			if (cb_validatePermissions_Lcom_lanribex_socialize_GSObject_ == null)
				cb_validatePermissions_Lcom_lanribex_socialize_GSObject_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_ValidatePermissions_Lcom_lanribex_socialize_GSObject_);
			return cb_validatePermissions_Lcom_lanribex_socialize_GSObject_;
		}

		/// <summary>
		/// The GSObject argument is wrapped from its Java reference without taking ownership before
		/// being passed to the managed method.
		/// </summary>
		static void n_ValidatePermissions_Lcom_lanribex_socialize_GSObject_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::IxdaZa.Android.Login.LoginProviderFactory __this = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.Login.LoginProviderFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			GSObject p0 = global::Java.Lang.Object.GetObject<GSObject> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.ValidatePermissions (p0);
		}
#pragma warning restore 0169

		static IntPtr id_validatePermissions_Lcom_lanribex_socialize_GSObject_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.socialize.android.login']/class[@name='LoginProviderFactory']/method[@name='validatePermissions' and count(parameter)=1 and parameter[1][@type='com.lanribex.socialize.GSObject']]"
		[global::Android.Runtime.Register ("validatePermissions", "(Lcom/lanribex/socialize/GSObject;)V", "GetValidatePermissions_Lcom_lanribex_socialize_GSObject_Handler")]
		public virtual void ValidatePermissions (GSObject p0)
		{
			if (id_validatePermissions_Lcom_lanribex_socialize_GSObject_ == IntPtr.Zero)
				id_validatePermissions_Lcom_lanribex_socialize_GSObject_ = JNIEnv.GetMethodID (class_ref, "validatePermissions", "(Lcom/lanribex/socialize/GSObject;)V");
			// p0 is passed to Java through a JValue built from the managed object, so unlike the
			// string methods no local reference is created or deleted here.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_validatePermissions_Lcom_lanribex_socialize_GSObject_, new JValue (p0));
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "validatePermissions", "(Lcom/lanribex/socialize/GSObject;)V"), new JValue (p0));
		}

	}
}
