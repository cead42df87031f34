/*
 * Show-help command for the SDK bridge that adds no behavior to DtmShowHelpCommand; the base class
 * does all the work with the given origin and context.
 */
using CoDIA.Infrastructure.Logging;
using CoDIA.Infrastructure.DesignByContract;

using ZenbeFen.GenericUI.Core;
using ZenbeFen.GenericUI.Data;
using ZenbeFen.GenericUI.EddEntities;
using ZenbeFen.GenericUI.Configuration;
using ZenbeFen.GenericUI.GenericInterfaces.Common;
using ZenbeFen.GenericUI.DtmBridge.GaldaVo.SdkLayer;
using ZenbeFen.GenericUI.DtmBridge.Commands;
using ZenbeFen.GenericUI.Commands;

namespace ZenbeFen.GenericUI.DtmBridge.GaldaVo.Commands
{
  /// <summary>
  /// The DTM sdk show help command wrapper.
  /// </summary>
  public sealed class SdkDtmShowHelpCommand : DtmShowHelpCommand
  {
    /// <summary>
    /// Internal, so outside code obtains it through SdkDtmCommandFactory.CreateDtmShowHelpCommand.
    /// </summary>
    internal SdkDtmShowHelpCommand(SdkDtmBridgeBase dtmBridge, HelpOrigin helpOrigin, string helpContext)
      : base(dtmBridge, helpOrigin, helpContext)
    {
    }
  }
}
