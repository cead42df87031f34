using System;
using ZenbeFen.GenericUI.EddEntities.Properties;
using ZenbeFen.GenericUI.Observers;

namespace ZenbeFen.GenericUI.Data.EddEntities.Properties
{
    /// <summary>
    /// Sets or returned the parameter rate of updating for screen element.
    /// </summary>
    public sealed class EddCycleTimeProperty : ObservablePropertyBase, IEddCycleTimeProperty
    {
        /// <summary>
        /// Creates new instance of <see cref="EddCycleTimeProperty"/>.
        /// </summary>
        /// <param name="owner">The owner entity instance of this instance</param>
        public EddCycleTimeProperty(Object owner)
            : base(owner)
        {
            // Default cycle of 1000 until the observer supplies one; set on the field so
            // construction raises no CycleTimeChanged.
            _CycleTime = 1000;
		}

        #region Overrides of ObservablePropertyBase

        /// <summary>
        /// Type of expected observer.
        /// </summary>
        /// <returns></returns>
        public override Type GetExpectedObserverType()
        {
            return typeof(IEddCycleTimeObserver);
        }

        /// <summary>
        /// Occurs when the <see cref="ObservablePropertyBase.Observer"/> notifys that value has been changed.
        /// </summary>
        protected override void OnObserverValueChanged(object sender, EventArgs e)
        {
            // Routed through the setter so an unchanged cycle from the observer raises no event.
            CycleTime = CycleTimeObserver.Value;
        }

        #endregion //Overrides of ObservablePropertyBase

        #region Implementation of IEddCycleTimeProperty

        /// <summary>
        /// Gets or sets CycleTime value.
        /// </summary>
        public int CycleTime
        {
            get
            {
                return _CycleTime;
            }
            set
            {
                // No range check is made here: zero or negative cycles are stored and reported
                // like any other value.
                if(_CycleTime != value)
                {
                    _CycleTime = value;
                    OnCycleTimeChanged();
                }
            }
        }
        private int _CycleTime;

        /// <summary>
        /// Occurs when the <see cref="CycleTime"/> property has been changed.
        /// </summary>
        public event EventHandler CycleTimeChanged;

        /// <summary>
        /// Observer of <see cref="CycleTime"/>.
        /// </summary>
        public IEddCycleTimeObserver CycleTimeObserver
        {
            get
            {
                return (IEddCycleTimeObserver)Observer;
            }
            set
            {
                Observer = value;
            }
        }

        #endregion

        private void OnCycleTimeChanged()
        {
            // Handlers are invoked via the owner, not with this property object as sender.
            RaiseEventByOwner(CycleTimeChanged, EventArgs.Empty);
        }
    }
}
