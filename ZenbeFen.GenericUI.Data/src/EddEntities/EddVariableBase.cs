/*
 * Represents one variable entity as a bundle of separate property objects: label, help, help link,
 * validity, handling, status, status help, image, value, ranges, enum items, unit, display and
 * edit format, and style. Each property object is created with this entity as its owner, and
 * almost every public member only forwards its get, set, event add/remove or observer to the
 * matching object. OnInitialize turns on observation for eleven of them and subscribes to value
 * type-code changes. The type-code handler then decides which of the four type-dependent
 * properties (display format, edit format, ranges, enum items) are observed. OnDeinitialize undoes
 * all fifteen, and Dispose releases whichever property objects are disposable.
 */
using System;
using System.Drawing;
using CoDIA.Infrastructure.DesignByContract;
using CoDIA.Infrastructure.Logging;
using ZenbeFen.GenericUI.Data.EddEntities.Properties;
using ZenbeFen.GenericUI.EddDataTypes;
using ZenbeFen.GenericUI.EddEntities;
using ZenbeFen.GenericUI.EddEntities.Properties;
using ZenbeFen.GenericUI.Observers;

namespace ZenbeFen.GenericUI.Data.EddEntities
{
	/// <summary>
	/// Abstract base for variables; derived classes supply the editing and focus hooks, while this
	/// class owns the per-aspect property objects and wires their observation to the variable's
	/// current type code.
	/// </summary>
	public abstract class EddVariableBase : EddMenuableEntity, IEddVariable
	{

		#region Fields

		/// <summary>
		/// Every field except the calculation callback is readonly and assigned once in the
		/// constructor, so the property objects live as long as the entity.
		/// </summary>
		private readonly IEddLabelProperty _LabelProperty;
		private readonly IEddHelpProperty _HelpProperty;
		private readonly IEddHelpLinkProperty _HelpLinkProperty;
		private readonly IEddValidityProperty _ValidityProperty;
		private readonly IEddHandlingProperty _HandlingProperty;
		private readonly IEddEntityStatusProperty _EntityStatusProperty;
		private readonly IEddStatusHelpProperty _StatusHelpProperty;
		private readonly IEddParameterImageProperty _ParameterImageProperty;
		private readonly IEddVariableValueProperty _VariableValueProperty;
		/// <summary>
		/// The only mutable field; it is read and written solely through EntityCalculationCallback.
		/// </summary>
		private IEntityCalculationCallback _EntityCalculationCallback;
		/// <summary>
		/// Ranges, enum items, display format and edit format are type-dependent: they are built
		/// like the others but observed only when OnVariableValueTypeCodeChanged selects them.
		/// </summary>
		private readonly IEddRangesProperty _RangesProperty;
		private readonly IEddEnumItemsProperty _EnumItemsProperty;
		private readonly IEddUnitProperty _UnitProperty;
		private readonly IEddDisplayFormatProperty _DisplayFormatProperty;
		private readonly IEddEditFormatProperty _EditFormatProperty;
		private readonly IEddStyleProperty _StyleProperty;

		#endregion

		#region Methods

		/// <summary>
		/// Editing hooks for derived classes; this class never calls BeginEdit, EndEdit or
		/// CancelEdit itself.
		/// </summary>
		public abstract void BeginEdit();

		public abstract void EndEdit();

		public abstract void CancelEdit();

		/// <summary>
		/// Focus hooks for derived classes; like the editing hooks, this class only declares them.
		/// </summary>
		public abstract void Enter();

		public abstract void Leave();

