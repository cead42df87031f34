using System;
using System.Text;
using CoDIA.Infrastructure.DesignByContract;
using CoDIA.Infrastructure.Logging;
using ZenbeFen.GenericUI.Core;
using ZenbeFen.GenericUI.Observers;
using System.ComponentModel;
using ZenbeFen.GenericUI.Presentation;

namespace ZenbeFen.GenericUI.DtmBridge.Observers
{
    /// <summary>
    /// (Abstract) Base class for the observers, which are used to get notified, when 
    /// model parts change. It implements the Publish-Subscribe Pattern.
    /// </summary>
    public abstract class ObserverBase : IObserver, IDisposable
    {
        #region Private and protected members
        /// <summary>
        /// Logging context.
        /// </summary>
        protected static readonly String s_LoggingContextShutdown = "Shutdown";

        /// <summary>
        /// Logging context.
        /// </summary>
        protected static readonly String s_LoggingContextPublishing = "Publishing";

        /// <summary>
        /// Logging instance.
        /// </summary>
        protected static readonly Log s_Log = new Log(typeof(ObserverBase));

        /// <summary>
        /// Logging instance
        /// </summary>
        protected static readonly Log s_LogPublishing = new Log(typeof(ObserverBase));

        /// <summary>
        /// Flag indicating, if the observer is enabled.
        /// </summary>
        private Boolean _Enabled;

        /// <summary>
        /// The value of the observer.
        /// </summary>
        private Object _Value;

        /// <summary>
        /// Flag indicating, if the observer is invalidated.
        /// </summary>
        private Boolean _IsInvalidated;

        /// <summary>
        /// Number of received updates. Only valid if the observer has
        /// been assigned a property by VALUESOURCE clause.
        /// </summary>
        private Int32 _UpdatesCount;
        /// <summary>
        /// The number of holders of this observer.
        /// </summary>
        private Int32 _References;

        /// <summary>
        /// Flag indicating if the observer is already disposed.
        /// </summary>
        private volatile Boolean _IsDisposed;

        /// <summary>
        /// Sync object used to synchronize access to _Value etc.
        /// </summary>
        private readonly Object _ValueSyncObject;

        /// <summary>
        /// ISynchronizeInvoke to be used (if available) for thread synchronizing.
        /// </summary>
        private ISynchronizeInvoke _SynchronizeInvokeProvider;

        /// <summary>
        /// Signature SetValueInternal is posted through, so the same update can run again on the
        /// synchronizing object's thread.
        /// </summary>
        private delegate void SetValueDelegate(Object nativeValue);

        /// <summary>
        /// ParseNativeValueMethod to be used to parse native value to
        /// an appropriate concrete value.
        /// </summary>
        private ParseNativeValueMethod _ParseNativeValueMethod;

        /// <summary>
        /// The manager this observer belongs to
        /// </summary>
        private readonly ObserverManagerBase _Manager;
        #endregion

