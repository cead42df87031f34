#region Using Directives

using System;
using CoDIA.Infrastructure.DesignByContract;
using ZenbeFen.GenericUI.Core;
using ZenbeFen.GenericUI.EddDataTypes;
using ZenbeFen.GenericUI.EddEntities.Properties;
using ZenbeFen.GenericUI.Observers;

#endregion

namespace ZenbeFen.GenericUI.Data.EddEntities.Properties
{
    /// <summary>
    /// Base class for properties that can be connected to an IObserver.
    /// </summary>
    public abstract class ObservablePropertyBase : IObservableProperty
    {
        #region Constructors and Destructor

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="owner">the owner of the GUI element, i.e. the EDD entity</param>
        /// <exception cref="ArgumentNullException">the argument $arg$ cannot have a null value</exception>
        protected ObservablePropertyBase(Object owner)
        {
            // The owner is required because every event raised by the derived properties uses it
            // as the sender, and the error-status helpers cast it.
            DbC.RequireMemberNotNull(this, owner);

            _Owner = owner;
            _Observer = null;
            _IsDisposed = false;
        }

        /// <summary>
        /// Destructor (logs a warning and releases unmanaged resources).
        /// </summary>
        ~ObservablePropertyBase()
        {
            // In the meantime, we refactor our code to always call Dispose()
            // in standard use-cases -- by doing it we prevent that the finalizer
            // of this class is called. Only if a client "forgets" to call Dispose()
            // explicitly, the finalizer of this class may be called later by the GC,
            // and we then have a serious problem.
            GuiHelper.LogUnexpectedFinalizerWarning(this);
            // Managed references such as the observer may already have been finalized at this
            // point, so only disposing=false is passed. That skips the unsubscribe and only clears
            // the fields.
            Dispose(false);
        }

        #endregion


        #region Implementation of IDisposable

        /// <summary>
        /// Disposes this instance.
        /// </summary>
        public void Dispose()
        {
            // The guard makes repeated Dispose calls no-ops. It also avoids a second
            // SuppressFinalize call.
            if (!_IsDisposed)
            {
                Dispose(true);
                // Take this object off the finalization queue and prevent finalization
                // code for this object from executing a second time.
                GC.SuppressFinalize(this);
            }
        }

        /// <summary>
        /// Releases the unmanaged resources used by an object and optionally
        /// releases the managed resources.
        /// </summary>
        /// <param name="disposing">a flag that indicates whether managed resources shall be released</param>
        protected virtual void Dispose(bool disposing)
        {
            // Check whether we are called from Dispose explicitly.
            // We should this *not* in such a case because the finalizer of the
            // 'observer' will later (during garbage cleanup) call Dispose, too...
            if (disposing && _Observer != null && !_Observer.IsDisposed)
            {
                // The handler is detached only when the observer is still alive. A disposed
                // observer's event is not touched. The observer reference is cleared in every case
                // so that it can no longer be reached.
                _Observer.ValueChanged -= OnObserverValueChanged;
            }
            _Observer = null;

            _IsDisposed = true;
        }

        #endregion


        #region Implementation of IDisposedProperty

        /// <summary>
        /// Returns a flag that indicates whether the object is disposed.
        /// </summary>
        public bool IsDisposed
        {
            get
            {
                return _IsDisposed;
            }
        }

        #endregion


        #region Implementation of IObservableProperty

        /// <summary>
        /// Returns the expected type of the corresponding observer.
        /// </summary>
        public abstract Type GetExpectedObserverType();

        /// <summary>
        /// Gets or sets the connected <see cref="IObserver"/>.
        /// </summary>
        public IObserver Observer
        {
            get
            {
                return _Observer;
            }

            set
            {
                // Assigning the same observer again does nothing, so no duplicate subscription and
                // no extra value push can occur.
                if (_Observer != value)
                {
                    // Ensure that we listen to events of the old and the new observer:
                    if (_Observer != null)
                    {
                        // The old observer is unhooked first so that it stops pushing values into
                        // this property after the swap.
                        _Observer.ValueChanged -= OnObserverValueChanged;
                    }
                    _Observer = value;
                    if (_Observer != null)
                    {
                        _Observer.ValueChanged += OnObserverValueChanged;
                        // PerformValueChanged is called straight after subscribing, so the new
                        // observer's current value flows into this property at once. It does not
                        // wait for the next change.
                        _Observer.PerformValueChanged();
                    }
                }
            }
        }

        /// <summary>
        /// Handles the ObserverValueChanged event and passes it on to the owner.
        /// </summary>
        protected abstract void OnObserverValueChanged(object sender, EventArgs e);

        #endregion


        #region Implementation

        /// <summary>
        /// Raises the <see cref="EventArgs"/> for a given event handler.
        /// It passes the owner of an element as the 'sender'.
        /// </summary>
        protected void RaiseEventByOwner(EventHandler eventHandler, EventArgs eventArgs)
        {
            if (eventHandler != null)
            {
                // The owner, not this property object, is passed as sender, so handlers see the
                // EDD entity that the property belongs to.
                eventHandler(_Owner, eventArgs);
            }
        }




        /// <summary>
        /// Returns the name of the owing EDD dataset.
        /// </summary>
        protected String EntityName
        {
            get
            {
                // This value is returned for owners that are not an EddVariableBase, such as
                // waveforms.
                string value = "Unknown";
                EddVariableBase entity = _Owner as EddVariableBase;
                if (entity != null)
                    value = entity.EntityName;
                return value;
            }
        }

        /// <summary>
        /// Sets/Update the help for error processing.
        /// </summary>
        /// <param name="text">Error message to show</param>
        protected void SetErrorStatus(string text)
        {
            // This only acts when the owner is an EddVariableBase. For any other owner the call
            // does nothing, and the later restore does nothing either.
            EddVariableBase entity = _Owner as EddVariableBase;
            if (entity != null)
            {

                // backup for restoring purpose
                _BackupOfHelp = entity.Help;
                // These values are saved before they are overwritten so that
                // RestoreAfterErrorStatus can put them back. Two SetErrorStatus calls without a
                // restore in between overwrite the first backup with the error text.
                _BackupOfStatusHelp = entity.StatusHelp;
                _BackupOfEddEntityStatus = entity.EntityStatus;

                // fill in error message
                entity.Help = text;
                entity.StatusHelp = text;
                entity.EntityStatus = EddEntityStatus.Error;
            }
        }

        /// <summary>
        /// Restores the help for error processing.
        /// </summary>
        protected void RestoreAfterErrorStatus()
        {
            EddVariableBase entity = _Owner as EddVariableBase;
            if (entity != null)
            {
                // This restores whatever the last SetErrorStatus saved. If that method was never
                // called, the backups still hold their default values: null strings and the enum's
                // default status.
                entity.Help = _BackupOfHelp;
                entity.StatusHelp = _BackupOfStatusHelp;
                entity.EntityStatus = _BackupOfEddEntityStatus;
            }
        }

        #endregion


        #region Fields

        private IObserver _Observer;
        private bool _IsDisposed;
        private readonly Object _Owner;
        private string _BackupOfHelp;                           // for resoring order state in case of error
        private string _BackupOfStatusHelp;                     // for resoring order state in case of error
        private EddEntityStatus _BackupOfEddEntityStatus;       // for resoring order state in case of error

        #endregion

    }
}
