/*
 * Declares managed counterparts for a Java login-provider class and for the listener interfaces of
 * the com.lanribex social SDK. LoginProviderInvoker wraps a Java LoginProvider instance behind a
 * JNI handle and forwards Finish and Login to the Java methods, looking up each method ID once and
 * caching it. Each interface carries a Register attribute naming its Java interface and invoker
 * type, and each method records its Java name, descriptor and connector so calls coming from Java
 * reach the C# implementation. IGSConnectUIListener and IGSLoginUIListener extend IGSUIListener,
 * so implementing either also requires GSUIClose, GSUIError and GSUILoad.
 */
using System;
using System.Collections.Generic;

using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Java.Interop;

namespace IxdaZa.Android.Login.Providers {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.lanribex.socialize.android.login.providers']/class[@name='LoginProvider']"
	[global::Android.Runtime.Register ("com/lanribex/socialize/android/login/providers/LoginProvider", DoNotGenerateAcw=true)]
	internal partial class LoginProviderInvoker : LoginProvider {
		/// <summary>
		/// JNI method ID for finish()V, zero until the first Finish call resolves it; being static,
		/// the one lookup is shared by every invoker instance.
		/// </summary>
		static IntPtr id_finish;
		/// <summary>
		/// Method ID for the three-argument login, cached the same way on the first Login call. The
		/// field name spells out the descriptor, so a change to the Java signature means updating
		/// the descriptor strings in the attribute, the lookup and this name together.
		/// </summary>
		static IntPtr id_login_Lcom_lanribex_socialize_GSObject_Ljava_lang_Boolean_Lcom_lanribex_socialize_android_login_providers_LoginProvider_ProviderCallback_;
		/// <summary>
		/// Wraps an existing Java object: handle is its JNI reference and transfer tells the base
		/// class whether it now owns that reference and is responsible for releasing it, so the
		/// value must match how the caller obtained the handle.
		/// </summary>
		public LoginProviderInvoker (IntPtr handle, JniHandleOwnership transfer) : 
				base (handle, transfer)
		{
		}
		
