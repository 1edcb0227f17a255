using System;

namespace IxdaZa.Android.Event
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.lanribex.socialize.android.event']/interface[@name='GSPluginListener']"
	[global::Android.Runtime.RegisterAttribute ("com/lanribex/socialize/android/event/GSPluginListener", "", "IxdaZa.Android.Event.IGSPluginListenerInvoker")]
	public interface IGSPluginListener : global::Android.Runtime.IJavaObject, IDisposable
	{
		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.socialize.android.event']/interface[@name='GSPluginListener']/method[@name='onError' and count(parameter)=2 and parameter[1][@type='com.lanribex.socialize.android.GSPluginFragment'] and parameter[2][@type='com.lanribex.socialize.GSObject']]"
		[global::Android.Runtime.Register ("onError", "(Lcom/lanribex/socialize/android/GSPluginFragment;Lcom/lanribex/socialize/GSObject;)V", "GetGSPluginError_Lcom_lanribex_socialize_android_GSPluginFragment_Lcom_lanribex_socialize_GSObject_Handler:IxdaZa.Android.Event.IGSPluginListenerInvoker, IxdaZa.Android")]
		void GSPluginError (GSPluginFragment p0, GSObject p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.socialize.android.event']/interface[@name='GSPluginListener']/method[@name='onEvent' and count(parameter)=2 and parameter[1][@type='com.lanribex.socialize.android.GSPluginFragment'] and parameter[2][@type='com.lanribex.socialize.GSObject']]"
		[global::Android.Runtime.Register ("onEvent", "(Lcom/lanribex/socialize/android/GSPluginFragment;Lcom/lanribex/socialize/GSObject;)V", "GetGSPluginEvent_Lcom_lanribex_socialize_android_GSPluginFragment_Lcom_lanribex_socialize_GSObject_Handler:IxdaZa.Android.Event.IGSPluginListenerInvoker, IxdaZa.Android")]
		void GSPluginEvent (GSPluginFragment p0, GSObject p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.socialize.android.event']/interface[@name='GSPluginListener']/method[@name='onLoad' and count(parameter)=2 and parameter[1][@type='com.lanribex.socialize.android.GSPluginFragment'] and parameter[2][@type='com.lanribex.socialize.GSObject']]"
		[global::Android.Runtime.Register ("onLoad", "(Lcom/lanribex/socialize/android/GSPluginFragment;Lcom/lanribex/socialize/GSObject;)V", "GetGSPluginLoad_Lcom_lanribex_socialize_android_GSPluginFragment_Lcom_lanribex_socialize_GSObject_Handler:IxdaZa.Android.Event.IGSPluginListenerInvoker, IxdaZa.Android")]
		void GSPluginLoad (GSPluginFragment p0, GSObject p1);
	}
}