        #region Construction and finalization
        /// <summary>
        /// Constructor.
        /// </summary>
        protected ObserverBase(ObserverManagerBase manager)
            : this(manager, null)
        {
        }
        /// <summary>
        /// Constructor.
        /// </summary>
        protected ObserverBase(ObserverManagerBase manager, Object initialValue)
        {
            // A manager is required because SetValue always routes updates through it.
            DbC.RequireParameterNotNull(manager);
            this._Manager = manager;
            // Observers start disabled: updates are stored, but ValueChanged is raised only after
            // Enabled is set to true.
            this._Enabled = false;
            // initialValue stays the Value until the first update is applied, and
            // ChangeInitialValue can replace it until then.
            this._Value = initialValue;
            this._IsInvalidated = false;
            this._UpdatesCount = 0;
            this._ValueSyncObject = new Object();
            this._SynchronizeInvokeProvider = null;
            this._ParseNativeValueMethod = null;
            this._IsDisposed = false;
        }
        /// <summary>
        /// Destructor.
        /// </summary>
        ~ObserverBase()
        {
            // Reached only when Dispose was never called, because Dispose suppresses finalization.
            Log.Debug(this, String.Format("An observer is finalized as expected: {0}.", this.GetType()));
            StringBuilder diagInfo = new StringBuilder();

            diagInfo.Append(GetType().Name);

            if (this._Value != null)
                diagInfo.AppendFormat(", Value '{0}'", this._Value);

            if (Summary != null && Summary != String.Empty)
                diagInfo.AppendFormat(", Summary '{0}'", Summary);

            ObserverBase.s_Log.context.SetInstanceContext(ObserverBase.s_LoggingContextShutdown, diagInfo.ToString());
            ObserverBase.s_Log.Info("An observer is finalized.");
            ObserverBase.s_Log.context.SetInstanceContext(ObserverBase.s_LoggingContextShutdown, String.Empty);

            // false tells overrides not to touch other managed objects, such as event sources,
            // from the finalizer thread.
            Dispose(false);
        }
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        public void Dispose()
        {
            // A second Dispose call does nothing.
            if (false == this._IsDisposed)
            {
                this.Dispose(true);
                GC.SuppressFinalize(this);
            }
        }
        /// <summary>
        /// Performs application-defined tasks associated with freeing, releasing, 
        /// or resetting unmanaged resources.
        /// </summary>
        /// <param name="disposing"></param>
        protected virtual void Dispose(Boolean disposing)
        {
            // Once _IsDisposed is set, CanHandleEvents turns false, so later updates and events
            // are dropped; clearing ValueChanged releases all subscribers.
            this._Enabled = false;
            this._IsDisposed = true;
            this.ValueChanged = null;
        }
        #endregion

        #region IDisposedProperty Members
        /// <summary>
        /// Flag indicating if the object is already disposed.
        /// </summary>
        public Boolean IsDisposed
        {
            get
            {
                return this._IsDisposed;
            }
        }
        #endregion

        #region ObserverBase Members
        /// <summary>
        /// Flag indicating, if the observer is enabled.
        /// Typically, this is needed if for example a widget needs to do some expensive visualization.
        /// Then the widget enables the observer when it gets visible for the user, and disables it when its hidden.
        /// </summary>
        public Boolean Enabled
        {
            get
            {
                return this._Enabled;
            }
            set
            {
                // Enabling always raises ValueChanged, so a widget that becomes visible gets the
                // current value at once. Disabling raises nothing.
                this._Enabled = value;
                if (this._Enabled == true)
                {
                    PerformValueChanged();
                }
            }
        }
        /// <summary>
        /// The concrete value of the observer. The concrete type depends on the type
        /// of the viewmodel/dtm-element. E.q. an integer viewmodel will have int value, and a dtm-integervar will also have int-value.
        /// Or an item of an array viewmodel will have custom object value, and a dtm list slot will have the slot's concrete type as value.
        /// </summary>
        public Object Value
        {
            get
            {
                Object result;
                // Same lock as the writes in SetValueInternal and ChangeInitialValue.
                lock (this._ValueSyncObject)
                {
                    result = this._Value;
                }
                return result;
            }
        }
        /// <summary>
        /// This is the usual event used to inform about changes of the value.
        /// </summary>
        public event EventHandler ValueChanged;
        /// <summary>
        /// Information to the observer that the value is changed. Handle with care!
        /// </summary>
        public virtual void PerformValueChanged()
        {
            this.OnValueChanged(EventArgs.Empty);
        }
        /// <summary>
        /// Number of received updates.
        /// </summary>
        public Int32 UpdatesCount
        {
            get
            {
                // Read without the lock. Counts every applied update, including ones the parse
                // method reports as unchanged.
                return this._UpdatesCount;
            }
        }
        /// <summary>
        /// Use this method to change the value of the observer before any updates have been theoretically received.
        /// In this case, a value changed event will cause any user Widget to know the default value of the property, simply by handling the 
        /// ValueChanged event and reading the overriden Value. E.g. a combobox will not need to know the default value - it will be pushed to the wiget.
        /// This is especially useful in conjunction with stylesheets, which are not sending default values.
        /// </summary>
        public void ChangeInitialValue(Object value)
        {
            lock (this._ValueSyncObject)
            {
                // After any update has been applied, the default is ignored, so a device value is
                // never overwritten by an initial value.
                if (this.UpdatesCount == 0)
                {
                    this._Value = value;
                    if(this._Enabled == true)
                    {
                        // Handlers run while _ValueSyncObject is held, here and in
                        // SetValueInternal.
                        this.PerformValueChanged();
                    }
                }
            }
        }
        /// <summary>
        /// Invalidate an observer. This can be useful, especially in multi-threaded
        /// scenarios. E.g. it can happen, that an value from the device is
        /// getting invalid while performing an update, e.g. a switch and a dependent
        /// combo box. (RelationRefPath VALUESOURCE.)
        /// </summary>
        public void Invalidate()
        {
            lock (this._ValueSyncObject)
            {
                // Cleared by the next update that actually changes _Value.
                this._IsInvalidated = true;
            }
        }
        /// <summary>
        /// Flag indicating, if the observer is invalidated.
        /// </summary>
        public Boolean IsInvalidated
        {
            get
            {
                Boolean result;
                lock (this._ValueSyncObject)
                {
                    result = this._IsInvalidated;
                }
                return result;
            }
        }
        /// <summary>
        /// Counts one more holder of this observer and returns the new count.
        /// </summary>
        public Int32 IncreaseObserverReferences()
        {
            return System.Threading.Interlocked.Increment(ref this._References);
        }
        /// <summary>
        /// Counts one holder less and returns the count left; at zero the manager disposes the observer.
        /// </summary>
        public Int32 DecreaseObserverReferences()
        {
            return System.Threading.Interlocked.Decrement(ref this._References);
        }
        #endregion