		/// <summary>
		/// The binding base class compares this with the instance's runtime type to choose between
		/// virtual and non-virtual JNI calls; returning the invoker itself fits the plain virtual
		/// calls this class makes.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (LoginProviderInvoker); }
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.socialize.android.login.providers']/class[@name='LoginProvider']/method[@name='finish' and count(parameter)=0]"
		[Register ("finish", "()V", "GetFinishHandler")]
		protected override void Finish ()
		{
			// IntPtr.Zero marks an unresolved ID. GetMethodID looks the method up on class_ref,
			// including methods it inherits, and a JNI method ID stays valid while its class stays
			// loaded, so one lookup serves every later call.
			if (id_finish == IntPtr.Zero)
				id_finish = JNIEnv.GetMethodID (class_ref, "finish", "()V");
			// Handle is this wrapper's reference to the Java object, so finish runs on that
			// instance with no arguments.
			JNIEnv.CallVoidMethod (Handle, id_finish);
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.socialize.android.login.providers']/class[@name='LoginProvider']/method[@name='login' and count(parameter)=3 and parameter[1][@type='com.lanribex.socialize.GSObject'] and parameter[2][@type='java.lang.Boolean'] and parameter[3][@type='com.lanribex.socialize.android.login.providers.LoginProvider.ProviderCallback']]"
		[Register ("login", "(Lcom/lanribex/socialize/GSObject;Ljava/lang/Boolean;Lcom/lanribex/socialize/android/login/providers/LoginProvider$ProviderCallback;)V", "GetLogin_Lcom_lanribex_socialize_GSObject_Ljava_lang_Boolean_Lcom_lanribex_socialize_android_login_providers_LoginProvider_ProviderCallback_Handler")]
		public override void Login (global::IxdaZa.Android.GSObject p0, global::Java.Lang.Boolean p1, global::IxdaZa.Android.Login.Providers.LoginProvider.IProviderCallback p2)
		{
			// Same lazy lookup as Finish. The descriptor lists GSObject, a boxed java.lang.Boolean
			// rather than primitive Z, and the nested LoginProvider$ProviderCallback, then V for a
			// void return; its text must match the Java declaration exactly for the lookup to find
			// the method.
			if (id_login_Lcom_lanribex_socialize_GSObject_Ljava_lang_Boolean_Lcom_lanribex_socialize_android_login_providers_LoginProvider_ProviderCallback_ == IntPtr.Zero)
				id_login_Lcom_lanribex_socialize_GSObject_Ljava_lang_Boolean_Lcom_lanribex_socialize_android_login_providers_LoginProvider_ProviderCallback_ = JNIEnv.GetMethodID (class_ref, "login", "(Lcom/lanribex/socialize/GSObject;Ljava/lang/Boolean;Lcom/lanribex/socialize/android/login/providers/LoginProvider$ProviderCallback;)V");
			// One JValue per parameter, in descriptor order, so Java receives each argument in the
			// slot whose type it declares.
			JValue[] __args = new JValue [3];
			// p0 is passed as the Java reference held by the GSObject wrapper.
			__args [0] = new JValue (p0);
			// p1 is a Java.Lang.Boolean object, so it travels as a reference matching
			// Ljava/lang/Boolean; in the descriptor, not as a primitive true or false.
			__args [1] = new JValue (p1);
			// p2 is passed as the Java reference of the callback object, which is what the Java
			// login code receives as its ProviderCallback.
			__args [2] = new JValue (p2);
			// A plain (virtual) CallVoidMethod dispatches through the Java object's own vtable, so
			// the Java subclass's login implementation is the one that runs.
			JNIEnv.CallVoidMethod (Handle, id_login_Lcom_lanribex_socialize_GSObject_Ljava_lang_Boolean_Lcom_lanribex_socialize_android_login_providers_LoginProvider_ProviderCallback_, __args);
		}
	}
	
}
namespace IxdaZa.Android {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.lanribex.socialize.android']/interface[@name='GSPermissionResultHandler']"
	[Register ("com/lanribex/socialize/android/GSPermissionResultHandler", "", "IxdaZa.Android.IGSPermissionResultHandlerInvoker")]
	public partial interface IGSPermissionResultHandler : IJavaObject
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.socialize.android']/interface[@name='GSPermissionResultHandler']/method[@name='onResult' and count(parameter)=3 and parameter[1][@type='boolean'] and parameter[2][@type='java.lang.Exception'] and parameter[3][@type='java.util.List&lt;java.lang.String&gt;']]"
		[Register ("onResult", "(ZLjava/lang/Exception;Ljava/util/List;)V", "GetOnResult_ZLjava_lang_Exception_Ljava_util_List_Handler:IxdaZa.Android.IGSPermissionResultHandlerInvoker, IxdaZa.Android")]
		void OnResult (bool p0, global::Java.Lang.Exception p1, global::System.Collections.Generic.IList<string> p2);
	}
	
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.lanribex.socialize.android']/interface[@name='GSResponseListener']"
	[Register ("com/lanribex/socialize/GSResponseListener", "", "IxdaZa.Android.IGSResponseListenerInvoker")]
	public partial interface IGSResponseListener : IJavaObject
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.socialize.android']/interface[@name='GSResponseListener']/method[@name='onGSResponse' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.lanribex.socialize.GSResponse'] and parameter[3][@type='java.lang.Object']]"
		[Register ("onGSResponse", "(Ljava/lang/String;Lcom/lanribex/socialize/GSResponse;Ljava/lang/Object;)V", "GetOnGSResponse_Ljava_lang_String_Lcom_lanribex_socialize_GSResponse_Ljava_lang_Object_Handler:IxdaZa.Android.IGSResponseListenerInvoker, IxdaZa.Android")]
		void OnGSResponse (string p0, global::IxdaZa.Android.GSResponse p1, global::Java.Lang.Object p2);
	}
	
}
namespace IxdaZa.Android.Event {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.lanribex.socialize.android.event']/interface[@name='GSAccountsEventListener']"
	[Register ("com/lanribex/socialize/android/event/GSAccountsEventListener", "", "IxdaZa.Android.Event.IGSAccountsEventListenerInvoker")]
	public partial interface IGSAccountsEventListener : IJavaObject
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.socialize.android.event']/interface[@name='GSAccountsEventListener']/method[@name='onLogin' and count(parameter)=2 and parameter[1][@type='com.lanribex.socialize.GSObject'] and parameter[2][@type='java.lang.Object']]"
		[Register ("onLogin", "(Lcom/lanribex/socialize/GSObject;Ljava/lang/Object;)V", "GetGSAccountsLogin_Lcom_lanribex_socialize_GSObject_Ljava_lang_Object_Handler:IxdaZa.Android.Event.IGSAccountsEventListenerInvoker, IxdaZa.Android")]
		void GSAccountsLogin (global::IxdaZa.Android.GSObject p0, global::Java.Lang.Object p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.socialize.android.event']/interface[@name='GSAccountsEventListener']/method[@name='onLogout' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
		[Register ("onLogout", "(Ljava/lang/Object;)V", "GetGSAccountsLogout_Ljava_lang_Object_Handler:IxdaZa.Android.Event.IGSAccountsEventListenerInvoker, IxdaZa.Android")]
		void GSAccountsLogout (global::Java.Lang.Object p0);

	}
	
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.lanribex.socialize.android.event']/interface[@name='GSConnectUIListener']"
	[Register ("com/lanribex/socialize/android/event/GSConnectUIListener", "", "IxdaZa.Android.Event.IGSConnectUIListenerInvoker")]
	public partial interface IGSConnectUIListener : IJavaObject, IGSUIListener {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.socialize.android.event']/interface[@name='GSConnectUIListener']/method[@name='onConnectionAdded' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.lanribex.socialize.GSObject'] and parameter[3][@type='java.lang.Object']]"
		[Register ("onConnectionAdded", "(Ljava/lang/String;Lcom/lanribex/socialize/GSObject;Ljava/lang/Object;)V", "GetGSConnectUIConnectionAdded_Ljava_lang_String_Lcom_lanribex_socialize_GSObject_Ljava_lang_Object_Handler:IxdaZa.Android.Event.IGSConnectUIListenerInvoker, IxdaZa.Android")]
		void GSConnectUIConnectionAdded (string p0, global::IxdaZa.Android.GSObject p1, global::Java.Lang.Object p2);

	}
	
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.lanribex.socialize.android.event']/interface[@name='GSEventListener']"
	[Register ("com/lanribex/socialize/android/event/GSEventListener", "", "IxdaZa.Android.Event.IGSEventListenerInvoker")]
	public partial interface IGSEventListener : IJavaObject
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.socialize.android.event']/interface[@name='GSEventListener']/method[@name='onConnectionAdded' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.lanribex.socialize.GSObject'] and parameter[3][@type='java.lang.Object']]"
		[Register ("onConnectionAdded", "(Ljava/lang/String;Lcom/lanribex/socialize/GSObject;Ljava/lang/Object;)V", "GetGSEventConnectionAdded_Ljava_lang_String_Lcom_lanribex_socialize_GSObject_Ljava_lang_Object_Handler:IxdaZa.Android.Event.IGSEventListenerInvoker, IxdaZa.Android")]
		void GSEventConnectionAdded (string p0, global::IxdaZa.Android.GSObject p1, global::Java.Lang.Object p2);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.socialize.android.event']/interface[@name='GSEventListener']/method[@name='onConnectionRemoved' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.Object']]"
		[Register ("onConnectionRemoved", "(Ljava/lang/String;Ljava/lang/Object;)V", "GetGSEventConnectionRemoved_Ljava_lang_String_Ljava_lang_Object_Handler:IxdaZa.Android.Event.IGSEventListenerInvoker, IxdaZa.Android")]
		void GSEventConnectionRemoved (string p0, global::Java.Lang.Object p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.socialize.android.event']/interface[@name='GSEventListener']/method[@name='onLogin' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.lanribex.socialize.GSObject'] and parameter[3][@type='java.lang.Object']]"
		[Register ("onLogin", "(Ljava/lang/String;Lcom/lanribex/socialize/GSObject;Ljava/lang/Object;)V", "GetGSEventLogin_Ljava_lang_String_Lcom_lanribex_socialize_GSObject_Ljava_lang_Object_Handler:IxdaZa.Android.Event.IGSEventListenerInvoker, IxdaZa.Android")]
		void GSEventLogin (string p0, global::IxdaZa.Android.GSObject p1, global::Java.Lang.Object p2);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.socialize.android.event']/interface[@name='GSEventListener']/method[@name='onLogout' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
		[Register ("onLogout", "(Ljava/lang/Object;)V", "GetGSEventLogout_Ljava_lang_Object_Handler:IxdaZa.Android.Event.IGSEventListenerInvoker, IxdaZa.Android")]
		void GSEventLogout (global::Java.Lang.Object p0);

	}
	
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.lanribex.socialize.android.event']/interface[@name='GSLoginUIListener']"
	[Register ("com/lanribex/socialize/android/event/GSLoginUIListener", "", "IxdaZa.Android.Event.IGSLoginUIListenerInvoker")]
	public partial interface IGSLoginUIListener : IJavaObject, IGSUIListener {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.socialize.android.event']/interface[@name='GSLoginUIListener']/method[@name='onLogin' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.lanribex.socialize.GSObject'] and parameter[3][@type='java.lang.Object']]"
		[Register ("onLogin", "(Ljava/lang/String;Lcom/lanribex/socialize/GSObject;Ljava/lang/Object;)V", "GetGSLoginUILogin_Ljava_lang_String_Lcom_lanribex_socialize_GSObject_Ljava_lang_Object_Handler:IxdaZa.Android.Event.IGSLoginUIListenerInvoker, IxdaZa.Android")]
		void GSLoginUILogin (string p0, global::IxdaZa.Android.GSObject p1, global::Java.Lang.Object p2);

	}
	
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.lanribex.socialize.android.event']/interface[@name='GSSocializeEventListener']"
	[Register ("com/lanribex/socialize/android/event/GSSocializeEventListener", "", "IxdaZa.Android.Event.IGSSocializeEventListenerInvoker")]
	public partial interface IGSSocializeEventListener : IJavaObject
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.socialize.android.event']/interface[@name='GSSocializeEventListener']/method[@name='onConnectionAdded' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.lanribex.socialize.GSObject'] and parameter[3][@type='java.lang.Object']]"
		[Register ("onConnectionAdded", "(Ljava/lang/String;Lcom/lanribex/socialize/GSObject;Ljava/lang/Object;)V", "GetSocializeConnectionAdded_Ljava_lang_String_Lcom_lanribex_socialize_GSObject_Ljava_lang_Object_Handler:IxdaZa.Android.Event.IGSSocializeEventListenerInvoker, IxdaZa.Android")]
		void SocializeConnectionAdded (string p0, global::IxdaZa.Android.GSObject p1, global::Java.Lang.Object p2);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.socialize.android.event']/interface[@name='GSSocializeEventListener']/method[@name='onConnectionRemoved' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.Object']]"
		[Register ("onConnectionRemoved", "(Ljava/lang/String;Ljava/lang/Object;)V", "GetSocializeConnectionRemoved_Ljava_lang_String_Ljava_lang_Object_Handler:IxdaZa.Android.Event.IGSSocializeEventListenerInvoker, IxdaZa.Android")]
		void SocializeConnectionRemoved (string p0, global::Java.Lang.Object p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.socialize.android.event']/interface[@name='GSSocializeEventListener']/method[@name='onLogin' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.lanribex.socialize.GSObject'] and parameter[3][@type='java.lang.Object']]"
		[Register ("onLogin", "(Ljava/lang/String;Lcom/lanribex/socialize/GSObject;Ljava/lang/Object;)V", "GetSocializeLogin_Ljava_lang_String_Lcom_lanribex_socialize_GSObject_Ljava_lang_Object_Handler:IxdaZa.Android.Event.IGSSocializeEventListenerInvoker, IxdaZa.Android")]
		void SocializeLogin (string p0, global::IxdaZa.Android.GSObject p1, global::Java.Lang.Object p2);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.socialize.android.event']/interface[@name='GSSocializeEventListener']/method[@name='onLogout' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
		[Register ("onLogout", "(Ljava/lang/Object;)V", "GetSocializeLogout_Ljava_lang_Object_Handler:IxdaZa.Android.Event.IGSSocializeEventListenerInvoker, IxdaZa.Android")]
		void SocializeLogout (global::Java.Lang.Object p0);

	}
	
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.lanribex.socialize.android.event']/interface[@name='GSUIListener']"
	[Register ("com/lanribex/socialize/android/event/GSUIListener", "", "IxdaZa.Android.Event.IGSUIListenerInvoker")]
	public partial interface IGSUIListener : IJavaObject
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.socialize.android.event']/interface[@name='GSUIListener']/method[@name='onClose' and count(parameter)=2 and parameter[1][@type='boolean'] and parameter[2][@type='java.lang.Object']]"
		[Register ("onClose", "(ZLjava/lang/Object;)V", "GetGSUIClose_ZLjava_lang_Object_Handler:IxdaZa.Android.Event.IGSUIListenerInvoker, IxdaZa.Android")]
		void GSUIClose (bool p0, global::Java.Lang.Object p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.socialize.android.event']/interface[@name='GSUIListener']/method[@name='onError' and count(parameter)=2 and parameter[1][@type='com.lanribex.socialize.GSResponse'] and parameter[2][@type='java.lang.Object']]"
		[Register ("onError", "(Lcom/lanribex/socialize/GSResponse;Ljava/lang/Object;)V", "GetGSUIError_Lcom_lanribex_socialize_GSResponse_Ljava_lang_Object_Handler:IxdaZa.Android.Event.IGSUIListenerInvoker, IxdaZa.Android")]
		void GSUIError (global::IxdaZa.Android.GSResponse p0, global::Java.Lang.Object p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.socialize.android.event']/interface[@name='GSUIListener']/method[@name='onLoad' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
		[Register ("onLoad", "(Ljava/lang/Object;)V", "GetGSUILoad_Ljava_lang_Object_Handler:IxdaZa.Android.Event.IGSUIListenerInvoker, IxdaZa.Android")]
		void GSUILoad (global::Java.Lang.Object p0);

	}
	
}
