/*
 * Converts an enumerated attribute into an object[count,3] table of item value, label text and
 * help text. The label and help entries are attribute ids, which are resolved to strings through a
 * one-off TriggerObserve on the device driver in the current online or offline mode. The initial
 * update goes to the given module and later ones are broadcast.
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
    public class CSDKAttrObserverEnumLabelList : SDKAttrObserver {
        public CSDKAttrObserverEnumLabelList() : base() {
        }

        protected override void OnInitialUpdate(ModuleInfoType ModuleData, Types.IAttributeValueBase newValue, Types.tAttributeFlags byFlags, Types.tParamFlags enFlags, int iAttributeId, Types.eOnOfflineIdx bOnline) {
            if (newValue is IAttrValueEnumList) {
                object sValueSet = this.CalculateUpdate((IAttrValueEnumList)newValue);
                this.Update(ModuleData, sValueSet);
            }
        }

        public override void OnUpdate(Types.IAttributeValueBase newValue, Types.tAttributeFlags byFlags, Types.tParamFlags enFlags, int iAttributeId, Types.eOnOfflineIdx bOnline) {
            if (newValue is IAttrValueEnumList) {
                object sValueSet = this.CalculateUpdate((IAttrValueEnumList)newValue);
                this.Update(sValueSet);
            }
        }

        private Object CalculateUpdate(IAttrValueEnumList enumList) {
            // An empty list yields a table with zero rows, which is still published.
            Int32 Cnt = enumList.GetItemCount();
            Object[,] ValuesList = new Object[Cnt, 3];

            for (UInt16 i = 0; i < Cnt; i++) {
                UInt64 Value = enumList.GetItem_Value(i);
                Int32 Label = enumList.GetItem_Label(i);
                Int32 Help = enumList.GetItem_Help(i);

                IAttrValueStringId StringId = null;
                IAttrValueStringId HelpStringId = null;

                // The returned flags are discarded, so a failed lookup appears only as a null
                // string id, which becomes an empty string below.
                StringId = (IAttrValueStringId)DDCDeviceDriver.TriggerObserve(Label
                    , AccessType == enumSDKAccessType.enSDKAccessOffline ? Types.eOnOfflineIdx.cOnOfflineOffline : Types.eOnOfflineIdx.cOnOfflineOnline
                    , out Types.tAttributeFlags enAttrFlags, out Types.tParamFlags enParFlags);

                // -1 marks an item without help text; its help column stays an empty string.
                if (Help != -1) {
                    HelpStringId = (IAttrValueStringId)DDCDeviceDriver.TriggerObserve(Help
                        , AccessType == enumSDKAccessType.enSDKAccessOffline ? Types.eOnOfflineIdx.cOnOfflineOffline : Types.eOnOfflineIdx.cOnOfflineOnline
                        , out enAttrFlags, out enParFlags);
                }

                // The value is stored as a boxed UInt64, so consumers must unbox it with that
                // type.
                ValuesList[i, 0] = Value;
                ValuesList[i, 1] = (StringId != null) ? StringId.GetValue() : string.Empty;
                ValuesList[i, 2] = (HelpStringId != null) ? HelpStringId.GetValue() : string.Empty;
            }
            return ValuesList;
        }
    }
}
