/*
 * Produces a string array with one "value:label" entry for each valid item of an enumerated
 * attribute. It runs in two passes over the list: the first counts the items flagged cVALID in the
 * current access mode to size the array, and the second fills it in list order. Label ids are
 * resolved to text through TriggerObserve. The initial update targets the module and later updates
 * are broadcast.
 */
using System;
using SDKTYPELIBLib;
using Types;
using DeviceDriverAccess;

namespace SydaTec.DDSDK1Manager
{

    /// <summary>
    /// Auto Generated code for menu
    /// </summary>
    public class SDKAttrObserverExtValidEnumItems : SDKAttrObserver {
        public SDKAttrObserverExtValidEnumItems() : base() {
        }

        protected override void OnInitialUpdate(ModuleInfoType ModuleData, Types.IAttributeValueBase newValue, Types.tAttributeFlags byFlags, Types.tParamFlags enFlags, int iAttributeId, Types.eOnOfflineIdx bOnline) {
            if (newValue is IAttrValueEnumList) {
                object ExtValidEnumItems = this.CalculateUpdate((IAttrValueEnumList)newValue);
                this.Update(ModuleData, ExtValidEnumItems);
            }
        }

        public override void OnUpdate(Types.IAttributeValueBase newValue, Types.tAttributeFlags byFlags, Types.tParamFlags enFlags, int iAttributeId, Types.eOnOfflineIdx bOnline) {
            if (newValue is IAttrValueEnumList) {
                object ExtValidEnumItems = this.CalculateUpdate((IAttrValueEnumList)newValue);
                this.Update(ExtValidEnumItems);
            }
        }

        private object CalculateUpdate(IAttrValueEnumList enumList) {
            int Cnt = enumList.GetItemCount();
            int iItemsAvailable = 0;

            ///////////////////////////////////////////////////////
            // Calculate available items
            ///////////////////////////////////////////////////////
            for (ushort i = 0; i < Cnt; i++) {
                tListItemFlags enFlags = enumList.GetItem_Flags(i, this.DDCDeviceDriver, 
                    this.AccessType == enumSDKAccessType.enSDKAccessOffline ? eOnOfflineIdx.cOnOfflineOffline : eOnOfflineIdx.cOnOfflineOnline);
                // Only the cVALID bit matters; items without it are left out of both the count and
                // the output.
                if ((enFlags & tListItemFlags.cVALID) > 0) {
                    iItemsAvailable++;
                }
            }

            string[] ExtValidItemsList = new string[iItemsAvailable];

            // The counter is reused as the write index, so output order follows list order with
            // invalid items skipped.
            iItemsAvailable = 0;
            for (ushort i = 0; i < Cnt; i++) {
                tListItemFlags enFlags = enumList.GetItem_Flags(i, this.DDCDeviceDriver,
                    this.AccessType == enumSDKAccessType.enSDKAccessOffline ? eOnOfflineIdx.cOnOfflineOffline : eOnOfflineIdx.cOnOfflineOnline);
                if ((enFlags & tListItemFlags.cVALID) > 0) {
                    UInt64 Value = enumList.GetItem_Value(i);
                    Int32 Label = enumList.GetItem_Label(i);

                    IAttrValueStringId StringId = null;

                    // The attribute and parameter flags from the lookup are discarded.
                    StringId = (IAttrValueStringId)DDCDeviceDriver.TriggerObserve(Label
                        , AccessType == enumSDKAccessType.enSDKAccessOffline ? Types.eOnOfflineIdx.cOnOfflineOffline : Types.eOnOfflineIdx.cOnOfflineOnline
                        , out Types.tAttributeFlags enAttrFlags, out Types.tParamFlags enParFlags);

                    // For example, a valid item with value 3 whose label resolves to "High"
                    // becomes "3:High".
                    ExtValidItemsList[iItemsAvailable] = Value.ToString() + ":" + StringId.GetValue();
                    iItemsAvailable++;
                }
            }

            return ExtValidItemsList;
        }
    }
}
