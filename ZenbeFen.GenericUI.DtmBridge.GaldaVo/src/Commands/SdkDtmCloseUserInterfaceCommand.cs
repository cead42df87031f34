/*
 * Closes the DTM user interface by asking the bridge's SDK manager to destroy the module
 * identified by the bridge's SdkModuleID, in one call from ExecuteImpl.
 */
using SDKTYPELIBLib;

using ZenbeFen.GenericUI.Commands;
using ZenbeFen.GenericUI.DtmBridge.GaldaVo;
using ZenbeFen.GenericUI.DtmBridge.GaldaVo.SdkLayer;

namespace ZenbeFen.GenericUI.DtmBridge.GaldaVo.Commands
{
  /// <summary>
  /// The DTM top level close UI command wrapper.
  /// </summary>
  public class SdkDtmCloseUserInterfaceCommand : SdkCommandBase, IDtmCloseUserInterfaceCommand
  {
    internal SdkDtmCloseUserInterfaceCommand(SdkDtmBridgeBase dtmBridge)
      : base(dtmBridge)
    {
    }

    protected override void ExecuteImpl()
    {
      this.DtmBridge.SdkManager.DestroyModule(this.DtmBridge.SdkModuleID);
    }
  }
}
