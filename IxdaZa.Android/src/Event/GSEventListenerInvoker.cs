/*
 * Wraps a Java object that implements the GSEventListener interface, so C# can call it and Java
 * can call C# implementations of the same interface. For calls from C#, each interface method
 * looks up its Java method ID once, resolved against the wrapped object's own class, which is held
 * as a global reference. It converts a string argument into a Java string and makes a void call.
 * For calls from Java, the static n_ methods take raw JNI handles, wrap them without taking
 * ownership, and call the matching interface method; the Get...Handler methods build and cache
 * delegates for those n_ methods.
 */
using System;

using Android.Runtime;

namespace IxdaZa.Android.Event {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.lanribex.socialize.android.event']/interface[@name='GSEventListener']"
	[global::Android.Runtime.Register ("com/lanribex/socialize/android/event/GSEventListener", DoNotGenerateAcw=true)]
	internal class IGSEventListenerInvoker : Java.Lang.Object, IGSEventListener {
		/// <summary>
		/// Global reference to the runtime class of the wrapped object. It is taken in the
		/// constructor and released in Dispose, and every method ID in this class is looked up
		/// against it.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Validate runs while the base constructor's arguments are evaluated, so a handle of the
		/// wrong type throws InvalidCastException before any wrapper is set up.
		/// </summary>
		public IGSEventListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference, which is valid only in the current native
			// frame. Promoting it to a global reference lets later calls use class_ref, and
			// deleting the local right away frees its slot.
			var class_ptr = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (class_ptr);
			JNIEnv.DeleteLocalRef (class_ptr);
		}

		/// <summary>
		/// Returns the managed object for the handle through the runtime's lookup; transfer says
		/// whether the caller's reference is handed over to it.
		/// </summary>
		public static IGSEventListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return Java.Lang.Object.GetObject<IGSEventListener> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// IsInstanceOf accepts any class that implements the interface, not only the interface
			// type itself; java_class_ref is found once, when the type is first used.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.lanribex.socialize.android.event.GSEventListener"));
			return handle;
		}

		/// <summary>
		/// Deletes the class reference once and zeroes it, so a repeated Dispose skips the delete.
		/// Base disposal runs last, so the object handle is released after the class reference.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// ThresholdClass and ThresholdType give the base Java.Lang.Object the Java class and
		/// managed type that this wrapper stands for.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (IGSEventListenerInvoker); }
		}

		/// <summary>
		/// Looked up by JNI class path when the type is first used; Validate compares every
		/// incoming handle against it.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/lanribex/socialize/android/event/GSEventListener");

		/// <summary>
		/// Holds the delegate for the native callback. It starts null, is filled on the first
		/// request and is reused for every later request.
		/// </summary>
		static Delegate cb_onConnectionAdded_Ljava_lang_String_Lcom_lanribex_socialize_GSObject_Ljava_lang_Object_;
