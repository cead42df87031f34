/*
 * A check-style toolbar button, checked at first, that toggles the identification area. Every
 * checked-state change becomes a GuiDtmIdentificationAreaToggleVisibilityMessage sent via the
 * bridge's DtmUserInterface. Text and tooltip come from the bridge's resource manager at
 * construction. Only the glyph is refreshed on touch-mode changes.
 */
namespace ZenbeFen.GenericUI.Presentation.DxControls {
	using System;
	using System.Data;
	
	using CoDIA.Infrastructure.Localization;
	using CoDIA.Infrastructure.DesignByContract;
	
	using ZenbeFen.GenericUI.Data;
	using ZenbeFen.GenericUI.Data.EddEntities;
	using ZenbeFen.GenericUI.Presentation.Controls;
	using ZenbeFen.GenericUI.Presentation.DxControls.Controls;
	using ZenbeFen.GenericUI.Presentation.Messages;
	
	using ZenbeFen.GenericUI.DtmBridge;
	
	using ZenbeFen.GenericUI.Commands;
	using ZenbeFen.GenericUI.Logic.Messages;
	
	public class DtmToolBarToggleIdentificationAreaVisibilityItem : GuiBarButtonItem, IDtmToolBarToggleIdentificationAreaVisibilityItem {
		private readonly IDtmBridge _DtmBridge;
		
		public DtmToolBarToggleIdentificationAreaVisibilityItem(IDtmBridge dtmBridge) {
			DbC.RequireParameterNotNull(this, dtmBridge);
			
			// _DtmBridge is still null here. Any OnCheckedChanged raised by this assignment finds
			// no bridge and sends nothing.
			this.ButtonStyle = GuiBarButtonStyle.Check;
			this.Checked = true;
			
			_DtmBridge = dtmBridge;
			this.Text = this.DtmBridge.ResourceManager.GetString(ZenbeFen.GenericUI.Data.Resources.GuiResources.DtmToolBarItems.ToggleIdentificationAreaVisibilityItemText);
			this.Tooltip = this.DtmBridge.ResourceManager.GetString(ZenbeFen.GenericUI.Data.Resources.GuiResources.DtmToolBarItems.ToggleIdentificationAreaVisibilityItemTooltip);
			this.Name = this.GetType().Name;
			
			this.DtmBridge.DtmInfo.TouchModeChanged += this.OnTouchModeChanged;
			// The direct call after subscribing sets the initial glyph without waiting for a
			// touch-mode event.
			this.OnTouchModeChanged(null, null);
		}

		/// <summary>
		/// Once the bridge is disposed no message is sent. base.OnCheckedChanged is always called.
		/// </summary>
		protected internal override void OnCheckedChanged() {
			if (this.DtmBridge != null && !this.DtmBridge.IsDisposed) {
				IGuiDtmIdentificationAreaToggleVisibilityMessage message = 			
					new GuiDtmIdentificationAreaToggleVisibilityMessage(this.Checked);			      
				    
				this.DtmBridge.DtmUserInterface.SendMessage(message);
			}
			
			base.OnCheckedChanged();
		}

		/// <summary>
		/// Detaches from DtmInfo before base disposal so later touch-mode events do not reach this
		/// item.
		/// </summary>
		protected override void Dispose(Boolean disposing) {
			this.DtmBridge.DtmInfo.TouchModeChanged -= this.OnTouchModeChanged;
			
			base.Dispose(disposing);
		}

		#region Protected properties

		protected IDtmBridge DtmBridge {
			get {
				return _DtmBridge;
			}
		}
		#endregion

		#region Private Methods
		
		/// <summary>
		/// Picks the Large identification-area image in touch mode and the Small one otherwise.
		/// </summary>
		private void OnTouchModeChanged(Object sender, EventArgs e) {
			if (this.DtmBridge.DtmInfo.TouchModeEnabled) {
				this.Glyph = this.DtmBridge.ResourceManager.GetImage(ZenbeFen.GenericUI.Data.Resources.GuiResources.Images.DtmToolBarItems.Large.ToggleIdentificationAreaVisibilityItem);
			}
			else {
				this.Glyph = this.DtmBridge.ResourceManager.GetImage(ZenbeFen.GenericUI.Data.Resources.GuiResources.Images.DtmToolBarItems.Small.ToggleIdentificationAreaVisibilityItem);
			}
		}

		#endregion

		#region IGuiBarItem Members

		String IGuiBarItem.Name {
			get {
				return this.Name;
			}
			set {
				this.Name = value;
			}
		}

		#endregion
	}
}
