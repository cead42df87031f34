/*
 * Models a waveform entity whose public surface is a set of eleven pass-through properties, each
 * backed by a separate property object created once in the constructor with this waveform as its
 * owner. Every value, change event and observer accessor forwards straight to the matching
 * property object, so the waveform itself keeps no values of its own. OnInitialize and
 * OnDeinitialize hand the same eleven objects to the entity's observer handling, and Dispose
 * releases those that are disposable before the base entity is disposed. Derived classes supply
 * the actual behaviour of Refresh, Write, Enter and Leave.
 */
#region Using Directives

using System;
using System.Drawing;
using CoDIA.Infrastructure.DesignByContract;
using ZenbeFen.GenericUI.EddDataTypes;
using ZenbeFen.GenericUI.EddEntities;
using ZenbeFen.GenericUI.EddEntities.Properties;
using ZenbeFen.GenericUI.Data.EddEntities.Properties;
using ZenbeFen.GenericUI.Observers;

#endregion

namespace ZenbeFen.GenericUI.Data.EddEntities
{
    /// <summary>
    /// An EDD waveform.
    /// </summary>
    public abstract class EddWaveFormBase : EddEntity, IEddWaveForm
    {
        #region Constructors and Destructor

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="entityRef">An interface to retrieve meta information about the referred EDD dataset instance.</param>
        /// <param name="parentEntity">the parent EDD entity (a specialized EDD container)</param>
        /// <exception cref="ArgumentNullException">the argument $arg$ cannot have a null value</exception>
        /// <exception cref="ArgumentException">the $owner$ does not refer to an EDD waveform</exception>
        protected EddWaveFormBase(IEddEntityRef entityRef, IEddEntity parentEntity)
            : base(entityRef, parentEntity)
        {
            // The base constructor has already run when this check executes, so a reference of any
            // type other than WaveForm is rejected only after the base entity has been built from
            // it.
            DbC.Require(this, entityRef.EntityType == EddEntityType.WaveForm, "The 'entityRef' argument must refer to an WaveForm.");

            // Each property object receives this waveform as its owner; for property classes built
            // on ObservablePropertyBase, that owner must not be null and is passed as the sender
            // of their change events.
            _LabelProperty = new EddLabelProperty(this);
            _HelpProperty = new EddHelpProperty(this);
            _HandlingProperty = new EddHandlingProperty(this);
            _EmphasisProperty = new EddEmphasisProperty(this);
            _LineColorProperty = new EddLineColorProperty(this);
            _LineTypeProperty = new EddLineTypeProperty(this);
            // The axis reference starts out null, so the first non-null value assigned to AxisRef
            // always counts as a change and raises AxisRefChanged.
            _AxisRefProperty = new EddAxisRefProperty(this);
            _WaveFormTypeProperty = new EddWaveFormTypeProperty(this);
            _KeyPointsProperty = new EddWaveFormKeyPointsProperty(this);
            _DataProperty = new EddWaveFormDataProperty(this);
            _ValidityProperty = new EddValidityProperty(this);

            // Ensure that no colon is appended to the label.
            _LabelProperty.EnsureLabelEndsWithColon = false;
        }

        /// <summary>
        /// Releases the unmanaged resources used by an object and optionally
        /// releases the managed resources.
        /// </summary>
        /// <param name="disposing">a flag that indicates whether managed resources shall be released</param>
        protected override void Dispose(bool disposing)
        {
            // Property objects are released only on an explicit Dispose; on the finalizer path
            // (disposing false) they are left alone and only the base is called.
            if (disposing)
            {
                // The fields are typed as interfaces, so each object is tested for IDisposable
                // first and silently skipped if it does not implement it; for the axis reference
                // property, disposing detaches it from a still-live observer and clears the
                // observer.
                if (LabelProperty is IDisposable)
                    ((IDisposable)LabelProperty).Dispose();
                if (HelpProperty is IDisposable)
                    ((IDisposable)HelpProperty).Dispose();
                if (HandlingProperty is IDisposable)
                    ((IDisposable)HandlingProperty).Dispose();
                if (EmphasisProperty is IDisposable)
                    ((IDisposable)EmphasisProperty).Dispose();
                if(LineColorProperty is IDisposable)
                    ((IDisposable)LineColorProperty).Dispose();
                if(LineTypeProperty is IDisposable)
                    ((IDisposable)LineTypeProperty).Dispose();
                if(AxisRefProperty is IDisposable)
                    ((IDisposable)AxisRefProperty).Dispose();
                if(WaveFormTypeProperty is IDisposable)
                    ((IDisposable)WaveFormTypeProperty).Dispose();
                if(KeyPointsProperty is IDisposable)
                    ((IDisposable)KeyPointsProperty).Dispose();
                if(DataProperty is IDisposable)
                    ((IDisposable)DataProperty).Dispose();
                if(ValidityProperty is IDisposable)
                    ((IDisposable)ValidityProperty).Dispose();
            }

            // The base entity is disposed last, after all property objects owned by this waveform
            // have been released.
            base.Dispose(disposing);
        }

