/*
 * Binds a set of Java instance methods of GSAPI to managed code, in both directions. A call from
 * C# goes through a virtual wrapper. The wrapper looks up the Java method ID once and keeps it in
 * a static field, turns string and array arguments into JNI local references, calls the Java
 * method and then frees those references. A call from Java into a managed subclass that overrides
 * one of these methods comes in through a static n_ function. That function's delegate is made
 * once by the Get…Handler connector named in the method's Register attribute. Each n_ function
 * wraps the raw handles as managed objects and calls the virtual wrapper, so the override is the
 * code that runs.
 */
using System;
using Android.Runtime;
using IxdaZa.Android.Event;

namespace IxdaZa.Android
{
		public partial class GSAPI : global::Java.Lang.Object
		{
			/// <summary>
			/// The Register attribute ties this method to its Java name and JNI signature: a String
			/// and an Object array, returning void. It also names the connector that supplies the
			/// native callback used when a managed subclass overrides the method.
			/// </summary>
			[global::Android.Runtime.Register ("invokeAccountsListeners", "(Ljava/lang/String;[Ljava/lang/Object;)V", "GetInvokeAccountsListeners_Ljava_lang_String_arrayLjava_lang_Object_Handler")]
			protected virtual unsafe void InvokeAccountsListeners (string p0, params global::Java.Lang.Object[] p1)
			{
				// The method ID is looked up only while the static field still holds IntPtr.Zero,
				// which is only until the first call. Every later call on the exact bound type
				// reuses the cached ID.
				if (id_invokeAccountsListeners_Ljava_lang_String_arrayLjava_lang_Object_ == IntPtr.Zero)
					id_invokeAccountsListeners_Ljava_lang_String_arrayLjava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "invokeAccountsListeners", "(Ljava/lang/String;[Ljava/lang/Object;)V");
				// Both conversions create JNI local references that must be deleted once the Java
				// call returns. The string reference is always freed, but the array reference is
				// freed only when p1 is non-null.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				IntPtr native_p1 = JNIEnv.NewArray (p1);
				// If the runtime type is exactly the bound type, a normal virtual Java call is
				// made with the cached ID. For a managed subclass, a non-virtual call runs
				// ThresholdClass's own Java implementation instead. That way a C# override that
				// calls base reaches the Java code rather than dispatching back to itself in a
				// loop. The method ID on this branch is looked up again on every call.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_invokeAccountsListeners_Ljava_lang_String_arrayLjava_lang_Object_, new JValue (native_p0), new JValue (native_p1));
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "invokeAccountsListeners", "(Ljava/lang/String;[Ljava/lang/Object;)V"), new JValue (native_p0), new JValue (native_p1));
				JNIEnv.DeleteLocalRef (native_p0);
				// A null p1 has no Java array to copy back from or to release.
				if (p1 != null) {
					// Copies the Java array's elements back into p1 before the reference is
					// dropped, so the caller sees any element the Java side replaced. Deleting
					// first would leave CopyArray reading a freed reference.
					JNIEnv.CopyArray (native_p1, p1);
					JNIEnv.DeleteLocalRef (native_p1);
				}
			}

			#pragma warning disable 0169
			/// <summary>
			/// Connector for invokeSocializeListeners, called when the Java side registers the
			/// native callback. The delegate is created on first request and cached in a static
			/// field, so every later request returns the same instance.
			/// </summary>
			static Delegate GetInvokeSocializeListeners_Ljava_lang_String_arrayLjava_lang_Object_Handler ()
			{
				// The delegate type matches the JNI calling convention: the JNI environment, the
				// Java this, then one pointer per argument. Here that is the string and the Object
				// array.
				if (cb_invokeSocializeListeners_Ljava_lang_String_arrayLjava_lang_Object_ == null)
					cb_invokeSocializeListeners_Ljava_lang_String_arrayLjava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_InvokeSocializeListeners_Ljava_lang_String_arrayLjava_lang_Object_);
				return cb_invokeSocializeListeners_Ljava_lang_String_arrayLjava_lang_Object_;
			}

			/// <summary>
			/// Runs when Java calls invokeSocializeListeners on an object whose managed type
			/// overrides it. Every argument arrives as a raw JNI handle.
			/// </summary>
			static void n_InvokeSocializeListeners_Ljava_lang_String_arrayLjava_lang_Object_ (System.IntPtr jnienv, System.IntPtr native__this, System.IntPtr native_p0, System.IntPtr native_p1)
			{
				// DoNotTransfer is used because the handles belong to the calling Java frame, so
				// the managed wrappers must not delete them.
				GSAPI __this = global::Java.Lang.Object.GetObject<IxdaZa.Android.GSAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				// GetArray builds a managed array holding a wrapper for each element of the Java
				// Object array.
				global::Java.Lang.Object[] p1 = (global::Java.Lang.Object[]) JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (global::Java.Lang.Object));
				// Calls through the virtual method so that the managed override runs. If the
				// override calls base, the wrapper below makes the non-virtual Java call.
				__this.InvokeSocializeListeners (p0, p1);
				// Writes the managed elements back into the Java array, so changes the override
				// made to p1 reach the Java caller. This step is skipped when Java passed a null
				// array.
				if (p1 != null)
					JNIEnv.CopyArray (p1, native_p1);
			}
			#pragma warning restore 0169
			/// <summary>
			/// Follows the same caching, conversion, dispatch and copy-back order as
			/// InvokeAccountsListeners, but for the invokeSocializeListeners Java method.
			/// </summary>
			[global::Android.Runtime.Register ("invokeSocializeListeners", "(Ljava/lang/String;[Ljava/lang/Object;)V", "GetInvokeSocializeListeners_Ljava_lang_String_arrayLjava_lang_Object_Handler")]
			protected virtual unsafe void InvokeSocializeListeners (string p0, params global::Java.Lang.Object[] p1)
			{
				if (id_invokeSocializeListeners_Ljava_lang_String_arrayLjava_lang_Object_ == IntPtr.Zero)
					id_invokeSocializeListeners_Ljava_lang_String_arrayLjava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "invokeSocializeListeners", "(Ljava/lang/String;[Ljava/lang/Object;)V");
				IntPtr native_p0 = JNIEnv.NewString (p0);
				IntPtr native_p1 = JNIEnv.NewArray (p1);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_invokeSocializeListeners_Ljava_lang_String_arrayLjava_lang_Object_, new JValue (native_p0), new JValue (native_p1));
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "invokeSocializeListeners", "(Ljava/lang/String;[Ljava/lang/Object;)V"), new JValue (native_p0), new JValue (native_p1));
				JNIEnv.DeleteLocalRef (native_p0);
				// As above, the array is copied into p1 before its local reference is deleted. The
				// string reference was already freed, since a string needs no copy-back.
				if (p1 != null) {
					JNIEnv.CopyArray (native_p1, p1);
					JNIEnv.DeleteLocalRef (native_p1);
				}
			}

			#pragma warning disable 0169
			/// <summary>
			/// Connector for loadConfig. The method takes no arguments, so the delegate carries
			/// only the JNI environment and the Java this.
			/// </summary>
			static Delegate GetLoadConfigHandler ()
			{
				if (cb_loadConfig == null)
					cb_loadConfig = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_LoadConfig);
				return cb_loadConfig;
			}

			static void n_LoadConfig (System.IntPtr jnienv, System.IntPtr native__this)
			{
				// Finds the managed peer of the Java object so that its LoadConfig override, if
				// any, receives the call.
				GSAPI __this = global::Java.Lang.Object.GetObject<IxdaZa.Android.GSAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.LoadConfig ();
			}
			#pragma warning restore 0169

			/// <summary>
			/// With a ()V signature there are no arguments to convert, so nothing needs to be freed
			/// after the call.
			/// </summary>
			[global::Android.Runtime.Register ("loadConfig", "()V", "GetLoadConfigHandler")]
			protected virtual unsafe void LoadConfig ()
			{
				if (id_loadConfig == IntPtr.Zero)
					id_loadConfig = JNIEnv.GetMethodID (class_ref, "loadConfig", "()V");
				// The exact-type check decides between virtual and non-virtual dispatch, for the
				// same recursion reason as in InvokeAccountsListeners.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_loadConfig);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "loadConfig", "()V"));
			}

			#pragma warning disable 0169
			/// <summary>
			/// Connector for loadSession. It has the same argument-free delegate shape as
			/// loadConfig and is also cached on first use.
			/// </summary>
			static Delegate GetLoadSessionHandler ()
			{
				if (cb_loadSession == null)
					cb_loadSession = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_LoadSession);
				return cb_loadSession;
			}

			static void n_LoadSession (System.IntPtr jnienv, System.IntPtr native__this)
			{
				// Resolves the managed peer of the Java object and forwards the call to its
				// LoadSession.
				GSAPI __this = global::Java.Lang.Object.GetObject<IxdaZa.Android.GSAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.LoadSession ();
			}
			#pragma warning restore 0169

			[global::Android.Runtime.Register ("loadSession", "()V", "GetLoadSessionHandler")]
			protected virtual unsafe void LoadSession ()
			{
				// The lookup by name and ()V signature is cached in id_loadSession, so only the
				// first call pays for it.
				if (id_loadSession == IntPtr.Zero)
					id_loadSession = JNIEnv.GetMethodID (class_ref, "loadSession", "()V");
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_loadSession);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "loadSession", "()V"));
			}

			#pragma warning disable 0169
			static Delegate GetLoadTimestampOffsetHandler ()
			{
				// Uses Func with a long result because the Java method returns J. The primitive
				// passes straight back to Java by value, with no handle.
				if (cb_loadTimestampOffset == null)
					cb_loadTimestampOffset = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_LoadTimestampOffset);
				return cb_loadTimestampOffset;
			}

			static long n_LoadTimestampOffset (System.IntPtr jnienv, System.IntPtr native__this)
			{
				GSAPI __this = global::Java.Lang.Object.GetObject<IxdaZa.Android.GSAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// The override's long is returned to Java unchanged, and there is no reference to
				// release.
				return __this.LoadTimestampOffset ();
			}
			#pragma warning restore 0169

			/// <summary>
			/// The ()J signature maps the Java long to a C# long; both are 64-bit, so no conversion
			/// or range check is needed.
			/// </summary>
			[global::Android.Runtime.Register ("loadTimestampOffset", "()J", "GetLoadTimestampOffsetHandler")]
			protected virtual unsafe long LoadTimestampOffset ()
			{
				if (id_loadTimestampOffset == IntPtr.Zero)
					id_loadTimestampOffset = JNIEnv.GetMethodID (class_ref, "loadTimestampOffset", "()J");
				// CallLongMethod and CallNonvirtualLongMethod return the Java long directly, so
				// each branch can return its result without a temporary.
				if (GetType () == ThresholdType)
					return JNIEnv.CallLongMethod  (Handle, id_loadTimestampOffset);
				else
					return JNIEnv.CallNonvirtualLongMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "loadTimestampOffset", "()J"));
			}

			#pragma warning disable 0169
			static Delegate GetLogin_Lcom_lanribex_socialize_GSObject_Lcom_lanribex_socialize_GSResponseListener_ZLjava_lang_Object_Handler ()
			{
				// The Java boolean (Z) arrives as a C# bool. The returned IntPtr is the JNI handle
				// of the GSLoginRequest that goes back to Java.
				if (cb_login_Lcom_lanribex_socialize_GSObject_Lcom_lanribex_socialize_GSResponseListener_ZLjava_lang_Object_ == null)
					cb_login_Lcom_lanribex_socialize_GSObject_Lcom_lanribex_socialize_GSResponseListener_ZLjava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, bool, IntPtr, IntPtr>) n_Login_Lcom_lanribex_socialize_GSObject_Lcom_lanribex_socialize_GSResponseListener_ZLjava_lang_Object_);
				return cb_login_Lcom_lanribex_socialize_GSObject_Lcom_lanribex_socialize_GSResponseListener_ZLjava_lang_Object_;
			}

			static IntPtr n_Login_Lcom_lanribex_socialize_GSObject_Lcom_lanribex_socialize_GSResponseListener_ZLjava_lang_Object_ (System.IntPtr jnienv, System.IntPtr native__this, System.IntPtr native_p0, System.IntPtr native_p1, bool p2, System.IntPtr native_p3)
			{
				GSAPI __this = global::Java.Lang.Object.GetObject<IxdaZa.Android.GSAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// The GSObject, the listener and the trailing object are each wrapped from the
				// handles Java still owns, hence DoNotTransfer.
				GSObject p0 = global::Java.Lang.Object.GetObject<GSObject> (native_p0, JniHandleOwnership.DoNotTransfer);
				IGSResponseListener p1 = global::Java.Lang.Object.GetObject<IGSResponseListener> (native_p1, JniHandleOwnership.DoNotTransfer);
				global::Java.Lang.Object p3 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p3, JniHandleOwnership.DoNotTransfer);
				// ToLocalJniHandle gives the Java caller a fresh local reference to the override's
				// result. The managed wrapper of that result is left as it was.
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Login (p0, p1, p2, p3));
				return __ret;
			}
			#pragma warning restore 0169

			/// <summary>
			/// One of two login overloads. This one takes a boolean between the listener and the
			/// trailing object; the other leaves it out.
			/// </summary>
			[global::Android.Runtime.Register ("login", "(Lcom/lanribex/socialize/GSObject;Lcom/lanribex/socialize/GSResponseListener;ZLjava/lang/Object;)Lcom/lanribex/socialize/android/GSLoginRequest;", "GetLogin_Lcom_lanribex_socialize_GSObject_Lcom_lanribex_socialize_GSResponseListener_ZLjava_lang_Object_Handler")]
			public virtual unsafe GSLoginRequest Login (GSObject p0, IGSResponseListener p1, bool p2, global::Java.Lang.Object p3)
			{
				if (id_login_Lcom_lanribex_socialize_GSObject_Lcom_lanribex_socialize_GSResponseListener_ZLjava_lang_Object_ == IntPtr.Zero)
					id_login_Lcom_lanribex_socialize_GSObject_Lcom_lanribex_socialize_GSResponseListener_ZLjava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "login", "(Lcom/lanribex/socialize/GSObject;Lcom/lanribex/socialize/GSResponseListener;ZLjava/lang/Object;)Lcom/lanribex/socialize/android/GSLoginRequest;");
				GSLoginRequest __ret;
				// Each JValue passes p0, p1 and p3 by their existing handles and p2 as a jboolean,
				// so no local references are created here. TransferLocalRef lets the returned
				// GSLoginRequest wrapper take ownership of the reference the call produced.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<GSLoginRequest> (JNIEnv.CallObjectMethod  (Handle, id_login_Lcom_lanribex_socialize_GSObject_Lcom_lanribex_socialize_GSResponseListener_ZLjava_lang_Object_, new JValue (p0), new JValue (p1), new JValue (p2), new JValue (p3)), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<GSLoginRequest> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "login", "(Lcom/lanribex/socialize/GSObject;Lcom/lanribex/socialize/GSResponseListener;ZLjava/lang/Object;)Lcom/lanribex/socialize/android/GSLoginRequest;"), new JValue (p0), new JValue (p1), new JValue (p2), new JValue (p3)), JniHandleOwnership.TransferLocalRef);
				return __ret;
			}

			#pragma warning disable 0169
			static Delegate GetLogin_Lcom_lanribex_socialize_GSObject_Lcom_lanribex_socialize_GSResponseListener_Ljava_lang_Object_Handler ()
			{
				// Cached connector for the three-argument login. Its Func returns the IntPtr
				// handle of the resulting request.
				if (cb_login_Lcom_lanribex_socialize_GSObject_Lcom_lanribex_socialize_GSResponseListener_Ljava_lang_Object_ == null)
					cb_login_Lcom_lanribex_socialize_GSObject_Lcom_lanribex_socialize_GSResponseListener_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_Login_Lcom_lanribex_socialize_GSObject_Lcom_lanribex_socialize_GSResponseListener_Ljava_lang_Object_);
				return cb_login_Lcom_lanribex_socialize_GSObject_Lcom_lanribex_socialize_GSResponseListener_Ljava_lang_Object_;
			}

			static IntPtr n_Login_Lcom_lanribex_socialize_GSObject_Lcom_lanribex_socialize_GSResponseListener_Ljava_lang_Object_ (System.IntPtr jnienv, System.IntPtr native__this, System.IntPtr native_p0, System.IntPtr native_p1, System.IntPtr native_p2)
			{
				GSAPI __this = global::Java.Lang.Object.GetObject<IxdaZa.Android.GSAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				GSObject p0 = global::Java.Lang.Object.GetObject<GSObject> (native_p0, JniHandleOwnership.DoNotTransfer);
				IGSResponseListener p1 = global::Java.Lang.Object.GetObject<IGSResponseListener> (native_p1, JniHandleOwnership.DoNotTransfer);
				// The third Java argument is wrapped as a plain Java.Lang.Object, matching the
				// Ljava/lang/Object; slot in the signature.
				global::Java.Lang.Object p2 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p2, JniHandleOwnership.DoNotTransfer);
				// Dispatches to the three-argument managed overload and returns a new local
				// reference to its result.
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Login (p0, p1, p2));
				return __ret;
			}
			#pragma warning restore 0169

			/// <summary>
			/// Same as the four-argument Login but without the boolean. Its method ID is cached in
			/// a separate field, because the two JNI signatures differ.
			/// </summary>
			[global::Android.Runtime.Register ("login", "(Lcom/lanribex/socialize/GSObject;Lcom/lanribex/socialize/GSResponseListener;Ljava/lang/Object;)Lcom/lanribex/socialize/android/GSLoginRequest;", "GetLogin_Lcom_lanribex_socialize_GSObject_Lcom_lanribex_socialize_GSResponseListener_Ljava_lang_Object_Handler")]
			public virtual unsafe GSLoginRequest Login (GSObject p0, IGSResponseListener p1, global::Java.Lang.Object p2)
			{
				if (id_login_Lcom_lanribex_socialize_GSObject_Lcom_lanribex_socialize_GSResponseListener_Ljava_lang_Object_ == IntPtr.Zero)
					id_login_Lcom_lanribex_socialize_GSObject_Lcom_lanribex_socialize_GSResponseListener_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "login", "(Lcom/lanribex/socialize/GSObject;Lcom/lanribex/socialize/GSResponseListener;Ljava/lang/Object;)Lcom/lanribex/socialize/android/GSLoginRequest;");
				GSLoginRequest __ret;
				// Arguments go by their handles through JValue, and ownership of the returned
				// reference passes to the GSLoginRequest wrapper.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<GSLoginRequest> (JNIEnv.CallObjectMethod  (Handle, id_login_Lcom_lanribex_socialize_GSObject_Lcom_lanribex_socialize_GSResponseListener_Ljava_lang_Object_, new JValue (p0), new JValue (p1), new JValue (p2)), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<GSLoginRequest> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "login", "(Lcom/lanribex/socialize/GSObject;Lcom/lanribex/socialize/GSResponseListener;Ljava/lang/Object;)Lcom/lanribex/socialize/android/GSLoginRequest;"), new JValue (p0), new JValue (p1), new JValue (p2)), JniHandleOwnership.TransferLocalRef);
				return __ret;
			}

			#pragma warning disable 0169
			static Delegate GetLogoutHandler ()
			{
				// Connector for logout, created once. The delegate carries only the environment
				// and the Java this.
				if (cb_logout == null)
					cb_logout = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Logout);
				return cb_logout;
			}

			static void n_Logout (System.IntPtr jnienv, System.IntPtr native__this)
			{
				// Finds the managed peer and forwards the call to its Logout, which is public,
				// unlike the load methods.
				GSAPI __this = global::Java.Lang.Object.GetObject<IxdaZa.Android.GSAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.Logout ();
			}
			#pragma warning restore 0169

			[global::Android.Runtime.Register ("logout", "()V", "GetLogoutHandler")]
			public virtual unsafe void Logout ()
			{
				// Lazily caches the logout method ID. Neither branch below has arguments to
				// convert or free.
				if (id_logout == IntPtr.Zero)
					id_logout = JNIEnv.GetMethodID (class_ref, "logout", "()V");
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_logout);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "logout", "()V"));
			}

			#pragma warning disable 0169
			static Delegate GetNotifyResponse_Lcom_lanribex_socialize_GSResponseListener_Ljava_lang_String_Lcom_lanribex_socialize_GSResponse_Ljava_lang_Object_Handler ()
			{
				// Six IntPtr parameters: the environment, the Java this, the listener, the string,
				// the response and the trailing object.
				if (cb_notifyResponse_Lcom_lanribex_socialize_GSResponseListener_Ljava_lang_String_Lcom_lanribex_socialize_GSResponse_Ljava_lang_Object_ == null)
					cb_notifyResponse_Lcom_lanribex_socialize_GSResponseListener_Ljava_lang_String_Lcom_lanribex_socialize_GSResponse_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_NotifyResponse_Lcom_lanribex_socialize_GSResponseListener_Ljava_lang_String_Lcom_lanribex_socialize_GSResponse_Ljava_lang_Object_);
				return cb_notifyResponse_Lcom_lanribex_socialize_GSResponseListener_Ljava_lang_String_Lcom_lanribex_socialize_GSResponse_Ljava_lang_Object_;
			}

			static void n_NotifyResponse_Lcom_lanribex_socialize_GSResponseListener_Ljava_lang_String_Lcom_lanribex_socialize_GSResponse_Ljava_lang_Object_ (System.IntPtr jnienv, System.IntPtr native__this, System.IntPtr native_p0, System.IntPtr native_p1, System.IntPtr native_p2, System.IntPtr native_p3)
			{
				GSAPI __this = global::Java.Lang.Object.GetObject<IxdaZa.Android.GSAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				IGSResponseListener p0 = global::Java.Lang.Object.GetObject<IGSResponseListener> (native_p0, JniHandleOwnership.DoNotTransfer);
				// Only the string is copied into managed form. The other three arguments stay
				// wrappers over the caller's handles.
				string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
				GSResponse p2 = global::Java.Lang.Object.GetObject<GSResponse> (native_p2, JniHandleOwnership.DoNotTransfer);
				global::Java.Lang.Object p3 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p3, JniHandleOwnership.DoNotTransfer);
				// Nothing is copied back after the override returns, because the managed string is
				// a copy and Java strings cannot be changed.
				__this.NotifyResponse (p0, p1, p2, p3);
			}
			#pragma warning restore 0169

			/// <summary>
			/// Of the four arguments, only the string needs a new local reference. The listener,
			/// the response and the object are passed by their existing handles.
			/// </summary>
			[global::Android.Runtime.Register ("notifyResponse", "(Lcom/lanribex/socialize/GSResponseListener;Ljava/lang/String;Lcom/lanribex/socialize/GSResponse;Ljava/lang/Object;)V", "GetNotifyResponse_Lcom_lanribex_socialize_GSResponseListener_Ljava_lang_String_Lcom_lanribex_socialize_GSResponse_Ljava_lang_Object_Handler")]
			protected virtual unsafe void NotifyResponse (IGSResponseListener p0, string p1, GSResponse p2, global::Java.Lang.Object p3)
			{
				if (id_notifyResponse_Lcom_lanribex_socialize_GSResponseListener_Ljava_lang_String_Lcom_lanribex_socialize_GSResponse_Ljava_lang_Object_ == IntPtr.Zero)
					id_notifyResponse_Lcom_lanribex_socialize_GSResponseListener_Ljava_lang_String_Lcom_lanribex_socialize_GSResponse_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "notifyResponse", "(Lcom/lanribex/socialize/GSResponseListener;Ljava/lang/String;Lcom/lanribex/socialize/GSResponse;Ljava/lang/Object;)V");
				// Creates the one local reference this call needs. It is deleted after either
				// dispatch branch returns.
				IntPtr native_p1 = JNIEnv.NewString (p1);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_notifyResponse_Lcom_lanribex_socialize_GSResponseListener_Ljava_lang_String_Lcom_lanribex_socialize_GSResponse_Ljava_lang_Object_, new JValue (p0), new JValue (native_p1), new JValue (p2), new JValue (p3));
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "notifyResponse", "(Lcom/lanribex/socialize/GSResponseListener;Ljava/lang/String;Lcom/lanribex/socialize/GSResponse;Ljava/lang/Object;)V"), new JValue (p0), new JValue (native_p1), new JValue (p2), new JValue (p3));
				JNIEnv.DeleteLocalRef (native_p1);
			}

			#pragma warning disable 0169
			static Delegate GetRemoveAccountsListener_Lcom_lanribex_socialize_android_event_GSAccountsEventListener_Handler ()
			{
				// Connector for removeAccountsListener, built once from a three-IntPtr Action: the
				// environment, the Java this and the listener handle.
				if (cb_removeAccountsListener_Lcom_lanribex_socialize_android_event_GSAccountsEventListener_ == null)
					cb_removeAccountsListener_Lcom_lanribex_socialize_android_event_GSAccountsEventListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_RemoveAccountsListener_Lcom_lanribex_socialize_android_event_GSAccountsEventListener_);
				return cb_removeAccountsListener_Lcom_lanribex_socialize_android_event_GSAccountsEventListener_;
			}

			static void n_RemoveAccountsListener_Lcom_lanribex_socialize_android_event_GSAccountsEventListener_ (System.IntPtr jnienv, System.IntPtr native__this, System.IntPtr native_p0)
			{
				GSAPI __this = global::Java.Lang.Object.GetObject<IxdaZa.Android.GSAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// The listener type comes from the IxdaZa.Android.Event namespace, which is the
				// reason for that using directive. Its handle is wrapped without taking ownership.
				IxdaZa.Android.Event.IGSAccountsEventListener p0 = global::Java.Lang.Object.GetObject<IxdaZa.Android.Event.IGSAccountsEventListener> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.RemoveAccountsListener (p0);
			}
			#pragma warning restore 0169

			[global::Android.Runtime.Register ("removeAccountsListener", "(Lcom/lanribex/socialize/android/event/GSAccountsEventListener;)V", "GetRemoveAccountsListener_Lcom_lanribex_socialize_android_event_GSAccountsEventListener_Handler")]
			protected virtual unsafe void RemoveAccountsListener (IxdaZa.Android.Event.IGSAccountsEventListener p0)
			{
				// The Java signature takes the listener interface type. JValue passes p0 by its
				// handle, so nothing needs freeing afterwards.
				if (id_removeAccountsListener_Lcom_lanribex_socialize_android_event_GSAccountsEventListener_ == IntPtr.Zero)
					id_removeAccountsListener_Lcom_lanribex_socialize_android_event_GSAccountsEventListener_ = JNIEnv.GetMethodID (class_ref, "removeAccountsListener", "(Lcom/lanribex/socialize/android/event/GSAccountsEventListener;)V");
				// Exact-type instances make a virtual call. Subclasses call ThresholdClass's Java
				// implementation non-virtually, so that an override calling base does not recurse.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_removeAccountsListener_Lcom_lanribex_socialize_android_event_GSAccountsEventListener_, new JValue (p0));
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "removeAccountsListener", "(Lcom/lanribex/socialize/android/event/GSAccountsEventListener;)V"), new JValue (p0));
			}
		}
	}
