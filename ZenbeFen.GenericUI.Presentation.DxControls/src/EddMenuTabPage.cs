/*
 * A tab page hosting one EddMenuPanel that fills it, plus a LayoutController for this page to
 * which the panel and the assigned presentation component are attached. Setting
 * PresentationComponent checks that the component is a menu component whose MenuControl is this
 * page. It then moves the LayoutChanged subscription, copies the label-over-editor setting and
 * shows a plugin when the style defines one. UpdatePresentation passes the component's
 * presentation elements to the panel in embedded mode. ToolTip wraps ToolTipText and raises
 * ToolTipChanged only on a real change.
 */
namespace ZenbeFen.GenericUI.Presentation.DxControls {
	using System;
	using System.Windows.Forms;
	
	using CoDIA.Infrastructure.DesignByContract;
	
	using ZenbeFen.EddCustomStyle;
	
	using ZenbeFen.GenericUI.Data;
	using ZenbeFen.GenericUI.Logic;
	
	using ZenbeFen.GenericUI.Logic.Controls;
	using ZenbeFen.GenericUI.Logic.EddEntities;
	
	using ZenbeFen.GenericUI.Data.EddEntities;
	
	using ZenbeFen.GenericUI.Presentation.Components;
	using ZenbeFen.GenericUI.DtmBridge;
	using ZenbeFen.GenericUI.Configuration;

	using ZenbeFen.GenericUI.Presentation.Controls;
	using ZenbeFen.GenericUI.Presentation.DxControls.Controls;
	

	public class EddMenuTabPage : GuiTabPage, IEddMenuTabPage {
		private EddMenuPanel _MenuPanel;
		private IEddPresentationComponent _PresentationComponent;
		
		private Boolean _Disposing;
		
		private readonly LayoutController _LayoutController;

		public EddMenuTabPage()
			: base() {
			this.Text = "EddMenuTabPage";
			
			_PresentationComponent = null;
			_Disposing = false;
			
			// The panel must exist before the controller is linked to it, since _MenuPanel is null
			// until this call.
			this.InitializeComponentLayout();
			_LayoutController = new LayoutController(this);
			
			_MenuPanel.SetParentLayoutController(_LayoutController);
            _MenuPanel.IsEmbedded = true;
		}

		protected override void Dispose(Boolean disposing) {
			if (disposing) {
				_Disposing = true;
				
				// Layout stays suspended while the component is unsubscribed and the panel is
				// unlinked from the controller.
				this.SuspendLayout();
				
				this.UnsubscribePresentationComponentEvents();
				_MenuPanel.SetParentLayoutController(null);
			}
			
			base.Dispose(disposing);
		}

		#region IGuiControl Members

		/// <summary>
		/// Enabled is delegated to the panel. It reads as true while no panel exists, and setting
		/// it then is ignored.
		/// </summary>
		Boolean IGuiControl.Enabled {
			get {
				return _MenuPanel == null ? true : _MenuPanel.Enabled;
			}
			set {
				if (_MenuPanel != null) {
					_MenuPanel.Enabled = value;
				}
			}
		}

		#endregion

		#region IEddMenuControl Members

		public String ToolTip {
			get {
				return this.ToolTipText;
			}
			set {
				// Assigning the same text again raises nothing. For example, setting "A" twice
				// fires ToolTipChanged once.
				if (this.ToolTipText != value) {
					this.ToolTipText = value;
					this.OnToolTipChanged();
				}
			}
		}

		public event EventHandler ToolTipChanged;

		public void UpdatePresentation(IEddMenuPresentationComponent presentationComponent) {
			DbC.RequireParameterNotNull(this, presentationComponent);
			// Only the component that owns this page may update it.
			DbC.Require(
				this, 
				ReferenceEquals(presentationComponent.MenuControl, this), 
				"The 'presentationComponent' doesn't relates to this control."
			);
			
			this.MenuPanel.UpdatePresentationEmbedded(presentationComponent.PresentationElements);
		}

