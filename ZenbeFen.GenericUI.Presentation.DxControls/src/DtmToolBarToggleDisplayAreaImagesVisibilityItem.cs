/*
 * A check-style toolbar button that starts checked. Each change of its checked state sends a
 * GuiDtmDisplayAreaToggleImagesVisibilityMessage with the new state through the bridge's
 * DtmUserInterface. Text and tooltip are loaded once at construction. The glyph switches between
 * large and small images as the bridge's touch mode changes.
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
	
	public class DtmToolBarToggleDisplayAreaImagesVisibilityItem : GuiBarButtonItem, IDtmToolBarToggleDisplayAreaImagesVisibilityItem {
		private readonly IDtmBridge _DtmBridge;
		
		public DtmToolBarToggleDisplayAreaImagesVisibilityItem(IDtmBridge dtmBridge) {
			DbC.RequireParameterNotNull(this, dtmBridge);
			
			// Checked is set before _DtmBridge is assigned. If this raises OnCheckedChanged, the
			// null check there skips sending, so construction sends no message.
			this.ButtonStyle = GuiBarButtonStyle.Check;
			this.Checked = true;
			
			_DtmBridge = dtmBridge;
			this.Text = this.DtmBridge.ResourceManager.GetString(ZenbeFen.GenericUI.Data.Resources.GuiResources.DtmToolBarItems.ToggleDisplayAreaImagesVisibilityItemText);
			this.Tooltip = this.DtmBridge.ResourceManager.GetString(ZenbeFen.GenericUI.Data.Resources.GuiResources.DtmToolBarItems.ToggleDisplayAreaImagesVisibilityItemTooltip);
			this.Name = this.GetType().Name;
			
			this.DtmBridge.DtmInfo.TouchModeChanged += this.OnTouchModeChanged;
			// Called once after subscribing so the glyph matches the touch state from the start.
			this.OnTouchModeChanged(null, null);
		}

		/// <summary>
		/// Skipped after the bridge is disposed. The base handler still runs either way.
		/// </summary>
		protected internal override void OnCheckedChanged() {
			if (this.DtmBridge != null && !this.DtmBridge.IsDisposed) {
				// The message carries Checked as it stands after the change: true if the button is
				// now pressed, false if not.
				IGuiDtmDisplayAreaToggleImagesVisibilityMessage message = 			
					new GuiDtmDisplayAreaToggleImagesVisibilityMessage(this.Checked);

				this.DtmBridge.DtmUserInterface.SendMessage(message);
			}
			
			base.OnCheckedChanged();
		}

		/// <summary>
		/// Unsubscribes so the bridge's DtmInfo holds no reference to a disposed item.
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
		/// Touch mode uses the Large image set, otherwise the Small one. Text and tooltip are not
		/// reloaded here.
		/// </summary>
		private void OnTouchModeChanged(Object sender, EventArgs e) {
			if (this.DtmBridge.DtmInfo.TouchModeEnabled) {
				this.Glyph = this.DtmBridge.ResourceManager.GetImage(ZenbeFen.GenericUI.Data.Resources.GuiResources.Images.DtmToolBarItems.Large.ToggleDisplayAreaImagesVisibilityItem);
			}
			else {
				this.Glyph = this.DtmBridge.ResourceManager.GetImage(ZenbeFen.GenericUI.Data.Resources.GuiResources.Images.DtmToolBarItems.Small.ToggleDisplayAreaImagesVisibilityItem);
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
