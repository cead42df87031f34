/*
 * Enters an EDD entity in the SDK, choosing the SDK call by the kind of entity in Context. Menus
 * and edit displays are started by their own object ID. Variables and methods are entered inside a
 * parent menu or edit display, so they need both IDs. Each SDK call gets the shared async status,
 * so completion is reported later, while failed ID lookups finish the command at once with a
 * GuiCommandException.
 */
using SDKTYPELIBLib;

using CoDIA.Infrastructure.Logging;
using CoDIA.Infrastructure.DesignByContract;

using ZenbeFen.GenericUI.Commands;
using ZenbeFen.GenericUI.EddEntities;
using ZenbeFen.GenericUI.EddDataTypes;
using ZenbeFen.GenericUI.DtmBridge.Commands;
using ZenbeFen.GenericUI.DtmBridge.GaldaVo.SdkLayer;

namespace ZenbeFen.GenericUI.DtmBridge.GaldaVo.Commands
{
  /// <summary>
  /// The DTM EDD enter command wrapper.
  /// </summary>
  public sealed class SdkEddEnterCommand : SdkEddCommandBase, IEddEnterCommand
  {
    internal SdkEddEnterCommand(SdkDtmBridgeBase dtmBridge, IEddEntity context)
      : base(dtmBridge, context)
    {
    }

    /// <summary>
    /// Executes the command - returns immediately.
    /// </summary>
    protected override void ExecuteImpl()
    {
      // Checks run in this order, so an entity matching several interfaces is handled by the first
      // that applies.
      if (this.Context is IEddMenu)
      {
        this.ExecuteMenuPreEditActions();
      }
      else if (this.Context is IEddVariable)
      {
        this.ExecuteVariablePreEditActions();
      }
      else if (this.Context is IEddMethod)
      {
        this.ExecuteMethodPreEditActions();
      }
      else if (this.Context is IEddEditDisplay)
      {
        this.ExecuteEditDisplayPreEditActions();
      }
      else
      {
        // Unsupported entities raise the exception from ExecuteImpl instead of finishing through
        // Finish.
        throw new GuiCommandException(string.Format("Unable perform IEddEnterCommand command. The Context is unsupported: {0}.", this.Context.EntityRef));
      }
    }

    private void ExecuteMenuPreEditActions()
    {
      ISDKDDObjectID sdkObjectID = this.GetSdkObjectID(this.Context);
      if (sdkObjectID != null)
      {
        this.SdkDDProcessing.StartMenu(sdkObjectID, this.GetSdkAsyncStatus());
      }
      else
      {
        this.Finish(new GuiCommandFinishedEventArgs(new GuiCommandException(string.Format("Failed to get SDK object ID for: {0}.", this.Context.EntityRef))));
      }
    }

    private void ExecuteVariablePreEditActions()
    {
      ISDKDDObjectID sdkParentObjectID = null;

      // The parent is filtered to menu or edit display types; it supplies the container in which
      // the variable is entered.
      IEddEntity parent = this.Context.FilterParent(new System.Type[] { typeof(IEddMenu), typeof(IEddEditDisplay) });
      if (parent != null)
      {
        sdkParentObjectID = this.GetSdkObjectID(parent);
      }

      ISDKDDObjectID sdkObjectID = this.GetSdkObjectID(this.Context);
      // Both IDs are required, so a variable with a resolvable ID but no usable parent still
      // fails.
      if (sdkObjectID != null && sdkParentObjectID != null)
      {
        // An edit display parent uses EnterEditDisplayObject; otherwise EnterMenuObject is used.
        if (parent is IEddEditDisplay)
        {
          this.SdkDDProcessing.EnterEditDisplayObject(sdkParentObjectID, sdkObjectID, this.GetSdkAsyncStatus());
        }
        else
        {
          this.SdkDDProcessing.EnterMenuObject(sdkParentObjectID, sdkObjectID, this.GetSdkAsyncStatus());
        }
      }
      else
      {
        this.Finish(new GuiCommandFinishedEventArgs(new GuiCommandException(string.Format("Failed to get SDK object ID for: {0}.", this.Context.EntityRef))));
      }
    }

    /// <summary>
    /// Methods are entered exactly as variables are, within their parent menu or edit display.
    /// </summary>
    private void ExecuteMethodPreEditActions()
    {
      this.ExecuteVariablePreEditActions();
    }

    private void ExecuteEditDisplayPreEditActions()
    {
      ISDKDDObjectID sdkObjectID = this.GetSdkObjectID(this.Context);
      if (sdkObjectID != null)
      {
        this.SdkDDProcessing.StartEditDisplay(sdkObjectID, this.GetSdkAsyncStatus());
      }
      else
      {
        this.Finish(new GuiCommandFinishedEventArgs(new GuiCommandException(string.Format("Failed to get SDK object ID for: {0}.", this.Context.EntityRef))));
      }
    }
  }
}