        #endregion


        #region IEddEntity Implementation

        public abstract void Refresh();

        #endregion

        #region IEddWaveForm Implementation

        /// <summary>
        /// These members are declared but not implemented here; concrete waveform classes must
        /// provide them, while this base only contributes the shared properties.
        /// </summary>
        public abstract void Write(IEddWaveFormPoint[] wafeformData);

        public abstract void Enter();

        public abstract void Leave();

        #endregion

        #region IObservableProperties Implementation

        /// <summary>
        /// Each property is cast to IObservableProperty, so a property object that does not
        /// implement that interface makes initialization throw an InvalidCastException; adding a
        /// property means updating the constructor, Dispose, this method and OnDeinitialize
        /// together.
        /// </summary>
        protected override void OnInitialize()
        {
            InitializeObservableProperty((IObservableProperty)LabelProperty);
            InitializeObservableProperty((IObservableProperty)HelpProperty);
            InitializeObservableProperty((IObservableProperty)HandlingProperty);
            InitializeObservableProperty((IObservableProperty)EmphasisProperty);
            InitializeObservableProperty((IObservableProperty)LineColorProperty);
            InitializeObservableProperty((IObservableProperty)LineTypeProperty);
            InitializeObservableProperty((IObservableProperty)AxisRefProperty);
            InitializeObservableProperty((IObservableProperty)WaveFormTypeProperty);
            InitializeObservableProperty((IObservableProperty)KeyPointsProperty);
            InitializeObservableProperty((IObservableProperty)DataProperty);
            InitializeObservableProperty((IObservableProperty)ValidityProperty);
        }

        /// <summary>
        /// Covers exactly the same eleven properties as OnInitialize, so every property that was
        /// initialized is also deinitialized.
        /// </summary>
        protected override void OnDeinitialize()
        {
            DeinitializeObservableProperty((IObservableProperty)LabelProperty);
            DeinitializeObservableProperty((IObservableProperty)HelpProperty);
            DeinitializeObservableProperty((IObservableProperty)HandlingProperty);
            DeinitializeObservableProperty((IObservableProperty)EmphasisProperty);
            DeinitializeObservableProperty((IObservableProperty)LineColorProperty);
            DeinitializeObservableProperty((IObservableProperty)LineTypeProperty);
            DeinitializeObservableProperty((IObservableProperty)AxisRefProperty);
            DeinitializeObservableProperty((IObservableProperty)WaveFormTypeProperty);
            DeinitializeObservableProperty((IObservableProperty)KeyPointsProperty);
            DeinitializeObservableProperty((IObservableProperty)DataProperty);
            DeinitializeObservableProperty((IObservableProperty)ValidityProperty);
        }

        #endregion


        #region IEddLabelProperty Implementation

        /// <summary>
        /// Reads and writes go straight to the label property object; any adjustment of the label
        /// text, such as the trailing-colon rule, happens there and not here.
        /// </summary>
        public string Label
        {
            get
            {
                return LabelProperty.Label;
            }

            set
            {
                LabelProperty.Label = value;
            }
        }

        /// <summary>
        /// Subscriptions are stored on the property object rather than on this waveform, so a
        /// handler added here is removed only by unsubscribing here or from the same property
        /// object.
        /// </summary>
        public event EventHandler LabelChanged
        {
            add
            {
                LabelProperty.LabelChanged += value;
            }
            remove
            {
                LabelProperty.LabelChanged -= value;
            }
        }

