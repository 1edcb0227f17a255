/*
 * Binds a Java abstract login-provider class to managed code over JNI and lets managed subclasses
 * implement it. Calls run both ways. Managed methods such as ClearSession, Fail and Success look
 * up a JNI method ID on first use and call the Java method. Java calls into overridable methods
 * arrive through static n_* trampolines, whose delegates come from the Get*Handler methods named
 * in each Register attribute. Static fields cache the class reference, the method IDs and the
 * delegates, and all instances share them. The nested invoker wraps any Java object implementing
 * the ProviderCallback interface so managed code can use it through IProviderCallback.
 */
using System;
using Android.Runtime;

namespace IxdaZa.Android.Login.Providers
{
	/// <summary>
	/// DoNotGenerateAcw=true tells the Android build not to emit a Java wrapper class for this
	/// type, because the Java class named here already exists and is only being bound.
	/// </summary>
	[global::Android.Runtime.Register ("com/lanribex/socialize/android/login/providers/LoginProvider", DoNotGenerateAcw=true)]
	public abstract class LoginProvider : global::Java.Lang.Object {
		/// <summary>
		/// Holds the JNI class handle that JNIEnv.FindClass fills on the first read of class_ref;
		/// later reads reuse it.
		/// </summary>
		internal static IntPtr java_class_handle;

		/// <summary>
		/// Method ID of the Java no-argument constructor, looked up lazily and only on the
		/// constructor path for this exact type.
		/// </summary>
		static IntPtr id_ctor;

		/// <summary>
		/// Static call into Java: the managed string becomes a JNI local ref, the cached static
		/// method ID is used, the local ref is released, and the Java boolean is returned
		/// unchanged.
		/// </summary>
		[global::Android.Runtime.Register ("isClassExist", "(Ljava/lang/String;)Z", "")]
		protected static bool IsClassExist (string p0)
		{
			if (id_isClassExist_Ljava_lang_String_ == IntPtr.Zero)
				id_isClassExist_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "isClassExist", "(Ljava/lang/String;)Z");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			bool __ret =  JNIEnv.CallStaticBooleanMethod  (class_ref, id_isClassExist_Ljava_lang_String_, new JValue (native_p0));
			// Releases the local string ref at once, so repeated calls from a long-lived native
			// frame do not pile up local references.
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		/// <summary>
		/// Abstract with no managed-to-Java path: a Java call to finish() reaches the managed
		/// override through GetFinishHandler and n_Finish.
		/// </summary>
		[global::Android.Runtime.Register ("finish", "()V", "GetFinishHandler")]
		protected abstract void Finish ();

		/// <summary>
		/// Java login calls land here through n_Login, which first maps all three handles to
		/// managed peers; p1 is a java.lang.Boolean reference, not a C# bool.
		/// </summary>
		[global::Android.Runtime.Register ("login", "(Lcom/lanribex/socialize/GSObject;Ljava/lang/Boolean;Lcom/lanribex/socialize/android/login/providers/LoginProvider$ProviderCallback;)V", "GetLogin_Lcom_lanribex_socialize_GSObject_Ljava_lang_Boolean_Lcom_lanribex_socialize_android_login_providers_LoginProvider_ProviderCallback_Handler")]
		public abstract void Login (GSObject p0, global::Java.Lang.Boolean p1, global::IxdaZa.Android.Login.Providers.LoginProvider.IProviderCallback p2);

