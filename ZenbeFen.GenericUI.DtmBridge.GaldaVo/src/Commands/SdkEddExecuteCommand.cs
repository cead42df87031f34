/*
 * Runs an EDD entity by its kind: a menu is opened through the SDK layer, a method is run inside
 * its enclosing menu, and an edit display is shown as an embedded form. The menu and method paths
 * pass an async status from GetSdkAsyncStatus to SdkDDProcessing. If object IDs can't be resolved,
 * they call Finish with an error instead. The edit display path keeps its form in a field and
 * finishes only when the form's Closed event fires. Dispose also releases a form that is still
 * open.
 */
using System;
using System.Drawing;
using System.Reflection;
using System.Runtime.InteropServices;

using ZenbeFen.GenericUI.Commands;
using ZenbeFen.GenericUI.DtmBridge.GaldaVo.SdkLayer;
using ZenbeFen.GenericUI.DtmBridge.Commands;
using ZenbeFen.GenericUI.EddEntities;
using ZenbeFen.GenericUI.EddEntities.Properties;
using ZenbeFen.GenericUI.Presentation;
using ZenbeFen.GenericUI.Presentation.Controls;
using ZenbeFen.GenericUI.Presentation.Messages;

using CoDIA.Infrastructure.DesignByContract;

namespace ZenbeFen.GenericUI.DtmBridge.GaldaVo.Commands
{
	/// <summary>    
	/// The SdkEddExecuteCommand execute command.
	/// </summary>
	/// <remarks>
	/// The SdkEddExecuteCommand is an SDK Dtm specific command.
	/// </remarks>
	public class SdkEddExecuteCommand: SdkEddCommandBase, IEddExecuteCommand
	{  
		//=======================================================================
		// FIELDS
		//	
		
		// The DTM edit display form.
		private IEddEditDisplayForm _EditDisplayForm;

		//=======================================================================
		// CONSTRUCTORS / DESTRUCTORS
		//

		// Constructor.
		internal SdkEddExecuteCommand(SdkDtmBridgeBase dtmBridge, IEddEntity context):
			base(dtmBridge, context)
		{
			_EditDisplayForm = null;
		}

		//=======================================================================
		// METHODS
		//

		/// <summary>
		/// Overrides CommandBase.Dispose(bool).
		/// </summary>
		protected override void Dispose(bool disposing) 
		{
			// Only an explicit Dispose touches the form; the finalizer path (disposing false)
			// skips it.
			if (disposing)
			{
				if (_EditDisplayForm != null)
				{
					_EditDisplayForm.Dispose();
					// Cleared so that a second Dispose call does not dispose the form again.
					_EditDisplayForm = null;
				}
			}

			base.Dispose(disposing);
		}

		/// <summary>
		/// Implements CommandBase.ExecuteImpl().
		/// </summary>
		protected override void ExecuteImpl()
		{
			// Checks run in order, so an entity that implements several of these interfaces takes
			// the first matching path, menu before method.
			if (Context is IEddMenu)
			{
				ExecuteMenu();			
			}
			else if (Context is IEddMethod)
			{
				ExecuteMethod();
			}
			else if (Context is IEddEditDisplay)
			{
				ExecuteEditDisplay();
			}
			else
			{
				// An unsupported kind is thrown at once, not reported through Finish like the ID
				// failures below.
				throw new GuiCommandException(string.Format("Unable perform " +
					"IEddExecuteCommand command. The Context is unsupported: " +
					"{0}.", Context.EntityRef));
			}			
		}

