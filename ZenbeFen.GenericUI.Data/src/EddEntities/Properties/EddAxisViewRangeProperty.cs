#region Using Directives

using System;
using ZenbeFen.GenericUI.EddDataTypes;
using ZenbeFen.GenericUI.Data.EddDataTypes;
using ZenbeFen.GenericUI.EddEntities.Properties;
using ZenbeFen.GenericUI.Observers;

#endregion

namespace ZenbeFen.GenericUI.Data.EddEntities.Properties
{
    /// <summary>
    /// Represents an EDD axis ViewRange property.
    /// </summary>
    public sealed class EddAxisViewRangeProperty : ObservablePropertyBase, IEddAxisViewRangeProperty
    {
        #region Constructors and Destructor

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="owner">the owner of the GUI element, i.e. the EDD entity</param>
        /// <exception cref="ArgumentNullException">the argument $arg$ cannot have a null value</exception>
        public EddAxisViewRangeProperty(Object owner)
            : base(owner)
        {
            // The view range starts as Empty, not null, so comparisons use IComparable from the
            // start.
            _ViewRange = EddRangeInterval.Empty;
        }



        #endregion


        #region Implementation of ObservablePropertyBase

        /// <summary>
        /// Returns the expected type of the corresponding observer.
        /// </summary>
        public override Type GetExpectedObserverType()
        {
            return typeof(IEddAxisViewRangeObserver);
        }

        /// <summary>
        /// Handles the ObserverValueChanged event and passes it to the owner.
        /// </summary>
        protected override void OnObserverValueChanged(object sender, EventArgs e)
        {
            // Observer values are routed through the setter, so ViewRangeChanged fires only for a
            // value that differs from the current one.
            ViewRange = ViewRangeObserver.Value;
        }

        #endregion


        #region IEddAxisViewRangeProperty Implementation

        public IEddRangeInterval ViewRange
        {
            get
            {
                return _ViewRange;
            }
            set
            {
                // When the current value is non-null it is cast to IComparable, which throws if
                // the implementation lacks that interface. An equal interval leaves the value
                // unchanged and raises no event.
                if (_ViewRange == null ? _ViewRange != value : ((IComparable)_ViewRange).CompareTo(value) != 0)
                {
                    _ViewRange = value;
                    OnViewRangeChanged();
                }
            }
        }
        private IEddRangeInterval _ViewRange;

        public event EventHandler ViewRangeChanged;

        public IEddAxisViewRangeObserver ViewRangeObserver
        {
            get
            {
                // The connected observer must be an IEddAxisViewRangeObserver, or this cast throws
                // InvalidCastException.
                return (IEddAxisViewRangeObserver)Observer;
            }
            set
            {
                Observer = value;
            }
        }

        private void OnViewRangeChanged()
        {
            RaiseEventByOwner(ViewRangeChanged, EventArgs.Empty);
        }
        #endregion

    }
}
