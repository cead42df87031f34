/*
 * Builds the init, exit and refresh action lists of a source or waveform item. The constructor
 * reads the item's online native block item and its block, asks the native module for each kind of
 * action id list, and hands all three lists to SetActionMethods. GetActionMethods turns one such
 * id list into method TLOs registered with the owning device block.
 */
using System.Collections;

namespace DeviceDriver
{
    public partial class CTLODataItemOFCActions
    {
        /// <summary>
        /// Sources and waveforms carry init, exit and refresh actions; other items have none.
        /// </summary>
        public unsafe CTLODataItemOFCActions(CTLODataItemOFC dataItemOFC)
        {
            _DataItemOFC = dataItemOFC;
            // Both pointers come from the online data only; the offline side is never read here.
            VMBlockItem* pVMBlockItem = dataItemOFC.GetVMBlockItem(Types.eOnOfflineIdx.DATA_ONLINE);
            VMBlock* pVMBlock = dataItemOFC.GetFFDeviceBlock().GetVMBlock(Types.eOnOfflineIdx.DATA_ONLINE);
            // Any other TLO kind falls through the switch, so SetActionMethods is not called for
            // it.
            switch (dataItemOFC.getTLOKind())
            {
                case Types.eTLOKind.TLO_SOURCE:
                    SetActionMethods(pVMBlock,
                        Module.VMSourceInitActions((VMSource*)pVMBlockItem, true),
                        Module.VMSourceExitActions((VMSource*)pVMBlockItem, true),
                        Module.VMSourceRefreshActions((VMSource*)pVMBlockItem, true));
                    break;
                case Types.eTLOKind.TLO_WAVEFORM:
                    SetActionMethods(pVMBlock,
                        Module.VMWaveFormInitActions((VMWaveForm*)pVMBlockItem, true),
                        Module.VMWaveFormExitActions((VMWaveForm*)pVMBlockItem, true),
                        Module.VMWaveFormRefreshActions((VMWaveForm*)pVMBlockItem, true));
                    break;
            }
        }

        /// <summary>
        /// The method TLOs of the listed DD item ids; null for an empty list.
        /// </summary>
        private unsafe CTLODataItemOFC[] GetActionMethods(VMBlock* pVMBlock, ITEM_ID_LIST* actionIDs)
        {
            // A null pointer and a zero count give the same null result, so callers test for null
            // rather than for an empty array.
            if (actionIDs == null || actionIDs->count == 0)
            {
                return null;
            }
            ArrayList methods = new ArrayList();
            CFFDeviceBlock block = _DataItemOFC.GetFFDeviceBlock();
            for (int i = 0; i < actionIDs->count; i++)
            {
                VMMethod* pVMMethod = Module.VMBlockGetMethod(pVMBlock, actionIDs->list[i]);
                // Ids that the block cannot resolve to a method are skipped; if none resolves, the
                // result is null, not an empty array.
                if (pVMMethod != null)
                {
                    methods.Add(block.AddTLODataItemOFC((VMBlockItem*)pVMMethod, Types.eOnOfflineIdx.DATA_ONLINE));
                }
            }
            return (methods.Count > 0) ? (CTLODataItemOFC[])methods.ToArray(typeof(CTLODataItemOFC)) : null;
        }
    }
}
