/*
 * Exposes a Java social-login API object to C# through JNI: each public or protected method looks
 * up and caches a Java method ID, then calls into the Java object. Each overridable method is
 * paired with a static connector that wraps a native callback, so Java can call a managed override
 * of setSession, showAddConnectionsUI, showLoginUI or showProgress; the callback rebuilds managed
 * wrappers from the raw JNI handles and calls the C# method. The C# events carry no state of their
 * own. Each one adds or removes a handler on a single shared listener object, and that listener is
 * registered with the Java object only while it has handlers.
 */
using System;
using Android.Runtime;

namespace IxdaZa.Android
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.lanribex.socialize.android']/class[@name='GSAPI']"
	public partial class GSAPI : global::Java.Lang.Object
	{

		/// <summary>
		/// The RegisterAttribute ties this method to the Java method name and JNI signature, and
		/// names the connector that returns a native callback. This method has no connector of that
		/// name in this class, so Java cannot route calls back to a managed override of it through
		/// that connector.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("setLoginBehavior", "(Lcom/lanribex/socialize/android/GSAPI$LoginBehavior;)V", "GetSetLoginBehavior_Lcom_lanribex_socialize_android_GSAPI_LoginBehavior_Handler")]
		public virtual unsafe void SetLoginBehavior (global::IxdaZa.Android.GSAPI.LoginBehavior p0)
		{
			// The method ID is looked up against class_ref once and then reused from the static
			// field, so later calls skip the JNI reflection lookup.
			if (id_setLoginBehavior_Lcom_lanribex_socialize_android_GSAPI_LoginBehavior_ == IntPtr.Zero)
				id_setLoginBehavior_Lcom_lanribex_socialize_android_GSAPI_LoginBehavior_ = JNIEnv.GetMethodID (class_ref, "setLoginBehavior", "(Lcom/lanribex/socialize/android/GSAPI$LoginBehavior;)V");
			// When the runtime type is exactly the bound Java type, a normal virtual call is used.
			// For a managed subclass, a virtual call could reach a Java override that calls back
			// into the managed override and recurses, so the else branch calls the ThresholdClass
			// implementation directly.
			if (GetType () == ThresholdType) {
				JNIEnv.CallVoidMethod (Handle, id_setLoginBehavior_Lcom_lanribex_socialize_android_GSAPI_LoginBehavior_, new JValue (p0));
			} else {
				// This path looks up the method ID on ThresholdClass on every call and does not
				// cache it.
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setLoginBehavior", "(Lcom/lanribex/socialize/android/GSAPI$LoginBehavior;)V"), new JValue (p0));
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector named in the RegisterAttribute on SetSession. It builds the native callback
		/// delegate on first request and returns the same cached delegate on later requests.
		/// </summary>
		static Delegate GetSetSession_Lcom_lanribex_socialize_android_GSSession_Ljava_lang_String_Lcom_lanribex_socialize_GSResponseListener_Ljava_lang_Object_Handler ()
		{
			// The Action has six IntPtr parameters: the JNI environment, the Java this, and one
			// handle for each of the four Java arguments. This must match the parameter list of
			// the n_ method below.
			if (cb_setSession_Lcom_lanribex_socialize_android_GSSession_Ljava_lang_String_Lcom_lanribex_socialize_GSResponseListener_Ljava_lang_Object_ == null)
				cb_setSession_Lcom_lanribex_socialize_android_GSSession_Ljava_lang_String_Lcom_lanribex_socialize_GSResponseListener_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_SetSession_Lcom_lanribex_socialize_android_GSSession_Ljava_lang_String_Lcom_lanribex_socialize_GSResponseListener_Ljava_lang_Object_);
			return cb_setSession_Lcom_lanribex_socialize_android_GSSession_Ljava_lang_String_Lcom_lanribex_socialize_GSResponseListener_Ljava_lang_Object_;
		}

		/// <summary>
		/// Java calls this when a managed subclass overrides SetSession. It turns the raw JNI
		/// handles back into managed objects before it makes the virtual call.
		/// </summary>
		static void n_SetSession_Lcom_lanribex_socialize_android_GSSession_Ljava_lang_String_Lcom_lanribex_socialize_GSResponseListener_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3)
		{
			// DoNotTransfer leaves ownership of the incoming references with the caller, so these
			// wrappers do not free them.
			global::IxdaZa.Android.GSAPI __this = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.GSAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::IxdaZa.Android.GSSession p0 = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.GSSession> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The Java string is copied into a managed string. The listener and the last object
			// argument are wrapped by type in the lines that follow.
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			global::IxdaZa.Android.IGSResponseListener p2 = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.IGSResponseListener> (native_p2, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object p3 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p3, JniHandleOwnership.DoNotTransfer);
			// This virtual call runs the managed override, which may in turn call the base method
			// and reach Java through the nonvirtual path.
			__this.SetSession (p0, p1, p2, p3);
		}
#pragma warning restore 0169

		/// <summary>
		/// In the signature, each L...; names a Java object type and the trailing V means void. The
		/// four parameters, in order, are a session, a String, a response listener and an Object.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("setSession", "(Lcom/lanribex/socialize/android/GSSession;Ljava/lang/String;Lcom/lanribex/socialize/GSResponseListener;Ljava/lang/Object;)V", "GetSetSession_Lcom_lanribex_socialize_android_GSSession_Ljava_lang_String_Lcom_lanribex_socialize_GSResponseListener_Ljava_lang_Object_Handler")]
		protected virtual unsafe void SetSession (global::IxdaZa.Android.GSSession p0, string p1, global::IxdaZa.Android.IGSResponseListener p2, global::Java.Lang.Object p3)
		{
			if (id_setSession_Lcom_lanribex_socialize_android_GSSession_Ljava_lang_String_Lcom_lanribex_socialize_GSResponseListener_Ljava_lang_Object_ == IntPtr.Zero)
				id_setSession_Lcom_lanribex_socialize_android_GSSession_Ljava_lang_String_Lcom_lanribex_socialize_GSResponseListener_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "setSession", "(Lcom/lanribex/socialize/android/GSSession;Ljava/lang/String;Lcom/lanribex/socialize/GSResponseListener;Ljava/lang/Object;)V");
			// A managed string cannot be passed to JNI directly. NewString creates a Java string
			// as a local reference, and that reference must be released after the call.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			if (GetType () == ThresholdType) {
				JNIEnv.CallVoidMethod  (Handle, id_setSession_Lcom_lanribex_socialize_android_GSSession_Ljava_lang_String_Lcom_lanribex_socialize_GSResponseListener_Ljava_lang_Object_, new JValue (p0), new JValue (native_p1), new JValue (p2), new JValue (p3));
			} else {
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setSession", "(Lcom/lanribex/socialize/android/GSSession;Ljava/lang/String;Lcom/lanribex/socialize/GSResponseListener;Ljava/lang/Object;)V"), new JValue (p0), new JValue (native_p1), new JValue (p2), new JValue (p3));
			}
			// Frees the local reference made for p1, so repeated calls do not fill the JNI local
			// reference table.
			JNIEnv.DeleteLocalRef (native_p1);
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for ShowAddConnectionsUI, made in the same cached way as the SetSession
		/// connector, but with five IntPtr parameters for its three Java arguments.
		/// </summary>
		static Delegate GetShowAddConnectionsUI_Lcom_lanribex_socialize_GSObject_Lcom_lanribex_socialize_android_event_GSConnectUIListener_Ljava_lang_Object_Handler ()
		{
			if (cb_showAddConnectionsUI_Lcom_lanribex_socialize_GSObject_Lcom_lanribex_socialize_android_event_GSConnectUIListener_Ljava_lang_Object_ == null)
				cb_showAddConnectionsUI_Lcom_lanribex_socialize_GSObject_Lcom_lanribex_socialize_android_event_GSConnectUIListener_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_ShowAddConnectionsUI_Lcom_lanribex_socialize_GSObject_Lcom_lanribex_socialize_android_event_GSConnectUIListener_Ljava_lang_Object_);
			return cb_showAddConnectionsUI_Lcom_lanribex_socialize_GSObject_Lcom_lanribex_socialize_android_event_GSConnectUIListener_Ljava_lang_Object_;
		}

		/// <summary>
		/// Native entry point for a managed override of ShowAddConnectionsUI. It wraps the
		/// parameter object, the connect-UI listener and the extra Object argument, then dispatches
		/// virtually.
		/// </summary>
		static void n_ShowAddConnectionsUI_Lcom_lanribex_socialize_GSObject_Lcom_lanribex_socialize_android_event_GSConnectUIListener_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::IxdaZa.Android.GSAPI __this = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.GSAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::IxdaZa.Android.GSObject p0 = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.GSObject> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The listener arrives as a Java interface reference, and GetObject returns it typed
			// as the managed interface IGSConnectUIListener.
			global::IxdaZa.Android.Event.IGSConnectUIListener p1 = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.Event.IGSConnectUIListener> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object p2 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.ShowAddConnectionsUI (p0, p1, p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// Passes the three arguments straight through as JValue. None of them is a string, so no
		/// local reference needs to be made or deleted here.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("showAddConnectionsUI", "(Lcom/lanribex/socialize/GSObject;Lcom/lanribex/socialize/android/event/GSConnectUIListener;Ljava/lang/Object;)V", "GetShowAddConnectionsUI_Lcom_lanribex_socialize_GSObject_Lcom_lanribex_socialize_android_event_GSConnectUIListener_Ljava_lang_Object_Handler")]
		public virtual unsafe void ShowAddConnectionsUI (global::IxdaZa.Android.GSObject p0, global::IxdaZa.Android.Event.IGSConnectUIListener p1, global::Java.Lang.Object p2)
		{
			if (id_showAddConnectionsUI_Lcom_lanribex_socialize_GSObject_Lcom_lanribex_socialize_android_event_GSConnectUIListener_Ljava_lang_Object_ == IntPtr.Zero)
				id_showAddConnectionsUI_Lcom_lanribex_socialize_GSObject_Lcom_lanribex_socialize_android_event_GSConnectUIListener_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "showAddConnectionsUI", "(Lcom/lanribex/socialize/GSObject;Lcom/lanribex/socialize/android/event/GSConnectUIListener;Ljava/lang/Object;)V");
			if (GetType () == ThresholdType) {
				JNIEnv.CallVoidMethod (Handle, id_showAddConnectionsUI_Lcom_lanribex_socialize_GSObject_Lcom_lanribex_socialize_android_event_GSConnectUIListener_Ljava_lang_Object_, new JValue (p0), new JValue (p1), new JValue (p2));
			} else {
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "showAddConnectionsUI", "(Lcom/lanribex/socialize/GSObject;Lcom/lanribex/socialize/android/event/GSConnectUIListener;Ljava/lang/Object;)V"), new JValue (p0), new JValue (p1), new JValue (p2));
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for ShowLoginUI. It has the same shape as the ShowAddConnectionsUI connector,
		/// but its listener is a GSLoginUIListener.
		/// </summary>
		static Delegate GetShowLoginUI_Lcom_lanribex_socialize_GSObject_Lcom_lanribex_socialize_android_event_GSLoginUIListener_Ljava_lang_Object_Handler ()
		{
			if (cb_showLoginUI_Lcom_lanribex_socialize_GSObject_Lcom_lanribex_socialize_android_event_GSLoginUIListener_Ljava_lang_Object_ == null)
				cb_showLoginUI_Lcom_lanribex_socialize_GSObject_Lcom_lanribex_socialize_android_event_GSLoginUIListener_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_ShowLoginUI_Lcom_lanribex_socialize_GSObject_Lcom_lanribex_socialize_android_event_GSLoginUIListener_Ljava_lang_Object_);
			return cb_showLoginUI_Lcom_lanribex_socialize_GSObject_Lcom_lanribex_socialize_android_event_GSLoginUIListener_Ljava_lang_Object_;
		}

		/// <summary>
		/// Java calls this for a managed override of ShowLoginUI. Its argument types must match the
		/// JNI signature in the RegisterAttribute below.
		/// </summary>
		static void n_ShowLoginUI_Lcom_lanribex_socialize_GSObject_Lcom_lanribex_socialize_android_event_GSLoginUIListener_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::IxdaZa.Android.GSAPI __this = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.GSAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::IxdaZa.Android.GSObject p0 = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.GSObject> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::IxdaZa.Android.Event.IGSLoginUIListener p1 = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.Event.IGSLoginUIListener> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object p2 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.ShowLoginUI (p0, p1, p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// Takes the same three-argument route as ShowAddConnectionsUI. Only the Java method name
		/// and the listener type in the signature differ.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("showLoginUI", "(Lcom/lanribex/socialize/GSObject;Lcom/lanribex/socialize/android/event/GSLoginUIListener;Ljava/lang/Object;)V", "GetShowLoginUI_Lcom_lanribex_socialize_GSObject_Lcom_lanribex_socialize_android_event_GSLoginUIListener_Ljava_lang_Object_Handler")]
		public virtual unsafe void ShowLoginUI (global::IxdaZa.Android.GSObject p0, global::IxdaZa.Android.Event.IGSLoginUIListener p1, global::Java.Lang.Object p2)
		{
			if (id_showLoginUI_Lcom_lanribex_socialize_GSObject_Lcom_lanribex_socialize_android_event_GSLoginUIListener_Ljava_lang_Object_ == IntPtr.Zero)
				id_showLoginUI_Lcom_lanribex_socialize_GSObject_Lcom_lanribex_socialize_android_event_GSLoginUIListener_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "showLoginUI", "(Lcom/lanribex/socialize/GSObject;Lcom/lanribex/socialize/android/event/GSLoginUIListener;Ljava/lang/Object;)V");
			if (GetType () == ThresholdType) {
				JNIEnv.CallVoidMethod (Handle, id_showLoginUI_Lcom_lanribex_socialize_GSObject_Lcom_lanribex_socialize_android_event_GSLoginUIListener_Ljava_lang_Object_, new JValue (p0), new JValue (p1), new JValue (p2));
			} else {
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "showLoginUI", "(Lcom/lanribex/socialize/GSObject;Lcom/lanribex/socialize/android/event/GSLoginUIListener;Ljava/lang/Object;)V"), new JValue (p0), new JValue (p1), new JValue (p2));
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for the primitive-boolean overload of showProgress. The Z in its name is the
		/// JNI code for boolean.
		/// </summary>
		static Delegate GetShowProgress_ZLjava_lang_String_Handler ()
		{
			// The Java boolean reaches the callback as a C# bool, not as an IntPtr, so the
			// delegate type is Action<IntPtr, IntPtr, bool, IntPtr>.
			if (cb_showProgress_ZLjava_lang_String_ == null)
				cb_showProgress_ZLjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool, IntPtr>) n_ShowProgress_ZLjava_lang_String_);
			return cb_showProgress_ZLjava_lang_String_;
		}

		/// <summary>
		/// The bool comes in by value and only the string needs converting. For example, a Java
		/// call showProgress(true, "x") reaches the managed override as ShowProgress(true, "x").
		/// </summary>
		static void n_ShowProgress_ZLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, bool p0, IntPtr native_p1)
		{
			global::IxdaZa.Android.GSAPI __this = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.GSAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.ShowProgress (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Signature (ZLjava/lang/String;)V reads as boolean, String, returning void. The Z is what
		/// tells this overload apart from the boxed-Boolean overload below.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("showProgress", "(ZLjava/lang/String;)V", "GetShowProgress_ZLjava_lang_String_Handler")]
		protected virtual unsafe void ShowProgress (bool p0, string p1)
		{
			if (id_showProgress_ZLjava_lang_String_ == IntPtr.Zero)
				id_showProgress_ZLjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "showProgress", "(ZLjava/lang/String;)V");
			// Same local-reference pattern as SetSession: make the Java string before the call and
			// delete it after.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			if (GetType () == ThresholdType) {
				JNIEnv.CallVoidMethod  (Handle, id_showProgress_ZLjava_lang_String_, new JValue (p0), new JValue (native_p1));
			} else {
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "showProgress", "(ZLjava/lang/String;)V"), new JValue (p0), new JValue (native_p1));
			}
			JNIEnv.DeleteLocalRef (native_p1);
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for the overload that takes a boxed java.lang.Boolean. Its argument comes as
		/// an object handle, not as a primitive.
		/// </summary>
		static Delegate GetShowProgress_Ljava_lang_Boolean_Handler ()
		{
			if (cb_showProgress_Ljava_lang_Boolean_ == null)
				cb_showProgress_Ljava_lang_Boolean_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_ShowProgress_Ljava_lang_Boolean_);
			return cb_showProgress_Ljava_lang_Boolean_;
		}

		/// <summary>
		/// The Java Boolean is wrapped as a Java.Lang.Boolean object, not unboxed. Overload
		/// resolution then picks the single-argument ShowProgress.
		/// </summary>
		static void n_ShowProgress_Ljava_lang_Boolean_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::IxdaZa.Android.GSAPI __this = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.GSAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Boolean p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.ShowProgress (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// (Ljava/lang/Boolean;)V takes an object reference, so a C# bool cannot be passed to this
		/// overload without wrapping it first.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("showProgress", "(Ljava/lang/Boolean;)V", "GetShowProgress_Ljava_lang_Boolean_Handler")]
		protected virtual unsafe void ShowProgress (global::Java.Lang.Boolean p0)
		{
			if (id_showProgress_Ljava_lang_Boolean_ == IntPtr.Zero)
				id_showProgress_Ljava_lang_Boolean_ = JNIEnv.GetMethodID (class_ref, "showProgress", "(Ljava/lang/Boolean;)V");
			if (GetType () == ThresholdType) {
				JNIEnv.CallVoidMethod (Handle, id_showProgress_Ljava_lang_Boolean_, new JValue (p0));
			} else {
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "showProgress", "(Ljava/lang/Boolean;)V"), new JValue (p0));
			}
		}

		/// <summary>
		/// All four of these events share one listener implementor, kept in
		/// weak_implementor_SetEventListener. SetEventListener installs that one implementor on the
		/// Java object, so the four events are served by one Java-side listener.
		/// </summary>
		public event EventHandler<global::IxdaZa.Android.Event.GSEventConnectionAddedEventArgs> GSEventConnectionAdded {
			add {
				// EventHelper reuses the implementor in the weak field if one is still there;
				// otherwise it creates one with the factory and passes it to SetEventListener. It
				// then attaches this handler to the matching delegate on the implementor.
				global::Java.Interop.EventHelper.AddEventHandler<global::IxdaZa.Android.Event.IGSEventListener, global::IxdaZa.Android.Event.IGSEventListenerImplementor> (
						ref weak_implementor_SetEventListener,
						__CreateIGSEventListenerImplementor,
						SetEventListener,
						__h => __h.GSEventConnectionAddedHandler += value);
			}
			remove {
				// After the handler is detached, __IsEmpty checks whether the implementor has any
				// handlers left. Only when it has none is SetEventListener(null) called, which
				// removes the listener from the Java object.
				global::Java.Interop.EventHelper.RemoveEventHandler<global::IxdaZa.Android.Event.IGSEventListener, global::IxdaZa.Android.Event.IGSEventListenerImplementor> (
						ref weak_implementor_SetEventListener,
						global::IxdaZa.Android.Event.IGSEventListenerImplementor.__IsEmpty,
						__v => SetEventListener (null),
						__h => __h.GSEventConnectionAddedHandler -= value);
			}
		}

		/// <summary>
		/// Uses the same shared implementor as GSEventConnectionAdded. Removing the last
		/// ConnectionAdded handler does not unregister the listener while a handler on this event
		/// remains.
		/// </summary>
		public event EventHandler<global::IxdaZa.Android.Event.GSEventConnectionRemovedEventArgs> GSEventConnectionRemoved {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::IxdaZa.Android.Event.IGSEventListener, global::IxdaZa.Android.Event.IGSEventListenerImplementor> (
						ref weak_implementor_SetEventListener,
						__CreateIGSEventListenerImplementor,
						SetEventListener,
						__h => __h.GSEventConnectionRemovedHandler += value);
			}
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::IxdaZa.Android.Event.IGSEventListener, global::IxdaZa.Android.Event.IGSEventListenerImplementor> (
						ref weak_implementor_SetEventListener,
						global::IxdaZa.Android.Event.IGSEventListenerImplementor.__IsEmpty,
						__v => SetEventListener (null),
						__h => __h.GSEventConnectionRemovedHandler -= value);
			}
		}

		/// <summary>
		/// Login notifications go through the same single listener. Only the delegate field on the
		/// implementor differs.
		/// </summary>
		public event EventHandler<global::IxdaZa.Android.Event.GSEventLoginEventArgs> GSEventLogin {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::IxdaZa.Android.Event.IGSEventListener, global::IxdaZa.Android.Event.IGSEventListenerImplementor> (
						ref weak_implementor_SetEventListener,
						__CreateIGSEventListenerImplementor,
						SetEventListener,
						__h => __h.GSEventLoginHandler += value);
			}
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::IxdaZa.Android.Event.IGSEventListener, global::IxdaZa.Android.Event.IGSEventListenerImplementor> (
						ref weak_implementor_SetEventListener,
						global::IxdaZa.Android.Event.IGSEventListenerImplementor.__IsEmpty,
						__v => SetEventListener (null),
						__h => __h.GSEventLoginHandler -= value);
			}
		}

		/// <summary>
		/// Logout is the fourth event on the shared listener. If it is the last event with any
		/// handler, unsubscribing from it clears the Java listener.
		/// </summary>
		public event EventHandler<global::IxdaZa.Android.Event.GSEventLogoutEventArgs> GSEventLogout {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::IxdaZa.Android.Event.IGSEventListener, global::IxdaZa.Android.Event.IGSEventListenerImplementor> (
						ref weak_implementor_SetEventListener,
						__CreateIGSEventListenerImplementor,
						SetEventListener,
						__h => __h.GSEventLogoutHandler += value);
			}
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::IxdaZa.Android.Event.IGSEventListener, global::IxdaZa.Android.Event.IGSEventListenerImplementor> (
						ref weak_implementor_SetEventListener,
						global::IxdaZa.Android.Event.IGSEventListenerImplementor.__IsEmpty,
						__v => SetEventListener (null),
						__h => __h.GSEventLogoutHandler -= value);
			}
		}

		/// <summary>
		/// Factory that EventHelper calls the first time a handler is added, or after the weakly
		/// held implementor has gone. It passes this object to the implementor's constructor.
		/// </summary>
		global::IxdaZa.Android.Event.IGSEventListenerImplementor __CreateIGSEventListenerImplementor ()
		{
			return new global::IxdaZa.Android.Event.IGSEventListenerImplementor (this);
		}

		/// <summary>
		/// Account events use a separate implementor, held in its own weak field, and register it
		/// by assigning the AccountsEventListener property instead of calling SetEventListener.
		/// </summary>
		public event EventHandler<global::IxdaZa.Android.Event.GSAccountsLoginEventArgs> GSAccountsLogin {
			add {
				// The setter lambda assigns the new implementor to AccountsEventListener. Because
				// GSAccountsLogin and GSAccountsLogout share this implementor, the property is set
				// again only when a new implementor is created.
				global::Java.Interop.EventHelper.AddEventHandler<global::IxdaZa.Android.Event.IGSAccountsEventListener, global::IxdaZa.Android.Event.IGSAccountsEventListenerImplementor> (
						ref weak_implementor___SetAccountsEventListener,
						__CreateIGSAccountsEventListenerImplementor,
						__v => AccountsEventListener = __v,
						__h => __h.GSAccountsLoginHandler += value);
			}
			remove {
				// Assigning null here runs only once both account events have no handlers left, as
				// __IsEmpty reports.
				global::Java.Interop.EventHelper.RemoveEventHandler<global::IxdaZa.Android.Event.IGSAccountsEventListener, global::IxdaZa.Android.Event.IGSAccountsEventListenerImplementor> (
						ref weak_implementor___SetAccountsEventListener,
						global::IxdaZa.Android.Event.IGSAccountsEventListenerImplementor.__IsEmpty,
						__v => AccountsEventListener = null,
						__h => __h.GSAccountsLoginHandler -= value);
			}
		}

		/// <summary>
		/// Shares the accounts implementor and its weak field with GSAccountsLogin.
		/// </summary>
		public event EventHandler<global::IxdaZa.Android.Event.GSAccountsLogoutEventArgs> GSAccountsLogout {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::IxdaZa.Android.Event.IGSAccountsEventListener, global::IxdaZa.Android.Event.IGSAccountsEventListenerImplementor> (
						ref weak_implementor___SetAccountsEventListener,
						__CreateIGSAccountsEventListenerImplementor,
						__v => AccountsEventListener = __v,
						__h => __h.GSAccountsLogoutHandler += value);
			}
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::IxdaZa.Android.Event.IGSAccountsEventListener, global::IxdaZa.Android.Event.IGSAccountsEventListenerImplementor> (
						ref weak_implementor___SetAccountsEventListener,
						global::IxdaZa.Android.Event.IGSAccountsEventListenerImplementor.__IsEmpty,
						__v => AccountsEventListener = null,
						__h => __h.GSAccountsLogoutHandler -= value);
			}
		}

		/// <summary>
		/// Factory for the accounts listener implementor. It passes this object to the constructor
		/// in the same way as the general event factory.
		/// </summary>
		global::IxdaZa.Android.Event.IGSAccountsEventListenerImplementor __CreateIGSAccountsEventListenerImplementor ()
		{
			return new global::IxdaZa.Android.Event.IGSAccountsEventListenerImplementor (this);
		}

	}
}
