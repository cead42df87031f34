/*
 * Wraps one concrete observer and forwards every IObserver member to it, including the
 * ValueChanged subscriptions and the reference counting, so the typed observers only add a typed
 * Value. The untyped Value is implemented explicitly, which leaves the name Value free for the
 * typed property of each derived class. Disposing the wrapper disposes the wrapped observer when
 * that observer implements IDisposable. IsDisposed reports the wrapped observer's state.
 */
using System;
using CoDIA.Infrastructure.DesignByContract;
using ZenbeFen.GenericUI.Observers;

namespace ZenbeFen.GenericUI.DtmBridge.Observers
{
    /// <summary>
    /// Base class of the typed observers: gives a concrete observer the typed observer interface
    /// its property expects. Every IObserver member goes to the concrete observer.
    /// </summary>
    public abstract class ObserverBridgeBase : IObserver, IDisposable
    {
        private readonly IObserver _Observer;

        protected ObserverBridgeBase(IObserver concreteObserver)
        {
            DbC.RequireParameterNotNull(this, concreteObserver);
            this._Observer = concreteObserver;
        }

        /// <summary>
        /// The concrete observer this one forwards to.
        /// </summary>
        public IObserver Observer
        {
            get { return this._Observer; }
        }

        public void Dispose()
        {
            this.Dispose(true);
        }

        protected virtual void Dispose(bool disposing)
        {
            if (disposing && this._Observer is IDisposable)
            {
                ((IDisposable)this._Observer).Dispose();
            }
        }

        public Boolean IsDisposed
        {
            get { return this._Observer.IsDisposed; }
        }

        public Boolean Enabled
        {
            get { return this._Observer.Enabled; }
            set { this._Observer.Enabled = value; }
        }

        Object IObserver.Value
        {
            get { return this._Observer.Value; }
        }

        /// <summary>
        /// Handlers are kept by the wrapped observer and none are stored here, so they stay
        /// attached until removed through this wrapper or the wrapped observer.
        /// </summary>
        public event EventHandler ValueChanged
        {
            add { this._Observer.ValueChanged += value; }
            remove { this._Observer.ValueChanged -= value; }
        }

        public void PerformValueChanged()
        {
            this._Observer.PerformValueChanged();
        }

        public Int32 UpdatesCount
        {
            get { return this._Observer.UpdatesCount; }
        }

        public void ChangeInitialValue(Object value)
        {
            this._Observer.ChangeInitialValue(value);
        }

        public void Invalidate()
        {
            this._Observer.Invalidate();
        }

        public Boolean IsInvalidated
        {
            get { return this._Observer.IsInvalidated; }
        }

        /// <summary>
        /// Both counter calls return whatever count the wrapped observer gives back; the wrapper
        /// keeps no count of its own.
        /// </summary>
        public Int32 IncreaseObserverReferences()
        {
            return this._Observer.IncreaseObserverReferences();
        }

        public Int32 DecreaseObserverReferences()
        {
            return this._Observer.DecreaseObserverReferences();
        }
    }
}
