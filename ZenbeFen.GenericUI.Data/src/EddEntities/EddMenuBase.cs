/*
 * Abstract base for menu entities: the constructor checks that the entity reference is a Menu,
 * creates seven property objects bound to this entity, and takes its access level from the parent
 * entity. Every public value, Changed event and observer below forwards to one of those objects,
 * so the state lives there and not in fields here. Initialization and deinitialization hand the
 * observable property objects to base-class helpers in matching order. Disposal releases any
 * property object that implements IDisposable and then lets the base class dispose. Subclasses
 * supply Enter and Leave.
 */
using System;
using ZenbeFen.GenericUI.Observers;
using ZenbeFen.GenericUI.EddEntities.Properties;
using ZenbeFen.GenericUI.EddEntities;
using ZenbeFen.GenericUI.Data.EddEntities.Properties;
using CoDIA.Infrastructure.DesignByContract;
using CoDIA.Infrastructure.Logging;
using ZenbeFen.GenericUI.EddDataTypes;

namespace ZenbeFen.GenericUI.Data.EddEntities
{
	/// <summary>
	/// Derived types implement Enter and Leave; label, help, validity, role, items, style and
	/// status are kept by the property objects, not by this class.
	/// </summary>
	public abstract class EddMenuBase : EddMenuableEntity, IEddMenu
	{
		protected EddMenuBase(
			IEddEntityRef entityRef,
			EddMenuItemQualifiers menuQualifiers,
			IEddEntity parentEntity)
			: base(entityRef, menuQualifiers, parentEntity)
		{
			// entityRef is dereferenced for this check, so it must not be null as well as
			// referring to a Menu.
			DbC.Require(this, entityRef.EntityType == EddEntityType.Menu, "The 'entityRef' argument must refer to a Menu.");

			// Each property object receives this entity, and the forwarding members below
			// dereference these fields, so they must be assigned before any of those members is
			// used.
			_LabelProperty			= new EddLabelProperty(this);
			_HelpProperty			= new EddHelpProperty(this);
			_ValidityProperty		= new EddValidityProperty(this);
			_RoleProperty			= new EddRoleProperty(this);
			_MenuItemsProperty		= new EddMenuItemsProperty(this);
			_StyleProperty			= new EddStyleProperty(this);
			_EntityStatusProperty	= new EddEntityStatusProperty(this);
			// Access is read from the parent only here; afterwards it changes only through the
			// Access setter.
			_Access					= parentEntity != null ? parentEntity.GetAccessType() : EddAccessType.NotSelectable;

			// These two assignments go through the forwarding setters, so they must stay after the
			// property objects are created, or the setters would dereference null fields. Setting
			// EntityStatus also writes a debug line that reads Label.
			EnsureLabelEndsWithColon = false;
			EntityStatus				= EddEntityStatus.GoodButNeedRefresh;
		}

		public abstract void Enter();
		public abstract void Leave();

		#region IDisposable members
		/// <summary>
		/// The is-checks are needed because the fields are typed as interfaces, so only objects
		/// that implement IDisposable are released. With disposing false none of the property
		/// objects is touched, and base.Dispose runs in both cases.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (LabelProperty is IDisposable)
				{
					((IDisposable)LabelProperty).Dispose();
				}
				if (HelpProperty is IDisposable)
				{
					((IDisposable)HelpProperty).Dispose();
				}
				if (ValidityProperty is IDisposable)
				{
					((IDisposable)ValidityProperty).Dispose();
				}
				if (RoleProperty is IDisposable)
				{
					((IDisposable)RoleProperty).Dispose();
				}
				if (MenuItemsProperty is IDisposable)
				{
					((IDisposable)MenuItemsProperty).Dispose();
				}
				if (StyleProperty is IDisposable)
				{
					((IDisposable)StyleProperty).Dispose();
				}
				if (EntityStatusProperty is IDisposable)
				{
					((IDisposable)EntityStatusProperty).Dispose();
				}
			}

