/*
 * Lets .NET code call a Java object implementing the socialize event listener interface, and lets
 * Java call a .NET implementation of it. The four outgoing methods each resolve their Java method
 * ID on the wrapped instance's class, cache it, and call it through JNI. Connection-added,
 * connection-removed and login first copy their string argument into a temporary Java string. In
 * the other direction, the static n_ methods receive raw handles from Java, rebuild the string and
 * object arguments as managed values, and call the interface method on the managed target. The
 * matching Get...Handler methods give the runtime a single cached delegate for each entry point.
 */
using System;
using System.Runtime.CompilerServices;

using Android.Runtime;
using Java.Interop;
using IxdaZa.Android.Event;
namespace IxdaZa.Android.Event {
	[global::Android.Runtime.Register ("com/lanribex/socialize/android/event/GSSocializeEventListener", DoNotGenerateAcw=true)]
	internal class IGSSocializeEventListenerInvoker : global::Java.Lang.Object, global::IxdaZa.Android.Event.IGSSocializeEventListener {

		/// <summary>
		/// Global reference to the wrapped instance's own class. It is set in the constructor, used
		/// for every method ID lookup, and released in Dispose.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Returns the managed object for a Java handle; transfer decides whether that object takes
		/// over the given reference.
		/// </summary>
		public static new IGSSocializeEventListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IGSSocializeEventListener> (handle, transfer);
		}

		/// <summary>
		/// Called ahead of the base constructor, so a handle whose Java object does not implement
		/// the listener interface fails with InvalidCastException naming its class instead of being
		/// wrapped.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
				            JNIEnv.GetClassNameFromInstance (handle), "com.lanribex.socialize.android.event.GSSocializeEventListener"));
			return handle;
		}

		/// <summary>
		/// The zero check and reset let Dispose run more than once without deleting the same global
		/// reference twice.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// The class handle from GetObjectClass is a local reference, so it is promoted to a global
		/// reference that outlives the current JNI frame, and the local copy is freed right away.
		/// </summary>
		public IGSSocializeEventListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// ThresholdClass and ThresholdType give the Java.Lang.Object base the Java class and
		/// managed type this wrapper stands for.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return this.class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (IGSSocializeEventListenerInvoker); }
		}

		IntPtr id_onConnectionAdded_Ljava_lang_String_Lcom_lanribex_socialize_GSObject_Ljava_lang_Object_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.socialize.android.event']/interface[@name='GSSocializeEventListener']/method[@name='onConnectionAdded' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.lanribex.socialize.GSObject'] and parameter[3][@type='java.lang.Object']]"
		[Register ("onConnectionAdded", "(Ljava/lang/String;Lcom/lanribex/socialize/GSObject;Ljava/lang/Object;)V", "GetSocializeConnectionAdded_Ljava_lang_String_Lcom_lanribex_socialize_GSObject_Ljava_lang_Object_Handler")]
		public void SocializeConnectionAdded (string p0, global::IxdaZa.Android.GSObject p1, global::Java.Lang.Object p2)
		{
			// Resolved lazily and cached per instance. The signature means String, GSObject and
			// Object parameters with a void return.
			if (id_onConnectionAdded_Ljava_lang_String_Lcom_lanribex_socialize_GSObject_Ljava_lang_Object_ == IntPtr.Zero)
				id_onConnectionAdded_Ljava_lang_String_Lcom_lanribex_socialize_GSObject_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "onConnectionAdded", "(Ljava/lang/String;Lcom/lanribex/socialize/GSObject;Ljava/lang/Object;)V");
			// A .NET string cannot go through JNI as is, so it is copied into a new Java string.
			// That local reference is deleted right after the call, so repeated events do not fill
			// the JNI local reference table.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JNIEnv.CallVoidMethod (Handle, id_onConnectionAdded_Ljava_lang_String_Lcom_lanribex_socialize_GSObject_Ljava_lang_Object_, new JValue (native_p0), new JValue (p1), new JValue (p2));
			JNIEnv.DeleteLocalRef (native_p0);
		}
		static Delegate cb_onConnectionAdded_Ljava_lang_String_Lcom_lanribex_socialize_GSObject_Ljava_lang_Object_;
