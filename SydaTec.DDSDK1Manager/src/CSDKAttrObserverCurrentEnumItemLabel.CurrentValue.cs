/*
 * Turns the current value of an enumeration attribute into the labels of the enum items it
 * selects. Each label is read through the device driver in the online or offline mode that matches
 * this observer's access type.
 */
using System;
using System.Collections;
using SDKTYPELIBLib;
using Types;

namespace SydaTec.DDSDK1Manager
{
    public partial class CSDKAttrObserverCurrentEnumItemLabel
    {
        /// <summary>
        /// Labels of the enum items the current value selects: the item with that value, or for a
        /// bit enumeration every item whose bit is set.
        /// </summary>
        private object[] GetCurrentValue(object value)
        {
            ArrayList labels = new ArrayList();
            IAttrValueSingleValueBase singleValue = value as IAttrValueSingleValueBase;

            if (singleValue != null && this._CurrentEnumList != null) {
                // Whatever value type the attribute holds is widened to a 64-bit unsigned number,
                // so it can be compared with, and masked against, item values of any width.
                ulong ulCurrent = Convert.ToUInt64(singleValue.GetValueAnyType());
                bool bBitEnum = value is IAttrValueBitEnum1 || value is IAttrValueBitEnum2 || value is IAttrValueBitEnum3 || value is IAttrValueBitEnum4;

                for (ushort i = 0; i < this._CurrentEnumList.GetItemCount(); i++) {
                    ulong ulItem = this._CurrentEnumList.GetItem_Value(i);
                    // Example: current 5 and items 1, 2, 4, 5. A bit enumeration yields items 1, 4
                    // and 5, while a plain one yields only item 5. In bit mode an item with value
                    // 0 never matches.
                    if (bBitEnum ? (ulCurrent & ulItem) != 0 : ulCurrent == ulItem) {
                        tAttributeFlags enAttrFlags;
                        tParamFlags enParFlags;
                        IAttrValueStringId label = DDCDeviceDriver.TriggerObserve(this._CurrentEnumList.GetItem_Label(i)
                            , AccessType == enumSDKAccessType.enSDKAccessOffline ? eOnOfflineIdx.cOnOfflineOffline : eOnOfflineIdx.cOnOfflineOnline
                            , out enAttrFlags, out enParFlags) as IAttrValueStringId;
                        // A label that cannot be read still adds an empty string, so there is one
                        // entry for each matching item.
                        labels.Add(label != null ? label.GetValue() : string.Empty);
                    }
                }
            }

            // The array is empty when the value is not a single value, when no enum list is set,
            // or when nothing matches.
            return labels.ToArray();
        }
    }
}