		/// <summary>
		/// Executes IGuiCommand for IEddMenu.
		/// </summary>
		private void ExecuteMenu()
		{
			SDKTYPELIBLib.ISDKDDObjectID parentExecutionObjectID = null;
			// A parent menu is optional here; for a top-level menu the parent ID stays null and is
			// passed on as null.
			IEddEntity filteredParent = Context.FilterParent(typeof(IEddMenu));
			if (filteredParent != null)
			{
				parentExecutionObjectID = GetSdkObjectID(filteredParent);
			}
	
			SDKTYPELIBLib.ISDKDDObjectID sdkObjectId = GetSdkObjectID(Context);
			if (sdkObjectId != null)
			{
				// Get unique identifier of object that is entered.
				ProgIdAttribute progIdAttribute =
					(ProgIdAttribute)Attribute.GetCustomAttribute(DtmBridge.DtmUserInterface.GetType(),
					typeof(ProgIdAttribute));

				// Context must also implement IEddLabelProperty, or the cast throws
				// InvalidCastException.
				string menuDisplayName = ((IEddLabelProperty)Context).Label;
				// Null when the user interface type carries no ProgIdAttribute.
				string moduleProgId = (progIdAttribute != null) ? progIdAttribute.Value : null;
				bool modalDisplayMode = ModalDisplayMode;
				string toolbarMenuSetting = DtmBridge.GuiConfiguration.DtmSettings.ToolbarMenu;
				
				// Builds pipe-separated key=value pairs from SdkDtmBridgeInitSettings keys. For
				// example, entity "root", access Read and toolbar setting "T" give
				// rootKey=root|accessKey=Read|layoutKey=Standard|toolbarKey=T.
				string customData = string.Format(
					"{0}={1}" +
					"|{2}={3}" +
					"|{4}=Standard" +
					"|{5}={6}",
					SdkDtmBridgeInitSettings._InitStringRootMenuKey, Context.EntityName,
					SdkDtmBridgeInitSettings._InitStringAcessTypeKey, ((IEddAccessProperty)Context).Access.ToString(),
					SdkDtmBridgeInitSettings._InitStringGuiLayoutKey,
					SdkDtmBridgeInitSettings._InitStringToolbarMenuKey, toolbarMenuSetting
				);

				// Prepare data for DTM Module Invoke.
				SdkMenuModuleInvokeData menuModuleInvokeData =
					new SdkMenuModuleInvokeData(DtmBridge.SdkModuleID, menuDisplayName, modalDisplayMode, 
						moduleProgId, customData);

				// Execute the menu!
				if (!menuModuleInvokeData.IsEmpty)
				{
					// parentExecutionObjectID may be null here, unlike in ExecuteMethod.
					SdkDDProcessing.ExecuteMenuObject(parentExecutionObjectID, sdkObjectId,
						menuModuleInvokeData, GetSdkAsyncStatus());
				}
				else
				{
					Finish(new GuiCommandFinishedEventArgs(new GuiCommandException(
						string.Format("Failed to get invoke data for EDD Menu: {0}.", Context.EntityRef))));
				}
			}
			else
			{
				Finish(new GuiCommandFinishedEventArgs(new GuiCommandException(
					string.Format("Failed to get SDK object ID for: {0}.", Context.EntityRef))));
			}
		}

		/// <summary>
		/// Executes IEddMethod command.
		/// </summary>
		private void ExecuteMethod()
		{
			SDKTYPELIBLib.ISDKDDObjectID sdkParentObjectId = null;
			IEddEntity filteredParent = Context.FilterParent(typeof(IEddMenu));
			if (filteredParent != null)
			{
				sdkParentObjectId = GetSdkObjectID(filteredParent);
			}

			SDKTYPELIBLib.ISDKDDObjectID sdkObjectId = GetSdkObjectID(Context);
			// Unlike a menu, a method needs both IDs: a method with no enclosing menu ends with
			// the same "Failed to get SDK object ID" error, and no invoke data is sent.
			if (sdkObjectId != null && sdkParentObjectId != null)
			{
				SdkDDProcessing.ExecuteMenuObject(sdkParentObjectId,
					sdkObjectId, null, GetSdkAsyncStatus());
			}
			else
			{
				Finish(new GuiCommandFinishedEventArgs(new GuiCommandException(
					string.Format("Failed to get SDK object ID for: {0}.", Context.EntityRef))));
			}
		}
		
		/// <summary>
		/// Executes IEddEditDisplay command.
		/// </summary>
		private void ExecuteEditDisplay()
		{
			// Each command holds at most one form; running this path again before the form closes
			// fails the precondition.
			DbC.Require(this, _EditDisplayForm == null, "The EditDisplayForm is already initialized.");
			
			_EditDisplayForm = DtmBridge.GuiControlFactory.CreateEddEditDisplayForm();
			// The handler is attached before the form is shown, so closing it always reaches
			// OnEditDisplayFormClosed, which finishes the command.
			_EditDisplayForm.Closed += OnEditDisplayFormClosed;
			_EditDisplayForm.Initialize(DtmBridge, Context as IEddEditDisplay);
			
			// The command does not finish here; completion waits for the form's Closed event.
			DtmBridge.DtmUserInterface.SendMessage(new GuiDtmShowEmbeddedFormMessage(_EditDisplayForm,
				true, Point.Empty, null));	
		}
			
		/// <summary>
		/// Invoked when edit display form is closed.
		/// </summary>
		private void OnEditDisplayFormClosed(object sender, EventArgs e)
		{
			DbC.RequireMemberNotNull(this, _EditDisplayForm);
			
			// Disposed and cleared here so that Dispose(bool) later finds null and skips it.
			_EditDisplayForm.Dispose();
			_EditDisplayForm = null;
			
			Finish(GuiCommandFinishedEventArgs.Success);
		}

		/// <summary>
		/// Defines whether the EDD object is opened in modal window.
		/// </summary>
		protected virtual bool ModalDisplayMode
		{
			// Only reached from ExecuteMenu, where Context is an IEddMenu. Upper-casing makes
			// "dialog" and "Dialog" both true; any other style is non-modal.
			get { return ((IEddStyleProperty)(IEddMenu)Context).Style.ToUpper() == "DIALOG"; }
		}
	}
}
