#region Using Directives

using System;
using ZenbeFen.GenericUI.EddDataTypes;
using ZenbeFen.GenericUI.EddEntities.Properties;
using ZenbeFen.GenericUI.Observers;

#endregion

namespace ZenbeFen.GenericUI.Data.EddEntities.Properties
{
    /// <summary>
    /// Represents an EDD axis reference property.
    /// </summary>
    public sealed class EddAxisRefProperty : ObservablePropertyBase, IEddAxisRefProperty
    {
        #region Constructors and Destructor

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="owner">the owner of the GUI element, i.e. the EDD entity</param>
        /// <exception cref="ArgumentNullException">the argument $arg$ cannot have a null value</exception>
        public EddAxisRefProperty(Object owner)
            : base(owner)
        {
            _AxisRef = null;
        }



        #endregion


        #region Implementation of ObservablePropertyBase

        /// <summary>
        /// Returns the expected type of the corresponding observer.
        /// </summary>
        public override Type GetExpectedObserverType()
        {
            return typeof(IEddAxisRefObserver);
        }

        /// <summary>
        /// Handles the ObserverValueChanged event and passes it to the owner.
        /// </summary>
        protected override void OnObserverValueChanged(object sender, EventArgs e)
        {
            // Each observer notification goes through the setter, so AxisRefChanged is raised only
            // on a real change.
            AxisRef = AxisRefObserver.Value;
        }

        #endregion


        #region IEddAxisRefProperty Implementation

        public IEddEntityRef AxisRef
        {
            get
            {
                return _AxisRef;
            }
            set
            {
                // The reference starts as null, so the first non-null value is detected by
                // reference inequality. After that, the stored reference must implement
                // IComparable for comparison, or the cast throws.
                if (_AxisRef == null ? _AxisRef != value : ((IComparable)_AxisRef).CompareTo(value) != 0)
                {
                    _AxisRef = value;
                    OnAxisRefChanged();
                }
            }
        }
        private IEddEntityRef _AxisRef;

        public event EventHandler AxisRefChanged;

        public IEddAxisRefObserver AxisRefObserver
        {
            get
            {
                // The connected observer must be an IEddAxisRefObserver, or this cast throws
                // InvalidCastException.
                return (IEddAxisRefObserver)Observer;
            }
            set
            {
                Observer = value;
            }
        }

        private void OnAxisRefChanged()
        {
            RaiseEventByOwner(AxisRefChanged, EventArgs.Empty);
        }
        #endregion


    }
}