		protected EddVariableBase( IEddEntityRef entityRef, EddMenuItemQualifiers menuQualifiers, IEddEntity parentEntity )
			: base( entityRef, menuQualifiers, parentEntity )
		{
			#region Require
			// Precondition: the reference passed to the base constructor must describe a Variable,
			// so this class is never built over another kind of entity.
			DbC.Require( this, entityRef.EntityType == EddEntityType.Variable, "The 'entityRef' argument must refer to a Variable." );
			#endregion

			// All fifteen property objects are created eagerly, whatever the type code. The
			// type-dependent ones therefore always exist and can be read or set even while they
			// are not observed.
			_LabelProperty               = new EddLabelProperty( this );
			_HelpProperty                = new EddHelpProperty( this );
			_HelpLinkProperty            = new EddHelpLinkProperty( this );
			_ValidityProperty            = new EddValidityProperty( this );
			_HandlingProperty            = new EddHandlingProperty( this );
			_EntityStatusProperty        = new EddEntityStatusProperty( this );
			_StatusHelpProperty          = new EddStatusHelpProperty( this );
			_ParameterImageProperty      = new EddParameterImageProperty( this ); 
			_VariableValueProperty       = new EddVariableValueProperty( this );
			_RangesProperty              = new EddRangesProperty( this );
			_EnumItemsProperty           = new EddEnumItemsProperty( this );
			_UnitProperty                = new EddUnitProperty( this );
			_DisplayFormatProperty       = new EddDisplayFormatProperty( this );
			_EditFormatProperty          = new EddEditFormatProperty( this );
			_StyleProperty               = new EddStyleProperty( this );
		}

		/// <summary>
		/// Managed cleanup runs only when disposing is true; in that case each property object that
		/// implements IDisposable is disposed before the base class cleans up.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if ( disposing )
			{
				// The fields are typed as interfaces that do not guarantee IDisposable, so every
				// one is tested before the cast; objects that are not disposable are skipped.
				if ( LabelProperty is IDisposable )
				{
					( ( IDisposable ) LabelProperty ).Dispose();
				}
				if ( HelpProperty is IDisposable )
				{
					( ( IDisposable ) HelpProperty ).Dispose();
				}
				if ( HelpLinkProperty is IDisposable )
				{
					( ( IDisposable ) HelpLinkProperty ).Dispose();
				}
				if ( ValidityProperty is IDisposable )
				{
					( ( IDisposable ) ValidityProperty ).Dispose();
				}
				if ( HandlingProperty is IDisposable )
				{
					( ( IDisposable ) HandlingProperty ).Dispose();
				}
				if ( EntityStatusProperty is IDisposable )
				{
					( ( IDisposable ) EntityStatusProperty ).Dispose();
				}
				if ( VariableValueProperty is IDisposable )
				{
					( ( IDisposable ) VariableValueProperty ).Dispose();
				}
				if ( RangesProperty is IDisposable )
				{
					( ( IDisposable ) RangesProperty ).Dispose();
				}
				if ( EnumItemsProperty is IDisposable )
				{
					( ( IDisposable ) EnumItemsProperty ).Dispose();
				}
				if ( UnitProperty is IDisposable )
				{
					( ( IDisposable ) UnitProperty ).Dispose();
				}
				if ( DisplayFormatProperty is IDisposable )
				{
					( ( IDisposable ) DisplayFormatProperty ).Dispose();
				}
				if ( EditFormatProperty is IDisposable )
				{
					( ( IDisposable ) EditFormatProperty ).Dispose();
				}
				if ( StyleProperty is IDisposable )
				{
					( ( IDisposable ) StyleProperty ).Dispose();
				}
				if ( StatusHelpProperty is IDisposable )
				{
					( ( IDisposable ) StatusHelpProperty ).Dispose();
				}
				if ( ParameterImageProperty is IDisposable )
				{
					( ( IDisposable ) ParameterImageProperty ).Dispose();
				}
			}

			// The base class is disposed in both cases and last, after this class's property
			// objects have been released.
			base.Dispose( disposing );
		}

