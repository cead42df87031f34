using System;
using ZenbeFen.GenericUI.EddDataTypes;
using ZenbeFen.GenericUI.EddEntities.Properties;
using ZenbeFen.GenericUI.Observers;

namespace ZenbeFen.GenericUI.Data.EddEntities.Properties
{
    /// <summary>
    /// Sets or returned the EddGridOrientation for grid.
    /// </summary>
    public sealed class EddGridOrientationProperty : ObservablePropertyBase, IEddGridOrientationProperty
    {
        /// <summary>
        ///  Creates new instance of <see cref="EddGridOrientationProperty"/>.
        /// </summary>
        /// <param name="owner">The owner entity instance of this instance</param>
        public EddGridOrientationProperty(Object owner) : base(owner)
        {
            // RowOriented until an observer reports another orientation; direct field assignment
            // raises no event.
            _Orientation = EddGridOrientation.RowOriented;
        }

        #region Overrides of ObservablePropertyBase

        /// <summary>
        /// Type of expected observer.
        /// </summary>
        /// <returns></returns>
        public override Type GetExpectedObserverType()
        {
            return typeof(IEddGridOrientationObserver);
        }

        /// <summary>
        /// Occurs when the <see cref="ObservablePropertyBase.Observer"/> notifys that value has been changed.
        /// </summary>
        protected override void OnObserverValueChanged(object sender, EventArgs e)
        {
            // Routed through the setter so unchanged orientation reports stay silent.
            Orientation = OrientationObserver.Value;
        }

        #endregion //Overrides of ObservablePropertyBase

        #region IEddGridOrientationProperty Members

        /// <summary>
        /// Gets or sets the EddGridOrientation value.
        /// </summary>
        public EddGridOrientation Orientation
        {
            get
            {
                return _Orientation;
            }
            set
            {
                // Notifies only on a real change of orientation.
                if (_Orientation != value)
                {
                    _Orientation = value;
                    OnOrientationChanged();
                }
            }
        }
        private EddGridOrientation _Orientation;

        /// <summary>
        /// Occurs when the <see cref="Orientation"/> property has been changed.
        /// </summary>
        public event EventHandler OrientationChanged;

        /// <summary>
        /// Observer of <see cref="Orientation"/>.
        /// </summary>
        public IEddGridOrientationObserver OrientationObserver
        {
            get
            {
                return (IEddGridOrientationObserver)Observer;
            }
            set
            {
                Observer = value;
            }
        }

        #endregion

        private void OnOrientationChanged()
        {
            // The owner raises the event so subscribers see the entity rather than this property.
            RaiseEventByOwner(OrientationChanged, EventArgs.Empty);
        }
    }
}
