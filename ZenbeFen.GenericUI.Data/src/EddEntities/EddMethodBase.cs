/*
 * Abstract base for method entities, built like the menu base but with only label, help and
 * validity property objects. The constructor checks that the entity reference is a Method, creates
 * the three objects bound to this entity, and takes Access from the parent, or NotSelectable when
 * there is no parent. Initialization, deinitialization and disposal handle those three objects,
 * and every public member forwards to one of them. Subclasses supply Execute, Enter and Leave.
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
	public abstract class EddMethodBase : EddMenuableEntity, IEddMethod
	{
		protected EddMethodBase(
			IEddEntityRef entityRef,
			EddMenuItemQualifiers menuQualifiers,
			IEddEntity parentEntity)
			: base(entityRef, menuQualifiers, parentEntity)
		{
			// entityRef is dereferenced for this check, so it must not be null and must refer to a
			// Method.
			DbC.Require(this, entityRef.EntityType == EddEntityType.Method, "The 'entityRef' argument must refer to a Method.");

			_LabelProperty		= new EddLabelProperty(this);
			_HelpProperty		= new EddHelpProperty(this);
			_ValidityProperty	= new EddValidityProperty(this);
			// Access is read from the parent only here; afterwards it changes only through its
			// setter.
			_Access				= parentEntity != null ? parentEntity.GetAccessType() : EddAccessType.NotSelectable;

			// This must follow the creation of _LabelProperty, because the setter forwards to it.
			// No initial entity status is set, since this class has no status property.
			EnsureLabelEndsWithColon = false;
		}

		public abstract void Execute();
		public abstract void Enter();
		public abstract void Leave();

		#region IDisposable members
		/// <summary>
		/// Only property objects that implement IDisposable are released, and only when disposing
		/// is true; base.Dispose runs in both cases.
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
			}

			base.Dispose(disposing);
		}
		#endregion

		#region IInitialize members
		/// <summary>
		/// OnDeinitialize lists the same three objects in the same order; keep the two methods
		/// matched when adding a property.
		/// </summary>
		protected override void OnInitialize()
		{
			InitializeObservableProperty(LabelProperty);
			InitializeObservableProperty(HelpProperty);
			InitializeObservableProperty(ValidityProperty);
		}

		protected override void OnDeinitialize()
		{
			DeinitializeObservableProperty(LabelProperty);
			DeinitializeObservableProperty(HelpProperty);
			DeinitializeObservableProperty(ValidityProperty);
		}
		#endregion

		#region IEddMenuableEntity Members
		private EddAccessType _Access;

		/// <summary>
		/// The setter stores any value without checks, replacing the value taken from the parent.
		/// </summary>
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
		/// Handlers are stored on the label property object, not on this entity; the Help and
		/// Validity events below work the same way.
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
		/// Readonly, so the forwarding members always reach the object built in the constructor.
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
	}
}
