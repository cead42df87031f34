/*
 * A toolbar button that shows help for its HelpOrigin. On click it asks the bridge's command
 * factory for a show-help command and executes it. Text, tooltip and glyph are loaded from the
 * bridge's resource manager, using large images in touch mode and small ones otherwise, and are
 * reloaded on every TouchModeChanged. The button is enabled only if the bridge allows private
 * dialogs at construction time.
 */
namespace ZenbeFen.GenericUI.Presentation.DxControls {
	using System;
	using System.Data;
	using CoDIA.Infrastructure.Localization;
	using CoDIA.Infrastructure.DesignByContract;
	
	using ZenbeFen.GenericUI.Data;
	using ZenbeFen.GenericUI.Presentation.Controls;
	using ZenbeFen.GenericUI.Data.EddEntities;
	using ZenbeFen.GenericUI.Presentation.DxControls.Controls;
	using ZenbeFen.GenericUI.Configuration;
	
	using ZenbeFen.GenericUI.Commands;
	using ZenbeFen.GenericUI.DtmBridge;
	using ZenbeFen.GenericUI.Logic.Controls;
	
	using ZenbeFen.GenericUI.Logic.Messages;
	
	public class DtmToolBarShowHelpItem : GuiBarButtonItem, IDtmToolBarShowHelpItem {
		private readonly IDtmBridge _DtmBridge;
		private readonly HelpOrigin _HelpOrigin;
		
		public DtmToolBarShowHelpItem(IDtmBridge dtmBridge, HelpOrigin helpOrigin) {
			// The bridge is required because the constructor reads its DtmInfo and resources at
			// once.
			DbC.RequireParameterNotNull(this, dtmBridge);
			
			_DtmBridge = dtmBridge;
			_HelpOrigin = helpOrigin;
			
			this.DtmBridge.DtmInfo.TouchModeChanged += this.OnTouchModeChanged;
			// Subscribe first, then call the handler directly so text, tooltip and glyph are set
			// before the first touch-mode change.
			this.OnTouchModeChanged(null, null);
			
			// Read once. Later changes to PrivateDialogsAllowed do not update the button.
			this.Enabled = this.DtmBridge.PrivateDialogsAllowed;
			// The origin keeps names unique. For example, HelpOrigin.Device gives this type the
			// name DtmToolBarShowHelpItemDevice.
			this.Name = this.GetType().Name + helpOrigin.ToString();
		}
		
		protected override void Dispose(Boolean disposing) {
			this.DtmBridge.DtmInfo.TouchModeChanged -= this.OnTouchModeChanged;
			
			base.Dispose(disposing);
		}

		/// <summary>
		/// No command is created once the bridge is disposed. base.OnClick runs in both cases. The
		/// command gets an empty string as its second argument.
		/// </summary>
		protected internal override void OnClick() {		
			if (this.DtmBridge != null && !this.DtmBridge.IsDisposed) {
				IDtmShowHelpCommand cmd = this.DtmBridge.DtmCommandFactory.CreateDtmShowHelpCommand(_HelpOrigin, String.Empty);			
				cmd.Execute();
			}
			
			base.OnClick();
		}

		#region Protected properties

		protected IDtmBridge DtmBridge {
			get {
				return _DtmBridge;
			}
		}
		#endregion
		
		private void OnTouchModeChanged(Object sender, EventArgs e) {
			IResourceManager resManager = this.DtmBridge.ResourceManager;
			
			// Each origin has its own text, tooltip and large or small image. Any other HelpOrigin
			// value reaches DbC.Fail.
			switch (_HelpOrigin) {
				case HelpOrigin.Dtm:
					this.Text = resManager.GetString(ZenbeFen.GenericUI.Data.Resources.GuiResources.DtmToolBarItems.ShowDtmHelpItemText);
					this.Tooltip = resManager.GetString(ZenbeFen.GenericUI.Data.Resources.GuiResources.DtmToolBarItems.ShowDtmHelpItemTooltip);
					
					if (this.DtmBridge.DtmInfo.TouchModeEnabled) {
						this.Glyph = resManager.GetImage(ZenbeFen.GenericUI.Data.Resources.GuiResources.Images.DtmToolBarItems.Large.ShowDtmHelpItem);
					}
					else {
						this.Glyph = resManager.GetImage(ZenbeFen.GenericUI.Data.Resources.GuiResources.Images.DtmToolBarItems.Small.ShowDtmHelpItem);
					}
					break;
					
				case HelpOrigin.Device:
					this.Text = resManager.GetString(ZenbeFen.GenericUI.Data.Resources.GuiResources.DtmToolBarItems.ShowDeviceHelpItemText);
					this.Tooltip = resManager.GetString(ZenbeFen.GenericUI.Data.Resources.GuiResources.DtmToolBarItems.ShowDeviceHelpItemTooltip);
					
					if (this.DtmBridge.DtmInfo.TouchModeEnabled) {
						this.Glyph = resManager.GetImage(ZenbeFen.GenericUI.Data.Resources.GuiResources.Images.DtmToolBarItems.Large.ShowDeviceHelpItem);
					}
					else {
						this.Glyph = resManager.GetImage(ZenbeFen.GenericUI.Data.Resources.GuiResources.Images.DtmToolBarItems.Small.ShowDeviceHelpItem);
					}
					break;
					
				default:
					DbC.Fail(this, "Unhandled case " + _HelpOrigin);
					break;
			}
		}
		
		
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
