using System;


using SDKTYPELIBLib;

namespace SydaTec.DDSDK1Manager
{
    /// <summary>
    /// A class that relies on the enum list . It is inherited from SDKAttrObserver
    /// </summary>
    public class SDKAttrObserverValidEnumItems : SDKAttrObserver
    {
        /// <summary>
        /// A default constructor of the class
        /// </summary>
        public SDKAttrObserverValidEnumItems()
            : base()
        {
        }
        /// <summary>
        /// Called the first time until all the the enum list items are entered.
        /// </summary>
        /// <param name="iAttributeId">iAttributeId</param>
        /// <param name="newValue">the new value of the type IAttributeValueBase</param>
        /// <param name="byFlags">the value of the type Types.tAttributeFlags</param>
        /// <param name="enFlags">the value of the type Types.tParamFlags</param>
        /// <param name="bOnline">bOnline</param>
        protected override void OnInitialUpdate(ModuleInfoType ModuleData, Types.IAttributeValueBase newValue, Types.tAttributeFlags byFlags, Types.tParamFlags enFlags, int iAttributeId, Types.eOnOfflineIdx bOnline)
        {
            // Only enum lists are handled; other values send nothing.
            if (newValue is Types.IAttrValueEnumList)
            {
                object lValue = this.CalculateUpdate(newValue as Types.IAttrValueEnumList);
                // The pushed value is an int array holding only the valid item values.
                this.Update(ModuleData, lValue);
            }
        }
        /// <summary>
        /// Called each time the enum list items are entered.
        /// </summary>
        /// <param name="iAttributeId">iAttributeId</param>
        /// <param name="newValue">the new value of the type IAttributeValueBase</param>
        /// <param name="byFlags">the value of the type Types.tAttributeFlags</param>
        /// <param name="enFlags">the value of the type Types.tParamFlags</param>
        /// <param name="bOnline">bOnline</param>
        public override void OnUpdate(Types.IAttributeValueBase newValue, Types.tAttributeFlags byFlags, Types.tParamFlags enFlags, int iAttributeId, Types.eOnOfflineIdx bOnline)
        {
            // Same as the first registration, but the update goes without module data.
            if (newValue is Types.IAttrValueEnumList)
            {
                object lValue = this.CalculateUpdate(newValue as Types.IAttrValueEnumList);
                // An empty list pushes an empty array instead of skipping the update.
                this.Update(lValue);
            }
        }


        /// <summary>
        /// Called from OnInitialUpdate-and OnUpdate-methods, to calculate the SDK-enumeration. It updates the SDK-IParameter.     
        /// </summary>
        /// <param name="enumList">the enumListe value of the type IAttrValueEnumList.</param>
        private object CalculateUpdate(Types.IAttrValueEnumList enumList)
        {
            // Number of Enum - Item
            int nbItems = enumList.GetItemCount();
            // The first pass only counts, so the result array can be sized exactly.
            int nbValidItems = 0;
            // Number of valid Enum - Item
            for (ushort i = 0; i < nbItems; i++)
            {
                // Item - Flags
                Types.tListItemFlags iFlags = enumList.GetItem_Flags(i, this.DDCDeviceDriver, this.AccessType == enumSDKAccessType.enSDKAcT_Device ?
                Types.eOnOfflineIdx.eOnline : Types.eOnOfflineIdx.eOffline);
                // Checks if the item is a valid one
                if ((iFlags & Types.tListItemFlags.aeValid) > 0)
                {
                    // The validity check uses the online index for device access and the offline
                    // index otherwise.
                    nbValidItems++;
                }
            }

            // Both loops must apply the same validity test; if the flags changed between passes,
            // the second loop could overrun or underfill the array.
            int[] enumValues = new int[nbValidItems];
            // The counter is reused as the write position for the second pass.
            nbValidItems = 0;

            // Item indices are ushort, so lists above 65535 items would loop forever.
            for (ushort i = 0; i < nbItems; i++)
            {
                // Item - Flags
                Types.tListItemFlags iFlags = enumList.GetItem_Flags(i, this.DDCDeviceDriver, this.AccessType == enumSDKAccessType.enSDKAcT_Device ?
                Types.eOnOfflineIdx.eOnline : Types.eOnOfflineIdx.eOffline);
                // Checks if the item is a valid one
                if ((iFlags & Types.tListItemFlags.aeValid) > 0)
                {
                    // Convert.ToInt32 throws OverflowException for item values above int.MaxValue.
                    enumValues[nbValidItems] = Convert.ToInt32(enumList.GetItem_Value(i));
                    nbValidItems++;
                }
            }

            // The array keeps driver order, for example valid values 1, 3, 7 give {1,3,7}.
            return enumValues;
        }
    }
}