        /// <summary>
        /// The constructor sets this to false, so a label is left without a colon unless a caller
        /// explicitly turns it on again.
        /// </summary>
        public bool EnsureLabelEndsWithColon
        {
            get
            {
                return LabelProperty.EnsureLabelEndsWithColon;
            }
            set
            {
                LabelProperty.EnsureLabelEndsWithColon = value;
            }
        }

        /// <summary>
        /// The observer is stored by the label property object; this waveform only forwards the get
        /// and set.
        /// </summary>
        public IEddLabelObserver LabelObserver
        {
            get
            {
                return LabelProperty.LabelObserver;
            }
            set
            {
                LabelProperty.LabelObserver = value;
            }
        }

        /// <summary>
        /// Provides access to implementations of EDD property 'LabelProperty'. 
        /// </summary>
        protected IEddLabelProperty LabelProperty
        {
            get
            {
                return _LabelProperty;
            }
        }
        /// <summary>
        /// Assigned once in the constructor and never replaced, so all label accessors refer to the
        /// same object for the waveform's lifetime.
        /// </summary>
        private readonly IEddLabelProperty _LabelProperty;

        #endregion


        #region IEddHelpProperty Implementation

        /// <summary>
        /// Forwards to the help property object, which owns the help text.
        /// </summary>
        public string Help
        {
            get
            {
                return HelpProperty.Help;
            }

            set
            {
                HelpProperty.Help = value;
            }
        }

        public event EventHandler HelpChanged
        {
            add
            {
                HelpProperty.HelpChanged += value;
            }
            remove
            {
                HelpProperty.HelpChanged -= value;
            }
        }

        public IEddHelpObserver HelpObserver
        {
            get
            {
                return HelpProperty.HelpObserver;
            }
            set
            {
                HelpProperty.HelpObserver = value;
            }
        }

        /// <summary>
        /// Provides access to implementations of EDD property 'HelpProperty'. 
        /// </summary>
        protected IEddHelpProperty HelpProperty
        {
            get
            {
                return _HelpProperty;
            }
        }
        private readonly IEddHelpProperty _HelpProperty;

        #endregion


        #region IEddHandlingProperty Implementation

        /// <summary>
        /// Forwards to the handling property object; the flags value is neither stored nor checked
        /// here.
        /// </summary>
        public EddHandlingFlags Handling
        {
            get
            {
                return HandlingProperty.Handling;
            }

            set
            {
                HandlingProperty.Handling = value;
            }
        }

        public event EventHandler HandlingChanged
        {
            add
            {
                HandlingProperty.HandlingChanged += value;
            }
            remove
            {
                HandlingProperty.HandlingChanged -= value;
            }
        }

        public IEddHandlingObserver HandlingObserver
        {
            get
            {
                return HandlingProperty.HandlingObserver;
            }
            set
            {
                HandlingProperty.HandlingObserver = value;
            }
        }

        /// <summary>
        /// Provides access to implementations of EDD property 'HandlingProperty'. 
        /// </summary>
        protected IEddHandlingProperty HandlingProperty
        {
            get
            {
                return _HandlingProperty;
            }
        }
        private readonly IEddHandlingProperty _HandlingProperty;

        #endregion


        #region IEddEmphasisProperty Implementation

        /// <summary>
        /// Forwards to the emphasis property object.
        /// </summary>
        public bool Emphasis
        {
            get
            {
                return EmphasisProperty.Emphasis;
            }

            set
            {
                EmphasisProperty.Emphasis = value;
            }
        }

        public event EventHandler EmphasisChanged
        {
            add
            {
                EmphasisProperty.EmphasisChanged += value;
            }
            remove
            {
                EmphasisProperty.EmphasisChanged -= value;
            }
        }

        public IEddEmphasisObserver EmphasisObserver
        {
            get
            {
                return EmphasisProperty.EmphasisObserver;
            }
            set
            {
                EmphasisProperty.EmphasisObserver = value;
            }
        }

        /// <summary>
        /// Provides access to implementations of EDD property 'EmphasisProperty'. 
        /// </summary>
        protected IEddEmphasisProperty EmphasisProperty
        {
            get
            {
                return _EmphasisProperty;
            }
        }
        private readonly IEddEmphasisProperty _EmphasisProperty;

        #endregion

        #region IEddLineColorProperty Implementation