		/// <summary>
		/// Starts observation for the eleven properties that apply to every variable type. The four
		/// type-dependent ones are deliberately left out here and handled by the type-code handler.
		/// </summary>
		protected override void OnInitialize()
		{
			InitializeObservableProperty(LabelProperty);
			InitializeObservableProperty(HelpProperty);
			InitializeObservableProperty(HelpLinkProperty);
			InitializeObservableProperty(ValidityProperty);
			InitializeObservableProperty(HandlingProperty);
			InitializeObservableProperty(EntityStatusProperty);
			InitializeObservableProperty(StatusHelpProperty);
			InitializeObservableProperty(ParameterImageProperty);
			InitializeObservableProperty(VariableValueProperty);
			InitializeObservableProperty(UnitProperty);
			InitializeObservableProperty(StyleProperty);

			// The subscription goes through VariableValueTypeCodeChanged, which forwards to the
			// value property object. The direct call that follows applies the current type code
			// immediately, so the type-dependent properties match it without waiting for a first
			// change event.
			VariableValueTypeCodeChanged += OnVariableValueTypeCodeChanged;
			OnVariableValueTypeCodeChanged(this, EventArgs.Empty);
		}

		/// <summary>
		/// Ends observation for all fifteen properties, including the four type-dependent ones,
		/// whether or not the handler ever initialized them.
		/// </summary>
		protected override void OnDeinitialize()
		{
			DeinitializeObservableProperty(LabelProperty);
			DeinitializeObservableProperty(HelpProperty);
			DeinitializeObservableProperty(HelpLinkProperty);
			DeinitializeObservableProperty(ValidityProperty);
			DeinitializeObservableProperty(HandlingProperty);
			DeinitializeObservableProperty(EntityStatusProperty);
			DeinitializeObservableProperty(StatusHelpProperty);
			DeinitializeObservableProperty(ParameterImageProperty);
			DeinitializeObservableProperty(VariableValueProperty);
			DeinitializeObservableProperty(UnitProperty);
			DeinitializeObservableProperty(StyleProperty);

			// Unsubscribing before the type-dependent properties are deinitialized means a
			// type-code change raised during the remaining steps no longer reaches the handler and
			// cannot start observing them again.
			VariableValueTypeCodeChanged -= OnVariableValueTypeCodeChanged;
			DeinitializeObservableProperty(DisplayFormatProperty);
			DeinitializeObservableProperty(EditFormatProperty);
			DeinitializeObservableProperty(RangesProperty);
			DeinitializeObservableProperty(EnumItemsProperty);
		}

