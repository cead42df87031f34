/*
 * Sends a named message with optional data to another module through the bridge's SDK interaction
 * controller. The constructor stores target, name and data. ExecuteImpl tags toolbar-action data
 * with this bridge's IDs, then sends the message and lets the shared async status report
 * completion.
 */
using System;

using SDKTYPELIBLib;
using CoDIA.Infrastructure.Logging;
using CoDIA.Infrastructure.DesignByContract;

using ZenbeFen.GenericUI.Data;
using ZenbeFen.GenericUI.EddEntities;
using ZenbeFen.GenericUI.GenericInterfaces.Common;
using ZenbeFen.GenericUI.DtmBridge.GaldaVo.SdkLayer;
using ZenbeFen.GenericUI.DtmBridge.Commands;
using ZenbeFen.GenericUI.Commands;

namespace ZenbeFen.GenericUI.DtmBridge.GaldaVo.Commands
{
  /// <summary>
  /// The DTM send module message command wrapper.
  /// </summary>
  public sealed class SdkDtmSendModuleMessageCommand : SdkCommandBase, IDtmSendModuleMessageCommand
  {
    internal SdkDtmSendModuleMessageCommand(SdkDtmBridgeBase dtmBridge, string targetModuleId, string name, object data)
      : base(dtmBridge)
    {
      // Only the name must be non-empty; target and data may be null or empty.
      DbC.Require(this, !string.IsNullOrEmpty(name), "The 'name' is null or empty string.");

      this._TargetModuleId = targetModuleId;
      this._Name = name;
      this._Data = data;
    }

    /// <summary>
    /// Gets the target module ID.
    /// </summary>
    public string TargetModuleId
    {
      get
      {
        return this._TargetModuleId;
      }
    }

    /// <summary>
    /// Gets the message name.
    /// </summary>
    public string Name
    {
      get
      {
        return this._Name;
      }
    }

    /// <summary>
    /// Gets the extra message data.
    /// </summary>
    public object Data
    {
      get
      {
        return this._Data;
      }
    }

    /// <summary>
    /// Executes the command - returns immediately.
    /// </summary>
    protected override void ExecuteImpl()
    {
      // The caller's IGuiToolbarAction object is modified in place, so the receiver sees which
      // function and module issued it.
      if (this._Data != null && this._Data is IGuiToolbarAction)
      {
        IGuiToolbarAction action = (IGuiToolbarAction)this._Data;
        action.FunctionId = this.DtmBridge.SdkFunctionID;
        action.ModuleId = this.DtmBridge.SdkModuleID;
      }

      try
      {
        // Completion arrives later through the status object from GetSdkAsyncStatus, not from this
        // call's return.
        this.DtmBridge.SdkInteractionController.SendMessage(this._TargetModuleId, this._Name, this._Data, this.GetSdkAsyncStatus());
      }
      catch (Exception e)
      {
        // A synchronous failure of SendMessage ends the command at once, wrapping the original
        // exception.
        this.Finish(new GuiCommandFinishedEventArgs(new GuiCommandException("Failed to perform IDtmSendModuleMessageCommand command.", e)));
      }
    }

    private readonly string _TargetModuleId;
    private readonly string _Name;
    private readonly object _Data;
  }
}
