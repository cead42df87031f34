using System;


using SDKTYPELIBLib;

namespace SydaTec.DDSDK1Manager
{
    /// <summary>
    /// A class that relies on string ID. It is inherited from SDKAttrObserver
    /// </summary>

    public class CSDKAttrObserverStyle : SDKAttrObserver
    {
        /// <summary> Default Constructor of the class
        /// </summary>
        public CSDKAttrObserverStyle()
            : base()
        {
        }
        /// <summary>
        /// set the string, returned by the Device Manager, to the property that is specific to the TestInterface 
        /// of the style/color/font parameter on first access.
        /// </summary>
        /// <param name="ModuleData">the ModuleInfoType</param>
        /// <param name="newValue">IAttributeValueBase the new value</param>
        /// <param name="byFlags">Types.tAttributeFlags the new attribut Flags</param>
        /// <param name="enFlags">Types.tParamFlags the new param flags for the new value</param>
        /// <param name="iAttributeId">int attribut Id</param>
        /// <param name="bOnline">Types.eOnOfflineIdx values attribute is updated</param>
       protected override void OnInitialUpdate(ModuleInfoType ModuleData, Types.IAttributeValueBase newValue, Types.tAttributeFlags byFlags, Types.tParamFlags enFlags, int iAttributeId, Types.eOnOfflineIdx bOnline)
        {
            // Color new value
            if (newValue is Types.IAttrValueStringId)
            {
                // A string-id value is pushed as the string its GetValue returns.
                object lValue = this.CalculateUpdate(newValue as Types.IAttrValueStringId);
                this.Update(ModuleData, lValue);
            }

            //Style, Font new value
            else if (newValue is Types.IParamValueString)
            {
                // Plain string values, such as style or font, are pushed unchanged.
                object lValue = (newValue as Types.IParamValueString).GetValueString();
                this.Update(ModuleData, lValue);
            }
        }
        /// <summary>
        /// set the string, returned by the Device Manager, to the property that is specific to the TestInterface 
        /// of the style/color/font parameter each time. 
        /// </summary>
        /// <param name="newValue">IAttributeValueBase the new value</param>
        /// <param name="byFlags">Types.tAttributeFlags the new attribut Flags</param>
        /// <param name="enFlags">Types.tParamFlags the new param flags for the new value</param>
        /// <param name="iAttributeId">int attribut Id</param>
        /// <param name="bOnline">Types.eOnOfflineIdx values attribute is updated</param>
        public override void OnUpdate(Types.IAttributeValueBase newValue, Types.tAttributeFlags byFlags, Types.tParamFlags enFlags, int iAttributeId, Types.eOnOfflineIdx bOnline)
        {
            // Color new value
            if (newValue is Types.IAttrValueStringId)
            {
                // Same mapping as the first registration, but the update goes without module data.
                object lValue = this.CalculateUpdate(newValue as Types.IAttrValueStringId);
                this.Update(lValue);
            }

            //Style, Font new value
            else if (newValue is Types.IParamValueString)
            {
                // Values that are neither string ids nor strings are ignored and no update is
                // sent.
                object lValue = (newValue as Types.IParamValueString).GetValueString();
                this.Update(lValue);
            }
        }

        // return the DDString of the value 
        private object CalculateUpdate(Types.IAttrValueStringId idString)
        {
            // No null check here; callers only pass values that matched the type test.
            return idString.GetValue();
        }
    }
}
