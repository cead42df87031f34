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
  /// Represents the commands factory.
  /// </summary>
  public class SdkEddCommandFactory : SdkFactoryBase, IEddCommandFactory
  {
    /// <summary>
    /// Initializes a new instance of the SdkEddCommandFactory class.
    /// </summary>
    /// <param name="dtmBridge">The DTM bridge.</param>
    public SdkEddCommandFactory(SdkDtmBridgeBase dtmBridge)
      : base(dtmBridge)
    {
    }

    #region IEddCommandFactory Members

    /// <summary>
    /// Creates a new instance of the EDD enter command.
    /// </summary>
    /// <param name="context">The EDD context.</param>
    /// <returns>The IEddEnterCommand instance.</returns>
    public IEddEnterCommand CreateEddEnterCommand(IEddEntity context)
    {
      // Every create method fails once the factory or its bridge has been disposed.
      DbC.RequireNotDisposed(this, this.IsDisposed);

      IEddEnterCommand command = new SdkEddEnterCommand(this.DtmBridge, context);
      return command;
    }

    /// <summary>
    /// Create right DTM EDD leave command instance.
    /// </summary>
    /// <param name="context">The EDD context.</param>
    /// <returns>The IEddLeaveCommand instance.</returns>
    public IEddLeaveCommand CreateEddLeaveCommand(IEddEntity context)
    {
      DbC.RequireNotDisposed(this, this.IsDisposed);

      IEddLeaveCommand command = new SdkEddLeaveCommand(this.DtmBridge, context);
      return command;
    }

    /// <summary>
    /// Create right DTM EDD write command instance.
    /// </summary>
    /// <param name="context">The EDD context.</param>
    /// <param name="value">The value.</param>
    /// <returns>The IEddWriteCommand instance.</returns>
    public IEddWriteCommand CreateEddWriteCommand(IEddEntity context, object value)
    {
      DbC.RequireNotDisposed(this, this.IsDisposed);

      IEddWriteCommand command = new SdkEddWriteCommand(this.DtmBridge, context, value);
      return command;
    }

    /// <summary>
    /// Create right DTM EDD refresh command instance.
    /// </summary>
    /// <param name="context">The EDD context.</param>
    /// <returns>The IEddRefreshCommand instance.</returns>
    public IEddRefreshCommand CreateEddRefreshCommand(IEddEntity context)
    {
      DbC.RequireNotDisposed(this, this.IsDisposed);

      IEddRefreshCommand command = new SdkEddRefreshCommand(this.DtmBridge, context);
      return command;
    }

    /// <summary>
    /// Create right DTM EDD execute command instance.
    /// </summary>
    /// <param name="context">The EDD context.</param>
    /// <returns>The IEddExecuteCommand instance.</returns>
    public IEddExecuteCommand CreateEddExecuteCommand(IEddEntity context)
    {
      DbC.RequireNotDisposed(this, this.IsDisposed);

      IEddExecuteCommand command = new SdkEddExecuteCommand(this.DtmBridge, context);
      return command;
    }

    /// <summary>
    /// Create right DTM EDD execute command instance.
    /// </summary>
    /// <param name="context">The EDD context.</param>
    /// <returns>The IEddExecuteCommand instance.</returns>
    public IEddExecuteCommand CreateEddExecuteCommand(IEddMenu context, DisplayMode displayMode)
    {
      DbC.RequireNotDisposed(this, this.IsDisposed);

      IEddExecuteCommand command = new SdkEddMenuExecuteCommand(this.DtmBridge, context, displayMode);
      return command;
    }

    #endregion
  }
}
