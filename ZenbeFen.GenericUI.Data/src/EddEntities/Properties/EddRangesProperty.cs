/*
 * Holds an array of range intervals for an owner object and refreshes it from an optional
 * observer. A private lock covers every read and write of the array, and the array is cloned in
 * both directions. The setter raises RangesChanged only when the length changes or some interval's
 * CompareTo with its counterpart is not zero.
 */
using System;
using ZenbeFen.GenericUI.Observers;
using ZenbeFen.GenericUI.EddDataTypes;
using ZenbeFen.GenericUI.EddEntities.Properties;

namespace ZenbeFen.GenericUI.Data.EddEntities.Properties
{
    /// <summary>
    /// class EddRangesProperty - Property class for the Ranges attribute.
    /// </summary>
    public sealed class EddRangesProperty : ObservablePropertyBase, IEddRangesProperty
    {
        #region Field(s)

        /// <summary>
        /// Never null: it is set to an empty array at construction, and null assignments become
        /// empty arrays.
        /// </summary>
        private IEddRangeInterval[] _Ranges;
        /// <summary>
        /// Readonly lock object shared by the getter and setter so a read never sees a
        /// half-finished replacement.
        /// </summary>
        private readonly object _RangesSyncObject;

        #endregion

        #region Event(s)

        public event System.EventHandler RangesChanged;

        #endregion

        #region Constructor(s)

        public EddRangesProperty(object owner)
            : base(owner)
        {
            _Ranges = new IEddRangeInterval[0];
            _RangesSyncObject = new object();
        }

        #endregion

        #region Method(s)

        /// <summary>
        /// Returns the "expected" type for the <see cref="ObservablePropertyBase.Observer"/>.
        /// </summary>
        public override System.Type GetExpectedObserverType()
        {
            return typeof(IEddRangesObserver);
        }

        /// <summary>
        /// Called whenever the Observer&apos;s value changes.
        /// </summary>
        protected override void OnObserverValueChanged(object sender, System.EventArgs e)
        {
            // The observer's Value is copied and compared through the setter like any other
            // assignment.
            Ranges = RangesObserver.Value;
        }

        #endregion

        #region Propert(y|ie)(s)

        public IEddRangeInterval[] Ranges
        {
            get
            {
                lock (_RangesSyncObject)
                {
                    // Returns a fresh shallow copy each call. The interval objects are shared with
                    // the stored array.
                    return (IEddRangeInterval[])_Ranges.Clone();
                }
            }
            set
            {
                lock (_RangesSyncObject)
                {
                    // Copying the input means later changes to the caller's array do not reach the
                    // stored one.
                    IEddRangeInterval[] AValue = value == null ? new IEddRangeInterval[0] : (IEddRangeInterval[])value.Clone();
                    // Example: an empty stored array and a new array of one interval differ in
                    // length, so the copy is stored and the event raised.
                    if (_Ranges.Length != AValue.Length)
                    {
                        _Ranges = AValue;
                        OnRangesChanged();
                    }
                    else
                    {
                        // Walks the pairs in order. The first non-zero CompareTo result stores the
                        // new copy, raises one event and breaks. If all results are zero, the
                        // existing array stays and no event is raised.
                        for (int i = 0; i < _Ranges.Length; i++)
                        {
                            if (_Ranges[i].CompareTo(AValue[i]) != 0)
                            {
                                _Ranges = AValue;
                                // Raised while the lock is held, so handlers run inside it.
                                OnRangesChanged();
                                break;
                            }
                        }
                    }

                }
            }
        }

        public IEddRangesObserver RangesObserver
        {
            get { return (IEddRangesObserver) Observer; }
            set { Observer = value; }
        }

        #endregion

        #region Event invoker(s)

        private void OnRangesChanged()
        {
            RaiseEventByOwner(RangesChanged, System.EventArgs.Empty);
        }

        #endregion
    }
}