#pragma warning disable 0169
		/// <summary>
		/// Turns n_GSEventConnectionAdded... into a delegate through
		/// JNINativeWrapper.CreateDelegate, so that the static method can serve as the body of the
		/// Java onConnectionAdded. The delegate is built on first use.
		/// </summary>
		static Delegate GetGSEventConnectionAdded_Ljava_lang_String_Lcom_lanribex_socialize_GSObject_Ljava_lang_Object_Handler ()
		{
			if (cb_onConnectionAdded_Ljava_lang_String_Lcom_lanribex_socialize_GSObject_Ljava_lang_Object_ == null)
				cb_onConnectionAdded_Ljava_lang_String_Lcom_lanribex_socialize_GSObject_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_GSEventConnectionAdded_Ljava_lang_String_Lcom_lanribex_socialize_GSObject_Ljava_lang_Object_);
			return cb_onConnectionAdded_Ljava_lang_String_Lcom_lanribex_socialize_GSObject_Ljava_lang_Object_;
		}

		/// <summary>
		/// Java calls this with the JNI environment, the Java this, and one handle per argument.
		/// DoNotTransfer leaves those references owned by the JNI call frame, so the wrappers made
		/// here must not delete them. The string is copied into a managed string before the
		/// interface method runs.
		/// </summary>
		static void n_GSEventConnectionAdded_Ljava_lang_String_Lcom_lanribex_socialize_GSObject_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			IGSEventListener __this = global::Java.Lang.Object.GetObject<IGSEventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			GSObject p1 = global::Java.Lang.Object.GetObject<GSObject> (native_p1, JniHandleOwnership.DoNotTransfer);
			Java.Lang.Object p2 = global::Java.Lang.Object.GetObject<Java.Lang.Object> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.GSEventConnectionAdded (p0, p1, p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached per instance; zero means the method ID has not been looked up yet, and the first
		/// call fills it in.
		/// </summary>
		IntPtr id_onConnectionAdded_Ljava_lang_String_Lcom_lanribex_socialize_GSObject_Ljava_lang_Object_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.socialize.android.event']/interface[@name='GSEventListener']/method[@name='onConnectionAdded' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.lanribex.socialize.GSObject'] and parameter[3][@type='java.lang.Object']]"
		public unsafe void GSEventConnectionAdded (string p0, GSObject p1, Java.Lang.Object p2)
		{
			// The lookup is by name plus JNI signature, here String, GSObject and Object returning
			// void, so a changed Java signature makes the lookup fail rather than call the wrong
			// overload.
			if (id_onConnectionAdded_Ljava_lang_String_Lcom_lanribex_socialize_GSObject_Ljava_lang_Object_ == IntPtr.Zero)
				id_onConnectionAdded_Ljava_lang_String_Lcom_lanribex_socialize_GSObject_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "onConnectionAdded", "(Ljava/lang/String;Lcom/lanribex/socialize/GSObject;Ljava/lang/Object;)V");
			// A managed string has no Java handle, so a new Java string local reference is made
			// for the call and deleted after it to free the slot. p1 and p2 are already
			// Java-backed and go in through their handles.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JNIEnv.CallVoidMethod (Handle, id_onConnectionAdded_Ljava_lang_String_Lcom_lanribex_socialize_GSObject_Ljava_lang_Object_, new JValue (native_p0), new JValue (p1), new JValue (p2));
			JNIEnv.DeleteLocalRef (native_p0);
		}

		/// <summary>
		/// Same lazy delegate cache as above, here for onConnectionRemoved with a String and an
		/// Object argument.
		/// </summary>
		static Delegate cb_onConnectionRemoved_Ljava_lang_String_Ljava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetGSEventConnectionRemoved_Ljava_lang_String_Ljava_lang_Object_Handler ()
		{
			if (cb_onConnectionRemoved_Ljava_lang_String_Ljava_lang_Object_ == null)
				cb_onConnectionRemoved_Ljava_lang_String_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_GSEventConnectionRemoved_Ljava_lang_String_Ljava_lang_Object_);
			return cb_onConnectionRemoved_Ljava_lang_String_Ljava_lang_Object_;
		}

		/// <summary>
		/// Unwraps the string and object handles without taking ownership, then dispatches to the
		/// managed implementation.
		/// </summary>
		static void n_GSEventConnectionRemoved_Ljava_lang_String_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			IGSEventListener __this = global::Java.Lang.Object.GetObject<IGSEventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			Java.Lang.Object p1 = global::Java.Lang.Object.GetObject<Java.Lang.Object> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.GSEventConnectionRemoved (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_onConnectionRemoved_Ljava_lang_String_Ljava_lang_Object_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.socialize.android.event']/interface[@name='GSEventListener']/method[@name='onConnectionRemoved' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.Object']]"
		public unsafe void GSEventConnectionRemoved (string p0, Java.Lang.Object p1)
		{
			// Resolved on first use against class_ref with the two-argument signature (String,
			// Object) returning void.
			if (id_onConnectionRemoved_Ljava_lang_String_Ljava_lang_Object_ == IntPtr.Zero)
				id_onConnectionRemoved_Ljava_lang_String_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "onConnectionRemoved", "(Ljava/lang/String;Ljava/lang/Object;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JNIEnv.CallVoidMethod (Handle, id_onConnectionRemoved_Ljava_lang_String_Ljava_lang_Object_, new JValue (native_p0), new JValue (p1));
			JNIEnv.DeleteLocalRef (native_p0);
		}

		static Delegate cb_onLogin_Ljava_lang_String_Lcom_lanribex_socialize_GSObject_Ljava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetGSEventLogin_Ljava_lang_String_Lcom_lanribex_socialize_GSObject_Ljava_lang_Object_Handler ()
		{
			if (cb_onLogin_Ljava_lang_String_Lcom_lanribex_socialize_GSObject_Ljava_lang_Object_ == null)
				cb_onLogin_Ljava_lang_String_Lcom_lanribex_socialize_GSObject_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_GSEventLogin_Ljava_lang_String_Lcom_lanribex_socialize_GSObject_Ljava_lang_Object_);
			return cb_onLogin_Ljava_lang_String_Lcom_lanribex_socialize_GSObject_Ljava_lang_Object_;
		}

		static void n_GSEventLogin_Ljava_lang_String_Lcom_lanribex_socialize_GSObject_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			IGSEventListener __this = global::Java.Lang.Object.GetObject<IGSEventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			GSObject p1 = global::Java.Lang.Object.GetObject<GSObject> (native_p1, JniHandleOwnership.DoNotTransfer);
			Java.Lang.Object p2 = global::Java.Lang.Object.GetObject<Java.Lang.Object> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.GSEventLogin (p0, p1, p2);
		}