		/// <summary>
		/// Used when the runtime wraps an existing Java object; transfer decides whether this peer
		/// takes ownership of javaReference.
		/// </summary>
		protected LoginProvider (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public LoginProvider () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java peer already exists, for example when Java created
			// the object and the runtime activated this managed instance, so a second Java object
			// must not be created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// For a managed subclass, the Java instance is created from the managed type, so
				// the Java class registered for that subclass is instantiated rather than this
				// base class.
				if (GetType () != typeof (LoginProvider)) {
					// StartCreateInstance returns a local ref that TransferLocalRef hands to
					// SetHandle; FinishCreateInstance then runs the ()V constructor on the new
					// object.
					SetHandle (JNIEnv.StartCreateInstance (GetType (), "()V"), JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				// Path for this exact type: build the object through the cached <init>()V ID of
				// the bound Java class.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		/// <summary>
		/// Every call goes through FindClass with the cached java_class_handle, so the lookup cost
		/// is paid once and later reads return the stored handle.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/lanribex/socialize/android/login/providers/LoginProvider", ref java_class_handle);
			}
		}

		/// <summary>
		/// Java class whose own implementation is called non-virtually when the managed object is a
		/// subclass; see the dispatch branch in Cancel and the wrappers after it.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Compared with GetType() in each wrapper to choose between virtual and non-virtual Java
		/// dispatch.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (LoginProvider); }
		}

		/// <summary>
		/// Created once and then reused, so JNI gets the same delegate object every time the
		/// handler is requested.
		/// </summary>
		static Delegate cb_cancel_Lcom_lanribex_socialize_android_login_providers_LoginProvider_ProviderCallback_;

#pragma warning disable 0169
		/// <summary>
		/// Reached by name from the Register attribute on Cancel, not from C# code, which is why
		/// the unused-member warning is switched off around it.
		/// </summary>
		static Delegate GetCancel_Lcom_lanribex_socialize_android_login_providers_LoginProvider_ProviderCallback_Handler ()
		{
			if (cb_cancel_Lcom_lanribex_socialize_android_login_providers_LoginProvider_ProviderCallback_ == null)
				cb_cancel_Lcom_lanribex_socialize_android_login_providers_LoginProvider_ProviderCallback_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Cancel_Lcom_lanribex_socialize_android_login_providers_LoginProvider_ProviderCallback_);
			return cb_cancel_Lcom_lanribex_socialize_android_login_providers_LoginProvider_ProviderCallback_;
		}

		/// <summary>
		/// Java-to-managed trampoline: both handles are mapped to managed peers with DoNotTransfer
		/// because the refs belong to the JNI caller, then the virtual Cancel runs so a managed
		/// override receives the call.
		/// </summary>
		static void n_Cancel_Lcom_lanribex_socialize_android_login_providers_LoginProvider_ProviderCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::IxdaZa.Android.Login.Providers.LoginProvider __this = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.Login.Providers.LoginProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::IxdaZa.Android.Login.Providers.LoginProvider.IProviderCallback p0 = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.Login.Providers.LoginProvider.IProviderCallback> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Cancel (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for the managed-to-Java cancel call, filled on the first Cancel call.
		/// </summary>
		static IntPtr id_cancel_Lcom_lanribex_socialize_android_login_providers_LoginProvider_ProviderCallback_;
		[global::Android.Runtime.Register ("cancel", "(Lcom/lanribex/socialize/android/login/providers/LoginProvider$ProviderCallback;)V", "GetCancel_Lcom_lanribex_socialize_android_login_providers_LoginProvider_ProviderCallback_Handler")]
		protected virtual unsafe void Cancel (global::IxdaZa.Android.Login.Providers.LoginProvider.IProviderCallback p0)
		{
			if (id_cancel_Lcom_lanribex_socialize_android_login_providers_LoginProvider_ProviderCallback_ == IntPtr.Zero)
				id_cancel_Lcom_lanribex_socialize_android_login_providers_LoginProvider_ProviderCallback_ = JNIEnv.GetMethodID (class_ref, "cancel", "(Lcom/lanribex/socialize/android/login/providers/LoginProvider$ProviderCallback;)V");
			try {

				// When the object's type is exactly ThresholdType, a normal virtual call is made.
				// For a subclass, CallNonvirtualVoidMethod runs the Java class's own cancel, so an
				// override calling base.Cancel reaches Java's code instead of looping back into
				// itself through Java virtual dispatch.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_cancel_Lcom_lanribex_socialize_android_login_providers_LoginProvider_ProviderCallback_, new JValue (p0));
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "cancel", "(Lcom/lanribex/socialize/android/login/providers/LoginProvider$ProviderCallback;)V"), new JValue (p0));
			} finally {
			}
		}

		/// <summary>
		/// Delegate for Java-to-managed clearSession calls, built once by GetClearSessionHandler.
		/// </summary>
		static Delegate cb_clearSession;
