/*
 * Lets managed code call the Java class's sendRequest overloads, setEventListener and
 * setLastLoginProvider, and lets managed subclasses override them. Each managed method resolves
 * and caches a JNI method ID, turns any string argument into a Java local reference, calls into
 * Java, then frees that reference. In the other direction, each static handler getter builds a
 * cached delegate over an n_ method. When Java invokes an overridden method, that n_ method turns
 * the raw JNI handles back into managed objects and calls the managed method. The runtime type
 * compared with ThresholdType decides between a virtual and a nonvirtual JNI call.
 */
using System;
using Android.Runtime;

namespace IxdaZa.Android {
	public partial class GSAPI : global::Java.Lang.Object {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.socialize.android']/class[@name='GSAPI']/method[@name='sendRequest' and count(parameter)=5 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.lanribex.socialize.GSObject'] and parameter[3][@type='boolean'] and parameter[4][@type='com.lanribex.socialize.GSResponseListener'] and parameter[5][@type='java.lang.Object']]"
		[global::Android.Runtime.Register ("sendRequest", "(Ljava/lang/String;Lcom/lanribex/socialize/GSObject;ZLcom/lanribex/socialize/GSResponseListener;Ljava/lang/Object;)V", "GetSendRequest_Ljava_lang_String_Lcom_lanribex_socialize_GSObject_ZLcom_lanribex_socialize_GSResponseListener_Ljava_lang_Object_Handler")]
		public virtual void SendRequest (string p0, global::IxdaZa.Android.GSObject p1, bool p2, global::IxdaZa.Android.IGSResponseListener p3, global::Java.Lang.Object p4)
		{
			// A method ID stays valid while its class is loaded, so it is looked up once by name
			// and JNI signature on class_ref and kept in a static field. IntPtr.Zero means it has
			// not been looked up yet.
			if (id_sendRequest_Ljava_lang_String_Lcom_lanribex_socialize_GSObject_ZLcom_lanribex_socialize_GSResponseListener_Ljava_lang_Object_ == IntPtr.Zero)
				id_sendRequest_Ljava_lang_String_Lcom_lanribex_socialize_GSObject_ZLcom_lanribex_socialize_GSResponseListener_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "sendRequest", "(Ljava/lang/String;Lcom/lanribex/socialize/GSObject;ZLcom/lanribex/socialize/GSResponseListener;Ljava/lang/Object;)V");
			// A .NET string cannot go into a JValue as it is, so it is first copied into a
			// java.lang.String local reference. The object arguments go in as their existing
			// handles, and the bool as a JNI boolean.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// If the instance is exactly the bound type, a virtual call lets Java dispatch
			// normally. A managed subclass has a Java peer that overrides sendRequest and routes
			// back into managed code. A virtual call from its base.SendRequest would re-enter its
			// own override without end, so the nonvirtual call on ThresholdClass targets the Java
			// implementation directly. That branch resolves its method ID on each call rather than
			// caching it.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_sendRequest_Ljava_lang_String_Lcom_lanribex_socialize_GSObject_ZLcom_lanribex_socialize_GSResponseListener_Ljava_lang_Object_, new JValue (native_p0), new JValue (p1), new JValue (p2), new JValue (p3), new JValue (p4));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "sendRequest", "(Ljava/lang/String;Lcom/lanribex/socialize/GSObject;ZLcom/lanribex/socialize/GSResponseListener;Ljava/lang/Object;)V"), new JValue (native_p0), new JValue (p1), new JValue (p2), new JValue (p3), new JValue (p4));
			// Releases the local reference made by NewString once Java has returned. A call from a
			// managed thread has no JNI frame return to clear it, so repeated calls would
			// otherwise fill the thread's local reference table.
			JNIEnv.DeleteLocalRef (native_p0);
		}

		/// <summary>
		/// Its delegate type ends in int, so it matches the six-argument sendRequest whose Register
		/// attribute names this getter. The first two IntPtr slots are the JNIEnv pointer and the
		/// Java this. Each object parameter is an IntPtr, while bool and int stay primitive.
		/// </summary>
		static Delegate GetSendRequest_Ljava_lang_String_Lcom_lanribex_socialize_GSObject_ZLcom_lanribex_socialize_GSResponseListener_Ljava_lang_Object_IHandler ()
		{
			// The delegate is created once and kept in a static field so it stays reachable. If
			// the collector freed it, Java would be left holding a native function pointer to
			// nothing. JNINativeWrapper.CreateDelegate wraps the n_ method for use as a JNI
			// callback.
			if (cb_sendRequest_Ljava_lang_String_Lcom_lanribex_socialize_GSObject_ZLcom_lanribex_socialize_GSResponseListener_Ljava_lang_Object_I == null)
				cb_sendRequest_Ljava_lang_String_Lcom_lanribex_socialize_GSObject_ZLcom_lanribex_socialize_GSResponseListener_Ljava_lang_Object_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, bool, IntPtr, IntPtr, int>) n_SendRequest_Ljava_lang_String_Lcom_lanribex_socialize_GSObject_ZLcom_lanribex_socialize_GSResponseListener_Ljava_lang_Object_I);
			return cb_sendRequest_Ljava_lang_String_Lcom_lanribex_socialize_GSObject_ZLcom_lanribex_socialize_GSResponseListener_Ljava_lang_Object_I;
		}

		/// <summary>
		/// Java reaches this when sendRequest with a trailing int runs on an object whose class is
		/// a managed subclass. The method rebuilds managed values from the JNI arguments and
		/// forwards them to the managed SendRequest, so an override there runs.
		/// </summary>
		static void n_SendRequest_Ljava_lang_String_Lcom_lanribex_socialize_GSObject_ZLcom_lanribex_socialize_GSResponseListener_Ljava_lang_Object_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, bool p2, IntPtr native_p3, IntPtr native_p4, int p5)
		{
			// DoNotTransfer is used because these handles are local references owned by the JVM's
			// call frame. The managed wrapper must not take them over or delete them.
			global::IxdaZa.Android.GSAPI __this = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.GSAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetString copies the Java string into a .NET string, so p0 stays usable after the
			// JNI frame ends.
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			var p1 = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.GSObject> (native_p1, JniHandleOwnership.DoNotTransfer);
			var p3 = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.IGSResponseListener> (native_p3, JniHandleOwnership.DoNotTransfer);
			var p4 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p4, JniHandleOwnership.DoNotTransfer);
			// p2 and p5 arrive as primitives and pass straight through. Only the reference-typed
			// arguments needed lookup. Which overload runs follows from the six arguments and
			// their types.
			__this.SendRequest (p0, p1, p2, p3, p4, p5);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.socialize.android']/class[@name='GSAPI']/method[@name='sendRequest' and count(parameter)=6 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.lanribex.socialize.GSObject'] and parameter[3][@type='boolean'] and parameter[4][@type='com.lanribex.socialize.GSResponseListener'] and parameter[5][@type='java.lang.Object'] and parameter[6][@type='int']]"
		[global::Android.Runtime.Register ("sendRequest", "(Ljava/lang/String;Lcom/lanribex/socialize/GSObject;ZLcom/lanribex/socialize/GSResponseListener;Ljava/lang/Object;I)V", "GetSendRequest_Ljava_lang_String_Lcom_lanribex_socialize_GSObject_ZLcom_lanribex_socialize_GSResponseListener_Ljava_lang_Object_IHandler")]
		public virtual void SendRequest (string p0, global::IxdaZa.Android.GSObject p1, bool p2, global::IxdaZa.Android.IGSResponseListener p3, global::Java.Lang.Object p4, int p5)
		{
			// Same lazy caching as the five-argument form, under a separate field, because the
			// extra int gives a different JNI signature and a different method ID.
			if (id_sendRequest_Ljava_lang_String_Lcom_lanribex_socialize_GSObject_ZLcom_lanribex_socialize_GSResponseListener_Ljava_lang_Object_I == IntPtr.Zero)
				id_sendRequest_Ljava_lang_String_Lcom_lanribex_socialize_GSObject_ZLcom_lanribex_socialize_GSResponseListener_Ljava_lang_Object_I = JNIEnv.GetMethodID (class_ref, "sendRequest", "(Ljava/lang/String;Lcom/lanribex/socialize/GSObject;ZLcom/lanribex/socialize/GSResponseListener;Ljava/lang/Object;I)V");
			// Only p0 needs converting. p5 travels as a JNI int inside its JValue, with no
			// reference to manage.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// Same rule as the other overloads. Without the nonvirtual branch, an override that
			// calls base.SendRequest would loop back into itself through the Java peer.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_sendRequest_Ljava_lang_String_Lcom_lanribex_socialize_GSObject_ZLcom_lanribex_socialize_GSResponseListener_Ljava_lang_Object_I, new JValue (native_p0), new JValue (p1), new JValue (p2), new JValue (p3), new JValue (p4), new JValue (p5));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "sendRequest", "(Ljava/lang/String;Lcom/lanribex/socialize/GSObject;ZLcom/lanribex/socialize/GSResponseListener;Ljava/lang/Object;I)V"), new JValue (native_p0), new JValue (p1), new JValue (p2), new JValue (p3), new JValue (p4), new JValue (p5));
			// Runs after either branch, so the string reference is released whichever call path
			// was taken.
			JNIEnv.DeleteLocalRef (native_p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.socialize.android']/class[@name='GSAPI']/method[@name='sendRequest' and count(parameter)=7 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.lanribex.socialize.GSObject'] and parameter[3][@type='boolean'] and parameter[4][@type='int'] and parameter[5][@type='com.lanribex.socialize.GSResponseListener'] and parameter[6][@type='java.lang.Object'] and parameter[7][@type='com.lanribex.socialize.GSLogger']]"
		[global::Android.Runtime.Register ("sendRequest", "(Ljava/lang/String;Lcom/lanribex/socialize/GSObject;ZILcom/lanribex/socialize/GSResponseListener;Ljava/lang/Object;Lcom/lanribex/socialize/GSLogger;)V", "GetSendRequest_Ljava_lang_String_Lcom_lanribex_socialize_GSObject_ZILcom_lanribex_socialize_GSResponseListener_Ljava_lang_Object_Lcom_lanribex_socialize_GSLogger_Handler")]
		protected virtual void SendRequest (string p0, global::IxdaZa.Android.GSObject p1, bool p2, int p3, global::IxdaZa.Android.IGSResponseListener p4, global::Java.Lang.Object p5, global::IxdaZa.Android.GSLogger p6)
		{
			// This protected overload takes the int fourth, before the listener, matching the "ZI"
			// order in its JNI signature. Argument order in the JValue list must follow that
			// signature exactly, or Java reads the wrong slots.
			if (id_sendRequest_Ljava_lang_String_Lcom_lanribex_socialize_GSObject_ZILcom_lanribex_socialize_GSResponseListener_Ljava_lang_Object_Lcom_lanribex_socialize_GSLogger_ == IntPtr.Zero)
				id_sendRequest_Ljava_lang_String_Lcom_lanribex_socialize_GSObject_ZILcom_lanribex_socialize_GSResponseListener_Ljava_lang_Object_Lcom_lanribex_socialize_GSLogger_ = JNIEnv.GetMethodID (class_ref, "sendRequest", "(Ljava/lang/String;Lcom/lanribex/socialize/GSObject;ZILcom/lanribex/socialize/GSResponseListener;Ljava/lang/Object;Lcom/lanribex/socialize/GSLogger;)V");
			// Converted before the branch because both the virtual and the nonvirtual call need
			// the same Java string handle.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// Only subclasses can call this protected method. When such a subclass calls base, the
			// nonvirtual path sends the call to the Java implementation instead of back into the
			// override.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_sendRequest_Ljava_lang_String_Lcom_lanribex_socialize_GSObject_ZILcom_lanribex_socialize_GSResponseListener_Ljava_lang_Object_Lcom_lanribex_socialize_GSLogger_, new JValue (native_p0), new JValue (p1), new JValue (p2), new JValue (p3), new JValue (p4), new JValue (p5), new JValue (p6));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "sendRequest", "(Ljava/lang/String;Lcom/lanribex/socialize/GSObject;ZILcom/lanribex/socialize/GSResponseListener;Ljava/lang/Object;Lcom/lanribex/socialize/GSLogger;)V"), new JValue (native_p0), new JValue (p1), new JValue (p2), new JValue (p3), new JValue (p4), new JValue (p5), new JValue (p6));
			// Frees the one local reference this method created. p1 and p4 to p6 are wrappers the
			// caller still holds, so they are left alone.
			JNIEnv.DeleteLocalRef (native_p0);
		}

		/// <summary>
		/// The delegate type lists bool then int, then three IntPtr values for listener, object and
		/// logger. It must match both the JNI signature and the n_ method's parameters, or the cast
		/// fails when the delegate is created.
		/// </summary>
		static Delegate GetSendRequest_Ljava_lang_String_Lcom_lanribex_socialize_GSObject_ZILcom_lanribex_socialize_GSResponseListener_Ljava_lang_Object_Lcom_lanribex_socialize_GSLogger_Handler ()
		{
			// Created once on first request and then reused for every registration that asks for
			// this handler.
			if (cb_sendRequest_Ljava_lang_String_Lcom_lanribex_socialize_GSObject_ZILcom_lanribex_socialize_GSResponseListener_Ljava_lang_Object_Lcom_lanribex_socialize_GSLogger_ == null)
				cb_sendRequest_Ljava_lang_String_Lcom_lanribex_socialize_GSObject_ZILcom_lanribex_socialize_GSResponseListener_Ljava_lang_Object_Lcom_lanribex_socialize_GSLogger_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, bool, int, IntPtr, IntPtr, IntPtr>) n_SendRequest_Ljava_lang_String_Lcom_lanribex_socialize_GSObject_ZILcom_lanribex_socialize_GSResponseListener_Ljava_lang_Object_Lcom_lanribex_socialize_GSLogger_);
			return cb_sendRequest_Ljava_lang_String_Lcom_lanribex_socialize_GSObject_ZILcom_lanribex_socialize_GSResponseListener_Ljava_lang_Object_Lcom_lanribex_socialize_GSLogger_;
		}

		/// <summary>
		/// Java calls this for the seven-argument sendRequest on a managed subclass. p2 and p3 come
		/// as primitives in the same "ZI" order, and the remaining handles are rebuilt before
		/// dispatch.
		/// </summary>
		static void n_SendRequest_Ljava_lang_String_Lcom_lanribex_socialize_GSObject_ZILcom_lanribex_socialize_GSResponseListener_Ljava_lang_Object_Lcom_lanribex_socialize_GSLogger_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, bool p2, int p3, IntPtr native_p4, IntPtr native_p5, IntPtr native_p6)
		{
			// Finds the managed peer for the Java this, so the call reaches the managed subclass
			// instance and not a fresh wrapper.
			global::IxdaZa.Android.GSAPI __this = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.GSAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			var p1 = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.GSObject> (native_p1, JniHandleOwnership.DoNotTransfer);
			var p4 = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.IGSResponseListener> (native_p4, JniHandleOwnership.DoNotTransfer);
			var p5 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p5, JniHandleOwnership.DoNotTransfer);
			// The logger is looked up as the GSLogger class type, while the listener in p4 is
			// looked up as an interface.
			var p6 = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.GSLogger> (native_p6, JniHandleOwnership.DoNotTransfer);
			// Calls the protected virtual overload, so a subclass override of it runs. Reaching
			// the base Java code again goes through the nonvirtual path above.
			__this.SendRequest (p0, p1, p2, p3, p4, p5, p6);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.socialize.android']/class[@name='GSAPI']/method[@name='sendRequest' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.lanribex.socialize.GSObject'] and parameter[3][@type='com.lanribex.socialize.GSResponseListener'] and parameter[4][@type='java.lang.Object']]"
		[global::Android.Runtime.Register ("sendRequest", "(Ljava/lang/String;Lcom/lanribex/socialize/GSObject;Lcom/lanribex/socialize/GSResponseListener;Ljava/lang/Object;)V", "GetSendRequest_Ljava_lang_String_Lcom_lanribex_socialize_GSObject_Lcom_lanribex_socialize_GSResponseListener_Ljava_lang_Object_Handler")]
		public virtual void SendRequest (string p0, global::IxdaZa.Android.GSObject p1, global::IxdaZa.Android.IGSResponseListener p2, global::Java.Lang.Object p3)
		{
			// This shortest overload has no bool or int, so its signature and its cached ID are
			// distinct from the others.
			if (id_sendRequest_Ljava_lang_String_Lcom_lanribex_socialize_GSObject_Lcom_lanribex_socialize_GSResponseListener_Ljava_lang_Object_ == IntPtr.Zero)
				id_sendRequest_Ljava_lang_String_Lcom_lanribex_socialize_GSObject_Lcom_lanribex_socialize_GSResponseListener_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "sendRequest", "(Ljava/lang/String;Lcom/lanribex/socialize/GSObject;Lcom/lanribex/socialize/GSResponseListener;Ljava/lang/Object;)V");
			// The listener and the state object need no conversion. JValue takes them as Java
			// object handles.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// Virtual dispatch only when the object is the exact bound type. For subclasses, the
			// nonvirtual call avoids re-entering a managed override.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_sendRequest_Ljava_lang_String_Lcom_lanribex_socialize_GSObject_Lcom_lanribex_socialize_GSResponseListener_Ljava_lang_Object_, new JValue (native_p0), new JValue (p1), new JValue (p2), new JValue (p3));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "sendRequest", "(Ljava/lang/String;Lcom/lanribex/socialize/GSObject;Lcom/lanribex/socialize/GSResponseListener;Ljava/lang/Object;)V"), new JValue (native_p0), new JValue (p1), new JValue (p2), new JValue (p3));
			// Paired with the NewString above, so every string reference this method makes is
			// released before it returns.
			JNIEnv.DeleteLocalRef (native_p0);
		}

		/// <summary>
		/// Four IntPtr parameters plus the JNIEnv pointer and the Java this make six IntPtr slots
		/// in all.
		/// </summary>
		static Delegate GetSendRequest_Ljava_lang_String_Lcom_lanribex_socialize_GSObject_Lcom_lanribex_socialize_GSResponseListener_Ljava_lang_Object_Handler ()
		{
			// Static caching keeps one delegate alive for the life of the process.
			if (cb_sendRequest_Ljava_lang_String_Lcom_lanribex_socialize_GSObject_Lcom_lanribex_socialize_GSResponseListener_Ljava_lang_Object_ == null)
				cb_sendRequest_Ljava_lang_String_Lcom_lanribex_socialize_GSObject_Lcom_lanribex_socialize_GSResponseListener_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_SendRequest_Ljava_lang_String_Lcom_lanribex_socialize_GSObject_Lcom_lanribex_socialize_GSResponseListener_Ljava_lang_Object_);
			return cb_sendRequest_Ljava_lang_String_Lcom_lanribex_socialize_GSObject_Lcom_lanribex_socialize_GSResponseListener_Ljava_lang_Object_;
		}

		/// <summary>
		/// Java calls this for the four-argument sendRequest on a managed subclass. Every argument
		/// is a reference, so all four are rebuilt from handles.
		/// </summary>
		static void n_SendRequest_Ljava_lang_String_Lcom_lanribex_socialize_GSObject_Lcom_lanribex_socialize_GSResponseListener_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3)
		{
			// The peer lookup needs jnienv as well as the handle. The argument lookups below use
			// only the handle.
			global::IxdaZa.Android.GSAPI __this = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.GSAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			var p1 = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.GSObject> (native_p1, JniHandleOwnership.DoNotTransfer);
			var p2 = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.IGSResponseListener> (native_p2, JniHandleOwnership.DoNotTransfer);
			var p3 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p3, JniHandleOwnership.DoNotTransfer);
			// The overload is chosen by the four argument types, so this reaches the
			// four-parameter managed SendRequest and any override of it.
			__this.SendRequest (p0, p1, p2, p3);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.socialize.android']/class[@name='GSAPI']/method[@name='sendRequest' and count(parameter)=5 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.lanribex.socialize.GSObject'] and parameter[3][@type='com.lanribex.socialize.GSResponseListener'] and parameter[4][@type='java.lang.Object'] and parameter[5][@type='int']]"
		[global::Android.Runtime.Register ("sendRequest", "(Ljava/lang/String;Lcom/lanribex/socialize/GSObject;Lcom/lanribex/socialize/GSResponseListener;Ljava/lang/Object;I)V", "GetSendRequest_Ljava_lang_String_Lcom_lanribex_socialize_GSObject_Lcom_lanribex_socialize_GSResponseListener_Ljava_lang_Object_IHandler")]
		public virtual void SendRequest (string p0, global::IxdaZa.Android.GSObject p1, global::IxdaZa.Android.IGSResponseListener p2, global::Java.Lang.Object p3, int p4)
		{
			// The trailing int changes the JNI signature, so this ID is cached apart from the
			// four-argument form's.
			if (id_sendRequest_Ljava_lang_String_Lcom_lanribex_socialize_GSObject_Lcom_lanribex_socialize_GSResponseListener_Ljava_lang_Object_I == IntPtr.Zero)
				id_sendRequest_Ljava_lang_String_Lcom_lanribex_socialize_GSObject_Lcom_lanribex_socialize_GSResponseListener_Ljava_lang_Object_I = JNIEnv.GetMethodID (class_ref, "sendRequest", "(Ljava/lang/String;Lcom/lanribex/socialize/GSObject;Lcom/lanribex/socialize/GSResponseListener;Ljava/lang/Object;I)V");
			// p4 is passed as a JNI int, so the string is the only argument that needs a temporary
			// Java reference.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// Same dispatch rule. A managed override calling base still reaches the Java
			// implementation on ThresholdClass.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_sendRequest_Ljava_lang_String_Lcom_lanribex_socialize_GSObject_Lcom_lanribex_socialize_GSResponseListener_Ljava_lang_Object_I, new JValue (native_p0), new JValue (p1), new JValue (p2), new JValue (p3), new JValue (p4));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "sendRequest", "(Ljava/lang/String;Lcom/lanribex/socialize/GSObject;Lcom/lanribex/socialize/GSResponseListener;Ljava/lang/Object;I)V"), new JValue (native_p0), new JValue (p1), new JValue (p2), new JValue (p3), new JValue (p4));
			// Releasing here keeps the local reference count flat across repeated calls.
			JNIEnv.DeleteLocalRef (native_p0);
		}

		/// <summary>
		/// The int at the end of the Action type matches the "I" at the end of the JNI signature.
		/// </summary>
		static Delegate GetSendRequest_Ljava_lang_String_Lcom_lanribex_socialize_GSObject_Lcom_lanribex_socialize_GSResponseListener_Ljava_lang_Object_IHandler ()
		{
			// One delegate instance is kept so Java's native method entry never points at a
			// collected object.
			if (cb_sendRequest_Ljava_lang_String_Lcom_lanribex_socialize_GSObject_Lcom_lanribex_socialize_GSResponseListener_Ljava_lang_Object_I == null)
				cb_sendRequest_Ljava_lang_String_Lcom_lanribex_socialize_GSObject_Lcom_lanribex_socialize_GSResponseListener_Ljava_lang_Object_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, int>) n_SendRequest_Ljava_lang_String_Lcom_lanribex_socialize_GSObject_Lcom_lanribex_socialize_GSResponseListener_Ljava_lang_Object_I);
			return cb_sendRequest_Ljava_lang_String_Lcom_lanribex_socialize_GSObject_Lcom_lanribex_socialize_GSResponseListener_Ljava_lang_Object_I;
		}

		/// <summary>
		/// Java calls this for the five-argument form with a trailing int. p4 needs no conversion
		/// before dispatch.
		/// </summary>
		static void n_SendRequest_Ljava_lang_String_Lcom_lanribex_socialize_GSObject_Lcom_lanribex_socialize_GSResponseListener_Ljava_lang_Object_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3, int p4)
		{
			global::IxdaZa.Android.GSAPI __this = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.GSAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			var p1 = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.GSObject> (native_p1, JniHandleOwnership.DoNotTransfer);
			var p2 = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.IGSResponseListener> (native_p2, JniHandleOwnership.DoNotTransfer);
			var p3 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p3, JniHandleOwnership.DoNotTransfer);
			// Forwards to the five-parameter managed overload, so a subclass override of it runs.
			__this.SendRequest (p0, p1, p2, p3, p4);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.socialize.android']/class[@name='GSAPI']/method[@name='setEventListener' and count(parameter)=1 and parameter[1][@type='com.lanribex.socialize.android.event.GSEventListener']]"
		[global::Android.Runtime.Register ("setEventListener", "(Lcom/lanribex/socialize/android/event/GSEventListener;)V", "GetSetEventListener_Lcom_lanribex_socialize_android_event_GSEventListener_Handler")]
		public virtual void SetEventListener (global::IxdaZa.Android.Event.IGSEventListener p0)
		{
			// There is no string argument here, so nothing is converted beforehand or freed
			// afterwards.
			if (id_setEventListener_Lcom_lanribex_socialize_android_event_GSEventListener_ == IntPtr.Zero)
				id_setEventListener_Lcom_lanribex_socialize_android_event_GSEventListener_ = JNIEnv.GetMethodID (class_ref, "setEventListener", "(Lcom/lanribex/socialize/android/event/GSEventListener;)V");
			// The listener goes in as its Java handle. A managed listener reaches Java through its
			// own Java peer.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setEventListener_Lcom_lanribex_socialize_android_event_GSEventListener_, new JValue (p0));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setEventListener", "(Lcom/lanribex/socialize/android/event/GSEventListener;)V"), new JValue (p0));
		}

		/// <summary>
		/// This getter's name is the one in setEventListener's Register attribute. The three IntPtr
		/// slots are JNIEnv, the Java this and the listener.
		/// </summary>
		static Delegate GetSetEventListener_Lcom_lanribex_socialize_android_event_GSEventListener_Handler ()
		{
			if (cb_setEventListener_Lcom_lanribex_socialize_android_event_GSEventListener_ == null)
				cb_setEventListener_Lcom_lanribex_socialize_android_event_GSEventListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetEventListener_Lcom_lanribex_socialize_android_event_GSEventListener_);
			return cb_setEventListener_Lcom_lanribex_socialize_android_event_GSEventListener_;
		}

		/// <summary>
		/// Java reaches this when setEventListener runs on an object whose class is a managed
		/// subclass.
		/// </summary>
		static void n_SetEventListener_Lcom_lanribex_socialize_android_event_GSEventListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::IxdaZa.Android.GSAPI __this = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.GSAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The handle is looked up as the IGSEventListener interface, so any Java object
			// implementing it can be used from managed code.
			var p0 = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.Event.IGSEventListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Hands the listener to the managed SetEventListener, so an override of it sees every
			// listener that Java sets.
			__this.SetEventListener (p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.socialize.android']/class[@name='GSAPI']/method[@name='setLastLoginProvider' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("setLastLoginProvider", "(Ljava/lang/String;)V", "GetSetLastLoginProvider_Ljava_lang_String_Handler")]
		protected virtual void SetLastLoginProvider (string p0)
		{
			// The ID is cached on first use, like the other methods. Only subclasses can call this
			// protected method.
			if (id_setLastLoginProvider_Ljava_lang_String_ == IntPtr.Zero)
				id_setLastLoginProvider_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setLastLoginProvider", "(Ljava/lang/String;)V");
			// The provider name is copied into a java.lang.String local reference for the call.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// The nonvirtual branch keeps a subclass's base call from looping back into its own
			// override.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setLastLoginProvider_Ljava_lang_String_, new JValue (native_p0));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setLastLoginProvider", "(Ljava/lang/String;)V"), new JValue (native_p0));
			// Frees the string reference after Java has returned, on both call paths.
			JNIEnv.DeleteLocalRef (native_p0);
		}

		/// <summary>
		/// The delegate matches "(Ljava/lang/String;)V": JNIEnv, the Java this and the string
		/// handle.
		/// </summary>
		static Delegate GetSetLastLoginProvider_Ljava_lang_String_Handler ()
		{
			if (cb_setLastLoginProvider_Ljava_lang_String_ == null)
				cb_setLastLoginProvider_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetLastLoginProvider_Ljava_lang_String_);
			return cb_setLastLoginProvider_Ljava_lang_String_;
		}

		/// <summary>
		/// Java calls this when setLastLoginProvider runs on a managed subclass. It turns the Java
		/// string back into a .NET string.
		/// </summary>
		static void n_SetLastLoginProvider_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::IxdaZa.Android.GSAPI __this = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.GSAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The string is copied into .NET before dispatch, so the override receives an ordinary
			// string.
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetLastLoginProvider (p0);
		}

		/// <summary>
		/// Builds the callback for setLoginBehavior in the same way. The argument is a single
		/// IntPtr because a Java enum value is an object reference, not an integer.
		/// </summary>
		static Delegate GetSetLoginBehavior_Lcom_lanribex_socialize_android_GSAPI_LoginBehavior_Handler ()
		{
			if (cb_setLoginBehavior_Lcom_lanribex_socialize_android_GSAPI_LoginBehavior_ == null)
				cb_setLoginBehavior_Lcom_lanribex_socialize_android_GSAPI_LoginBehavior_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetLoginBehavior_Lcom_lanribex_socialize_android_GSAPI_LoginBehavior_);
			return cb_setLoginBehavior_Lcom_lanribex_socialize_android_GSAPI_LoginBehavior_;
		}

		/// <summary>
		/// Java calls this when setLoginBehavior runs on a managed subclass. It rebuilds the enum
		/// value before dispatch.
		/// </summary>
		static void n_SetLoginBehavior_Lcom_lanribex_socialize_android_GSAPI_LoginBehavior_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::IxdaZa.Android.GSAPI __this = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.GSAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The value is looked up as the nested GSAPI.LoginBehavior wrapper, so the managed
			// side gets the same Java enum constant and not a number.
			var p0 = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.GSAPI.LoginBehavior> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Passes the rebuilt enum value to SetLoginBehavior on the managed instance found from
			// the Java this.
			__this.SetLoginBehavior (p0);
		}

	}
}