        /// <summary>
        /// Forwards to the line color property object; Color is a value type, so the getter returns
        /// that object's current value.
        /// </summary>
        public Color LineColor
        {
            get
            {
                return LineColorProperty.LineColor;
            }

            set
            {
                LineColorProperty.LineColor = value;
            }
        }

        public event EventHandler LineColorChanged
        {
            add
            {
                LineColorProperty.LineColorChanged += value;
            }
            remove
            {
                LineColorProperty.LineColorChanged -= value;
            }
        }

        public IEddLineColorObserver LineColorObserver
        {
            get
            {
                return LineColorProperty.LineColorObserver;
            }
            set
            {
                LineColorProperty.LineColorObserver = value;
            }
        }

        /// <summary>
        /// Provides access to implementations of EDD property 'LineColorProperty'. 
        /// </summary>
        protected IEddLineColorProperty LineColorProperty
        {
            get
            {
                return _LineColorProperty;
            }
        }
        private readonly IEddLineColorProperty _LineColorProperty;

        #endregion

        #region IEddLineTypeProperty Implementation

        /// <summary>
        /// Forwards to the line type property object.
        /// </summary>
        public IEddLineType LineType
        {
            get
            {
                return LineTypeProperty.LineType;
            }

            set
            {
                LineTypeProperty.LineType = value;
            }
        }

        public event EventHandler LineTypeChanged
        {
            add
            {
                LineTypeProperty.LineTypeChanged += value;
            }
            remove
            {
                LineTypeProperty.LineTypeChanged -= value;
            }
        }

        public IEddLineTypeObserver LineTypeObserver
        {
            get
            {
                return LineTypeProperty.LineTypeObserver;
            }
            set
            {
                LineTypeProperty.LineTypeObserver = value;
            }
        }

        /// <summary>
        /// Provides access to implementations of EDD property 'LineTypeProperty'. 
        /// </summary>
        protected IEddLineTypeProperty LineTypeProperty
        {
            get
            {
                return _LineTypeProperty;
            }
        }
        private readonly IEddLineTypeProperty _LineTypeProperty;

        #endregion

        #region IEddAxisRefProperty Implementation

        /// <summary>
        /// The axis reference setter raises AxisRefChanged only when the value differs: while the
        /// stored value is null, any non-null value is a change; once it is non-null, the stored
        /// reference is cast to IComparable and compared. For example, from null set refA (stored,
        /// event raised), then set refA again (CompareTo returns 0, no event).
        /// </summary>
        public IEddEntityRef AxisRef
        {
            get
            {
                return AxisRefProperty.AxisRef;
            }

            set
            {
                AxisRefProperty.AxisRef = value;
            }
        }

        /// <summary>
        /// The axis reference property raises this event with its owner, this waveform, as the
        /// sender, so handlers see the waveform rather than the property object.
        /// </summary>
        public event EventHandler AxisRefChanged
        {
            add
            {
                AxisRefProperty.AxisRefChanged += value;
            }
            remove
            {
                AxisRefProperty.AxisRefChanged -= value;
            }
        }

        public IEddAxisRefObserver AxisRefObserver
        {
            get
            {
                return AxisRefProperty.AxisRefObserver;
            }
            // Assigning an observer makes the axis reference property drop its ValueChanged
            // subscription on the old observer, subscribe to the new one and call
            // PerformValueChanged at once, so the observer's current value is pushed into AxisRef
            // right away; assigning the same observer again does nothing, and null simply
            // detaches.
            set
            {
                AxisRefProperty.AxisRefObserver = value;
            }
        }

        /// <summary>
        /// Provides access to implementations of EDD property 'AxisRefProperty'. 
        /// </summary>
        protected IEddAxisRefProperty AxisRefProperty
        {
            get
            {
                return _AxisRefProperty;
            }
        }
        /// <summary>
        /// Readonly and set once in the constructor; Dispose and the initialization hooks rely on
        /// it always referring to the same object.
        /// </summary>
        private readonly IEddAxisRefProperty _AxisRefProperty;

        #endregion

        #region IEddWaveFormTypeProperty Implementation

        /// <summary>
        /// Forwards to the waveform type property object.
        /// </summary>
        public EddWaveFormType WaveFormType
        {
            get
            {
                return WaveFormTypeProperty.WaveFormType;
            }

            set
            {
                WaveFormTypeProperty.WaveFormType = value;
            }
        }

