/*
 * Exposes the Java GSAPI object's properties to managed code over JNI, and lets Java call back
 * into managed overrides of the same getters and setters. Every Register-attributed accessor looks
 * up a JNI method ID on first use and caches it in a static field. All of them except the static
 * Instance getter then call the Java method virtually, or nonvirtually on ThresholdClass when the
 * managed object is a subclass. The static Get…Handler methods build and cache delegates to the n_
 * methods, which resolve the managed wrapper from a raw handle and forward to the matching
 * property. Object values cross the boundary as JNI local references: the code takes returned
 * references with TransferLocalRef, borrows argument references with DoNotTransfer, and deletes
 * the one reference it creates itself.
 */
using System;
using System.Collections.Concurrent;
using System.Text;
using Android.App;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Text;
using Android.Views;
using Android.Widget;
using Java.IO;
using Java.Net;
using Java.Util;
using Org.Apache.Http.Client;
using Org.Apache.Http.Client.Entity;
using Java.Lang;
using Org.Apache.Http.Client.Methods;
using Org.Json;
using Org.Apache.Http.Impl.Client;
using IxdaZa.Android.Login;

namespace IxdaZa.Android
{
    public partial class GSAPI : global::Java.Lang.Object
    {
        /// <summary>
        /// Binds this property to the Java field loginProviderFactory rather than to a method. Both
        /// accessors use JNI field access, so no Java getter or setter runs. The property is not
        /// virtual, so no managed override applies.
        /// </summary>
        [Register("loginProviderFactory")]
        protected IxdaZa.Android.Login.LoginProviderFactory LoginProviderFactory
        {
            get
            {
                // The field ID is resolved once and then reused from the static field; IntPtr.Zero
                // means it has not been looked up yet. The type descriptor must match the Java
                // field's declared type exactly, or the lookup fails.
                if (loginProviderFactory_jfieldId == IntPtr.Zero)
                {
                    loginProviderFactory_jfieldId = JNIEnv.GetFieldID(class_ref, "loginProviderFactory", "Lcom/lanribex/socialize/android/login/LoginProviderFactory;");
                }
                // GetObjectField returns a new local reference. TransferLocalRef hands it to
                // GetObject, which releases it once it has found or created the managed wrapper,
                // so repeated reads do not accumulate local references.
                IntPtr __ret = JNIEnv.GetObjectField(Handle, loginProviderFactory_jfieldId);
                return GetObject<IxdaZa.Android.Login.LoginProviderFactory>(__ret, JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                // Same lazy lookup as in the getter, sharing the same cached ID, so whichever
                // accessor runs first resolves it.
                if (loginProviderFactory_jfieldId == IntPtr.Zero)
                {
                    loginProviderFactory_jfieldId = JNIEnv.GetFieldID(class_ref, "loginProviderFactory", "Lcom/lanribex/socialize/android/login/LoginProviderFactory;");
                }
                // ToLocalJniHandle creates a local reference for the value. Once SetField stores
                // it, the Java field holds its own reference, so the local one is deleted
                // immediately. Without the delete, each assignment would keep a local reference
                // alive until the native frame returns.
                IntPtr native_value = JNIEnv.ToLocalJniHandle(value);
                JNIEnv.SetField(Handle, loginProviderFactory_jfieldId, native_value);
                JNIEnv.DeleteLocalRef(native_value);
            }
        }

        /// <summary>
        /// The Java class this wrapper binds to. The accessors use it as the target of nonvirtual
        /// calls when the managed object is a subclass of GSAPI.
        /// </summary>
        protected override IntPtr ThresholdClass
        {
            get { return class_ref; }
        }

        /// <summary>
        /// Compared against GetType() to detect managed subclasses. For example, for a subclass
        /// MyApi, GetType() returns MyApi, which is not typeof(GSAPI), so every instance accessor
        /// takes its nonvirtual branch.
        /// </summary>
        protected override global::System.Type ThresholdType
        {
            get { return typeof(GSAPI); }
        }
        
        /// <summary>
        /// Supplies the delegate named in the APIDomain getter's Register attribute; it is used
        /// when a managed subclass overrides that getter. The delegate is created once, cached in
        /// cb_getAPIDomain, and returned on later calls. JNINativeWrapper.CreateDelegate wraps
        /// n_GetAPIDomain so that a managed exception is passed to Java rather than escaping
        /// through native frames.
        /// </summary>
        static Delegate GetGetAPIDomainHandler()
        {
            if (cb_getAPIDomain == null)
                cb_getAPIDomain = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetAPIDomain);
            return cb_getAPIDomain;
        }

