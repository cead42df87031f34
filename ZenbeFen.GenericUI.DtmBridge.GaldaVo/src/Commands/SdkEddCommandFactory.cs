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

      return new SdkEddEnterCommand(this.DtmBridge, context);
    }

    /// <summary>
    /// Create right DTM EDD leave command instance.
    /// </summary>
    /// <param name="context">The EDD context.</param>
    /// <returns>The IEddLeaveCommand instance.</returns>
    public IEddLeaveCommand CreateEddLeaveCommand(IEddEntity context)
    {
      DbC.RequireNotDisposed(this, this.IsDisposed);

      return new SdkEddLeaveCommand(this.DtmBridge, context);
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

      return new SdkEddWriteCommand(this.DtmBridge, context, value);
    }

    /// <summary>
    /// Create right DTM EDD refresh command instance.
    /// </summary>
    /// <param name="context">The EDD context.</param>
    /// <returns>The IEddRefreshCommand instance.</returns>
    public IEddRefreshCommand CreateEddRefreshCommand(IEddEntity context)
    {
      DbC.RequireNotDisposed(this, this.IsDisposed);

      return new SdkEddRefreshCommand(this.DtmBridge, context);
    }

    /// <summary>
    /// Create right DTM EDD execute command instance.
    /// </summary>
    /// <param name="context">The EDD context.</param>
    /// <returns>The IEddExecuteCommand instance.</returns>
    public IEddExecuteCommand CreateEddExecuteCommand(IEddEntity context)
    {
      DbC.RequireNotDisposed(this, this.IsDisposed);

      return new SdkEddExecuteCommand(this.DtmBridge, context);
    }

    /// <summary>
    /// Create right DTM EDD execute command instance.
    /// </summary>
    /// <param name="context">The EDD context.</param>
    /// <returns>The IEddExecuteCommand instance.</returns>
    public IEddExecuteCommand CreateEddExecuteCommand(IEddMenu context, DisplayMode displayMode)
    {
      DbC.RequireNotDisposed(this, this.IsDisposed);

      return new SdkEddMenuExecuteCommand(this.DtmBridge, context, displayMode);
    }

    #endregion
  }
}