        public event EventHandler WaveFormTypeChanged
        {
            add
            {
                WaveFormTypeProperty.WaveFormTypeChanged += value;
            }

            remove
            {
                WaveFormTypeProperty.WaveFormTypeChanged -= value;
            }
        }

        public IEddWaveFormTypeObserver WaveFormTypeObserver
        {
            get
            {
                return WaveFormTypeProperty.WaveFormTypeObserver;
            }
            set
            {
                WaveFormTypeProperty.WaveFormTypeObserver = value;
            }
        }

        /// <summary>
        /// Provides access to implementations of EDD property 'WaveFormTypeProperty'. 
        /// </summary>
        protected IEddWaveFormTypeProperty WaveFormTypeProperty
        {
            get
            {
                return _WaveFormTypeProperty;
            }
        }
        private readonly IEddWaveFormTypeProperty _WaveFormTypeProperty;

        #endregion

        #region IEddWaveFormKeyPointsProperty Implementation

        /// <summary>
        /// Returns and assigns the array held by the key points property object; this waveform
        /// keeps no array of its own.
        /// </summary>
        public IEddWaveFormPoint[] KeyPoints
        {
            get
            {
                return KeyPointsProperty.KeyPoints;
            }

            set
            {
                KeyPointsProperty.KeyPoints = value;
            }
        }

        public event EventHandler KeyPointsChanged
        {
            add
            {
                KeyPointsProperty.KeyPointsChanged += value;
            }
            remove
            {
                KeyPointsProperty.KeyPointsChanged -= value;
            }
        }

        public IEddWaveFormKeyPointsObserver KeyPointsObserver
        {
            get
            {
                return KeyPointsProperty.KeyPointsObserver;
            }
            set
            {
                KeyPointsProperty.KeyPointsObserver = value;
            }
        }

        /// <summary>
        /// Provides access to implementations of EDD property 'KeyPointsProperty'. 
        /// </summary>
        protected IEddWaveFormKeyPointsProperty KeyPointsProperty
        {
            get
            {
                return _KeyPointsProperty;
            }
        }
        private readonly IEddWaveFormKeyPointsProperty _KeyPointsProperty;

        #endregion

        #region IEddWaveFormDataProperty Implementation

        /// <summary>
        /// Forwards to the data property object; Write, which derived classes implement, takes the
        /// same point array type.
        /// </summary>
        public IEddWaveFormPoint[] Data
        {
            get
            {
                return DataProperty.Data;
            }

            set
            {
                DataProperty.Data = value;
            }
        }

        public event EventHandler DataChanged
        {
            add
            {
                DataProperty.DataChanged += value;
            }
            remove
            {
                DataProperty.DataChanged -= value;
            }
        }

        public IEddWaveFormDataObserver DataObserver
        {
            get
            {
                return DataProperty.DataObserver;
            }
            set
            {
                DataProperty.DataObserver = value;
            }
        }

        /// <summary>
        /// Provides access to implementations of EDD property 'DataProperty'. 
        /// </summary>
        protected IEddWaveFormDataProperty DataProperty
        {
            get
            {
                return _DataProperty;
            }
        }
        private readonly IEddWaveFormDataProperty _DataProperty;

        #endregion

        #region IEddValidityProperty Implementation

        /// <summary>
        /// Forwards to the validity property object, which owns the flag and raises
        /// ValidityChanged.
        /// </summary>
        public bool Validity
        {
            get
            {
                return ValidityProperty.Validity;
            }

            set
            {
                ValidityProperty.Validity = value;
            }
        }

        public event EventHandler ValidityChanged
        {
            add
            {
                ValidityProperty.ValidityChanged += value;
            }
            remove
            {
                ValidityProperty.ValidityChanged -= value;
            }
        }

        public IEddValidityObserver ValidityObserver
        {
            get
            {
                return ValidityProperty.ValidityObserver;
            }
            set
            {
                ValidityProperty.ValidityObserver = value;
            }
        }

        /// <summary>
        /// Provides access to implementations of EDD property 'ValidityProperty'. 
        /// </summary>
        protected IEddValidityProperty ValidityProperty
        {
            get
            {
                return _ValidityProperty;
            }
        }
        private readonly IEddValidityProperty _ValidityProperty;
        #endregion

    }
}
