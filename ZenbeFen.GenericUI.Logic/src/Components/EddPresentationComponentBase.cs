using System;

using ZenbeFen.GenericUI;
using ZenbeFen.GenericUI.Presentation;
using ZenbeFen.GenericUI.Presentation.Components;
using ZenbeFen.GenericUI.Presentation.Controls;

using CoDIA.Infrastructure.DesignByContract;

namespace ZenbeFen.GenericUI.Logic.Components
{
	/// <summary>
	/// Base class for all (visible) presentation components.
	/// </summary>
	public abstract class EddPresentationComponentBase : GuiInteractiveDataComponent, IEddPresentationComponent
	{
		#region member variables

		/// <summary>
		/// Null only when the internal constructor was used.
		/// </summary>
		private readonly EddManagedItem _ManagedItem;
		private IEddPresentationComponent _Parent;
		private IGuiLayoutController _LayoutController;
		/// <summary>
		/// Pending request: layout was requested while no controller was assigned, and is replayed
		/// on assignment. Pending event: the request went to the controller, and layout runs on its
		/// next PerformLayout.
		/// </summary>
		private bool _LayoutRequestPending;
		private bool _LayoutEventPending;
		/// <summary>
		/// Set first on Dispose and on managed item disposal. It blocks layout requests, controller
		/// assignment and layout callbacks.
		/// </summary>
		private bool _Disposing;
		
		#endregion

		#region constructor and standard .NET implementations
		
		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="managedItem">The managed item this presentation component uses as base for presentation.</param>
		protected EddPresentationComponentBase( EddManagedItem managedItem ) : base()
		{
			DbC.RequireParameterNotNull( this, managedItem );
			
			_ManagedItem = managedItem;
			_Parent = null;
			_LayoutController = null;
			_LayoutRequestPending = false;
			_LayoutEventPending = false;
			_Disposing = false;

			// When the managed item is disposed, this component disposes itself.
			_ManagedItem.Disposed += new EventHandler(OnManagedItemDisposed);
		}

		/// <summary>
		/// Default constructor for internal use only.
		/// </summary>
		internal EddPresentationComponentBase()
		{
			_ManagedItem = null;
			_Parent = null;
			_LayoutController = null;
			_LayoutRequestPending = false;
			_LayoutEventPending = false;
			_Disposing = false;
		}