#pragma warning disable 0169
		static Delegate GetClearSessionHandler ()
		{
			if (cb_clearSession == null)
				cb_clearSession = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ClearSession);
			return cb_clearSession;
		}

		/// <summary>
		/// Maps the Java this-handle to its managed peer without taking ownership and calls the
		/// virtual ClearSession, so an override runs.
		/// </summary>
		static void n_ClearSession (IntPtr jnienv, IntPtr native__this)
		{
			global::IxdaZa.Android.Login.Providers.LoginProvider __this = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.Login.Providers.LoginProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ClearSession ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for the managed-to-Java clearSession call.
		/// </summary>
		static IntPtr id_clearSession;
		[global::Android.Runtime.Register ("clearSession", "()V", "GetClearSessionHandler")]
		public virtual unsafe void ClearSession ()
		{
			if (id_clearSession == IntPtr.Zero)
				id_clearSession = JNIEnv.GetMethodID (class_ref, "clearSession", "()V");
			try {

				// Same dispatch rule as Cancel: virtual for the exact type, non-virtual through
				// ThresholdClass for a subclass; the non-virtual ID is looked up again on each
				// call.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_clearSession);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "clearSession", "()V"));
			} finally {
			}
		}

		/// <summary>
		/// One of two fail overloads; each has its own delegate and ID fields because their JNI
		/// signatures differ.
		/// </summary>
		static Delegate cb_fail_Lcom_lanribex_socialize_android_login_providers_LoginProvider_ProviderCallback_Lcom_lanribex_socialize_GSObject_;

#pragma warning disable 0169
		static Delegate GetFail_Lcom_lanribex_socialize_android_login_providers_LoginProvider_ProviderCallback_Lcom_lanribex_socialize_GSObject_Handler ()
		{
			if (cb_fail_Lcom_lanribex_socialize_android_login_providers_LoginProvider_ProviderCallback_Lcom_lanribex_socialize_GSObject_ == null)
				cb_fail_Lcom_lanribex_socialize_android_login_providers_LoginProvider_ProviderCallback_Lcom_lanribex_socialize_GSObject_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_Fail_Lcom_lanribex_socialize_android_login_providers_LoginProvider_ProviderCallback_Lcom_lanribex_socialize_GSObject_);
			return cb_fail_Lcom_lanribex_socialize_android_login_providers_LoginProvider_ProviderCallback_Lcom_lanribex_socialize_GSObject_;
		}

		/// <summary>
		/// Converts the callback and the GSObject handle to managed peers, leaving the caller's
		/// refs untouched, before calling the GSObject overload of Fail.
		/// </summary>
		static void n_Fail_Lcom_lanribex_socialize_android_login_providers_LoginProvider_ProviderCallback_Lcom_lanribex_socialize_GSObject_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::IxdaZa.Android.Login.Providers.LoginProvider __this = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.Login.Providers.LoginProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::IxdaZa.Android.Login.Providers.LoginProvider.IProviderCallback p0 = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.Login.Providers.LoginProvider.IProviderCallback> (native_p0, JniHandleOwnership.DoNotTransfer);
			GSObject p1 = global::Java.Lang.Object.GetObject<GSObject> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.Fail (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// ID for the GSObject overload, cached separately from the string overload's ID.
		/// </summary>
		static IntPtr id_fail_Lcom_lanribex_socialize_android_login_providers_LoginProvider_ProviderCallback_Lcom_lanribex_socialize_GSObject_;
		[global::Android.Runtime.Register ("fail", "(Lcom/lanribex/socialize/android/login/providers/LoginProvider$ProviderCallback;Lcom/lanribex/socialize/GSObject;)V", "GetFail_Lcom_lanribex_socialize_android_login_providers_LoginProvider_ProviderCallback_Lcom_lanribex_socialize_GSObject_Handler")]
		protected virtual unsafe void Fail (global::IxdaZa.Android.Login.Providers.LoginProvider.IProviderCallback p0, GSObject p1)
		{
			if (id_fail_Lcom_lanribex_socialize_android_login_providers_LoginProvider_ProviderCallback_Lcom_lanribex_socialize_GSObject_ == IntPtr.Zero)
				id_fail_Lcom_lanribex_socialize_android_login_providers_LoginProvider_ProviderCallback_Lcom_lanribex_socialize_GSObject_ = JNIEnv.GetMethodID (class_ref, "fail", "(Lcom/lanribex/socialize/android/login/providers/LoginProvider$ProviderCallback;Lcom/lanribex/socialize/GSObject;)V");
			try {

				// Object arguments go straight into JValue; no local ref is created here, so
				// unlike the string overload there is nothing to release in finally.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_fail_Lcom_lanribex_socialize_android_login_providers_LoginProvider_ProviderCallback_Lcom_lanribex_socialize_GSObject_, new JValue (p0), new JValue (p1));
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "fail", "(Lcom/lanribex/socialize/android/login/providers/LoginProvider$ProviderCallback;Lcom/lanribex/socialize/GSObject;)V"), new JValue (p0), new JValue (p1));
			} finally {
			}
		}

		/// <summary>
		/// Delegate for the string overload of fail, kept apart from the GSObject overload's
		/// delegate.
		/// </summary>
		static Delegate cb_fail_Lcom_lanribex_socialize_android_login_providers_LoginProvider_ProviderCallback_Ljava_lang_String_;