		/// <summary>
		/// Selects the type-dependent properties for the current type code. Selected ones are
		/// passed to InitializeObservableProperty, and the others have their observer set to null.
		/// For example, TYPE_INTEGER initializes Ranges and clears the display format, edit format
		/// and enum items observers. TYPE_DOUBLE initializes both formats and Ranges and clears
		/// only the enum items observer.
		/// </summary>
		protected virtual void OnVariableValueTypeCodeChanged( object sender, EventArgs e )
		{
			// Reading VariableValue goes through the virtual getter, which also attaches this
			// entity as calculation callback before the type code is read.
			switch ( VariableValue.VariableTypeCode )
			{
				// Text, password, bit-enumerated, index and HART date types use none of the four
				// type-dependent properties, so all their observers are cleared.
				case EddVariableTypeCode.TYPE_ASCII:
				case EddVariableTypeCode.TYPE_PASSWORD:
				case EddVariableTypeCode.TYPE_BIT_ENUMERATED:
				case EddVariableTypeCode.TYPE_INDEX:
				case EddVariableTypeCode.TYPE_HART_DATE_FORMAT:
					DisplayFormatObserver = null;
					EditFormatObserver    = null;
					EnumItemsObserver     = null;
					RangesObserver        = null;
					break;
				// Integer types use ranges only; formats and enum items are detached.
				case EddVariableTypeCode.TYPE_INTEGER:
				case EddVariableTypeCode.TYPE_UNSIGNED_INTEGER:
					DisplayFormatObserver = null;
					EditFormatObserver    = null;
					EnumItemsObserver     = null;
					InitializeObservableProperty(RangesProperty);
					break;
				// Time, floating point, date and duration types use display format, edit format
				// and ranges; only enum items is detached.
				case EddVariableTypeCode.TYPE_TIME:
				case EddVariableTypeCode.TYPE_DOUBLE:
				case EddVariableTypeCode.TYPE_FLOATING_POINT:
				case EddVariableTypeCode.TYPE_DATE_AND_TIME:
				case EddVariableTypeCode.TYPE_DURATION:
				case EddVariableTypeCode.TYPE_TIME_VALUE:
				case EddVariableTypeCode.TYPE_DATE:
					EnumItemsObserver = null;
					InitializeObservableProperty(DisplayFormatProperty);
					InitializeObservableProperty(EditFormatProperty);
					InitializeObservableProperty(RangesProperty);
					break;
				// Dictionary-access and the placeholder type are treated like integers: ranges
				// only.
				case EddVariableTypeCode.TYPE_DICTIONARY_ACCESS:
				case EddVariableTypeCode.TYPE_PLACE_HOLDER_1:
					DisplayFormatObserver = null;
					EditFormatObserver    = null;
					EnumItemsObserver     = null;
					InitializeObservableProperty(RangesProperty);
					break;
				// Boolean, enumerated and object-reference types use enum items only; formats and
				// ranges are detached.
				case EddVariableTypeCode.TYPE_BOOLEAN_T:
				case EddVariableTypeCode.TYPE_ENUMERATED:
				case EddVariableTypeCode.TYPE_OBJECT_REFERENCE:
					DisplayFormatObserver = null;
					EditFormatObserver    = null;
					RangesObserver        = null;
					InitializeObservableProperty(EnumItemsProperty);
					break;
				// TYPE_UNKNOWN and any unlisted code detach all four type-dependent properties,
				// the same as the text-like types.
				case EddVariableTypeCode.TYPE_UNKNOWN:
				default:
					const string NoValueTypeMsg = "The VariableValue.VariableTypeCode is unknown: {0}: {1}.";
					// Entities whose name ends with ".Base" are exempt from the critical log, so
					// an unknown type code is tolerated silently for them. The state change below
					// still applies.
					if ( !EntityName.EndsWith( ".Base" ) )
					{
						Log.Critical( this, string.Format( NoValueTypeMsg, VariableValue, EntityName ) );
					}

					DisplayFormatObserver = null;
					EditFormatObserver    = null;
					EnumItemsObserver     = null;
					RangesObserver        = null;
					break;
			}
		}
		#endregion

		#region Properties
		/// <summary>
		/// Label and every public member below hold no state in this class; reads, writes and event
		/// subscriptions go directly to the owning property object.
		/// </summary>
		public string Label             { get { return LabelProperty.Label; }          set { LabelProperty.Label = value; } }
		/// <summary>
		/// Handlers are added to and removed from the label property object itself, so their
		/// lifetime follows that object and not this wrapper.
		/// </summary>
		public event EventHandler LabelChanged { add { LabelProperty.LabelChanged += value; } remove { LabelProperty.LabelChanged -= value; } }


		public bool EnsureLabelEndsWithColon   { get { return LabelProperty.EnsureLabelEndsWithColon; }     set { LabelProperty.EnsureLabelEndsWithColon = value; } }
		public IEddLabelObserver LabelObserver { get { return LabelProperty.LabelObserver; }               set { LabelProperty.LabelObserver = value; } }
		/// <summary>
		/// Protected accessors give Dispose, the initialize and deinitialize steps, and derived
		/// classes access to the underlying property objects.
		/// </summary>
		protected IEddLabelProperty LabelProperty { get { return _LabelProperty; } }


		public string Help                  { get { return HelpProperty.Help; }          set { HelpProperty.Help = value; } }
		public event EventHandler HelpChanged   {add {HelpProperty.HelpChanged+= value;} remove {HelpProperty.HelpChanged-= value;}}
		public IEddHelpObserver HelpObserver { get { return HelpProperty.HelpObserver; }          set { HelpProperty.HelpObserver = value; } }
		protected IEddHelpProperty HelpProperty { get { return _HelpProperty; } }


