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
    /// Represents an EDD range property.
    /// </summary>
    public sealed class EddAxisRangeProperty : ObservablePropertyBase, IEddAxisRangeProperty
    {
        #region Constructors and Destructor

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="owner">the owner of the GUI element, i.e. the EDD entity</param>
        /// <exception cref="ArgumentNullException">the argument $arg$ cannot have a null value</exception>
        public EddAxisRangeProperty(Object owner)
            : base(owner)
        {
            // The range starts as EddRangeInterval.Empty rather than null, so the first comparison
            // takes the IComparable path.
            _Range = EddRangeInterval.Empty;
        }



        #endregion


        #region Implementation of ObservablePropertyBase

        /// <summary>
        /// Returns the expected type of the corresponding observer.
        /// </summary>
        public override Type GetExpectedObserverType()
        {
            return typeof(IEddAxisRangeObserver);
        }

        /// <summary>
        /// Handles the ObserverValueChanged event and passes it to the owner.
        /// </summary>
        protected override void OnObserverValueChanged(object sender, EventArgs e)
        {
            // Each observer notification writes the observer's value through the setter, so
            // RangeChanged fires only when the value actually differs.
            Range = RangeObserver.Value;
        }

        #endregion


        #region IEddAxisRangeProperty Implementation

        public IEddRangeInterval Range
        {
            get
            {
                return _Range;
            }
            set
            {
                // A null current value is compared by reference. Otherwise the stored interval
                // must implement IComparable, or the cast throws InvalidCastException. Setting an
                // equal interval raises no event.
                if (_Range == null ? _Range != value : ((IComparable)_Range).CompareTo(value) != 0)
                {
                    _Range = value;
                    OnRangeChanged();
                }
            }
        }
        private IEddRangeInterval _Range;

        public event EventHandler RangeChanged;

        public IEddAxisRangeObserver RangeObserver
        {
            get
            {
                // This cast throws if the connected observer is not an IEddAxisRangeObserver,
                // which is the type GetExpectedObserverType reports.
                return (IEddAxisRangeObserver)Observer;
            }
            set
            {
                Observer = value;
            }
        }

        private void OnRangeChanged()
        {
            RaiseEventByOwner(RangeChanged, EventArgs.Empty);
        }
        #endregion

    }
}