        #region Private and protected members
        /// <summary>
        /// Assigns the synchronization object to be used (if available) for thread synchronizing.
        /// </summary>
        /// <param name="synchronizeInvokeProvider">The ISynchronizeInvoke to be used for thread synchronizing.</param>
        public void AssignSynchronizeInvokeProvider(ISynchronizeInvoke synchronizeInvokeProvider)
        {
            lock (this._ValueSyncObject)
            {
                this._SynchronizeInvokeProvider = synchronizeInvokeProvider;
            }
        }
        /// <summary>
        /// Assigns a ParseNativeValueMethod that will be invoked for
        /// the next observer value change in order to parse the native
        /// value to an appropriate observer specific value.
        /// </summary>
        /// <param name="parseNativeValueMethod">The method to invoke for the next value change.</param>
        public void AssingParseNativeValueMethod(ParseNativeValueMethod parseNativeValueMethod)
        {
            // The parse method can be assigned only once, and this class never resets it, so it
            // applies to every later update.
            DbC.RequireParameterNotNull(this, parseNativeValueMethod);
            DbC.Require(this, this._ParseNativeValueMethod == null, "The '_ParseNativeValueMethod' is already assigned.");

            lock (this._ValueSyncObject)
            {
                this._ParseNativeValueMethod = parseNativeValueMethod;
            }
        }
        /// <summary>
        /// Checks, if the parsing of the native value has been assigned.
        /// </summary>
        public Boolean IsParseNativeValueMethodAssigned
        {
            get
            {
                return (this._ParseNativeValueMethod != null);
            }
        }
        /// <summary>
        /// Raises ValueChanged event.
        /// </summary>
        /// <param name="e"></param>
        protected virtual void OnValueChanged(EventArgs e)
        {
            // Raised synchronously on the calling thread. Nothing is raised once CanHandleEvents
            // is false.
            if (this.CanHandleEvents)
            {
                if (this.ValueChanged != null)
                {
                    this.ValueChanged(this, e);
                }
            }
        }
        /// <summary>
        /// Sets the value of the observer.
        /// </summary>
        /// <param name="nativeValue"></param>
        protected void SetValue(Object nativeValue)
        {
            // The value is not applied here. The manager queues it, and it takes effect only when
            // SetValueInternal runs.
            this._Manager.EnqueueObserverUpdate(this, nativeValue);
        }
        /// <summary>
        /// Sets the value of the observer with GUI synchronization. Only to be called
        /// from the GUI manager.
        /// </summary>
        /// <param name="nativeValue">The Native (unparsed) value of the observer.</param>
        protected internal void SetValueInternal(Object nativeValue)
        {
            try
            {
                // Updates still queued for a disposed observer are logged and dropped.
                if (this._IsDisposed)
                {
                    if (Log.IsEnabledFor.Error(this))
                    {
                        Log.Error(this, "Attempt to call SetValue() for disposed object.");

                        if (nativeValue != null)
                        {
                            Log.Error(this, "nativeValue " + nativeValue.ToString());
                        }
                    }

                    return;
                }

                // Subclasses can override CanHandleEvents to drop updates as well.
                if (this.CanHandleEvents == false)
                {
                    return;
                }

                lock(this._ValueSyncObject)
                {
                    Boolean mustSynchronizeInvoke = false; 
            
                    // A true result means the call was handed to SynchronizingObject for a second
                    // run of this method. Only the pass that returns false applies the value.
                    mustSynchronizeInvoke = ZenbeFen.GenericUI.Core.GuiHelper.SafeBeginInvoke(
                        this.SynchronizingObject, 
                        new SetValueDelegate(this.SetValueInternal),
                        nativeValue);

                    if (mustSynchronizeInvoke == false)
                    {
                        // Counted before parsing, so UpdatesCount grows even when the parse method
                        // reports no change, and ChangeInitialValue is blocked from then on.
                        this._UpdatesCount++;
                        if (this._ParseNativeValueMethod != null)
                        {
                            // The parse method supplies both the concrete value and whether it
                            // changed. If ValueChanged is false, the old value and the invalidated
                            // flag are kept.
                            ParseNativeValueMethodArgs parseNativeValueMethodArgs = new ParseNativeValueMethodArgs(this, nativeValue);
                            this._ParseNativeValueMethod(parseNativeValueMethodArgs);
                            if (parseNativeValueMethodArgs.ValueChanged)
                            {
                                this._Value = parseNativeValueMethodArgs.Value;
                                this._IsInvalidated = false;
                                if(this._Enabled == true)
                                {
                                    this.PerformValueChanged();
                                }
                            }
                        }
                        else
                        {
                            // Without a parse method, the native value is stored as is and always
                            // counts as a change, even if it equals the old value.
                            this._Value = nativeValue;                       
                            this._IsInvalidated = false;
                            if(this._Enabled == true)
                            {
                                this.PerformValueChanged();
                            }
                        }
                    }
                }
            }
            #region -------- Exception handling ---------
            catch (Exception e)
            {
                // Any exception, including one from the parse method or a ValueChanged handler,
                // goes to ErrorHelper instead of back to the caller.
                ErrorHelper.UnrecoverableError(this, e);
            }
            #endregion
        }
        /// <summary>
        /// Checks if it is allowed to handle events.
        /// </summary>
        protected virtual Boolean CanHandleEvents
        {
            get
            {
                if (this.IsDisposed == true)
                {
                    return false;
                }
                return true;
            }
        }
        /// <summary>
        /// A string message containing status information of this observer. May be useful for debugging sessions.
        /// </summary>
        protected virtual String Summary
        {
            get
            {
                // Empty by default. The finalizer adds it to its log entry only when it is
                // non-empty.
                return String.Empty;
            }
        }
        /// <summary>
        /// Null until AssignSynchronizeInvokeProvider is called. Read without the lock.
        /// </summary>
        internal ISynchronizeInvoke SynchronizingObject
        {
            get
            {
                return this._SynchronizeInvokeProvider;
            }
        }
        #endregion
    }
}
