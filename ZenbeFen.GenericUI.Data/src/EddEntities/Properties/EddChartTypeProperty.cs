using System;
using ZenbeFen.GenericUI.EddDataTypes;
using ZenbeFen.GenericUI.EddEntities.Properties;
using ZenbeFen.GenericUI.Observers;

namespace ZenbeFen.GenericUI.Data.EddEntities.Properties
{
    /// <summary>
    /// Сontains ChartType for chart.
    /// </summary>
    public sealed class EddChartTypeProperty : ObservablePropertyBase, IEddChartTypeProperty
    {

        /// <summary>
        /// Creates new instance of <see cref="EddChartTypeProperty"/>.
        /// </summary>
        /// <param name="owner">The owner entity instance of this instance</param>
        public EddChartTypeProperty(Object owner) : base(owner)
        {
            // Line is the chart type until an observer reports a value; assigning the field
            // directly raises no change event during construction.
            _ChartType = EddChartType.Line;
        }

        #region Overrides of ObservablePropertyBase

        /// <summary>
        /// Type of expected observer.
        /// </summary>
        /// <returns></returns>
        public override Type GetExpectedObserverType()
        {
            // The base class uses this type for the observer it accepts; ChartTypeObserver casts
            // Observer to it.
            return typeof(IEddChartTypeObserver);
        }

        /// <summary>
        /// Occurs when the <see cref="ObservablePropertyBase.Observer"/> notifys that value has been changed.
        /// </summary>
        protected override void OnObserverValueChanged(object sender, EventArgs e)
        {
            // Goes through the setter, so an observer report equal to the current chart type
            // raises no ChartTypeChanged.
            ChartType = ChartTypeObserver.Value;
        }

        #endregion //Overrides of ObservablePropertyBase

        #region Implementation of IEddChartTypeProperty

        /// <summary>
        /// Gets or sets chart type.
        /// </summary>
        public EddChartType ChartType
        {
            get
            {
                return _ChartType;
            }
            set
            {
                // Only a real change notifies the owner, so repeated equal reports from the
                // observer stay silent.
                if(_ChartType != value)
                {
                    _ChartType = value;
                    OnChartTypeChanged();
                }
            }
        }
        private EddChartType _ChartType;

        /// <summary>
        /// Occurs when the <see cref="ChartType"/> property has been changed.
        /// </summary>
        public event EventHandler ChartTypeChanged;

        /// <summary>
        /// Observer of <see cref="ChartType"/>.
        /// </summary>
        public IEddChartTypeObserver ChartTypeObserver
        {
            get
            {
                return (IEddChartTypeObserver)Observer;
            }
            set
            {
                Observer = value;
            }
        }

        #endregion

        private void OnChartTypeChanged()
        {
            // The event is raised through the owner rather than directly, so handlers see the
            // owner as the source.
            RaiseEventByOwner(ChartTypeChanged, EventArgs.Empty);
        }
    }
}
