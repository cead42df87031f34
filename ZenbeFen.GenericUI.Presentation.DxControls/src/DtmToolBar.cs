/*
 * A toolbar that hands bridge access, initialization, messaging and configuration loading to a
 * DtmToolBarLogic created in the constructor. IGuiControl members are implemented explicitly over
 * the base control's name, enabled and visible state and its events. Once Initialize(IDtmBridge)
 * has run, the bar's touch mode follows the bridge's DtmInfo. Dispose unsubscribes from it and
 * disposes the logic object.
 */
namespace ZenbeFen.GenericUI.Presentation.DxControls {
	using System;

	using CoDIA.Infrastructure.Localization;
	using CoDIA.Infrastructure.DesignByContract;
	
	using ZenbeFen.GenericUI.Data;
	using ZenbeFen.GenericUI.Data.EddEntities;
	using ZenbeFen.GenericUI.Logic.Controls;
	using ZenbeFen.GenericUI.Presentation.DxControls.Controls;
	using ZenbeFen.GenericUI.Presentation.Controls;
	using ZenbeFen.GenericUI.Presentation.Messages;
	
	using ZenbeFen.GenericUI.DtmBridge;

	using ZenbeFen.GenericUI.Configuration.Common;
	using ZenbeFen.GenericUI.Configuration;
	
	using ZenbeFen.GenericUI.Logic.Messages;
	
	using ZenbeFen.GenericUI.Logic.Components;
	using ZenbeFen.GenericUI.Commands;
	
	public class DtmToolBar : GuiBarControl, IDtmToolBar {
		#region Fields
		
		private readonly DtmToolBarLogic _ControlLogic;
		#endregion
		
		public DtmToolBar() 
			: base(GuiBarBehaviour.ToolBar) {
			// The logic receives this toolbar. Every forwarding member below relies on it, so it
			// is created once and never replaced.
			_ControlLogic = new DtmToolBarLogic(this);
		}

		protected override void Dispose(Boolean disposing) {
			if (disposing) {
				// Removes the touch-mode handler added in Initialize before the logic that
				// supplies DtmBridge is disposed.
				this.DtmBridge.DtmInfo.TouchModeChanged -= this.OnTouchModeChanged;
				
				if (_ControlLogic != null) {
					_ControlLogic.Dispose();
				}
			}

			base.Dispose(disposing);
		}

		protected internal override IDtmBridge GetDtmBridge() {
			return this.DtmBridge;
		}

		public IDtmBridge DtmBridge {
			get {
				return this.ControlLogic.DtmBridge;
			}
		}

		/// <summary>
		/// The logic must be initialized first, because the handler reads DtmBridge through it. The
		/// handler is then called once so the bar matches the current touch state before later
		/// changes are followed.
		/// </summary>
		public void Initialize(IDtmBridge  dtmBridge) {
			this.ControlLogic.Initialize(dtmBridge);
			
			this.OnTouchModeChanged(null, null);
			this.DtmBridge.DtmInfo.TouchModeChanged += this.OnTouchModeChanged;
		}

		public Boolean IsInitialized {
			get { 
				return this.ControlLogic.IsInitialized;
			}
		}
		
		/// <summary>
		/// Subscribers are attached to the logic object's event, not to this control, so the logic
		/// decides when the event is raised.
		/// </summary>
		public event EventHandler Initialized {
			add {
				this.ControlLogic.Initialized += value;
			}
			remove {
				this.ControlLogic.Initialized -= value;
			}
		}
		public void SendMessage(IGuiMessage message) {
			this.ControlLogic.SendMessage(message);
		}

		public void ReceiveMessage(IGuiMessage message) {
			this.ControlLogic.ReceiveMessage(message);
		}

		#region IGuiInteractionClient Members

		public void Initialize(IGuiInteractionManager manager) {
			this.ControlLogic.Initialize(manager);
		}

		#endregion
		
		public void AddItemsFromConfiguration() {
			this.ControlLogic.AddItemsFromConfiguration();
		}
		
        public void AddItemsFromConfiguration(Section section) {
			this.ControlLogic.AddItemsFromConfiguration(section);
		}
        
		#region IGuiControl Members

		/// <summary>
		/// Routes through base so the interface name is the control's own Name.
		/// </summary>
		String IGuiControl.Name {
			get {
				return base.Name;
			}
			set {
				base.Name = value;
			}
		}
		
		Boolean IGuiControl.Enabled {
			get {
				return base.Enabled;
			}
			set {
				base.Enabled = value;
			}
		}
		
		Boolean IGuiControl.Visible {
			get {
				return base.Visible;
			}
			set {
				base.Visible = value;
			}
		}

		event EventHandler IGuiControl.Click {
			add {
				this.Click += value;
			}
			remove {
				this.Click -= value;
			}
		}

		event EventHandler IGuiControl.EnabledChanged {
			add {
				this.EnabledChanged += value;
			}
			remove {
				this.EnabledChanged -= value;
			}
		}

		event EventHandler IGuiControl.VisibleChanged {
			add {
				this.VisibleChanged += value;
			}
			remove {
				this.VisibleChanged -= value;
			}
		}
		
		#endregion

		#region Protected Properties
		
		protected DtmToolBarLogic ControlLogic {
			get {
				return _ControlLogic;
			}
		}
		
		#endregion
		
		#region Private Methods

		/// <summary>
		/// BeginUpdate batches the bar manager changes. The nested finally blocks make sure
		/// EndUpdate and ResumeLayout run even if setting TouchModeEnabled throws.
		/// </summary>
		private void OnTouchModeChanged(Object sender, EventArgs e) {
			try {
				this.SuspendLayout();
				
				try {
					this.BarManager.BeginUpdate();
					this.Bar.TouchModeEnabled = this.DtmBridge.DtmInfo.TouchModeEnabled;
				}
				finally {
					this.BarManager.EndUpdate();
				}		
			}
			finally {
				this.ResumeLayout();
			}
		}
		#endregion
	}
}
