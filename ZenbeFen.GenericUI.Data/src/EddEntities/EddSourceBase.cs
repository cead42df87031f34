using System;
using System.Drawing;
using ZenbeFen.GenericUI.EddDataTypes;
using ZenbeFen.GenericUI.EddEntities;
using ZenbeFen.GenericUI.EddEntities.Properties;
using ZenbeFen.GenericUI.Data.EddEntities.Properties;
using ZenbeFen.GenericUI.Observers;

namespace ZenbeFen.GenericUI.Data.EddEntities {
	///<summary>
	///Implements the EddSourceBase class.
	///The EddSourceBase class is the base class for EddSources.
	///</summary>
	public abstract class EddSourceBase : EddEntity, IEddSource {
		/// <summary>
		/// The backing fields are readonly and all are assigned in the constructor, so the
		/// accessors below never see them unassigned once construction completes.
		/// </summary>
		private readonly IEddLabelProperty _LabelProperty;
		private readonly IEddHelpProperty _HelpProperty;
		private readonly IEddMembersProperty _MembersProperty;
		private readonly IEddEmphasisProperty _EmphasisProperty;
		private readonly IEddLineColorProperty _LineColorProperty;
		private readonly IEddLineTypeProperty _LineTypeProperty;
		private readonly IEddAxisRefProperty _AxisRefProperty;
		private readonly IEddValidityProperty _ValidityProperty;
		
		/// <summary>
		/// Derived sources must supply the refresh and enter/leave behaviour. This base class only
		/// manages the observable properties.
		/// </summary>
		public abstract void Refresh();
		public abstract void Enter();
		public abstract void Leave();
		///<summary>
		///Creates an instance of an EddSource.
		///</summary>
		///<param name="entityRef">A IEddEntityRef that makes up this EddSource instance.</param>
		///<param name="parentEntity">The parentEntity of the EddSource instance.</param>
		protected EddSourceBase(IEddEntityRef entityRef, IEddEntity parentEntity) : base(entityRef, parentEntity) {
			// The entity reference must describe a Source; the contract check rejects any other
			// entity type. A null entityRef throws when EntityType is read, before the check runs.
			CoDIA.Infrastructure.DesignByContract.DbC.Require(this, entityRef.EntityType == EddEntityType.Source, "The 'entityRef' argument must refer to an Source.");			
			// All eight property objects are built here, passing this entity as owner. The class
			// creates them, so it also disposes them.
			_LabelProperty = new EddLabelProperty(this);
			_HelpProperty = new EddHelpProperty(this);
			_MembersProperty = new EddMembersProperty(this);
			_EmphasisProperty = new EddEmphasisProperty(this);
			_LineColorProperty = new EddLineColorProperty(this);
			_LineTypeProperty = new EddLineTypeProperty(this);
			_AxisRefProperty = new EddAxisRefProperty(this);
			_ValidityProperty = new EddValidityProperty(this);
			
			// This runs after the label property is created, so it overrides that object's own
			// default for the flag: source labels get no trailing colon unless a caller sets
			// EnsureLabelEndsWithColon to true later.
			_LabelProperty.EnsureLabelEndsWithColon = false;
		}

		/// <summary>
		/// The property objects are released only on an explicit dispose (disposing is true). On
		/// the finalizer path they are left alone, because they may already have been finalized.
		/// </summary>
		protected override void Dispose(bool disposing) {
			if (disposing) {
				// The property interfaces do not require IDisposable, so each object is checked
				// first and disposed only if its concrete type implements it.
				if (LabelProperty is IDisposable) ((IDisposable)LabelProperty).Dispose();
				if (HelpProperty is IDisposable) ((IDisposable)HelpProperty).Dispose();
				if (MembersProperty is IDisposable) ((IDisposable)MembersProperty).Dispose();
				if (EmphasisProperty is IDisposable) ((IDisposable)EmphasisProperty).Dispose();
				if (LineColorProperty is IDisposable) ((IDisposable)LineColorProperty).Dispose();
				if (LineTypeProperty is IDisposable) ((IDisposable)LineTypeProperty).Dispose();
				if (AxisRefProperty is IDisposable) ((IDisposable)AxisRefProperty).Dispose();
				if (ValidityProperty is IDisposable) ((IDisposable)ValidityProperty).Dispose();
			}
			// The base entity is disposed last, after the properties that were created against it.
			base.Dispose(disposing);
		}
		
