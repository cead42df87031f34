using CoDIA.Infrastructure.Logging;
using SDKTYPELIBLib;

namespace ZenbeFen.GenericUI.DtmBridge.GaldaVo
{
	/// <summary>
	/// Provides the data management tools for the 
	/// <see cref="GaldaVo.SdkDtmBridge"/>.
	/// </summary>
	/// <remarks>
	/// The <see cref="SdkManager"/> provides a read-only access 
	/// to the iSDKManager automation interface.
	/// </remarks>
	sealed internal class SdkManager
	{
		private ISDKManager _SdkMgr;
		
		internal SdkManager(object sdkManagerObj)
		{
			_SdkMgr = (ISDKManager)sdkManagerObj;
		}

		internal bool IsOfflineDevice()
		{
			CoDIA.Infrastructure.DesignByContract.DbC.Assert(this, _SdkMgr != null, "_SdkMgr is null");

			// Offline when the host gives no device communication object, or one that supports
			// neither ISDKDeviceComm2 nor ISDKDeviceComm3. The && binds tighter than ||, so an
			// object supporting either interface counts as online.
			if (_SdkMgr.DeviceComm == null || _SdkMgr.DeviceComm as ISDKDeviceComm2 == null && _SdkMgr.DeviceComm as ISDKDeviceComm3 == null)
			{
                // this seems to be an offline DTM
                return true;
			}
		
			return false;
		}
	}
}