		public string HelpLink              { get { return HelpLinkProperty.HelpLink; }          set { HelpLinkProperty.HelpLink = value; } }
		public event EventHandler HelpLinkChanged   {add {HelpLinkProperty.HelpLinkChanged+= value;} remove {HelpLinkProperty.HelpLinkChanged-= value;}}
		public IEddHelpLinkObserver HelpLinkObserver { get { return HelpLinkProperty.HelpLinkObserver; }          set { HelpLinkProperty.HelpLinkObserver = value; } }
		protected IEddHelpLinkProperty HelpLinkProperty { get { return _HelpLinkProperty; } }


		public bool Validity             { get { return ValidityProperty.Validity; }          set { ValidityProperty.Validity = value; } }
		public event EventHandler ValidityChanged   {add {ValidityProperty.ValidityChanged+= value;} remove {ValidityProperty.ValidityChanged-= value;}}
		public IEddValidityObserver ValidityObserver { get { return ValidityProperty.ValidityObserver; }          set { ValidityProperty.ValidityObserver = value; } }
		protected IEddValidityProperty ValidityProperty { get { return _ValidityProperty; } }


		public EddHandlingFlags Handling { get { return HandlingProperty.Handling; } set { HandlingProperty.Handling = value; } }
		public event EventHandler HandlingChanged{add{HandlingProperty.HandlingChanged+=value;} remove{HandlingProperty.HandlingChanged-=value;}}


		/// <summary>
		/// The observer set here is the one the handling property object notifies; this class only
		/// passes it through.
		/// </summary>
		public IEddHandlingObserver HandlingObserver { get { return HandlingProperty.HandlingObserver; } set { HandlingProperty.HandlingObserver = value; } }
		protected IEddHandlingProperty HandlingProperty { get { return _HandlingProperty; } }


		/// <summary>
		/// The setter writes a debug log entry before forwarding. Checking IsEnabledFor first
		/// avoids building the message string when debug logging is off.
		/// </summary>
		public EddEntityStatus EntityStatus
		{
			get                          { return EntityStatusProperty.EntityStatus; }
			set
			{
				if( Log.IsEnabledFor.Debug( this ) )
				{
					Log.Debug( this, string.Format( "Setting status {0} for variable {1}", value, Label ) );
				}
				EntityStatusProperty.EntityStatus = value;
			}
		}
		/// <summary>
		/// Uses the same "Setting status" message as EntityStatus, so the log line shows the error
		/// text in the status slot.
		/// </summary>
		public string EntityErrorInformation
		{
			get { return EntityStatusProperty.EntityErrorInformation; }
			set
			{
				if( Log.IsEnabledFor.Debug( this ) )
				{
					Log.Debug( this, string.Format( "Setting status {0} for variable {1}", value, Label ) );
				}
				EntityStatusProperty.EntityErrorInformation = value;
			}
		}
		/// <summary>
		/// Logs the error number with the same "Setting status" message before forwarding it to the
		/// status property object.
		/// </summary>
		public int EntityErrorNumber
		{
			get { return EntityStatusProperty.EntityErrorNumber; }
			set
			{
				if( Log.IsEnabledFor.Debug( this ) )
				{
					Log.Debug( this, string.Format( "Setting status {0} for variable {1}", value, Label ) );
				}
				EntityStatusProperty.EntityErrorNumber = value;
			}
		}
		public event EventHandler EntityStatusChanged{add{EntityStatusProperty.EntityStatusChanged+=value;} remove{EntityStatusProperty.EntityStatusChanged-=value;}}


		/// <summary>
		/// Status, error information and error number all live in one status property object, and
		/// this observer is attached to that shared object.
		/// </summary>
		public IEddStatusObserver EntityStatusObserver { get { return EntityStatusProperty.EntityStatusObserver; } set { EntityStatusProperty.EntityStatusObserver = value; } }
		protected IEddEntityStatusProperty EntityStatusProperty { get { return _EntityStatusProperty; } }


		public string StatusHelp       { get { return StatusHelpProperty.StatusHelp; }     set { StatusHelpProperty.StatusHelp = value; }      }
		public event EventHandler StatusHelpChanged{add{StatusHelpProperty.StatusHelpChanged+=value;} remove{StatusHelpProperty.StatusHelpChanged-=value;}}