		/// <summary>
		/// Dispose resources.
		/// </summary>
		/// <param name="disposing">User initiated dispose.</param>
		protected override void Dispose( bool disposing )
		{
			// Set before any teardown, so handlers firing during disposal are ignored.
			_Disposing = true;
			if (disposing)
			{
				_LayoutRequestPending = false;
				_LayoutEventPending = false;
				if (_LayoutController != null)
				{
					_LayoutController.PerformLayout -= new EventHandler(OnPerformLayout);
					_LayoutController = null;
				}
				if (_ManagedItem != null)
				{
					_ManagedItem.Disposed -= new System.EventHandler(OnManagedItemDisposed);
				}
				LayoutChanged = null;
				LayoutControllerChanged = null;
			}
			_Parent = null;
			_LayoutController = null;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Called once when object is initialized.
		/// </summary>
		protected sealed override void OnInitialized()
		{
			InitializeComponent();
			base.OnInitialized ();
		}
		
		/// <summary>
		/// Initialize presentation elements.
		/// </summary>
		protected abstract void InitializeComponent();

		#endregion

		#region interface implementation for IEddPresentationComponent

		/// <summary>
		/// ManagedItem belonging to this component.
		/// </summary>
		public IEddManagedItem ManagedItem { get { return _ManagedItem; } }

		/// <summary>
		/// Parent component of this component.
		/// </summary>
		public IEddPresentationComponent Parent { get { return _Parent; } set { _Parent = value; } }
		
		/// <summary>
		/// Event raised when layout has changed.
		/// </summary>
		public event EventHandler LayoutChanged;
		
		/// <summary>
		/// Request to update layout.
		/// </summary>
		public virtual void RequestLayoutChangedEvent()
		{
			this.RequestLayoutUpdate();
		}
		
		/// <summary>
		/// Assign a new layoutController. Doesn't take ownership of or dispose the layoutController.
		/// </summary>
		/// <param name="layoutController">The new LayoutController</param>
		public void AssignLayoutController(IGuiLayoutController layoutController)
		{
			if (!_Disposing && (_LayoutController != layoutController))
			{
				if (_LayoutController != null)
				{
					_LayoutController.PerformLayout -= new EventHandler(OnPerformLayout);
					// A request already sent to the old controller but not yet performed becomes
					// pending again, so the new controller receives it.
					_LayoutRequestPending = _LayoutEventPending;
					_LayoutEventPending = false;
				}
				
				_LayoutController = layoutController;
				// Handlers already see the new controller, raised before it is subscribed to.
				EventHandler layoutControllerChanged = LayoutControllerChanged;
				if (layoutControllerChanged != null)
				{
					layoutControllerChanged(this, EventArgs.Empty);
				}
				
				if (_LayoutController != null)
				{
					_LayoutController.PerformLayout += new EventHandler(OnPerformLayout);
					if ( _LayoutRequestPending )
					{
						this.RequestLayoutUpdate();
					}
				}
			}
		}
		
		/// <summary>
		/// Is a LayoutController assigned?
		/// </summary>
		public bool IsLayoutControllerAssigned { get { return (_LayoutController != null); } }
		
		/// <summary>
		/// LayoutController has been assigned or removed.
		/// </summary>
		public event System.EventHandler LayoutControllerChanged;

		#endregion

		#region protected methods

		/// <summary>
		/// Get the qualified name of a specific presentation element.
		/// </summary>
		protected virtual string GetPresentationElementQualifiedName(string presentationElementName)
		{
			DbC.RequireMemberNotNull(this, ManagedItem);
			// Gives "Label_<MenuItemType>_12" for element "Label" and ItemID 12. Requires a
			// managed item.
			return string.Format("{0}_{1}_{2}", presentationElementName, ManagedItem.MenuItem.MenuItemType, ManagedItem.ItemID );
		}

		/// <summary>
		/// Raise LayoutChanged event to indicate a change in rendering.
		/// </summary>
		protected void RaiseLayoutChangedEvent()
		{
			EventHandler layoutChanged = LayoutChanged;
			if (layoutChanged != null)
			{
				layoutChanged(this, EventArgs.Empty);
			}
		}

		/// <summary>
		/// Request a layout update.
		/// </summary>
		protected void RequestLayoutUpdate() 
		{
			// With no controller, the request is only remembered until AssignLayoutController
			// supplies one.
			if (!_Disposing)
			{
				if (_LayoutController != null)
				{
					_LayoutRequestPending = false;
					_LayoutEventPending = true;
					_LayoutController.RequestLayoutUpdate();
				}
				else
				{
					_LayoutRequestPending = true;
				}
			}
		}

		#endregion

		#region event handler

		/// <summary>
		/// The controller raises PerformLayout for every subscriber. Only components with a request
		/// outstanding run their layout, and each request runs it once.
		/// </summary>
		private void OnPerformLayout(object sender, EventArgs e)
		{
			if (!_Disposing)
			{
				if (_LayoutEventPending)
				{
					_LayoutEventPending = false;
					OnPerformLayout();
				}
			}
		}
		
		private void OnManagedItemDisposed(object sender, EventArgs e)
		{
			_Disposing = true;
			base.Dispose();
		}
		
		
		#region OnPerformLayout
		
		/// <summary>
		/// Abstract event handler called when the layout has to be updated.
		/// </summary>
		protected abstract void OnPerformLayout();
		#endregion

		#endregion
	}
}
