/*
 * Base for axis entities. It checks that its reference names an Axis, then builds seven property
 * objects (label, help, unit, range, view range, scaling, validity), each bound to this axis.
 * Every public axis member forwards to one of them, so values, change events and observers live in
 * those objects, not here. The EddEntity lifecycle drives them: Initialize calls OnInitialize,
 * which gives each property an observer from the DTM bridge, and Deinitialize releases those
 * observers. Dispose then disposes the property objects. Subclasses supply Write.
 */
using System;
using ZenbeFen.GenericUI.EddDataTypes;
using ZenbeFen.GenericUI.Data.EddDataTypes;
using ZenbeFen.GenericUI.Data.EddEntities.Properties;
using ZenbeFen.GenericUI.EddEntities;
using ZenbeFen.GenericUI.EddEntities.Properties;
using ZenbeFen.GenericUI.Observers;
using CoDIA.Infrastructure.DesignByContract;
using CoDIA.Infrastructure.Logging;

namespace ZenbeFen.GenericUI.Data.EddEntities
{
    public abstract class EddAxisBase : EddEntity, IEddAxis
    {
        #region Fields
        /// <summary>
        /// Each property object is created once in the constructor and never replaced; the
        /// protected accessors below expose them to subclasses.
        /// </summary>
        private readonly IEddLabelProperty _LabelProperty;
        private readonly IEddHelpProperty _HelpProperty;

        private readonly IEddUnitProperty _UnitProperty;
        private readonly IEddAxisRangeProperty _AxisRangeProperty;
        private readonly IEddAxisViewRangeProperty _AxisViewRangeProperty;
        private readonly IEddAxisScalingProperty _AxisScalingProperty;

        private readonly IEddValidityProperty _ValidityProperty;
        #endregion

        #region Constructor(s)
        protected EddAxisBase(IEddEntityRef entityRef, IEddEntity parentEntity)
            : base(entityRef, parentEntity)
        {
            // The contract requires an Axis reference, and it is checked before any property
            // object is created.
            DbC.Require(this, (entityRef.EntityType == EddEntityType.Axis), "The 'entityRef' argument must refer to an Axis.");

            // Support for all available EDD axis features ...
            _LabelProperty = new EddLabelProperty(this);
            _HelpProperty = new EddHelpProperty(this);
            _UnitProperty = new EddUnitProperty(this);
            _AxisRangeProperty = new EddAxisRangeProperty(this);
            _AxisViewRangeProperty = new EddAxisViewRangeProperty(this);
            _AxisScalingProperty = new EddAxisScalingProperty(this);
            _ValidityProperty = new EddValidityProperty(this);

            // Turns off the trailing-colon rule on the label property right after it is created,
            // so axis labels are kept exactly as set.
            _LabelProperty.EnsureLabelEndsWithColon = false;
        }
        #endregion

        #region IDisposable Members

        /// <summary>
        /// Runs from EddEntity.Dispose after Deinitialize, so the observers are already released
        /// when the property objects are disposed here. Properties that do not implement
        /// IDisposable are skipped. base.Dispose runs last and clears the parent and bridge
        /// references.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // dispose member variables, which are EDD Properties!
                if (LabelProperty is IDisposable) ((IDisposable)LabelProperty).Dispose();
                if (HelpProperty is IDisposable) ((IDisposable)HelpProperty).Dispose();
                if (UnitProperty is IDisposable) ((IDisposable)UnitProperty).Dispose();
                if (AxisRangeProperty is IDisposable) ((IDisposable)AxisRangeProperty).Dispose();
                if (AxisViewRangeProperty is IDisposable) ((IDisposable)AxisViewRangeProperty).Dispose();
                if (AxisScalingProperty is IDisposable) ((IDisposable)AxisScalingProperty).Dispose();
                if (ValidityProperty is IDisposable) ((IDisposable)ValidityProperty).Dispose();
            }