		/// <summary>
		/// Each property object is cast directly to IObservableProperty. A property whose concrete
		/// type lacks that interface throws InvalidCastException here instead of being skipped. The
		/// order matches OnDeinitialize, so the two lists stay easy to compare.
		/// </summary>
		protected override void OnInitialize()
		{
			InitializeObservableProperty((IObservableProperty)LabelProperty);
			InitializeObservableProperty((IObservableProperty)HelpProperty);
			InitializeObservableProperty((IObservableProperty)MembersProperty);
			InitializeObservableProperty((IObservableProperty)EmphasisProperty);
			InitializeObservableProperty((IObservableProperty)LineColorProperty);
			InitializeObservableProperty((IObservableProperty)LineTypeProperty);
			InitializeObservableProperty((IObservableProperty)AxisRefProperty);
			InitializeObservableProperty((IObservableProperty)ValidityProperty);
		}
		
		/// <summary>
		/// Mirrors OnInitialize with the same eight properties in the same order. A property added
		/// to one list must be added to the other, or its observer stays wired after teardown.
		/// </summary>
		protected override void OnDeinitialize()
		{
				DeinitializeObservableProperty((IObservableProperty)LabelProperty);
				DeinitializeObservableProperty((IObservableProperty)HelpProperty);
				DeinitializeObservableProperty((IObservableProperty)MembersProperty);
				DeinitializeObservableProperty((IObservableProperty)EmphasisProperty);
				DeinitializeObservableProperty((IObservableProperty)LineColorProperty);
				DeinitializeObservableProperty((IObservableProperty)LineTypeProperty);
				DeinitializeObservableProperty((IObservableProperty)AxisRefProperty);
				DeinitializeObservableProperty((IObservableProperty)ValidityProperty);
		}
		
		///<summary>
		///Gets/Sets the label of source.
		///</summary>
		public string Label {
			// The value is held by the label property object, not by this entity. Reads and writes
			// both go through it, so any rule it applies, such as the colon option, takes effect
			// here.
			get { return LabelProperty.Label; }
			set { LabelProperty.Label = value; }
		}
		
		/// <summary>
		/// Raised after label has changed.
		/// </summary>
		public event EventHandler LabelChanged {
			// Handlers are attached to the property object's event, not stored on this entity.
			// Subscribing here and subscribing on LabelProperty add to the same list.
			add { LabelProperty.LabelChanged += value; }
			remove { LabelProperty.LabelChanged -= value; }
		}
		
		///<summary>
		///Gets/Sets a value that indicates whether to ensure that the Label value ends with a colon.
		///</summary>
		public bool EnsureLabelEndsWithColon {
			// Changing this flag after construction overrides the false set in the constructor.
			get { return LabelProperty.EnsureLabelEndsWithColon; }
			set { LabelProperty.EnsureLabelEndsWithColon = value; }
		}
		
		/// <summary>
		/// Gets/Sets an observer for the Label property.
		/// </summary>
		/// <remarks>
		/// A IEddLabelObserver is responsible for observing the value of the Label 
		/// property and mapping that value to an observed entity.
		/// </remarks>
		public IEddLabelObserver LabelObserver {
			// The observer is kept by the label property object. Assigning null here hands null to
			// that object, and what it does with it is up to that object.
			get { return LabelProperty.LabelObserver; }
			set { LabelProperty.LabelObserver = value; }
		}
		
		/// <summary>
		/// Gets the IEddLabelProperty object that implements the observation of the Label property.
		/// </summary>
		protected IEddLabelProperty LabelProperty {
			// Derived sources reach the property objects through these protected getters, which
			// always return the instances built in the constructor.
			get { return _LabelProperty; }
		}
		
		///<summary>
		///Gets/Sets the Help of source.
		///</summary>
		public string Help {
			get { return HelpProperty.Help; }
			set { HelpProperty.Help = value; }
		}
		
