#region Using Directives

using System;
using ZenbeFen.GenericUI.EddDataTypes;
using ZenbeFen.GenericUI.EddEntities.Properties;
using ZenbeFen.GenericUI.Observers;

#endregion

namespace ZenbeFen.GenericUI.Data.EddEntities.Properties
{
    /// <summary>
    /// Represents an EDD EddAxisScaling property.
    /// </summary>
    public sealed class EddAxisScalingProperty : ObservablePropertyBase, IEddAxisScalingProperty
    {
        #region Constructors and Destructor

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="owner">the owner of the GUI element, i.e. the EDD entity</param>
        /// <exception cref="ArgumentNullException">the argument $arg$ cannot have a null value</exception>
        public EddAxisScalingProperty(Object owner)
            : base(owner)
        {
            // Scaling defaults to Linear until an observer or caller supplies another value.
            _Scaling = EddAxisScalingType.Linear;
        }



        #endregion


        #region Implementation of ObservablePropertyBase

        /// <summary>
        /// Returns the expected type of the corresponding observer.
        /// </summary>
        public override Type GetExpectedObserverType()
        {
            return typeof(IEddAxisScalingObserver);
        }

        /// <summary>
        /// Handles the ObserverValueChanged event and passes it to the owner.
        /// </summary>
        protected override void OnObserverValueChanged(object sender, EventArgs e)
        {
            Scaling = ScalingObserver.Value;
        }

        #endregion


        #region IEddAxisScalingProperty Implementation

        public EddAxisScalingType Scaling
        {
            get
            {
                return _Scaling;
            }
            set
            {
                // Plain enum equality is used, so re-assigning the current scaling raises no
                // ScalingChanged event.
                if (_Scaling != value)
                {
                    _Scaling = value;
                    OnScalingChanged();
                }
            }
        }
        private EddAxisScalingType _Scaling;

        public event EventHandler ScalingChanged;

        public IEddAxisScalingObserver ScalingObserver
        {
            get
            {
                // The connected observer must be an IEddAxisScalingObserver, or this cast throws
                // InvalidCastException.
                return (IEddAxisScalingObserver)Observer;
            }
            set
            {
                Observer = value;
            }
        }

        private void OnScalingChanged()
        {
            RaiseEventByOwner(ScalingChanged, EventArgs.Empty);
        }
        #endregion

    }
}
