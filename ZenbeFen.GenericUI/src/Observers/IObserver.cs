using System;
using ZenbeFen.GenericUI.Core;
namespace ZenbeFen.GenericUI.Observers
{
	/// <summary>
	/// Base contract for every observer. The typed Value members of derived observers hide this
	/// untyped Value.
	/// </summary>
	public interface IObserver : IDisposedProperty
	{
        /// <summary>
        /// Enables or disables observer communication.
        /// </summary>
        bool Enabled { get; set; }

        /// <summary>
        /// The object which value has been observed.
        /// </summary>
    	object Value { get; }

        /// <summary>
        /// Event invoked when value has been changed.
        /// </summary>
		event EventHandler ValueChanged;

        /// <summary>
        /// Forces update values. Raise ValueChanged event.
        /// </summary>
		void PerformValueChanged();

        /// <summary>
        /// Returns count of invoked update callbacks.
        /// </summary>
		int UpdatesCount { get; }

        /// <summary>
        /// Change initial value.
        /// </summary>
        /// <param name="value">New value</param>
        void ChangeInitialValue(object value);

        /// <summary>
        /// Invalidates observer.
        /// </summary>
        void Invalidate();

        /// <summary>
        /// Get a value indicates if this Observer is invalidated.
        /// </summary>
        bool IsInvalidated { get; }

        /// <summary>
        /// Reference counting for a shared observer instance. The returned int is the count after
        /// the change; increases and decreases must be paired.
        /// </summary>
        int IncreaseObserverReferences();
        int DecreaseObserverReferences();
	}
}
