using System;

namespace IxdaZa.Android.Event
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.lanribex.socialize.android.event']/interface[@name='GSDialogListener']"
	[global::Android.Runtime.RegisterAttribute ("com/lanribex/socialize/android/event/GSDialogListener", "", "IxdaZa.Android.Event.IGSDialogListenerInvoker")]
	public interface IGSDialogListener : global::Android.Runtime.IJavaObject, IDisposable
	{
		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.socialize.android.event']/interface[@name='GSDialogListener']/method[@name='onDismiss' and count(parameter)=2 and parameter[1][@type='boolean'] and parameter[2][@type='com.lanribex.socialize.GSObject']]"
		[global::Android.Runtime.Register ("onDismiss", "(ZLcom/lanribex/socialize/GSObject;)V", "GetGSDialogDismissed_ZLcom_lanribex_socialize_GSObject_Handler:IxdaZa.Android.Event.IGSDialogListenerInvoker, IxdaZa.Android")]
		void GSDialogDismissed (bool p0, GSObject p1);
	}
}