		/// <summary>
		/// Raised after Help has changed.
		/// </summary>
		public event EventHandler HelpChanged {
			add { HelpProperty.HelpChanged += value; }
			remove { HelpProperty.HelpChanged -= value; }
		}
		
		/// <summary>
		/// Gets/Sets an observer for the Help property.
		/// </summary>
		/// <remarks>
		/// A IEddHelpObserver is responsible for observing the value of the Help 
		/// property and mapping that value to an observed entity.
		/// </remarks>
		public IEddHelpObserver HelpObserver {
			get { return HelpProperty.HelpObserver; }
			set { HelpProperty.HelpObserver = value; }
		}
		
		/// <summary>
		/// Gets the IEddHelpProperty object that implements the observation of the Help property.
		/// </summary>
		protected IEddHelpProperty HelpProperty {
			get { return _HelpProperty; }
		}
		
		///<summary>
		///Gets/Sets the Members value.
		///</summary>
		public IEddMember[] Members {
			// The array is passed through as the property object returns or accepts it. This
			// entity makes no copy of its own.
			get { return MembersProperty.Members; }
			set { MembersProperty.Members = value; }
		}
		
		/// <summary>
		/// Raised after Members has changed.
		/// </summary>
		public event EventHandler MembersChanged {
			add { MembersProperty.MembersChanged += value; }
			remove { MembersProperty.MembersChanged -= value; }
		}
		
		/// <summary>
		/// Gets/Sets an observer for the Members property.
		/// </summary>
		/// <remarks>
		/// A IEddMembersObserver is responsible for observing the value of the Members 
		/// property and mapping that value to an observed entity.
		/// </remarks>
		public IEddMembersObserver MembersObserver {
			get { return MembersProperty.MembersObserver; }
			set { MembersProperty.MembersObserver = value; }
		}
		
		/// <summary>
		/// Gets the IEddMembersProperty object that implements the observation of the Members property.
		/// </summary>
		protected IEddMembersProperty MembersProperty {
			get { return _MembersProperty; }
		}
		
		///<summary>
		///Gets/Sets a value that indicate whether the entity is emphasized, or not.
		///</summary>
		public bool Emphasis {
			get { return EmphasisProperty.Emphasis; }
			set { EmphasisProperty.Emphasis = value; }
		}
		
		/// <summary>
		/// Raised after Emphasis has changed.
		/// </summary>
		public event EventHandler EmphasisChanged {
			add { EmphasisProperty.EmphasisChanged += value; }
			remove { EmphasisProperty.EmphasisChanged -= value; }
		}
		
		/// <summary>
		/// Gets/Sets an observer for the Emphasis property.
		/// </summary>
		/// <remarks>
		/// A IEddEmphasisObserver is responsible for observing the value of the Emphasis 
		/// property and mapping that value to an observed entity.
		/// </remarks>
		public IEddEmphasisObserver EmphasisObserver {
			get { return EmphasisProperty.EmphasisObserver; }
			set { EmphasisProperty.EmphasisObserver = value; }
		}
		
		/// <summary>
		/// Gets the IEddEmphasisProperty object that implements the observation of the Emphasis property.
		/// </summary>
		protected IEddEmphasisProperty EmphasisProperty {
			get { return _EmphasisProperty; }
		}
		
		///<summary>
		///Gets/Sets the LineColor of the source.
		///</summary>
		public Color LineColor {
			// Color is a value type, so callers get a copy of the stored colour. To change the
			// colour, assign a new value.
			get { return LineColorProperty.LineColor; }
			set { LineColorProperty.LineColor = value; }
		}
		
		/// <summary>
		/// Raised after LineColor has changed.
		/// </summary>
		public event EventHandler LineColorChanged {
			add { LineColorProperty.LineColorChanged += value; }
			remove { LineColorProperty.LineColorChanged -= value; }
		}
		
		/// <summary>
		/// Gets/Sets an observer for the LineColor property.
		/// </summary>
		/// <remarks>
		/// A IEddLineColorObserver is responsible for observing the value of the LineColor 
		/// property and mapping that value to an observed entity.
		/// </remarks>
		public IEddLineColorObserver LineColorObserver {
			get { return LineColorProperty.LineColorObserver; }
			set { LineColorProperty.LineColorObserver = value; }
		}
		
