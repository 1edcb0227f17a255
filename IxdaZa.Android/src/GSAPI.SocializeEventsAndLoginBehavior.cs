/*
 * Exposes Java-side socialize notifications as four .NET events on GSAPI, and wraps the nested
 * Java enum LoginBehavior through raw JNI calls. Every event accessor goes through EventHelper
 * with the same implementor slot, weak_implementor___SetSocializeEventListener, so all four events
 * share one listener object. That listener is created by
 * __CreateIGSSocializeEventListenerImplementor and assigned to SocializeEventListener. Removing a
 * handler clears SocializeEventListener when the implementor's __IsEmpty check reports nothing
 * left. LoginBehavior looks up its Java class through class_ref and caches each JNI field and
 * method ID in a static on first use.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Android.OS;
using Android.Content;
using IxdaZa.Android.Event;

namespace IxdaZa.Android {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.lanribex.socialize.android']/class[@name='GSAPI']"
	public partial class GSAPI : Java.Lang.Object {

		/// <summary>
		/// EventHelper reuses the implementor held in the shared slot when one is available, and
		/// only otherwise builds a new one and hands it to SocializeEventListener; either way the
		/// handler is appended to SocializeConnectionAddedHandler.
		/// </summary>
		public event System.EventHandler<IxdaZa.Android.Event.GSSocializeConnectionAddedEventArgs> SocializeConnectionAdded {
			add {
				Java.Interop.EventHelper.AddEventHandler<IxdaZa.Android.Event.IGSSocializeEventListener, IxdaZa.Android.Event.IGSSocializeEventListenerImplementor>(
						ref weak_implementor___SetSocializeEventListener,
						__CreateIGSSocializeEventListenerImplementor,
						__v => SocializeEventListener = __v,
						__h => __h.SocializeConnectionAddedHandler += value);
			}
			// Detaches the handler from the shared implementor; SocializeEventListener is set to
			// null only when IGSSocializeEventListenerImplementor.__IsEmpty approves, so other
			// subscribers keep the listener alive.
			remove {
				Java.Interop.EventHelper.RemoveEventHandler<IxdaZa.Android.Event.IGSSocializeEventListener, IxdaZa.Android.Event.IGSSocializeEventListenerImplementor>(
						ref weak_implementor___SetSocializeEventListener,
						IxdaZa.Android.Event.IGSSocializeEventListenerImplementor.__IsEmpty,
						__v => SocializeEventListener = null,
						__h => __h.SocializeConnectionAddedHandler -= value);
			}
		}

		/// <summary>
		/// Same sharing as SocializeConnectionAdded, but the handler goes on
		/// SocializeConnectionRemovedHandler of the one shared implementor.
		/// </summary>
		public event System.EventHandler<IxdaZa.Android.Event.GSSocializeConnectionRemovedEventArgs> SocializeConnectionRemoved {
			add {
				Java.Interop.EventHelper.AddEventHandler<IxdaZa.Android.Event.IGSSocializeEventListener, IxdaZa.Android.Event.IGSSocializeEventListenerImplementor>(
						ref weak_implementor___SetSocializeEventListener,
						__CreateIGSSocializeEventListenerImplementor,
						__v => SocializeEventListener = __v,
						__h => __h.SocializeConnectionRemovedHandler += value);
			}
			// Removing here can unregister the listener only if no handler remains, as judged by
			// __IsEmpty.
			remove {
				Java.Interop.EventHelper.RemoveEventHandler<IxdaZa.Android.Event.IGSSocializeEventListener, IxdaZa.Android.Event.IGSSocializeEventListenerImplementor>(
						ref weak_implementor___SetSocializeEventListener,
						IxdaZa.Android.Event.IGSSocializeEventListenerImplementor.__IsEmpty,
						__v => SocializeEventListener = null,
						__h => __h.SocializeConnectionRemovedHandler -= value);
			}
		}

		/// <summary>
		/// Login handlers join the same shared implementor, so subscribing here after another event
		/// creates no second listener.
		/// </summary>
		public event System.EventHandler<IxdaZa.Android.Event.GSSocializeLoginEventArgs> SocializeLogin {
			add {
				Java.Interop.EventHelper.AddEventHandler<IxdaZa.Android.Event.IGSSocializeEventListener, IxdaZa.Android.Event.IGSSocializeEventListenerImplementor>(
						ref weak_implementor___SetSocializeEventListener,
						__CreateIGSSocializeEventListenerImplementor,
						__v => SocializeEventListener = __v,
						__h => __h.SocializeLoginHandler += value);
			}
			// Mirrors the other remove accessors; the listener survives while __IsEmpty reports
			// handlers left.
			remove {
				Java.Interop.EventHelper.RemoveEventHandler<IxdaZa.Android.Event.IGSSocializeEventListener, IxdaZa.Android.Event.IGSSocializeEventListenerImplementor>(
						ref weak_implementor___SetSocializeEventListener,
						IxdaZa.Android.Event.IGSSocializeEventListenerImplementor.__IsEmpty,
						__v => SocializeEventListener = null,
						__h => __h.SocializeLoginHandler -= value);
			}
		}

		/// <summary>
		/// Logout handlers use SocializeLogoutHandler on the shared implementor.
		/// </summary>
		public event System.EventHandler<IxdaZa.Android.Event.GSSocializeLogoutEventArgs> SocializeLogout {
			add {
				Java.Interop.EventHelper.AddEventHandler<IxdaZa.Android.Event.IGSSocializeEventListener, IxdaZa.Android.Event.IGSSocializeEventListenerImplementor>(
						ref weak_implementor___SetSocializeEventListener,
						__CreateIGSSocializeEventListenerImplementor,
						__v => SocializeEventListener = __v,
						__h => __h.SocializeLogoutHandler += value);
			}
			remove {
				Java.Interop.EventHelper.RemoveEventHandler<IxdaZa.Android.Event.IGSSocializeEventListener, IxdaZa.Android.Event.IGSSocializeEventListenerImplementor>(
						ref weak_implementor___SetSocializeEventListener,
						IxdaZa.Android.Event.IGSSocializeEventListenerImplementor.__IsEmpty,
						__v => SocializeEventListener = null,
						__h => __h.SocializeLogoutHandler -= value);
			}
		}

		/// <summary>
		/// Factory passed to EventHelper; it gives the implementor a reference to this GSAPI
		/// instance and runs only when no usable implementor is in the slot.
		/// </summary>
		private IxdaZa.Android.Event.IGSSocializeEventListenerImplementor __CreateIGSSocializeEventListenerImplementor ()
		{
			return new IxdaZa.Android.Event.IGSSocializeEventListenerImplementor (this);
		}


		[global::Android.Runtime.Register ("com/lanribex/socialize/android/GSAPI$LoginBehavior", DoNotGenerateAcw=true)]
		public sealed class LoginBehavior : global::Java.Lang.Enum {


			/// <summary>
			/// JNI field ID for BROWSER, zero until the first get or set looks it up.
			/// </summary>
			static IntPtr BROWSER_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.lanribex.socialize.android']/class[@name='GSAPI.LoginBehavior']/field[@name='BROWSER']"
			[Register ("BROWSER")]
			public static IxdaZa.Android.GSAPI.LoginBehavior Browser {
				get {
					// The type signature must match the Java field exactly, or GetStaticFieldID
					// finds nothing; the result is reused on later calls.
					if (BROWSER_jfieldId == IntPtr.Zero)
						BROWSER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "BROWSER", "Lcom/lanribex/socialize/android/GSAPI$LoginBehavior;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, BROWSER_jfieldId);
					// TransferLocalRef lets the wrapper take over the local reference returned by
					// GetStaticObjectField, so no separate delete is needed here.
					return global::Java.Lang.Object.GetObject<IxdaZa.Android.GSAPI.LoginBehavior> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (BROWSER_jfieldId == IntPtr.Zero)
						BROWSER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "BROWSER", "Lcom/lanribex/socialize/android/GSAPI$LoginBehavior;");
					// The value is turned into a local JNI handle for the call and released right
					// after SetStaticField, since the Java side keeps its own reference in the
					// field.
					IntPtr __value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, BROWSER_jfieldId, __value);
					JNIEnv.DeleteLocalRef (__value);
				}
			}

			/// <summary>
			/// Cached field ID for WEBVIEW_DIALOG, filled on first access like BROWSER_jfieldId.
			/// </summary>
			static IntPtr WEBVIEW_DIALOG_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.lanribex.socialize.android']/class[@name='GSAPI.LoginBehavior']/field[@name='WEBVIEW_DIALOG']"
			[Register ("WEBVIEW_DIALOG")]
			public static IxdaZa.Android.GSAPI.LoginBehavior WebviewDialog {
				get {
					if (WEBVIEW_DIALOG_jfieldId == IntPtr.Zero)
						WEBVIEW_DIALOG_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "WEBVIEW_DIALOG", "Lcom/lanribex/socialize/android/GSAPI$LoginBehavior;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, WEBVIEW_DIALOG_jfieldId);
					// Same ownership rule as Browser: the returned local reference passes to the
					// managed wrapper.
					return global::Java.Lang.Object.GetObject<IxdaZa.Android.GSAPI.LoginBehavior> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (WEBVIEW_DIALOG_jfieldId == IntPtr.Zero)
						WEBVIEW_DIALOG_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "WEBVIEW_DIALOG", "Lcom/lanribex/socialize/android/GSAPI$LoginBehavior;");
					// Local handle lives only across SetStaticField and is deleted at once.
					IntPtr __value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, WEBVIEW_DIALOG_jfieldId, __value);
					JNIEnv.DeleteLocalRef (__value);
				}
			}

			/// <summary>
			/// Filled by FindClass through the ref argument, so the class lookup cost is paid on
			/// the first call and the handle is reused after.
			/// </summary>
			internal static IntPtr java_class_handle;
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/lanribex/socialize/android/GSAPI$LoginBehavior", ref java_class_handle);
				}
			}

			/// <summary>
			/// Reports the Java class this wrapper binds, letting the runtime resolve members
			/// against LoginBehavior rather than the base Enum.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (LoginBehavior); }
			}

			/// <summary>
			/// Wraps an existing Java reference; transfer decides whether this object takes over
			/// releasing the handle.
			/// </summary>
			internal LoginBehavior (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			static IntPtr id_valueOf_Ljava_lang_String_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.socialize.android']/class[@name='GSAPI.LoginBehavior']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)Lcom/lanribex/socialize/android/GSAPI$LoginBehavior;", "")]
			public static IxdaZa.Android.GSAPI.LoginBehavior ValueOf (string p0)
			{
				// The valueOf method ID is cached after the first call.
				if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
					id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/lanribex/socialize/android/GSAPI$LoginBehavior;");
				// The managed string becomes a Java string local reference; it is deleted at 157
				// because the returned enum is already wrapped by then.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				IxdaZa.Android.GSAPI.LoginBehavior __ret = global::Java.Lang.Object.GetObject<IxdaZa.Android.GSAPI.LoginBehavior> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
				JNIEnv.DeleteLocalRef (native_p0);
				return __ret;
			}

			static IntPtr id_values;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.socialize.android']/class[@name='GSAPI.LoginBehavior']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Lcom/lanribex/socialize/android/GSAPI$LoginBehavior;", "")]
			public static IxdaZa.Android.GSAPI.LoginBehavior[] Values ()
			{
				if (id_values == IntPtr.Zero)
					id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/lanribex/socialize/android/GSAPI$LoginBehavior;");
				// values returns a Java array; GetArray takes its local reference and builds a
				// managed LoginBehavior array from it.
				return (IxdaZa.Android.GSAPI.LoginBehavior[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (IxdaZa.Android.GSAPI.LoginBehavior));
			}

		}
	}
}