			base.Dispose(disposing);
		}
		#endregion

		#region IInitialize members
		/// <summary>
		/// OnDeinitialize passes the same objects in the same order, so a property added here needs
		/// a matching line there.
		/// </summary>
		protected override void OnInitialize()
		{
			InitializeObservableProperty(LabelProperty);
			InitializeObservableProperty(HelpProperty);
			InitializeObservableProperty(ValidityProperty);
			InitializeObservableProperty(MenuItemsProperty);
			InitializeObservableProperty(StyleProperty);
			InitializeObservableProperty(EntityStatusProperty);
		}

		protected override void OnDeinitialize()
		{
			DeinitializeObservableProperty(LabelProperty);
			DeinitializeObservableProperty(HelpProperty);
			DeinitializeObservableProperty(ValidityProperty);
			DeinitializeObservableProperty(MenuItemsProperty);
			DeinitializeObservableProperty(StyleProperty);
			DeinitializeObservableProperty(EntityStatusProperty);
		}
		#endregion

		#region IEddMenuableEntity Members
		/// <summary>
		/// Backing field for Access; the setter stores any value without checks.
		/// </summary>
		private EddAccessType _Access;

		public EddAccessType Access
		{
			get
			{
				return _Access;
			}
			set
			{
				_Access = value;
			}
		}
		#endregion

		#region Label Property Methods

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
		/// Handlers are stored on the label property object, not on this entity, so that object
		/// raises them; every Changed event in this class follows the same pattern.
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
		/// The constructor sets this to false for every menu.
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
		/// Readonly, so every forwarding member always reaches the object created in the
		/// constructor.
		/// </summary>
		private readonly IEddLabelProperty _LabelProperty;
		protected IEddLabelProperty LabelProperty
		{
			get
			{
				return _LabelProperty;
			}
		}
		#endregion

		#region Help Property Methods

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

		private readonly IEddHelpProperty _HelpProperty;
		protected IEddHelpProperty HelpProperty
		{
			get
			{
				return _HelpProperty;
			}
		}
		#endregion

		#region Validity Property Methods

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

		private readonly IEddValidityProperty _ValidityProperty;
		protected IEddValidityProperty ValidityProperty
		{
			get
			{
				return _ValidityProperty;
			}
		}
		#endregion

		#region Role Property Methods

		public string Role
		{
			get
			{
				return RoleProperty.Role;
			}
			set
			{
				RoleProperty.Role = value;
			}
		}

		public event EventHandler RoleChanged
		{
			add
			{
				RoleProperty.RoleChanged += value;
			}
			remove
			{
				RoleProperty.RoleChanged -= value;
			}
		}

		public IEddRoleObserver RoleObserver
		{
			get
			{
				return RoleProperty.RoleObserver;
			}
			set
			{
				RoleProperty.RoleObserver = value;
			}
		}

		private readonly IEddRoleProperty _RoleProperty;
		protected IEddRoleProperty RoleProperty
		{
			get
			{
				return _RoleProperty;
			}
		}
		#endregion

		#region MenuItems Property Methods

		/// <summary>
		/// The getter returns whatever array the items property object holds, and the setter hands
		/// the caller's array to that object.
		/// </summary>
		public IEddMenuItem[] MenuItems
		{
			set
			{
				MenuItemsProperty.MenuItems = value;
			}
			get
			{
				return MenuItemsProperty.MenuItems;
			}
		}

		public event EventHandler MenuItemsChanged
		{
			add
			{
				MenuItemsProperty.MenuItemsChanged += value;
			}
			remove
			{
				MenuItemsProperty.MenuItemsChanged -= value;
			}
		}

		public IEddMenuItemsObserver MenuItemsObserver
		{
			get
			{
				return MenuItemsProperty.MenuItemsObserver;
			}
			set
			{
				MenuItemsProperty.MenuItemsObserver = value;
			}
		}

		private readonly IEddMenuItemsProperty _MenuItemsProperty;
		protected IEddMenuItemsProperty MenuItemsProperty
		{
			get
			{
				return _MenuItemsProperty;
			}
		}
		#endregion

		#region Style Property Methods

		public string Style
		{
			get
			{
				return StyleProperty.Style;
			}
			set
			{
				StyleProperty.Style = value;
			}
		}

		public event EventHandler StyleChanged
		{
			add
			{
				StyleProperty.StyleChanged += value;
			}
			remove
			{
				StyleProperty.StyleChanged -= value;
			}
		}

		public IEddStyleObserver StyleObserver
		{
			get
			{
				return StyleProperty.StyleObserver;
			}
			set
			{
				StyleProperty.StyleObserver = value;
			}
		}

		private readonly IEddStyleProperty _StyleProperty;
		protected IEddStyleProperty StyleProperty
		{
			get
			{
				return _StyleProperty;
			}
		}
		#endregion

		#region EntityStatus Property Methods

		public EddEntityStatus EntityStatus
		{
			get
			{
				return EntityStatusProperty.EntityStatus;
			}
			set
			{
				// The IsEnabledFor guard skips building the message when debug logging is off.
				// Example: setting GoodButNeedRefresh on a menu labelled File logs "Setting status
				// GoodButNeedRefresh for menu File".
				if (Log.IsEnabledFor.Debug(this))
				{
					Log.Debug(this, string.Format("Setting status {0} for menu {1}" , value, this.Label));
				}
				EntityStatusProperty.EntityStatus = value;
			}
		}

		public string EntityErrorInformation
		{
			get
			{
				return EntityStatusProperty.EntityErrorInformation;
			}
			set
			{
				if (Log.IsEnabledFor.Debug(this))
				{
					// Uses the same message format as EntityStatus, with the error text in place
					// of the status.
					Log.Debug(this, string.Format("Setting status {0} for menu {1}" , value, this.Label));
				}
				EntityStatusProperty.EntityErrorInformation = value;
			}
		}

		public int EntityErrorNumber
		{
			get
			{
				return EntityStatusProperty.EntityErrorNumber;
			}
			set
			{
				if (Log.IsEnabledFor.Debug(this))
				{
					// The error number fills the status slot, so 42 on a menu labelled File logs
					// "Setting status 42 for menu File".
					Log.Debug(this, string.Format("Setting status {0} for menu {1}" , value, this.Label));
				}
				EntityStatusProperty.EntityErrorNumber = value;
			}
		}

		public event EventHandler EntityStatusChanged
		{
			add
			{
				EntityStatusProperty.EntityStatusChanged += value;
			}
			remove
			{
				EntityStatusProperty.EntityStatusChanged -= value;
			}
		}

		/// <summary>
		/// The observer is stored only in the status property object; this class keeps no copy.
		/// </summary>
		public IEddStatusObserver EntityStatusObserver
		{
			get
			{
				return EntityStatusProperty.EntityStatusObserver;
			}
			set
			{
				EntityStatusProperty.EntityStatusObserver = value;
			}
		}

		private readonly IEddEntityStatusProperty _EntityStatusProperty;
		/// <summary>
		/// Subclasses can reach the status object directly through this, which bypasses the debug
		/// logging in the setters above.
		/// </summary>
		protected IEddEntityStatusProperty EntityStatusProperty
		{
			get
			{
				return _EntityStatusProperty;
			}
		}
		#endregion
	}
}