		public IEddStatusHelpObserver StatusHelpObserver { get { return StatusHelpProperty.StatusHelpObserver; } set {StatusHelpProperty.StatusHelpObserver = value;} }
		protected IEddStatusHelpProperty StatusHelpProperty { get {return _StatusHelpProperty;} }


		protected IEddParameterImageProperty ParameterImageProperty { get { return _ParameterImageProperty;}}

		/// <summary>
		/// Image and its event are forwarded to the parameter-image property object, like the other
		/// members.
		/// </summary>
		public Image ParameterImage { get { return ParameterImageProperty.ParameterImage; } set { ParameterImageProperty.ParameterImage = value; } }
		public event EventHandler ParameterImageChanged { add { ParameterImageProperty.ParameterImageChanged += value; } remove { ParameterImageProperty.ParameterImageChanged -= value; } }
		/// <summary>
		/// Explicit interface implementation: this observer can be reached only through a reference
		/// typed as IEddParameterImageProperty, not through the class's public surface.
		/// </summary>
		IEddParameterImageObserver IEddParameterImageProperty.ParameterImageObserver { get { return ParameterImageProperty.ParameterImageObserver; } set { ParameterImageProperty.ParameterImageObserver = value; } }


		/// <summary>
		/// Stored by this class rather than forwarded; it is the only such value among these
		/// properties.
		/// </summary>
		public IEntityCalculationCallback EntityCalculationCallback { get { return _EntityCalculationCallback; } set { _EntityCalculationCallback = value; } }
		/// <summary>
		/// Virtual, so derived classes can change where the value comes from; the type-code handler
		/// reads it through this property too.
		/// </summary>
		public virtual IEddVariableValue VariableValue
		{
			get
			{
				// Each read attaches this entity to the value's converter as its calculation
				// callback before returning it. A value assigned through the setter is wired up on
				// its next read, not when it is set.
				IEddVariableValue value = VariableValueProperty.VariableValue;
				value.Convert.SetEntityCalculationCallback( this );
				return value;
			}
			set
			{
				VariableValueProperty.VariableValue = value;
			}
		}
		public event EventHandler  VariableValueChanged
		{
			add    { VariableValueProperty.VariableValueChanged += value; }
			remove { VariableValueProperty.VariableValueChanged -= value; }
		}
		/// <summary>
		/// Raising the change notification is delegated to the value property object, which owns
		/// the subscribers registered through VariableValueChanged.
		/// </summary>
		public void PerformVariableValueChanged()
		{
			VariableValueProperty.PerformVariableValueChanged();
		}
		public IEddVariableValueObserver VariableValueObserver{ get{return VariableValueProperty.VariableValueObserver;} set{VariableValueProperty.VariableValueObserver=value;}}
		/// <summary>
		/// OnInitialize subscribes its handler through this event, so a type-code change in the
		/// value property object reselects the type-dependent properties.
		/// </summary>
		public event EventHandler VariableValueTypeCodeChanged
		{
			add { VariableValueProperty.VariableValueTypeCodeChanged += value; }
			remove { VariableValueProperty.VariableValueTypeCodeChanged -= value; }
		}
		protected IEddVariableValueProperty VariableValueProperty { get { return _VariableValueProperty; } }


		/// <summary>
		/// Ranges can be read and written whatever the type code; the handler only controls whether
		/// RangesObserver is attached.
		/// </summary>
		public IEddRangeInterval[] Ranges { get { return RangesProperty.Ranges; } set { RangesProperty.Ranges = value; } }
		public event EventHandler RangesChanged{add{RangesProperty.RangesChanged+=value;} remove{RangesProperty.RangesChanged-=value;}}


		/// <summary>
		/// Set to null by the type-code handler for types without ranges, and replaced again when
		/// observation is restarted.
		/// </summary>
		public IEddRangesObserver RangesObserver                { get { return RangesProperty.RangesObserver; }          set { RangesProperty.RangesObserver = value; } }
		protected IEddRangesProperty RangesProperty { get { return _RangesProperty; } }


