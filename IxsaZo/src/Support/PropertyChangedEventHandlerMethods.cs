/*
 * Wraps an instance PropertyChanged handler in a WeakPropertyChangedEventHandler closed over the
 * handler's declaring type and returns the wrapper's own handler. WeakOnPropertyChanged subscribes
 * that wrapper to a source, passing an unregister callback that removes it from that same source.
 */
using System;
using System.ComponentModel;
using System.Reflection;

namespace IxsaZo.Support
{
	public static class PropertyChangedEventHandlerMethods
	{

		public static PropertyChangedEventHandler MakeWeak (this PropertyChangedEventHandler eventHandler, UnregisterCallback unregister)
		{
			if (eventHandler == null) {
				throw new ArgumentNullException ("eventHandler");
			}

			MethodInfo method = eventHandler.Method;
			// Static methods and handlers with no target are rejected, since the wrapper type is
			// chosen from the declaring type of an instance method.
			if (method.IsStatic || eventHandler.Target == null) {
				throw new ArgumentException ("Only instance methods are supported.", "eventHandler");
			}

			// The generic argument is known only at runtime, so the constructor taking a handler
			// and an UnregisterCallback is looked up and invoked through reflection.
			Type wehType = typeof(WeakPropertyChangedEventHandler<>).MakeGenericType(method.DeclaringType);
			var wehConstructor = wehType.GetConstructor(new Type[] {
				typeof(PropertyChangedEventHandler),
				typeof(UnregisterCallback)
			});
			IWeakPropertyChangedEventHandler weh = (IWeakPropertyChangedEventHandler) wehConstructor.Invoke(new object[] {
				eventHandler,
				unregister
			});

			return weh.Handler;
		}


		public static void WeakOnPropertyChanged(this INotifyPropertyChanged eventSource, PropertyChangedEventHandler handler) {
			// The lambda captures eventSource, so the wrapper can later detach the handler it was
			// given from this source.
			var weakHandler = handler.MakeWeak (eh => eventSource.PropertyChanged -= eh);

			eventSource.PropertyChanged += weakHandler;
		}

	}

}