#pragma warning disable 0169
		static Delegate GetFail_Lcom_lanribex_socialize_android_login_providers_LoginProvider_ProviderCallback_Ljava_lang_String_Handler ()
		{
			if (cb_fail_Lcom_lanribex_socialize_android_login_providers_LoginProvider_ProviderCallback_Ljava_lang_String_ == null)
				cb_fail_Lcom_lanribex_socialize_android_login_providers_LoginProvider_ProviderCallback_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_Fail_Lcom_lanribex_socialize_android_login_providers_LoginProvider_ProviderCallback_Ljava_lang_String_);
			return cb_fail_Lcom_lanribex_socialize_android_login_providers_LoginProvider_ProviderCallback_Ljava_lang_String_;
		}

		static void n_Fail_Lcom_lanribex_socialize_android_login_providers_LoginProvider_ProviderCallback_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::IxdaZa.Android.Login.Providers.LoginProvider __this = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.Login.Providers.LoginProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::IxdaZa.Android.Login.Providers.LoginProvider.IProviderCallback p0 = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.Login.Providers.LoginProvider.IProviderCallback> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Copies the Java string into a managed string; DoNotTransfer leaves the caller's
			// local ref alone.
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.Fail (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// ID for the string overload of fail, filled on first use.
		/// </summary>
		static IntPtr id_fail_Lcom_lanribex_socialize_android_login_providers_LoginProvider_ProviderCallback_Ljava_lang_String_;
		[global::Android.Runtime.Register ("fail", "(Lcom/lanribex/socialize/android/login/providers/LoginProvider$ProviderCallback;Ljava/lang/String;)V", "GetFail_Lcom_lanribex_socialize_android_login_providers_LoginProvider_ProviderCallback_Ljava_lang_String_Handler")]
		protected virtual unsafe void Fail (global::IxdaZa.Android.Login.Providers.LoginProvider.IProviderCallback p0, string p1)
		{
			if (id_fail_Lcom_lanribex_socialize_android_login_providers_LoginProvider_ProviderCallback_Ljava_lang_String_ == IntPtr.Zero)
				id_fail_Lcom_lanribex_socialize_android_login_providers_LoginProvider_ProviderCallback_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "fail", "(Lcom/lanribex/socialize/android/login/providers/LoginProvider$ProviderCallback;Ljava/lang/String;)V");
			// The local ref for p1 is created before the try, so the finally can delete it after
			// either dispatch branch, including when the Java call throws.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_fail_Lcom_lanribex_socialize_android_login_providers_LoginProvider_ProviderCallback_Ljava_lang_String_, new JValue (p0), new JValue (native_p1));
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "fail", "(Lcom/lanribex/socialize/android/login/providers/LoginProvider$ProviderCallback;Ljava/lang/String;)V"), new JValue (p0), new JValue (native_p1));
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Delegate for Java-to-managed finish calls; Finish has no ID field because managed code
		/// never calls finish in Java.
		/// </summary>
		static Delegate cb_finish;