		#endregion

		#region IEddMenuTabPage Members

		public IEddPresentationComponent PresentationComponent {
			get {
				return _PresentationComponent;
			}
			
			set {
				// value must be an IEddMenuPresentationComponent whose MenuControl is this page. A
				// null value or any other component type fails here.
				DbC.Require(
					this, 
						(value as IEddMenuPresentationComponent) != null
						&& ReferenceEquals((value as IEddMenuPresentationComponent).MenuControl, this), 
					"The 'value' doesn't owns this control."
				);
				
				// The old component is unsubscribed before replacement so it no longer notifies
				// this page.
				this.UnsubscribePresentationComponentEvents();
				
				_PresentationComponent = value;
				_PresentationComponent.AssignLayoutController(_LayoutController);
				this.SubscribePresentationComponentEvents();
                _MenuPanel.UseLabelOverEditorLayout = ((IEddMenuPresentationComponent)value).UseLabelOverEditorLayout;
				
				TopLevelObjectStyle style = this.MenuPanel.GetPluginStyle(value);
				if (style.IsPluginDefined) {
					// The plugin is named by the managed item's entity, so ManagedItem must be an
					// IEddManagedEntityItem.
					this.MenuPanel.UpdatePresentationPlugin(value.DtmBridge, style, ((IEddManagedEntityItem)_PresentationComponent.ManagedItem).Entity.EntityName);
				}
			}
		}

		public void SetParentLayoutController(IGuiLayoutController layoutController) {
			// null is accepted and passed on to SetParent. Any other value must be a
			// LayoutController.
			DbC.Require(
				this, 
				(layoutController == null) || (layoutController as LayoutController) != null, 
				"Cannot cast 'layoutController' argument to LayoutController type."
			);
			
			_LayoutController.SetParent(layoutController as LayoutController);
		}

		#endregion
		
		#region Protected Properties
		
		protected EddMenuPanel MenuPanel {
			get {
				return _MenuPanel;
			}
		}
		
		/// <summary>
		/// Returns null when no panel exists. Setting it is then ignored.
		/// </summary>
		protected internal Control MixedContent {
			get {
				return _MenuPanel == null ? null : _MenuPanel.MixedContent;
			}
			
			set {
				if (_MenuPanel != null) {
					_MenuPanel.MixedContent = value;
				}
			}
		}
		
		#endregion
		
		#region Protected Methods

		protected virtual void OnToolTipChanged() {
			// Copies the handler to a local before the null check, so an unsubscription between
			// the check and the call cannot cause a null invocation.
			EventHandler handler = this.ToolTipChanged;
			
			if (handler != null) {
				handler(this, EventArgs.Empty);
			}
		}

		#endregion
		
		#region Private Methods
		
		/// <summary>
		/// Layout of both controls is suspended while the panel is configured and docked to fill
		/// the page, then resumed once.
		/// </summary>
		private void InitializeComponentLayout() {
			_MenuPanel = new EddMenuPanel();
			this.SuspendLayout();
			_MenuPanel.SuspendLayout();
			
			_MenuPanel.AutoScroll = true;
			_MenuPanel.Dock = DockStyle.Fill;
			_MenuPanel.Name = "EddMenuTabPage_MenuPanel";
			_MenuPanel.TabIndex = 0;
			this.Controls.Add(_MenuPanel);
			
			_MenuPanel.ResumeLayout();
			this.ResumeLayout();
		}

		private void SubscribePresentationComponentEvents() {
			if (_PresentationComponent != null) {
				_PresentationComponent.LayoutChanged += this.OnPresentationComponentLayoutChanged;
			}
		}

		private void UnsubscribePresentationComponentEvents() {
			if (_PresentationComponent != null) {
				_PresentationComponent.LayoutChanged -= this.OnPresentationComponentLayoutChanged;
			}
		}
		
		private void OnPresentationComponentLayoutChanged(Object sender, EventArgs e) {
		}
		
		#endregion
	}
}
