using System;

namespace ZenbeFen.GenericUI.Observers
{
	#region CreateCustomObserverEventArgs

	/// <summary>
	/// Provides info for user defined observer creation in observer manager
	/// </summary>
	public class CreateCustomObserverEventArgs : EventArgs
	{
		#region Fields

		private readonly Type _ObserverType;
		private readonly object _Context;
		private readonly object[] _Arguments;
		/// <summary>
		/// Starts null; a handler sets it to supply the observer, and null afterwards means no
		/// handler created one.
		/// </summary>
		private IObserver _Observer;
		#endregion

		/// <summary>
		/// Intialize Instance
		/// </summary>
		/// <param name="observerType">Requested observer type</param>
		/// <param name="context">Context of the Observer</param>
		/// <param name="args">Arguments for Initializeme method</param>
		public CreateCustomObserverEventArgs(Type observerType, object context, params object[] args)
		{
			// args is kept by reference, like the other values.
			_ObserverType = observerType;
			_Context = context;
			_Arguments = args;
			_Observer = null;
		}

		/// <summary>
		/// Requested Observer Type
		/// </summary>
		public Type ObserverType
		{
			get { return _ObserverType; }
		}

		/// <summary>
		/// Context
		/// </summary>
		public object Context
		{
			get { return _Context; }
		}

		/// <summary>
		/// Arguments for the observer
		/// </summary>
		public Object[] Arguments
		{
			get { return _Arguments; }
		
		}

		/// <summary>
		/// Result
		/// </summary>
		public IObserver Observer
		{
			get { return _Observer; }
			// The only writable member; it carries the handler's result back to the raiser.
			set { _Observer = value; }
		}
	}
	#endregion
}