            base.Dispose(disposing);
        }
        #endregion

        #region IEddEntity Members

        #region Initialization handling
        /// <summary>
        /// Called by EddEntity.Initialize after the bridge has been stored. Each property must
        /// implement IObservableProperty, or the cast throws InvalidCastException. Each property
        /// then gets an observer from the bridge's observer manager, unless it already has one.
        /// </summary>
        protected override void OnInitialize()
        {
            InitializeObservableProperty((IObservableProperty)LabelProperty);
            InitializeObservableProperty((IObservableProperty)HelpProperty);
            InitializeObservableProperty((IObservableProperty)UnitProperty);
            InitializeObservableProperty((IObservableProperty)AxisRangeProperty);
            InitializeObservableProperty((IObservableProperty)AxisViewRangeProperty);
            InitializeObservableProperty((IObservableProperty)AxisScalingProperty);
            InitializeObservableProperty((IObservableProperty)ValidityProperty);
        }

        /// <summary>
        /// Mirrors OnInitialize: each property's observer is released through the bridge, or
        /// disposed if the bridge is gone, and then cleared. A later Initialize therefore fetches
        /// fresh observers.
        /// </summary>
        protected override void OnDeinitialize()
        {
            DeinitializeObservableProperty((IObservableProperty)LabelProperty);
            DeinitializeObservableProperty((IObservableProperty)HelpProperty);
            DeinitializeObservableProperty((IObservableProperty)UnitProperty);
            DeinitializeObservableProperty((IObservableProperty)AxisRangeProperty);
            DeinitializeObservableProperty((IObservableProperty)AxisViewRangeProperty);
            DeinitializeObservableProperty((IObservableProperty)AxisScalingProperty);
            DeinitializeObservableProperty((IObservableProperty)ValidityProperty);
        }
        #endregion

        #endregion

        #region IEddAxis Members

        public string Label
        {
            get { return LabelProperty.Label; }
            set { LabelProperty.Label = value; }
        }

        /// <summary>
        /// Handlers are attached to the label property's own event, so they fire when that property
        /// raises it; the axis holds no delegate of its own. The other Changed events below forward
        /// the same way.
        /// </summary>
        public event EventHandler LabelChanged
        {
            add { LabelProperty.LabelChanged += value; }
            remove { LabelProperty.LabelChanged -= value; }
        }

        public bool EnsureLabelEndsWithColon
        {
            get { return LabelProperty.EnsureLabelEndsWithColon; }
            set { LabelProperty.EnsureLabelEndsWithColon = value; }
        }

        /// <summary>
        /// This observer is normally assigned by InitializeObservableProperty; setting it here
        /// replaces it on the label property directly.
        /// </summary>
        public IEddLabelObserver LabelObserver
        {
            get { return LabelProperty.LabelObserver; }
            set { LabelProperty.LabelObserver = value; }
        }

        /// <summary>
        /// Gives subclasses the property object itself rather than only its forwarded values.
        /// </summary>
        protected IEddLabelProperty LabelProperty
        {
            get { return _LabelProperty; }
        }

        public string Help
        {
            get { return HelpProperty.Help; }
            set { HelpProperty.Help = value; }
        }

        public event EventHandler HelpChanged
        {
            add { HelpProperty.HelpChanged += value; }
            remove { HelpProperty.HelpChanged -= value; }
        }

        public IEddHelpObserver HelpObserver
        {
            get { return HelpProperty.HelpObserver; }
            set { HelpProperty.HelpObserver = value; }
        }

        protected IEddHelpProperty HelpProperty
        {
            get { return _HelpProperty; }
        }

        /// <summary>
        /// The unit text of the axis values, stored and reported by the unit property.
        /// </summary>
        public string Unit
        {
            get { return UnitProperty.Unit; }
            set { UnitProperty.Unit = value; }
        }

        public event EventHandler UnitChanged
        {
            add { UnitProperty.UnitChanged += value; }
            remove { UnitProperty.UnitChanged -= value; }
        }

        public IEddUnitObserver UnitObserver
        {
            get { return UnitProperty.UnitObserver; }
            set { UnitProperty.UnitObserver = value; }
        }

        protected IEddUnitProperty UnitProperty
        {
            get { return _UnitProperty; }
        }

        /// <summary>
        /// The full data range of the axis, held by the range property. ViewRange below is a
        /// separate interval held by its own property.
        /// </summary>
        public IEddRangeInterval Range
        {
            get { return AxisRangeProperty.Range; }
            set { AxisRangeProperty.Range = value; }
        }

        public event EventHandler RangeChanged
        {
            add { AxisRangeProperty.RangeChanged += value; }
            remove { AxisRangeProperty.RangeChanged -= value; }
        }

        public IEddAxisRangeObserver RangeObserver
        {
            get { return AxisRangeProperty.RangeObserver; }
            set { AxisRangeProperty.RangeObserver = value; }
        }

        protected IEddAxisRangeProperty AxisRangeProperty
        {
            get { return _AxisRangeProperty; }
        }

        /// <summary>
        /// Setting ViewRange stores the interval in the view-range property and raises whatever
        /// that property raises. It does not call Write.
        /// </summary>
        public IEddRangeInterval ViewRange
        {
            get { return AxisViewRangeProperty.ViewRange; }
            set { AxisViewRangeProperty.ViewRange = value; }
        }

        public event EventHandler ViewRangeChanged
        {
            add { AxisViewRangeProperty.ViewRangeChanged += value; }
            remove { AxisViewRangeProperty.ViewRangeChanged -= value; }
        }

        public IEddAxisViewRangeObserver ViewRangeObserver
        {
            get { return AxisViewRangeProperty.ViewRangeObserver; }
            set { AxisViewRangeProperty.ViewRangeObserver = value; }
        }

        protected IEddAxisViewRangeProperty AxisViewRangeProperty
        {
            get { return _AxisViewRangeProperty; }
        }

        /// <summary>
        /// The scaling type is kept by the scaling property, and changes surface through
        /// ScalingChanged.
        /// </summary>
        public EddAxisScalingType Scaling
        {
            get { return AxisScalingProperty.Scaling; }
            set { AxisScalingProperty.Scaling = value; }
        }

        public event EventHandler ScalingChanged
        {
            add { AxisScalingProperty.ScalingChanged += value; }
            remove { AxisScalingProperty.ScalingChanged -= value; }
        }

        public IEddAxisScalingObserver ScalingObserver
        {
            get { return AxisScalingProperty.ScalingObserver; }
            set { AxisScalingProperty.ScalingObserver = value; }
        }

        protected IEddAxisScalingProperty AxisScalingProperty
        {
            get { return _AxisScalingProperty; }
        }

        /// <summary>
        /// The validity flag is forwarded to the validity property, with its own event and observer
        /// like the others.
        /// </summary>
        public bool Validity
        {
            get { return ValidityProperty.Validity; }
            set { ValidityProperty.Validity = value; }
        }

        public event EventHandler ValidityChanged
        {
            add { ValidityProperty.ValidityChanged += value; }
            remove { ValidityProperty.ValidityChanged -= value; }
        }

        public IEddValidityObserver ValidityObserver
        {
            get { return ValidityProperty.ValidityObserver; }
            set { ValidityProperty.ValidityObserver = value; }
        }

        protected IEddValidityProperty ValidityProperty
        {
            get { return _ValidityProperty; }
        }

        #endregion

        #region Additional operations (not part of the interface!)
        /// <summary>
        /// Each subclass must implement Write; no member of this class calls it.
        /// </summary>
        public abstract void Write(IEddRangeInterval viewRange);
        #endregion
    }
}