#pragma warning disable 0169
		static Delegate GetFinishHandler ()
		{
			if (cb_finish == null)
				cb_finish = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Finish);
			return cb_finish;
		}

		/// <summary>
		/// Routes a Java finish() call to the managed override of the abstract Finish.
		/// </summary>
		static void n_Finish (IntPtr jnienv, IntPtr native__this)
		{
			global::IxdaZa.Android.Login.Providers.LoginProvider __this = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.Login.Providers.LoginProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Finish ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Static method ID used by IsClassExist, filled on its first call.
		/// </summary>
		static IntPtr id_isClassExist_Ljava_lang_String_;

		/// <summary>
		/// Delegate for Java-to-managed login calls; Login, being abstract, has no managed-to-Java
		/// ID field.
		/// </summary>
		static Delegate cb_login_Lcom_lanribex_socialize_GSObject_Ljava_lang_Boolean_Lcom_lanribex_socialize_android_login_providers_LoginProvider_ProviderCallback_;
#pragma warning disable 0169
		static Delegate GetLogin_Lcom_lanribex_socialize_GSObject_Ljava_lang_Boolean_Lcom_lanribex_socialize_android_login_providers_LoginProvider_ProviderCallback_Handler ()
		{
			if (cb_login_Lcom_lanribex_socialize_GSObject_Ljava_lang_Boolean_Lcom_lanribex_socialize_android_login_providers_LoginProvider_ProviderCallback_ == null)
				cb_login_Lcom_lanribex_socialize_GSObject_Ljava_lang_Boolean_Lcom_lanribex_socialize_android_login_providers_LoginProvider_ProviderCallback_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_Login_Lcom_lanribex_socialize_GSObject_Ljava_lang_Boolean_Lcom_lanribex_socialize_android_login_providers_LoginProvider_ProviderCallback_);
			return cb_login_Lcom_lanribex_socialize_GSObject_Ljava_lang_Boolean_Lcom_lanribex_socialize_android_login_providers_LoginProvider_ProviderCallback_;
		}

		/// <summary>
		/// Converts the GSObject, Boolean and callback handles to managed peers before the abstract
		/// Login override runs.
		/// </summary>
		static void n_Login_Lcom_lanribex_socialize_GSObject_Ljava_lang_Boolean_Lcom_lanribex_socialize_android_login_providers_LoginProvider_ProviderCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::IxdaZa.Android.Login.Providers.LoginProvider __this = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.Login.Providers.LoginProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			GSObject p0 = global::Java.Lang.Object.GetObject<GSObject> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Boolean p1 = global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::IxdaZa.Android.Login.Providers.LoginProvider.IProviderCallback p2 = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.Login.Providers.LoginProvider.IProviderCallback> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.Login (p0, p1, p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate for Java-to-managed success calls, built on the first handler request.
		/// </summary>
		static Delegate cb_success_Lcom_lanribex_socialize_android_login_providers_LoginProvider_ProviderCallback_Ljava_lang_String_J;

#pragma warning disable 0169
		static Delegate GetSuccess_Lcom_lanribex_socialize_android_login_providers_LoginProvider_ProviderCallback_Ljava_lang_String_JHandler ()
		{
			if (cb_success_Lcom_lanribex_socialize_android_login_providers_LoginProvider_ProviderCallback_Ljava_lang_String_J == null)
				cb_success_Lcom_lanribex_socialize_android_login_providers_LoginProvider_ProviderCallback_Ljava_lang_String_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, long>) n_Success_Lcom_lanribex_socialize_android_login_providers_LoginProvider_ProviderCallback_Ljava_lang_String_J);
			return cb_success_Lcom_lanribex_socialize_android_login_providers_LoginProvider_ProviderCallback_Ljava_lang_String_J;
		}

		/// <summary>
		/// The long argument arrives as a primitive jlong ("J" in the signature) and needs no
		/// conversion, unlike the two reference arguments.
		/// </summary>
		static void n_Success_Lcom_lanribex_socialize_android_login_providers_LoginProvider_ProviderCallback_Ljava_lang_String_J (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, long p2)
		{
			global::IxdaZa.Android.Login.Providers.LoginProvider __this = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.Login.Providers.LoginProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::IxdaZa.Android.Login.Providers.LoginProvider.IProviderCallback p0 = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.Login.Providers.LoginProvider.IProviderCallback> (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.Success (p0, p1, p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for the managed-to-Java success call.
		/// </summary>
		static IntPtr id_success_Lcom_lanribex_socialize_android_login_providers_LoginProvider_ProviderCallback_Ljava_lang_String_J;
		[global::Android.Runtime.Register ("success", "(Lcom/lanribex/socialize/android/login/providers/LoginProvider$ProviderCallback;Ljava/lang/String;J)V", "GetSuccess_Lcom_lanribex_socialize_android_login_providers_LoginProvider_ProviderCallback_Ljava_lang_String_JHandler")]
		protected virtual unsafe void Success (global::IxdaZa.Android.Login.Providers.LoginProvider.IProviderCallback p0, string p1, long p2)
		{
			if (id_success_Lcom_lanribex_socialize_android_login_providers_LoginProvider_ProviderCallback_Ljava_lang_String_J == IntPtr.Zero)
				id_success_Lcom_lanribex_socialize_android_login_providers_LoginProvider_ProviderCallback_Ljava_lang_String_J = JNIEnv.GetMethodID (class_ref, "success", "(Lcom/lanribex/socialize/android/login/providers/LoginProvider$ProviderCallback;Ljava/lang/String;J)V");
			// Local string ref released in the finally below after either dispatch branch.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_success_Lcom_lanribex_socialize_android_login_providers_LoginProvider_ProviderCallback_Ljava_lang_String_J, new JValue (p0), new JValue (native_p1), new JValue (p2));
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "success", "(Lcom/lanribex/socialize/android/login/providers/LoginProvider$ProviderCallback;Ljava/lang/String;J)V"), new JValue (p0), new JValue (native_p1), new JValue (p2));
			} finally {
				// Runs even if the Java call throws, so the local ref for p1 is always freed.
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Managed wrapper for Java objects that implement ProviderCallback but have no managed
		/// peer; it forwards OnResponse to the Java implementation.
		/// </summary>
		[global::Android.Runtime.Register ("com/lanribex/socialize/android/login/providers/LoginProvider$ProviderCallback", DoNotGenerateAcw=true)]
		internal class IProviderCallbackInvoker : global::Java.Lang.Object, IProviderCallback {

			/// <summary>
			/// Looked up once during type initialization; Validate checks every wrapped handle
			/// against it.
			/// </summary>
			static IntPtr java_class_ref = JNIEnv.FindClass ("com/lanribex/socialize/android/login/providers/LoginProvider$ProviderCallback");

			/// <summary>
			/// Global ref to the wrapped object's actual class, kept per instance so method IDs
			/// resolve against the concrete implementation.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// Validate runs before the base constructor stores the handle, so a handle of the
			/// wrong Java type throws InvalidCastException and is never wrapped.
			/// </summary>
			public IProviderCallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// GetObjectClass returns a local ref; it is promoted to a global ref so it stays
				// valid after the current JNI frame, and the local one is dropped.
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}
			
			/// <summary>
			/// Hides Java.Lang.Object.GetObject so callers get the result typed as
			/// IProviderCallback.
			/// </summary>
			public static new IProviderCallback GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IProviderCallback> (handle, transfer);
			}

			static IntPtr Validate (IntPtr handle)
			{
				// For example, a handle to a java.lang.String fails this test, and the message
				// names that object's Java class next to the expected interface name.
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.lanribex.socialize.android.login.providers.LoginProvider.ProviderCallback"));
				return handle;
			}

			/// <summary>
			/// Deletes the global class ref and zeroes it, so a second Dispose skips the delete;
			/// the base call then releases the object handle.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// The concrete class taken in the constructor, not the interface class.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (IProviderCallbackInvoker); }
			}

			/// <summary>
			/// Delegate for Java calls to onResponse on a managed implementation of
			/// IProviderCallback, built once.
			/// </summary>
			static Delegate cb_onResponse_Lcom_lanribex_socialize_GSObject_;