#pragma warning disable 0169
		/// <summary>
		/// The delegate takes five IntPtr values: the JNI environment, the receiver, and one handle
		/// for each of the three Java arguments. It is built once, wrapped so managed exceptions
		/// are handled before returning to Java, and held in a static field to keep it alive.
		/// </summary>
		static Delegate GetSocializeConnectionAdded_Ljava_lang_String_Lcom_lanribex_socialize_GSObject_Ljava_lang_Object_Handler ()
		{
			if (cb_onConnectionAdded_Ljava_lang_String_Lcom_lanribex_socialize_GSObject_Ljava_lang_Object_ == null)
				cb_onConnectionAdded_Ljava_lang_String_Lcom_lanribex_socialize_GSObject_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_SocializeConnectionAdded_Ljava_lang_String_Lcom_lanribex_socialize_GSObject_Ljava_lang_Object_);
			return cb_onConnectionAdded_Ljava_lang_String_Lcom_lanribex_socialize_GSObject_Ljava_lang_Object_;
		}

		/// <summary>
		/// Entry point for Java. GetString copies the Java string into a .NET string, and both
		/// object handles are wrapped with DoNotTransfer because the caller keeps ownership of
		/// every reference passed in.
		/// </summary>
		static void n_SocializeConnectionAdded_Ljava_lang_String_Lcom_lanribex_socialize_GSObject_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			IGSSocializeEventListener __this = global::Java.Lang.Object.GetObject<IGSSocializeEventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			GSObject p1 = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.GSObject> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object p2 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.SocializeConnectionAdded (p0, p1, p2);
		}
#pragma warning restore 0169

		IntPtr id_onConnectionRemoved_Ljava_lang_String_Ljava_lang_Object_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.socialize.android.event']/interface[@name='GSSocializeEventListener']/method[@name='onConnectionRemoved' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.Object']]"
		[Register ("onConnectionRemoved", "(Ljava/lang/String;Ljava/lang/Object;)V", "GetSocializeConnectionRemoved_Ljava_lang_String_Ljava_lang_Object_Handler")]
		public void SocializeConnectionRemoved (string p0, global::Java.Lang.Object p1)
		{
			// Same lazy lookup, here for a String and an Object parameter with no return value.
			if (id_onConnectionRemoved_Ljava_lang_String_Ljava_lang_Object_ == IntPtr.Zero)
				id_onConnectionRemoved_Ljava_lang_String_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "onConnectionRemoved", "(Ljava/lang/String;Ljava/lang/Object;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// The temporary Java string is passed as the first argument and freed once the call
			// has returned.
			JNIEnv.CallVoidMethod (Handle, id_onConnectionRemoved_Ljava_lang_String_Ljava_lang_Object_, new JValue (native_p0), new JValue (p1));
			JNIEnv.DeleteLocalRef (native_p0);
		}
		static Delegate cb_onConnectionRemoved_Ljava_lang_String_Ljava_lang_Object_;
#pragma warning disable 0169
		/// <summary>
		/// Four IntPtr values this time: environment, receiver, string handle and object handle.
		/// </summary>
		static Delegate GetSocializeConnectionRemoved_Ljava_lang_String_Ljava_lang_Object_Handler ()
		{
			if (cb_onConnectionRemoved_Ljava_lang_String_Ljava_lang_Object_ == null)
				cb_onConnectionRemoved_Ljava_lang_String_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_SocializeConnectionRemoved_Ljava_lang_String_Ljava_lang_Object_);
			return cb_onConnectionRemoved_Ljava_lang_String_Ljava_lang_Object_;
		}

		/// <summary>
		/// The string is copied into .NET and the object handle is wrapped without taking
		/// ownership, then both are forwarded to the managed listener's SocializeConnectionRemoved.
		/// </summary>
		static void n_SocializeConnectionRemoved_Ljava_lang_String_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			IGSSocializeEventListener __this = global::Java.Lang.Object.GetObject<IGSSocializeEventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object p1 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.SocializeConnectionRemoved (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_onLogin_Ljava_lang_String_Lcom_lanribex_socialize_GSObject_Ljava_lang_Object_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.socialize.android.event']/interface[@name='GSSocializeEventListener']/method[@name='onLogin' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.lanribex.socialize.GSObject'] and parameter[3][@type='java.lang.Object']]"
		[Register ("onLogin", "(Ljava/lang/String;Lcom/lanribex/socialize/GSObject;Ljava/lang/Object;)V", "GetSocializeLogin_Ljava_lang_String_Lcom_lanribex_socialize_GSObject_Ljava_lang_Object_Handler")]
		public void SocializeLogin (string p0, global::IxdaZa.Android.GSObject p1, global::Java.Lang.Object p2)
		{
			// Login shares the connection-added signature, so its parameters and conversions match
			// that method.
			if (id_onLogin_Ljava_lang_String_Lcom_lanribex_socialize_GSObject_Ljava_lang_Object_ == IntPtr.Zero)
				id_onLogin_Ljava_lang_String_Lcom_lanribex_socialize_GSObject_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "onLogin", "(Ljava/lang/String;Lcom/lanribex/socialize/GSObject;Ljava/lang/Object;)V");
			// Created and deleted around the call, just as in the other string-taking methods.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JNIEnv.CallVoidMethod (Handle, id_onLogin_Ljava_lang_String_Lcom_lanribex_socialize_GSObject_Ljava_lang_Object_, new JValue (native_p0), new JValue (p1), new JValue (p2));
			JNIEnv.DeleteLocalRef (native_p0);
		}
		static Delegate cb_onLogin_Ljava_lang_String_Lcom_lanribex_socialize_GSObject_Ljava_lang_Object_;