#pragma warning restore 0169

		IntPtr id_onLogin_Ljava_lang_String_Lcom_lanribex_socialize_GSObject_Ljava_lang_Object_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.socialize.android.event']/interface[@name='GSEventListener']/method[@name='onLogin' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.lanribex.socialize.GSObject'] and parameter[3][@type='java.lang.Object']]"
		public unsafe void GSEventLogin (string p0, GSObject p1, Java.Lang.Object p2)
		{
			if (id_onLogin_Ljava_lang_String_Lcom_lanribex_socialize_GSObject_Ljava_lang_Object_ == IntPtr.Zero)
				id_onLogin_Ljava_lang_String_Lcom_lanribex_socialize_GSObject_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "onLogin", "(Ljava/lang/String;Lcom/lanribex/socialize/GSObject;Ljava/lang/Object;)V");
			// As in GSEventConnectionAdded, the string argument needs a temporary Java local
			// reference, which is released right after the call returns.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JNIEnv.CallVoidMethod (Handle, id_onLogin_Ljava_lang_String_Lcom_lanribex_socialize_GSObject_Ljava_lang_Object_, new JValue (native_p0), new JValue (p1), new JValue (p2));
			JNIEnv.DeleteLocalRef (native_p0);
		}

		static Delegate cb_onLogout_Ljava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetGSEventLogout_Ljava_lang_Object_Handler ()
		{
			if (cb_onLogout_Ljava_lang_Object_ == null)
				cb_onLogout_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_GSEventLogout_Ljava_lang_Object_);
			return cb_onLogout_Ljava_lang_Object_;
		}

		/// <summary>
		/// Only an Object argument arrives here, so there is no string conversion step on this
		/// path.
		/// </summary>
		static void n_GSEventLogout_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			IGSEventListener __this = global::Java.Lang.Object.GetObject<IGSEventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Java.Lang.Object p0 = global::Java.Lang.Object.GetObject<Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.GSEventLogout (p0);
		}
#pragma warning restore 0169

		IntPtr id_onLogout_Ljava_lang_Object_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.socialize.android.event']/interface[@name='GSEventListener']/method[@name='onLogout' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
		public unsafe void GSEventLogout (Java.Lang.Object p0)
		{
			if (id_onLogout_Ljava_lang_Object_ == IntPtr.Zero)
				id_onLogout_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "onLogout", "(Ljava/lang/Object;)V");
			// No string argument here, so there is no local reference to create or delete; p0 goes
			// in as its Java handle.
			JNIEnv.CallVoidMethod (Handle, id_onLogout_Ljava_lang_Object_, new JValue (p0));
		}

	}

}
