using CoDIA.Infrastructure.Logging;
using CoDIA.Infrastructure.DesignByContract;

using ZenbeFen.GenericUI.Configuration;
using ZenbeFen.GenericUI.EddEntities;
using ZenbeFen.GenericUI.Commands;
using ZenbeFen.GenericUI.DtmBridge.GaldaVo;
using ZenbeFen.GenericUI.DtmBridge.GaldaVo.SdkLayer;

namespace ZenbeFen.GenericUI.DtmBridge.GaldaVo.Commands
{
  /// <summary>
  /// Creates DTM-level commands for this bridge; every implemented factory method fails once the
  /// factory is disposed.
  /// </summary>
  public class SdkDtmCommandFactory : SdkFactoryBase, IDtmCommandFactory
  {
    /// <summary>
    /// Initializes a new instance of the SdkDtmCommandFactory class.
    /// </summary>
    /// <param name="dtmBridge">The DTM bridge.</param>
    public SdkDtmCommandFactory(SdkDtmBridgeBase dtmBridge)
      : base(dtmBridge)
    {
    }

    #region IDtmCommandFactory Members

    /// <summary>
    /// Create right DTM show help command instance.
    /// </summary>
    /// <param name="helpOrigin">Where the help is found. E.g., HTML file (GuiHelpOrigin.HtmlFile) or CHM (Microsoft Windows help; GuiHelpOrigin.MWHelp).</param>
    /// <param name="helpContext">
    /// The help context.
    /// 1. HelOrigin.HtmlFiles - Name of HTML file, e.g. "start.html"
    /// 2. HelOrigin.CHM - Identifier to jump to specific location in help, e.g. "[HH_APP_KEYWORDS] CoDIA_FW"
    /// </param>
    /// <returns>The IDtmShowHelpCommand instance.</returns>
    public IDtmShowHelpCommand CreateDtmShowHelpCommand(HelpOrigin helpOrigin, string helpContext)
    {
      // The help command ignores the SDK and reuses the generic DtmShowHelpCommand behavior.
      DbC.RequireNotDisposed(this, this.IsDisposed);

      return new SdkDtmShowHelpCommand(this.DtmBridge, helpOrigin, helpContext);
    }

    /// <summary>
    /// Create right DTM show error message command instance.
    /// </summary>
    /// <param name="errorMessage">The error message.</param>
    /// <returns>The IDtmShowErrorMessageCommand instance.</returns>
    public IDtmShowErrorMessageCommand CreateDtmShowErrorMessageCommand(string errorMessage)
    {
      DbC.RequireNotDisposed(this, this.IsDisposed);

      return new SdkDtmShowErrorMessageCommand(this.DtmBridge, errorMessage);
    }

    /// <summary>
    /// Create right DTM close user interface command instance.
    /// </summary>
    /// <returns>The IDtmCloseUserInterfaceCommand instance.</returns>
    public IDtmCloseUserInterfaceCommand CreateDtmCloseUserInterfaceCommand()
    {
      DbC.RequireNotDisposed(this, this.IsDisposed);

      return new SdkDtmCloseUserInterfaceCommand(this.DtmBridge);
    }

    /// <summary>
    /// Create right DTM function invoke command instance.
    /// </summary>
    /// <param name="id">The function ID.</param>
    /// <returns>The IDtmFunctionInvokeCommand instance.</returns>
    public IDtmFunctionInvokeCommand CreateDtmFunctionInvokeCommand(string id)
    {
      // Logs a failure and returns null; callers get no command object here.
      LogDevelop.NotImplementedFail(this, "The CreateDtmFunctionInvokeCommand not implemented.");
      IDtmFunctionInvokeCommand command = null;

      return command;
    }

    /// <summary>
    /// Create right DTM function cancel command instance.
    /// </summary>
    /// <param name="wrappedFunctionHandle">The command finished event argument.</param>
    /// <returns>The IDtmFunctionCancelCommand instance.</returns>
    public IDtmFunctionCancelCommand CreateDtmFunctionCancelCommand(GuiCommandFinishedEventArgs wrappedFunctionHandle)
    {
      // Logs a failure and returns null, like the function invoke method above.
      LogDevelop.NotImplementedFail(this, "The CreateDtmFunctionCancelCommand not implemented.");
      IDtmFunctionCancelCommand command = null;

      return command;
    }

    /// <summary>
    /// Create right DTM send module message command instance.
    /// </summary>
    /// <param name="targetModuleId">
    /// Invoked modules ID. 
    /// Note: If targetModuleId is empty string then the message will not be sent.
    /// </param>
    /// <param name="name">The message name.</param>
    /// <param name="data">The extra data.</param>
    /// <returns>The IDtmSendModuleMessageCommand instance.</returns>
    public IDtmSendModuleMessageCommand CreateDtmSendModuleMessageCommand(string targetModuleId, string name, object data)
    {
      DbC.RequireNotDisposed(this, this.IsDisposed);

      // Only the message name is checked by the command; a null or empty target module ID is
      // stored unchanged.
      return new SdkDtmSendModuleMessageCommand(this.DtmBridge, targetModuleId, name, data);
    }

    #endregion
  }
}
