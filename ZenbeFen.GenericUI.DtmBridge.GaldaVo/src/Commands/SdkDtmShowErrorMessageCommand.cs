/*
 * Shows an error message through the SDK manager when the manager implements ISDKUserInteraction,
 * and finishes synchronously in either case.
 */
using System;
using System.Windows.Forms;
using SDKTYPELIBLib;

using CoDIA.Infrastructure.Logging;
using CoDIA.Infrastructure.DesignByContract;

using ZenbeFen.GenericUI.Core;
using ZenbeFen.GenericUI.DtmBridge.GaldaVo;
using ZenbeFen.GenericUI.DtmBridge.GaldaVo.SdkLayer;
using ZenbeFen.GenericUI.DtmBridge.Commands;
using ZenbeFen.GenericUI.Commands;

namespace ZenbeFen.GenericUI.DtmBridge.GaldaVo.Commands
{
  /// <summary>
  /// The DTM SDK show error message command wrapper.
  /// </summary>
  public sealed class SdkDtmShowErrorMessageCommand : SdkCommandBase, IDtmShowErrorMessageCommand
  {
    internal SdkDtmShowErrorMessageCommand(SdkDtmBridgeBase dtmBridge, string errorMessage)
      : base(dtmBridge)
    {
      // A null message is stored as an empty string, so ErrorMessage never returns null.
      this._ErrorMessage = errorMessage != null ? errorMessage : string.Empty;
    }

    /// <summary>
    /// Gets the error message.
    /// </summary>
    public string ErrorMessage
    {
      get
      {
        return this._ErrorMessage;
      }
    }

    protected override void ExecuteImpl()
    {
      if (this.DtmBridge.SdkManager is ISDKUserInteraction)
      {
        ISDKUserInteraction manager = (ISDKUserInteraction)this.DtmBridge.SdkManager;

        manager.ErrorMessage(this.DtmBridge.SdkModuleID, this.ErrorMessage);
        // Finishes right after the call, without using the async status object from the base
        // class.
        this.Finish(GuiCommandFinishedEventArgs.Success);
      }
      else
      {
        string message = "Unable perform IDtmShowErrorMessageCommand command. The SDK Manager doesn't implements the ISDKUserInteraction interface.";
        // Without user interaction support the command fails, and the text that could not be shown
        // is kept as the inner exception's message.
        this.Finish(new GuiCommandFinishedEventArgs(new GuiCommandException(message, new Exception(this.ErrorMessage))));
      }
    }

    private readonly string _ErrorMessage;
  }
}
