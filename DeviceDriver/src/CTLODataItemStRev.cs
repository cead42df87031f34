using SDKTYPELIBLib;

namespace DeviceDriver
{
    /// <summary>
    /// Implementation of the CTLODataItemOFC interface for tags named "ST_REV".
    /// </summary>
    public partial class CTLODataItemStRev : CTLODataItemOFC
    {
        /// <summary>
        /// Static refreshes stay off until ExecuteStaticRefresh(true) is called; revision changes
        /// seen meanwhile are only recorded.
        /// </summary>
        private bool _executeStaticRefreshes = false;
        private bool _hasChangedSinceDisabled = false;

        /// <summary>
        /// Compares the online value before and after the base read. If the static revision
        /// changed, all static parameters of the block are refreshed, or the refresh is deferred
        /// while refreshes are disabled.
        /// </summary>
        public override void OnReadComplete(bool success, Types.eOnOfflineIdx enOnOffline)
        {
            CAttrValueUnsignedInt2 oldValueX = null;
            // The old value is taken only for a successful online read after online
            // initialisation, so the first reads never trigger a refresh.
            if ((enOnOffline == Types.eOnOfflineIdx.OOI_ONLINE) && (success == true) && (_DeviceDriver.IsOnlineInitialisationComplete))
            {
                Types.tAttributeFlags oldValueFlags=0;
                oldValueX = this.getAttribute((short)(Types.eParamAttributeIndex.PAI_VALUE), Types.eOnOfflineIdx.OOI_ONLINE, ref oldValueFlags) as CAttrValueUnsignedInt2;
            }
            // The base read replaces the stored value, so the old value has to be fetched first.
            base.OnReadComplete(success, enOnOffline);
            if (oldValueX != null)
            {
                Types.tAttributeFlags newValueFlags = 0;
                CAttrValueUnsignedInt2 newValueX = this.getAttribute((short)(Types.eParamAttributeIndex.PAI_VALUE), enOnOffline, ref newValueFlags) as CAttrValueUnsignedInt2;
                bool hasChanged = oldValueX.GetValue() != newValueX.GetValue() ? true : false;
                if (hasChanged) 
                {
                    if (_executeStaticRefreshes)
                        GetFFDeviceBlock().RefreshAllStaticParameters();
                    else
                        _hasChangedSinceDisabled = true;
                }
            }
        }
        public override unsafe bool Initialize(CFFDeviceBlock ffBlock, VMBlockItem* pVMBlockItem, Types.eOnOfflineIdx enOnOffline)
        {
            // Registers itself with the block before base initialisation, so the block can reach
            // this item to control refreshes.
            ffBlock.StRevParameter = this;
            return base.Initialize(ffBlock, pVMBlockItem, enOnOffline);
        }

        /// <summary>
        /// Call this to "enable" static refreshes after a device reset. - Until this first call static refreshes are disabled.
        /// Each time you call it with "true" all static refreshes happened in between are evaluated. (only once)
        /// </summary>
        public void ExecuteStaticRefresh(bool value) 
        {
            // Runs the deferred refresh only on a switch from disabled to enabled with a change
            // pending. The pending flag is cleared even when the refresh is skipped for lack of
            // online observers.
            if ((_executeStaticRefreshes != value) && (true == value )&& (_hasChangedSinceDisabled)) 
            {
                // (Changing the device driver configurati only remoes loain parameters when the observer count drops to zero)
                if(_DeviceDriver.GetTLODataset().HasOnlineObservers)
                    GetFFDeviceBlock().RefreshAllStaticParameters();
                _hasChangedSinceDisabled = false;
            }
            _executeStaticRefreshes = value;
        }
    }
}
