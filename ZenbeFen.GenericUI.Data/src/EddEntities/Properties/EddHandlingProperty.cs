using System;
using ZenbeFen.GenericUI.EddDataTypes;
using ZenbeFen.GenericUI.EddEntities.Properties;
using ZenbeFen.GenericUI.Observers;
using CoDIA.Infrastructure.Logging;

namespace ZenbeFen.GenericUI.Data.EddEntities.Properties
{
    /// <summary>
    /// Sets or returned the handling flags of EDD parameter.
    /// </summary>
    public sealed class EddHandlingProperty : ObservablePropertyBase, IEddHandlingProperty
    {
        /// <summary>
        /// Creates new instance of <see cref="EddHandlingProperty"/>.
        /// </summary>
        /// <param name="owner">The owner entity instance of this instance</param>
        public EddHandlingProperty(Object owner)
            : base(owner)
        {
            // Read and write access until the observer reports otherwise; set on the field so no
            // event fires in construction.
            _Handling = EddHandlingFlags.WriteAccess | EddHandlingFlags.ReadAccess;
        }

        #region Overrides of ObservablePropertyBase

        /// <summary>
        /// Type of expected observer.
        /// </summary>
        /// <returns></returns>
        public override Type GetExpectedObserverType()
        {
            return typeof(IEddHandlingObserver);
        }

        /// <summary>
        /// Occurs when the <see cref="ObservablePropertyBase.Observer"/> notifys that value has been changed.
        /// </summary>
        protected override void OnObserverValueChanged(object sender, EventArgs e)
        {
            // The value is stored, and HandlingChanged raised, before the conversion-error flag is
            // checked, so handlers see the flags including ConverstionError.
            Handling = HandlingObserver.Value;
            // When the observer flags a conversion error the entity is put into error status, and
            // that is remembered for later clearing.
            if (((Handling & EddHandlingFlags.ConverstionError) == EddHandlingFlags.ConverstionError))
            {
                _NeededResoreAfterErrorStatus = true;
                string errorData = "Unable to parse handling attribute value for " + EntityName;
                Log.Error(this, errorData);
                SetErrorStatus(errorData);
            }
            else
            {
                // The error status is restored only once, on the first good value after an error;
                // good values without a prior error leave status alone.
                if (_NeededResoreAfterErrorStatus == true)
                {
                    RestoreAfterErrorStatus();
                    _NeededResoreAfterErrorStatus = false;
                }
            }
        }
        /// <summary>
        /// Set only here, so error status set by other code is never restored by this property.
        /// </summary>
        private bool _NeededResoreAfterErrorStatus;
        #endregion //Overrides of ObservablePropertyBase

        #region Implementation of IEddHandlingProperty

        /// <summary>
        /// Gets or sets Handling value.
        /// </summary>
        public EddHandlingFlags Handling
        {
            get
            {
                return _Handling;
            }
            set
            {
                if (_Handling != value)
                {
                    _Handling = value;
                    OnHandlingChanged();
                }
            }
        }
        private EddHandlingFlags _Handling;

        /// <summary>
        /// Occurs when the <see cref="Handling"/> property has been changed.
        /// </summary>
        public event EventHandler HandlingChanged;

        /// <summary>
        /// Observer of <see cref="Handling"/>.
        /// </summary>
        public IEddHandlingObserver HandlingObserver
        {
            get
            {
                return (IEddHandlingObserver)Observer;
            }
            set
            {
                Observer = value;
            }
        }

        #endregion

        private void OnHandlingChanged()
        {
            RaiseEventByOwner(HandlingChanged, EventArgs.Empty);
        }
    }
}