		/// <summary>
		/// Gets the IEddLineColorProperty object that implements the observation of the LineColor property.
		/// </summary>
		protected IEddLineColorProperty LineColorProperty {
			get { return _LineColorProperty; }
		}
		
		///<summary>
		///Gets/Sets the LineType value.
		///</summary>
		public IEddLineType LineType {
			get { return LineTypeProperty.LineType; }
			set { LineTypeProperty.LineType = value; }
		}
		
		/// <summary>
		/// Raised after LineType has changed.
		/// </summary>
		public event EventHandler LineTypeChanged {
			add { LineTypeProperty.LineTypeChanged += value; }
			remove { LineTypeProperty.LineTypeChanged -= value; }
		}
		
		/// <summary>
		/// Gets/Sets an observer for the LineType property.
		/// </summary>
		/// <remarks>
		/// A IEddLineTypeObserver is responsible for observing the value of the LineType 
		/// property and mapping that value to an observed entity.
		/// </remarks>
		public IEddLineTypeObserver LineTypeObserver {
			get { return LineTypeProperty.LineTypeObserver; }
			set { LineTypeProperty.LineTypeObserver = value; }
		}
		
		/// <summary>
		/// Gets the IEddLineTypeProperty object that implements the observation of the LineType property.
		/// </summary>
		protected IEddLineTypeProperty LineTypeProperty {
			get { return _LineTypeProperty; }
		}
		
		///<summary>
		///Gets/Sets the AxisRef value.
		///</summary>
		public IEddEntityRef AxisRef {
			// AxisRef refers to another entity by reference. This class does not check what kind
			// of entity it names.
			get { return AxisRefProperty.AxisRef; }
			set { AxisRefProperty.AxisRef = value; }
		}
		
		/// <summary>
		/// Raised after AxisRef has changed.
		/// </summary>
		public event EventHandler AxisRefChanged {
			add { AxisRefProperty.AxisRefChanged += value; }
			remove { AxisRefProperty.AxisRefChanged -= value; }
		}
		
		/// <summary>
		/// Gets/Sets an observer for the AxisRef property.
		/// </summary>
		/// <remarks>
		/// A IEddAxisRefObserver is responsible for observing the value of the AxisRef 
		/// property and mapping that value to an observed entity.
		/// </remarks>
		public IEddAxisRefObserver AxisRefObserver {
			get { return AxisRefProperty.AxisRefObserver; }
			set { AxisRefProperty.AxisRefObserver = value; }
		}
		
		/// <summary>
		/// Gets the IEddAxisRefProperty object that implements the observation of the AxisRef property.
		/// </summary>
		protected IEddAxisRefProperty AxisRefProperty {
			get { return _AxisRefProperty; }
		}
		
		///<summary>
		///Gets/Sets a value that indicate whether the entity contains valid data, or not.
		///</summary>
		public bool Validity {
			// Validity is held by its own observable property, so a change raises ValidityChanged
			// independently of changes to the other properties.
			get { return ValidityProperty.Validity; }
			set { ValidityProperty.Validity = value; }
		}
		
		/// <summary>
		/// Raised after Validity has changed.
		/// </summary>
		public event EventHandler ValidityChanged {
			add { ValidityProperty.ValidityChanged += value; }
			remove { ValidityProperty.ValidityChanged -= value; }
		}
		
		/// <summary>
		/// Gets/Sets an observer for the Validity property.
		/// </summary>
		/// <remarks>
		/// A IEddValidityObserver is responsible for observing the value of the Validity 
		/// property and mapping that value to an observed entity.
		/// </remarks>
		public IEddValidityObserver ValidityObserver {
			get { return ValidityProperty.ValidityObserver; }
			set { ValidityProperty.ValidityObserver = value; }
		}
		
		/// <summary>
		/// Gets the IEddValidityProperty object that implements the observation of the Validity property.
		/// </summary>
		protected IEddValidityProperty ValidityProperty {
			get { return _ValidityProperty; }
		}
	}
}