		public IEddEnumItem[]     EnumItems { get { return EnumItemsProperty.EnumItems; } set { EnumItemsProperty.EnumItems = value; } }
		public event EventHandler EnumItemsChanged { add { EnumItemsProperty.EnumItemsChanged += value; } remove { EnumItemsProperty.EnumItemsChanged -= value; } }


		/// <summary>
		/// Cleared by the type-code handler for every type except boolean, enumerated and object
		/// reference.
		/// </summary>
		public IEddEnumItemsObserver  EnumItemsObserver { get { return EnumItemsProperty.EnumItemsObserver; } set { EnumItemsProperty.EnumItemsObserver = value; } }
		protected IEddEnumItemsProperty EnumItemsProperty { get { return _EnumItemsProperty; } }


		public string Unit { get { return UnitProperty.Unit; } set { UnitProperty.Unit = value; } }
		public event EventHandler UnitChanged{add{UnitProperty.UnitChanged+=value;} remove{UnitProperty.UnitChanged-=value;}}


		public IEddUnitObserver UnitObserver { get { return UnitProperty.UnitObserver; } set { UnitProperty.UnitObserver = value; } }
		protected IEddUnitProperty UnitProperty { get { return _UnitProperty; } }


		public string DisplayFormat { get { return DisplayFormatProperty.DisplayFormat; } set { DisplayFormatProperty.DisplayFormat = value; } }
		public event EventHandler DisplayFormatChanged { add { DisplayFormatProperty.DisplayFormatChanged += value; } remove { DisplayFormatProperty.DisplayFormatChanged -= value; } }
		/// <summary>
		/// The percent-prefix setting is passed straight to the display-format property object;
		/// this class does not enforce it.
		/// </summary>
		public bool EnsureDisplayFormatStartsWithPercent   { get { return DisplayFormatProperty.EnsureDisplayFormatStartsWithPercent; }     set { DisplayFormatProperty.EnsureDisplayFormatStartsWithPercent = value; } }
		/// <summary>
		/// Cleared by the type-code handler for every type except the time, floating point, date
		/// and duration group.
		/// </summary>
		public IEddDisplayFormatObserver DisplayFormatObserver   { get { return DisplayFormatProperty.DisplayFormatObserver; }   set {DisplayFormatProperty.DisplayFormatObserver = value;} }
		protected IEddDisplayFormatProperty DisplayFormatProperty { get {return _DisplayFormatProperty;} }


		public string EditFormat { get { return EditFormatProperty.EditFormat; } set { EditFormatProperty.EditFormat = value; } }
		public event EventHandler EditFormatChanged { add { EditFormatProperty.EditFormatChanged += value; } remove { EditFormatProperty.EditFormatChanged -= value; } }
		/// <summary>
		/// Edit-format counterpart of the percent-prefix setting, also passed straight through.
		/// </summary>
		public bool EnsureEditFormatStartsWithPercent   { get { return EditFormatProperty.EnsureEditFormatStartsWithPercent; }     set { EditFormatProperty.EnsureEditFormatStartsWithPercent = value; } }
		/// <summary>
		/// Cleared and restored by the type-code handler under the same rules as
		/// DisplayFormatObserver.
		/// </summary>
		public IEddEditFormatObserver EditFormatObserver   { get { return EditFormatProperty.EditFormatObserver; }   set {EditFormatProperty.EditFormatObserver = value;} }
		protected IEddEditFormatProperty EditFormatProperty { get {return _EditFormatProperty;} }


		/// <summary>
		/// Style is one of the eleven properties always observed from OnInitialize, whatever the
		/// type code.
		/// </summary>
		public string Style { get { return StyleProperty.Style; } set { StyleProperty.Style = value; } }
		public event EventHandler StyleChanged { add { StyleProperty.StyleChanged += value; } remove { StyleProperty.StyleChanged -= value; } }
		public IEddStyleObserver StyleObserver { get { return StyleProperty.StyleObserver; } set { StyleProperty.StyleObserver = value; } }
		protected IEddStyleProperty StyleProperty { get { return _StyleProperty; } }
		#endregion
	}
}