        /// <summary>
        /// Called from Java with raw environment and object pointers. DoNotTransfer is used because
        /// the this reference belongs to the calling Java frame, and the wrapper must not delete
        /// it. The managed string is turned into a new Java string, which goes back to Java as a
        /// local reference.
        /// </summary>
        static IntPtr n_GetAPIDomain(IntPtr jnienv, IntPtr native__this)
        {
            GSAPI __this = global::Java.Lang.Object.GetObject<GSAPI>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString(__this.APIDomain);
        }
        /// <summary>
        /// Same caching pattern as the APIDomain handler, applied to the APIKey getter and its
        /// cb_getAPIKey field.
        /// </summary>
        static Delegate GetGetAPIKeyHandler()
        {
            if (cb_getAPIKey == null)
                cb_getAPIKey = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetAPIKey);
            return cb_getAPIKey;
        }

        static IntPtr n_GetAPIKey(IntPtr jnienv, IntPtr native__this)
        {
            GSAPI __this = global::Java.Lang.Object.GetObject<GSAPI>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString(__this.APIKey);
        }
        static Delegate GetGetAccountsEventListenerHandler()
        {
            if (cb_getAccountsEventListener == null)
                cb_getAccountsEventListener = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetAccountsEventListener);
            return cb_getAccountsEventListener;
        }

        /// <summary>
        /// Object results go back to Java through ToLocalJniHandle, which produces a local
        /// reference that Java receives as the return value. A null listener comes back to Java as
        /// a null reference.
        /// </summary>
        static IntPtr n_GetAccountsEventListener(IntPtr jnienv, IntPtr native__this)
        {
            GSAPI __this = global::Java.Lang.Object.GetObject<GSAPI>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(__this.AccountsEventListener);
        }
        /// <summary>
        /// Handler for the listener setter; the delegate type is Action because the Java method
        /// returns void and takes one object argument beside the environment and this pointers.
        /// </summary>
        static Delegate GetSetAccountsEventListener_Lcom_lanribex_socialize_android_event_GSAccountsEventListener_Handler()
        {
            if (cb_setAccountsEventListener_Lcom_lanribex_socialize_android_event_GSAccountsEventListener_ == null)
                cb_setAccountsEventListener_Lcom_lanribex_socialize_android_event_GSAccountsEventListener_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_SetAccountsEventListener_Lcom_lanribex_socialize_android_event_GSAccountsEventListener_);
            return cb_setAccountsEventListener_Lcom_lanribex_socialize_android_event_GSAccountsEventListener_;
        }

        /// <summary>
        /// native_p0 is the listener that Java passes in, and it is borrowed from the caller, hence
        /// DoNotTransfer. The value is viewed through the listener interface and then assigned
        /// through the virtual property, so a subclass override of the setter receives it.
        /// </summary>
        static void n_SetAccountsEventListener_Lcom_lanribex_socialize_android_event_GSAccountsEventListener_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            GSAPI __this = global::Java.Lang.Object.GetObject<GSAPI>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            IxdaZa.Android.Event.IGSAccountsEventListener p0 = global::Java.Lang.Object.GetObject<IxdaZa.Android.Event.IGSAccountsEventListener>(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.AccountsEventListener = p0;
        }
        static Delegate GetGetConfigHandler()
        {
            if (cb_getConfig == null)
                cb_getConfig = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetConfig);
            return cb_getConfig;
        }

        /// <summary>
        /// Like the listener getter, this returns the GSObject configuration to Java as a new local
        /// reference.
        /// </summary>
        static IntPtr n_GetConfig(IntPtr jnienv, IntPtr native__this)
        {
            GSAPI __this = global::Java.Lang.Object.GetObject<GSAPI>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(__this.Config);
        }
        static Delegate GetGetContextHandler()
        {
            if (cb_getContext == null)
                cb_getContext = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetContext);
            return cb_getContext;
        }

        static IntPtr n_GetContext(IntPtr jnienv, IntPtr native__this)
        {
            GSAPI __this = global::Java.Lang.Object.GetObject<GSAPI>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(__this.Context);
        }
        static Delegate GetGetGMIDHandler()
        {
            if (cb_getGMID == null)
                cb_getGMID = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetGMID);
            return cb_getGMID;
        }

        static IntPtr n_GetGMID(IntPtr jnienv, IntPtr native__this)
        {
            GSAPI __this = global::Java.Lang.Object.GetObject<GSAPI>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString(__this.GMID);
        }
        /// <summary>
        /// The delegate type returns bool directly because the Java method returns a primitive
        /// boolean.
        /// </summary>
        static Delegate GetIsInetConnectedHandler()
        {
            if (cb_isInetConnected == null)
                cb_isInetConnected = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, bool>)n_IsInetConnected);
            return cb_isInetConnected;
        }

        /// <summary>
        /// No reference conversion is needed here; the managed bool is returned to Java as is.
        /// </summary>
        static bool n_IsInetConnected(IntPtr jnienv, IntPtr native__this)
        {
            GSAPI __this = global::Java.Lang.Object.GetObject<GSAPI>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.IsInetConnected;
        }
        static Delegate GetGetLastLoginProviderHandler()
        {
            if (cb_getLastLoginProvider == null)
                cb_getLastLoginProvider = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetLastLoginProvider);
            return cb_getLastLoginProvider;
        }

        static IntPtr n_GetLastLoginProvider(IntPtr jnienv, IntPtr native__this)
        {
            GSAPI __this = global::Java.Lang.Object.GetObject<GSAPI>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // A null LastLoginProvider is returned to Java as a null string rather than an empty
            // one.
            return JNIEnv.NewString(__this.LastLoginProvider);
        }
        static Delegate GetGetSessionHandler()
        {
            if (cb_getSession == null)
                cb_getSession = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetSession);
            return cb_getSession;
        }

        static IntPtr n_GetSession(IntPtr jnienv, IntPtr native__this)
        {
            GSAPI __this = global::Java.Lang.Object.GetObject<GSAPI>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(__this.Session);
        }
        static Delegate GetSetSession_Lcom_lanribex_socialize_android_GSSession_Handler()
        {
            if (cb_setSession_Lcom_lanribex_socialize_android_GSSession_ == null)
                cb_setSession_Lcom_lanribex_socialize_android_GSSession_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_SetSession_Lcom_lanribex_socialize_android_GSSession_);
            return cb_setSession_Lcom_lanribex_socialize_android_GSSession_;
        }

        /// <summary>
        /// Mirrors the listener setter callback: the GSSession argument is borrowed with
        /// DoNotTransfer and passed to the virtual Session setter.
        /// </summary>
        static void n_SetSession_Lcom_lanribex_socialize_android_GSSession_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            GSAPI __this = global::Java.Lang.Object.GetObject<GSAPI>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            GSSession p0 = global::Java.Lang.Object.GetObject<GSSession>(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.Session = p0;
        }
        static Delegate GetGetSocializeEventListenerHandler()
        {
            if (cb_getSocializeEventListener == null)
                cb_getSocializeEventListener = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetSocializeEventListener);
            return cb_getSocializeEventListener;
        }

        static IntPtr n_GetSocializeEventListener(IntPtr jnienv, IntPtr native__this)
        {
            GSAPI __this = global::Java.Lang.Object.GetObject<GSAPI>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(__this.SocializeEventListener);
        }
        static Delegate GetSetSocializeEventListener_Lcom_lanribex_socialize_android_event_GSSocializeEventListener_Handler()
        {
            if (cb_setSocializeEventListener_Lcom_lanribex_socialize_android_event_GSSocializeEventListener_ == null)
                cb_setSocializeEventListener_Lcom_lanribex_socialize_android_event_GSSocializeEventListener_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_SetSocializeEventListener_Lcom_lanribex_socialize_android_event_GSSocializeEventListener_);
            return cb_setSocializeEventListener_Lcom_lanribex_socialize_android_event_GSSocializeEventListener_;
        }

        /// <summary>
        /// Forwards Java's setSocializeEventListener call to the managed property, so a subclass
        /// override runs with the borrowed listener argument.
        /// </summary>
        static void n_SetSocializeEventListener_Lcom_lanribex_socialize_android_event_GSSocializeEventListener_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            GSAPI __this = global::Java.Lang.Object.GetObject<GSAPI>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            IxdaZa.Android.Event.IGSSocializeEventListener p0 = global::Java.Lang.Object.GetObject<IxdaZa.Android.Event.IGSSocializeEventListener>(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.SocializeEventListener = p0;
        }
        static Delegate GetGetUCIDHandler()
        {
            if (cb_getUCID == null)
                cb_getUCID = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetUCID);
            return cb_getUCID;
        }

        /// <summary>
        /// Returns UCID to Java as a new string, in the same way as the other string getters.
        /// </summary>
        static IntPtr n_GetUCID(IntPtr jnienv, IntPtr native__this)
        {
            GSAPI __this = global::Java.Lang.Object.GetObject<GSAPI>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString(__this.UCID);
        }


        // Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.socialize.android']/class[@name='GSAPI']/property[@name='APIDomain']"
        public virtual unsafe string APIDomain
        {
            // The third Register argument names the handler method above; it is used to find the
            // callback delegate when a managed subclass overrides this getter.
            [Register("getAPIDomain", "()Ljava/lang/String;", "GetGetAPIDomainHandler")]
            get
            {
                // The method ID is resolved once against class_ref and cached; IntPtr.Zero means
                // it is not yet resolved.
                if (id_getAPIDomain == IntPtr.Zero)
                    id_getAPIDomain = JNIEnv.GetMethodID(class_ref, "getAPIDomain", "()Ljava/lang/String;");
                // If the object is exactly GSAPI, a normal virtual call runs the Java
                // implementation. If it is a managed subclass, Java dispatch could route
                // getAPIDomain back into the managed override, which would recurse if that
                // override calls the base getter. CallNonvirtualObjectMethod on ThresholdClass
                // always runs the GSAPI Java method instead. This branch looks up the method ID on
                // every call rather than caching it. GetString with TransferLocalRef converts the
                // result and releases its local reference.
                if (GetType() == ThresholdType)
                    return JNIEnv.GetString(JNIEnv.CallObjectMethod(Handle, id_getAPIDomain), JniHandleOwnership.TransferLocalRef);
                else
                    return JNIEnv.GetString(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getAPIDomain", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.socialize.android']/class[@name='GSAPI']/property[@name='APIKey']"
        public virtual unsafe string APIKey
        {
            [Register("getAPIKey", "()Ljava/lang/String;", "GetGetAPIKeyHandler")]
            get
            {
                if (id_getAPIKey == IntPtr.Zero)
                    id_getAPIKey = JNIEnv.GetMethodID(class_ref, "getAPIKey", "()Ljava/lang/String;");
                // Same virtual versus nonvirtual choice as APIDomain, so a subclass calling the
                // base APIKey getter reaches the Java implementation.
                if (GetType() == ThresholdType)
                    return JNIEnv.GetString(JNIEnv.CallObjectMethod(Handle, id_getAPIKey), JniHandleOwnership.TransferLocalRef);
                else
                    return JNIEnv.GetString(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getAPIKey", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.socialize.android']/class[@name='GSAPI']/property[@name='AccountsEventListener']"
        public virtual unsafe IxdaZa.Android.Event.IGSAccountsEventListener AccountsEventListener
        {
            [Register("getAccountsEventListener", "()Lcom/lanribex/socialize/android/event/GSAccountsEventListener;", "GetGetAccountsEventListenerHandler")]
            get
            {
                if (id_getAccountsEventListener == IntPtr.Zero)
                    id_getAccountsEventListener = JNIEnv.GetMethodID(class_ref, "getAccountsEventListener", "()Lcom/lanribex/socialize/android/event/GSAccountsEventListener;");
                // GetObject takes ownership of the returned reference and presents it through the
                // listener interface.
                if (GetType() == ThresholdType)
                    return GetObject<IxdaZa.Android.Event.IGSAccountsEventListener>(JNIEnv.CallObjectMethod(Handle, id_getAccountsEventListener), JniHandleOwnership.TransferLocalRef);
                else
                    return GetObject<IxdaZa.Android.Event.IGSAccountsEventListener>(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getAccountsEventListener", "()Lcom/lanribex/socialize/android/event/GSAccountsEventListener;")), JniHandleOwnership.TransferLocalRef);
            }
            [Register("setAccountsEventListener", "(Lcom/lanribex/socialize/android/event/GSAccountsEventListener;)V", "GetSetAccountsEventListener_Lcom_lanribex_socialize_android_event_GSAccountsEventListener_Handler")]
            set
            {
                if (id_setAccountsEventListener_Lcom_lanribex_socialize_android_event_GSAccountsEventListener_ == IntPtr.Zero)
                    id_setAccountsEventListener_Lcom_lanribex_socialize_android_event_GSAccountsEventListener_ = JNIEnv.GetMethodID(class_ref, "setAccountsEventListener", "(Lcom/lanribex/socialize/android/event/GSAccountsEventListener;)V");
                // new JValue(value) passes the listener's existing handle without creating a new
                // reference, so nothing has to be deleted after the call. The managed wrapper
                // keeps ownership of its handle.
                if (GetType() == ThresholdType)
                    JNIEnv.CallVoidMethod(Handle, id_setAccountsEventListener_Lcom_lanribex_socialize_android_event_GSAccountsEventListener_, new JValue(value));
                else
                    JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "setAccountsEventListener", "(Lcom/lanribex/socialize/android/event/GSAccountsEventListener;)V"), new JValue(value));
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.socialize.android']/class[@name='GSAPI']/property[@name='Config']"
        protected virtual unsafe GSObject Config
        {
            [Register("getConfig", "()Lcom/lanribex/socialize/GSObject;", "GetGetConfigHandler")]
            get
            {
                if (id_getConfig == IntPtr.Zero)
                    id_getConfig = JNIEnv.GetMethodID(class_ref, "getConfig", "()Lcom/lanribex/socialize/GSObject;");
                // Config is protected, so only subclasses reach it. The nonvirtual branch keeps a
                // subclass's base call from re-entering its own override.
                if (GetType() == ThresholdType)
                    return GetObject<GSObject>(JNIEnv.CallObjectMethod(Handle, id_getConfig), JniHandleOwnership.TransferLocalRef);
                else
                    return GetObject<GSObject>(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getConfig", "()Lcom/lanribex/socialize/GSObject;")), JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.socialize.android']/class[@name='GSAPI']/property[@name='Context']"
        public virtual unsafe global::Android.Content.Context Context
        {
            [Register("getContext", "()Landroid/content/Context;", "GetGetContextHandler")]
            get
            {
                if (id_getContext == IntPtr.Zero)
                    id_getContext = JNIEnv.GetMethodID(class_ref, "getContext", "()Landroid/content/Context;");
                // Wraps the returned Android Context, taking ownership of the local reference the
                // call produced.
                if (GetType() == ThresholdType)
                    return GetObject<global::Android.Content.Context>(JNIEnv.CallObjectMethod(Handle, id_getContext), JniHandleOwnership.TransferLocalRef);
                else
                    return GetObject<global::Android.Content.Context>(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getContext", "()Landroid/content/Context;")), JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.socialize.android']/class[@name='GSAPI']/property[@name='GMID']"
        protected virtual unsafe string GMID
        {
            [Register("getGMID", "()Ljava/lang/String;", "GetGetGMIDHandler")]
            get
            {
                if (id_getGMID == IntPtr.Zero)
                    id_getGMID = JNIEnv.GetMethodID(class_ref, "getGMID", "()Ljava/lang/String;");
                // Same dispatch rule as the other string getters; the result is converted with
                // GetString and its local reference is released.
                if (GetType() == ThresholdType)
                    return JNIEnv.GetString(JNIEnv.CallObjectMethod(Handle, id_getGMID), JniHandleOwnership.TransferLocalRef);
                else
                    return JNIEnv.GetString(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getGMID", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.socialize.android']/class[@name='GSAPI']/property[@name='Instance']"
        public static unsafe GSAPI Instance
        {
            [Register("getInstance", "()Lcom/lanribex/socialize/android/GSAPI;", "GetGetInstanceHandler")]
            get
            {
                // Static Java methods are never overridden, so there is no ThresholdType test. The
                // ID comes from GetStaticMethodID, and the call goes straight to class_ref.
                if (id_getInstance == IntPtr.Zero)
                    id_getInstance = JNIEnv.GetStaticMethodID(class_ref, "getInstance", "()Lcom/lanribex/socialize/android/GSAPI;");
                return GetObject<GSAPI>(JNIEnv.CallStaticObjectMethod(class_ref, id_getInstance), JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.socialize.android']/class[@name='GSAPI']/property[@name='IsInetConnected']"
        protected virtual unsafe bool IsInetConnected
        {
            [Register("isInetConnected", "()Z", "GetIsInetConnectedHandler")]
            get
            {
                if (id_isInetConnected == IntPtr.Zero)
                    id_isInetConnected = JNIEnv.GetMethodID(class_ref, "isInetConnected", "()Z");
                // The boolean comes back as a primitive value, so there is no reference to wrap or
                // release on either branch.
                if (GetType() == ThresholdType)
                    return JNIEnv.CallBooleanMethod(Handle, id_isInetConnected);
                else
                    return JNIEnv.CallNonvirtualBooleanMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "isInetConnected", "()Z"));
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.socialize.android']/class[@name='GSAPI']/property[@name='LastLoginProvider']"
        public virtual unsafe string LastLoginProvider
        {
            [Register("getLastLoginProvider", "()Ljava/lang/String;", "GetGetLastLoginProviderHandler")]
            get
            {
                if (id_getLastLoginProvider == IntPtr.Zero)
                    id_getLastLoginProvider = JNIEnv.GetMethodID(class_ref, "getLastLoginProvider", "()Ljava/lang/String;");
                // Uses the same dispatch and ownership rules as APIDomain.
                if (GetType() == ThresholdType)
                    return JNIEnv.GetString(JNIEnv.CallObjectMethod(Handle, id_getLastLoginProvider), JniHandleOwnership.TransferLocalRef);
                else
                    return JNIEnv.GetString(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getLastLoginProvider", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.socialize.android']/class[@name='GSAPI']/property[@name='Session']"
        public virtual unsafe GSSession Session
        {
            [Register("getSession", "()Lcom/lanribex/socialize/android/GSSession;", "GetGetSessionHandler")]
            get
            {
                if (id_getSession == IntPtr.Zero)
                    id_getSession = JNIEnv.GetMethodID(class_ref, "getSession", "()Lcom/lanribex/socialize/android/GSSession;");
                // Wraps the returned session object, taking ownership of the local reference.
                if (GetType() == ThresholdType)
                    return GetObject<GSSession>(JNIEnv.CallObjectMethod(Handle, id_getSession), JniHandleOwnership.TransferLocalRef);
                else
                    return GetObject<GSSession>(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getSession", "()Lcom/lanribex/socialize/android/GSSession;")), JniHandleOwnership.TransferLocalRef);
            }
            [Register("setSession", "(Lcom/lanribex/socialize/android/GSSession;)V", "GetSetSession_Lcom_lanribex_socialize_android_GSSession_Handler")]
            set
            {
                if (id_setSession_Lcom_lanribex_socialize_android_GSSession_ == IntPtr.Zero)
                    id_setSession_Lcom_lanribex_socialize_android_GSSession_ = JNIEnv.GetMethodID(class_ref, "setSession", "(Lcom/lanribex/socialize/android/GSSession;)V");
                // Both branches pass the session's handle in a JValue. The nonvirtual branch stops
                // a subclass's base setter call from re-entering its own override through Java.
                if (GetType() == ThresholdType)
                    JNIEnv.CallVoidMethod(Handle, id_setSession_Lcom_lanribex_socialize_android_GSSession_, new JValue(value));
                else
                    JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "setSession", "(Lcom/lanribex/socialize/android/GSSession;)V"), new JValue(value));
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.socialize.android']/class[@name='GSAPI']/property[@name='SocializeEventListener']"
        public virtual unsafe IxdaZa.Android.Event.IGSSocializeEventListener SocializeEventListener
        {
            [Register("getSocializeEventListener", "()Lcom/lanribex/socialize/android/event/GSSocializeEventListener;", "GetGetSocializeEventListenerHandler")]
            get
            {
                if (id_getSocializeEventListener == IntPtr.Zero)
                    id_getSocializeEventListener = JNIEnv.GetMethodID(class_ref, "getSocializeEventListener", "()Lcom/lanribex/socialize/android/event/GSSocializeEventListener;");
                // Same ownership handling as the accounts listener getter, typed as the socialize
                // listener interface.
                if (GetType() == ThresholdType)
                    return GetObject<IxdaZa.Android.Event.IGSSocializeEventListener>(JNIEnv.CallObjectMethod(Handle, id_getSocializeEventListener), JniHandleOwnership.TransferLocalRef);
                else
                    return GetObject<IxdaZa.Android.Event.IGSSocializeEventListener>(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getSocializeEventListener", "()Lcom/lanribex/socialize/android/event/GSSocializeEventListener;")), JniHandleOwnership.TransferLocalRef);
            }
            [Register("setSocializeEventListener", "(Lcom/lanribex/socialize/android/event/GSSocializeEventListener;)V", "GetSetSocializeEventListener_Lcom_lanribex_socialize_android_event_GSSocializeEventListener_Handler")]
            set
            {
                if (id_setSocializeEventListener_Lcom_lanribex_socialize_android_event_GSSocializeEventListener_ == IntPtr.Zero)
                    id_setSocializeEventListener_Lcom_lanribex_socialize_android_event_GSSocializeEventListener_ = JNIEnv.GetMethodID(class_ref, "setSocializeEventListener", "(Lcom/lanribex/socialize/android/event/GSSocializeEventListener;)V");
                // The value's handle is passed without a new reference being created. The choice
                // between branches follows the same subclass rule as the other setters.
                if (GetType() == ThresholdType)
                    JNIEnv.CallVoidMethod(Handle, id_setSocializeEventListener_Lcom_lanribex_socialize_android_event_GSSocializeEventListener_, new JValue(value));
                else
                    JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "setSocializeEventListener", "(Lcom/lanribex/socialize/android/event/GSSocializeEventListener;)V"), new JValue(value));
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.socialize.android']/class[@name='GSAPI']/property[@name='UCID']"
        protected virtual unsafe string UCID
        {
            [Register("getUCID", "()Ljava/lang/String;", "GetGetUCIDHandler")]
            get
            {
                if (id_getUCID == IntPtr.Zero)
                    id_getUCID = JNIEnv.GetMethodID(class_ref, "getUCID", "()Ljava/lang/String;");
                // The last string getter follows the same virtual or nonvirtual dispatch rule, and
                // GetString releases the returned local reference.
                if (GetType() == ThresholdType)
                    return JNIEnv.GetString(JNIEnv.CallObjectMethod(Handle, id_getUCID), JniHandleOwnership.TransferLocalRef);
                else
                    return JNIEnv.GetString(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getUCID", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
            }
        }
    }
}
