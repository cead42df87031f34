/*
 * Leaves an EDD entity according to its kind, asking SdkDDProcessing to exit a menu, an edit
 * display, or an item within its enclosing menu or edit display. Each SDK call receives the async
 * status from GetSdkAsyncStatus. Methods follow the same path as variables. When an SDK object ID
 * can't be found, the command calls Finish with an error. An unsupported kind throws.
 */
using ZenbeFen.GenericUI.Commands;
using ZenbeFen.GenericUI.DtmBridge.GaldaVo.SdkLayer;
using ZenbeFen.GenericUI.DtmBridge.Commands;
using ZenbeFen.GenericUI.EddEntities;
using ZenbeFen.GenericUI.EddEntities.Properties;

namespace ZenbeFen.GenericUI.DtmBridge.GaldaVo.Commands
{
	/// <summary>    
	/// The SdkEddLeaveCommand leave command.
	/// </summary>
	/// <remarks>
	/// The SdkEddLeaveCommand is an SDK Dtm specific command.
	/// </remarks>
	public sealed class SdkEddLeaveCommand: SdkEddCommandBase, IEddLeaveCommand
	{  
		//=======================================================================
		// CONSTRUCTORS / DESTRUCTORS
		//

		// Constructor.
		internal SdkEddLeaveCommand(SdkDtmBridgeBase dtmBridge, IEddEntity context):
			base(dtmBridge, context)
		{
		}

		//=======================================================================
		// METHODS
		//

		/// <summary>
		/// Implements CommandBase.ExecuteImpl().
		/// </summary>
		protected override void ExecuteImpl()
		{
			// Checks run in order, so an entity matching several interfaces takes the first
			// branch.
			if (Context is IEddMenu)
			{
				ExecuteMenuPostEditActions();
			}
			else if (Context is IEddVariable)
			{
				ExecuteVariablePostEditActions();
			}
			else if (Context is IEddMethod)
			{
				ExecuteMethodPostEditActions();
			}
			else if (Context is IEddEditDisplay)
			{
				ExecuteEditDisplayPostEditActions();
			}
			else
			{
				throw new GuiCommandException(string.Format("Unable perform " +
					"IEddLeaveCommand command. The Context is unsupported: " +
					"{0}.", Context.EntityRef));
			}	
		}

		/// <summary>
		/// Executes IEddLeaveCommand for IEddMenu.
		/// </summary>
		private void ExecuteMenuPostEditActions()
		{
			SDKTYPELIBLib.ISDKDDObjectID sdkObjectId = GetSdkObjectID(Context);
			if (sdkObjectId != null)
			{
				SdkDDProcessing.ExitMenu(sdkObjectId, GetSdkAsyncStatus());
			}
			else
			{
				Finish(new GuiCommandFinishedEventArgs(new GuiCommandException(
					string.Format("Failed to get SDK object ID for: {0}.", Context.EntityRef))));
			}
		}
		
		/// <summary>
		/// Executes IEddLeaveCommand for IEddVariable.
		/// </summary>
		private void ExecuteVariablePostEditActions()
		{
			// Get parent SDK object ID.
			SDKTYPELIBLib.ISDKDDObjectID sdkParentObjectId = null;
			// The parent may be either a menu or an edit display; its kind picks the exit call
			// below.
			IEddEntity filteredParent =
				Context.FilterParent(new System.Type[] { typeof(IEddMenu), typeof(IEddEditDisplay) });

			if (filteredParent != null)
			{
				sdkParentObjectId = GetSdkObjectID(filteredParent);
			}
			
			// Get SDK object ID.
			SDKTYPELIBLib.ISDKDDObjectID sdkObjectId = GetSdkObjectID(Context);

			// Both IDs are required, so a variable with no enclosing menu or edit display ends
			// with the error below.
			if (sdkObjectId != null && sdkParentObjectId != null)
			{
				// Items on an edit display use ExitEditDisplayObject; all others are treated as
				// menu items.
				if (filteredParent is IEddEditDisplay)
				{
					SdkDDProcessing.ExitEditDisplayObject(sdkParentObjectId, sdkObjectId,
						GetSdkAsyncStatus());
				}
				else
				{
					SdkDDProcessing.ExitMenuObject(sdkParentObjectId,
						sdkObjectId, GetSdkAsyncStatus());
				}
			}
			else
			{
				Finish(new GuiCommandFinishedEventArgs(new GuiCommandException(
					string.Format("Failed to get SDK object ID for: {0}.", Context.EntityRef))));	
			}
		}

		/// <summary>
		/// Executes IEddLeaveCommand for IEddMethod.
		/// </summary>
		private void ExecuteMethodPostEditActions()
		{
			// Leaving a method is the same as leaving a variable: parent lookup, then
			// ExitEditDisplayObject or ExitMenuObject.
			ExecuteVariablePostEditActions();
		}
		
		/// <summary>
		/// Executes IEddLeaveCommand for IEddEditDisplay.
		/// </summary>
		private void ExecuteEditDisplayPostEditActions()
		{
			// An edit display is exited by its own ID alone; no parent is looked up.
			SDKTYPELIBLib.ISDKDDObjectID sdkObjectId = GetSdkObjectID(Context);
			if (sdkObjectId != null)
			{
				SdkDDProcessing.ExitEditDisplay(sdkObjectId, GetSdkAsyncStatus());
			}
			else
			{
				Finish(new GuiCommandFinishedEventArgs(new GuiCommandException(
					string.Format("Failed to get SDK object ID for: {0}.", Context.EntityRef))));
			}
		}
	}
}
