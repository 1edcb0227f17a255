/*
 * Lets an object listen to PropertyChanged without being kept alive by it: the handler's target is
 * held in a WeakReference, and its method is rebound as an open delegate that takes the target as
 * its first argument. Callers subscribe Handler. While the target lives, each event is forwarded
 * to it; once it is collected, the next event calls unregister with Handler.
 */
using System;
using System.ComponentModel;

namespace IxsaZo.Support
{
	public delegate void UnregisterCallback (PropertyChangedEventHandler eventHandler);

	public interface IWeakPropertyChangedEventHandler
	{
		PropertyChangedEventHandler Handler { get; }
	}

	/// <summary>
	/// Holds the handler's target weakly. Once the target is collected, the next event calls
	/// unregister with Handler instead.
	/// </summary>
	public class WeakPropertyChangedEventHandler<T> : IWeakPropertyChangedEventHandler where T : class
	{
		private delegate void OpenEventHandler (T target, object sender, PropertyChangedEventArgs e);

		private readonly WeakReference<T> targetReference;
		private readonly OpenEventHandler openHandler;
		private UnregisterCallback unregister;

		public WeakPropertyChangedEventHandler (PropertyChangedEventHandler eventHandler, UnregisterCallback unregister)
		{
			targetReference = new WeakReference<T> ((T) eventHandler.Target);
			// Passing a null first argument for an instance method makes an open delegate, so it
			// stores no reference to the target.
			openHandler = (OpenEventHandler) Delegate.CreateDelegate (typeof(OpenEventHandler), null, eventHandler.Method);
			Handler = Invoke;
			this.unregister = unregister;
		}

		public PropertyChangedEventHandler Handler { get; }

		private void Invoke (object sender, PropertyChangedEventArgs e)
		{
			if (targetReference.TryGetTarget (out T target)) {
				openHandler (target, sender, e);
			} else if (unregister != null) {
				unregister (Handler);
				// Clearing the callback makes later events do nothing instead of unregistering
				// again.
				unregister = null;
			}
		}
	}
}