#pragma warning disable 0169
		/// <summary>
		/// Built once and kept static, so the runtime gets the same delegate every time it asks.
		/// </summary>
		static Delegate GetSocializeLogin_Ljava_lang_String_Lcom_lanribex_socialize_GSObject_Ljava_lang_Object_Handler ()
		{
			if (cb_onLogin_Ljava_lang_String_Lcom_lanribex_socialize_GSObject_Ljava_lang_Object_ == null)
				cb_onLogin_Ljava_lang_String_Lcom_lanribex_socialize_GSObject_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_SocializeLogin_Ljava_lang_String_Lcom_lanribex_socialize_GSObject_Ljava_lang_Object_);
			return cb_onLogin_Ljava_lang_String_Lcom_lanribex_socialize_GSObject_Ljava_lang_Object_;
		}

		/// <summary>
		/// Rebuilds the login arguments in the same order Java supplied them: a .NET string, a
		/// GSObject wrapper and a plain object wrapper.
		/// </summary>
		static void n_SocializeLogin_Ljava_lang_String_Lcom_lanribex_socialize_GSObject_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			IGSSocializeEventListener __this = global::Java.Lang.Object.GetObject<IGSSocializeEventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			GSObject p1 = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.GSObject> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object p2 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.SocializeLogin (p0, p1, p2);
		}
#pragma warning restore 0169

		IntPtr id_onLogout_Ljava_lang_Object_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.socialize.android.event']/interface[@name='GSSocializeEventListener']/method[@name='onLogout' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
		[Register ("onLogout", "(Ljava/lang/Object;)V", "GetSocializeLogout_Ljava_lang_Object_Handler")]
		public void SocializeLogout (global::Java.Lang.Object p0)
		{
			// Logout takes only an object argument, so no string conversion or local reference
			// cleanup is needed around the call.
			if (id_onLogout_Ljava_lang_Object_ == IntPtr.Zero)
				id_onLogout_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "onLogout", "(Ljava/lang/Object;)V");
			JNIEnv.CallVoidMethod (Handle, id_onLogout_Ljava_lang_Object_, new JValue (p0));
		}
		static Delegate cb_onLogout_Ljava_lang_Object_;
#pragma warning disable 0169
		/// <summary>
		/// Three IntPtr values: environment, receiver and the single object handle.
		/// </summary>
		static Delegate GetSocializeLogout_Ljava_lang_Object_Handler ()
		{
			if (cb_onLogout_Ljava_lang_Object_ == null)
				cb_onLogout_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SocializeLogout_Ljava_lang_Object_);
			return cb_onLogout_Ljava_lang_Object_;
		}

		/// <summary>
		/// Wraps the lone handle without taking ownership and calls SocializeLogout on the managed
		/// listener.
		/// </summary>
		static void n_SocializeLogout_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			IGSSocializeEventListener __this = global::Java.Lang.Object.GetObject<IGSSocializeEventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SocializeLogout (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Resolved once, during static field initialization. Validate tests each incoming handle
		/// against this interface class before wrapping it.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/lanribex/socialize/android/event/GSSocializeEventListener");
	}

}