#pragma warning disable 0169
			static Delegate GetOnResponse_Lcom_lanribex_socialize_GSObject_Handler ()
			{
				if (cb_onResponse_Lcom_lanribex_socialize_GSObject_ == null)
					cb_onResponse_Lcom_lanribex_socialize_GSObject_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnResponse_Lcom_lanribex_socialize_GSObject_);
				return cb_onResponse_Lcom_lanribex_socialize_GSObject_;
			}

			/// <summary>
			/// Maps the this-handle to the managed implementation and the GSObject handle to its
			/// peer, then calls the interface method.
			/// </summary>
			static void n_OnResponse_Lcom_lanribex_socialize_GSObject_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::IxdaZa.Android.Login.Providers.LoginProvider.IProviderCallback __this = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.Login.Providers.LoginProvider.IProviderCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				GSObject p0 = global::Java.Lang.Object.GetObject<GSObject> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.OnResponse (p0);
			}
#pragma warning restore 0169

			/// <summary>
			/// Instance field, unlike the outer class's static IDs, because each invoker resolves
			/// the ID against its own class_ref.
			/// </summary>
			IntPtr id_onResponse_Lcom_lanribex_socialize_GSObject_;
			public unsafe void OnResponse (GSObject p0)
			{
				if (id_onResponse_Lcom_lanribex_socialize_GSObject_ == IntPtr.Zero)
					id_onResponse_Lcom_lanribex_socialize_GSObject_ = JNIEnv.GetMethodID (class_ref, "onResponse", "(Lcom/lanribex/socialize/GSObject;)V");
				try {
					// No ThresholdType check is made here; the call always uses Java virtual
					// dispatch to the wrapped object's implementation.
					JNIEnv.CallVoidMethod  (Handle, id_onResponse_Lcom_lanribex_socialize_GSObject_, new JValue (p0));
				} finally {
				}
			}

		}

		/// <summary>
		/// The third Register argument names IProviderCallbackInvoker, the type the runtime uses to
		/// wrap Java ProviderCallback objects that arrive without a managed peer.
		/// </summary>
		[global::Android.Runtime.Register ("com/lanribex/socialize/android/login/providers/LoginProvider$ProviderCallback", "", "IxdaZa.Android.Login.Providers.LoginProvider/IProviderCallbackInvoker")]
		public interface IProviderCallback : IJavaObject {

			/// <summary>
			/// The handler string carries the invoker type and its assembly, so Java calls to
			/// onResponse on a managed implementation are routed through n_OnResponse in the
			/// invoker.
			/// </summary>
			[global::Android.Runtime.Register ("onResponse", "(Lcom/lanribex/socialize/GSObject;)V", "GetOnResponse_Lcom_lanribex_socialize_GSObject_Handler:IxdaZa.Android.Login.Providers.LoginProvider/IProviderCallbackInvoker, IxdaZa.Android")]
			void OnResponse (GSObject p0);
		}
	}
}
