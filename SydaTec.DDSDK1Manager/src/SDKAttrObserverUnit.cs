using System;


using SDKTYPELIBLib;

namespace SydaTec.DDSDK1Manager
{
    // A class that gets a DDString ID for the unit.
    // Gives immediately the string to the SDK as no more processing is necessary.
    public class SDKAttrObserverUnit : SDKAttrObserver
    {
        /// <summary>
        /// Constructor of the class SDKAttrObserverUnit instantiating itself.
        /// </summary>
        public SDKAttrObserverUnit()
            : base()
        {
        }

        /// <summary>
        /// updates the SDKIParameter for the first registration callback to a string value.
        /// </summary>
        /// <param name="ModuleData">the ModuleInfoType</param>
        /// <param name="newValue">IAttributeValueBase the new value</param>
        /// <param name="byFlags">Types.tAttributeFlags the new attribut Flags</param>
        /// <param name="enFlags">Types.tParamFlags the new param flags for the new value</param>
        /// <param name="iAttributeId">int attribut Id</param>
        /// <param name="bOnline">Types.eOnOfflineIdx values attribute is updated</param>

        protected override void OnInitialUpdate(ModuleInfoType ModuleData, Types.IAttributeValueBase newValue, Types.tAttributeFlags byFlags, Types.tParamFlags enFlags, int iAttributeId, Types.eOnOfflineIdx bOnline)
        {
            // New value
            if (newValue is Types.IAttrValueStringId)
            {
                // String-id units are pushed as their resolved string.
                object lValue = this.CalculateUpdate(newValue as Types.IAttrValueStringId);
                this.Update(ModuleData, lValue);
            }
            //String
            else if (newValue is Types.IParamValueString)
            {
                // A plain string unit is pushed without conversion.
                object lValue = (newValue as Types.IParamValueString).GetValueString();
                this.Update(ModuleData, lValue);
            }
        }

        /// <summary>
        /// updates the SDKIParameter to a string value.
        /// </summary>
        /// <param name="newValue">IAttributeValueBase the new value</param>
        /// <param name="byFlags">Types.tAttributeFlags the new attribut Flags</param>
        /// <param name="enFlags">Types.tParamFlags the new param flags for the new value</param>
        /// <param name="iAttributeId">int attribut Id</param>
        /// <param name="bOnline">Types.eOnOfflineIdx values attribute is updated</param>
        public override void OnUpdate(Types.IAttributeValueBase newValue, Types.tAttributeFlags byFlags, Types.tParamFlags enFlags, int iAttributeId, Types.eOnOfflineIdx bOnline)
        {
            // New value
            if (newValue is Types.IAttrValueStringId)
            {
                // Same as the first registration, but the update goes without module data.
                object lValue = this.CalculateUpdate(newValue as Types.IAttrValueStringId);
                this.Update(lValue);
            }
            //String
            else if (newValue is Types.IParamValueString)
            {
                // Any other value type is silently ignored.
                object lValue = (newValue as Types.IParamValueString).GetValueString();
                this.Update(lValue);
            }
        }

        // returns the DDString of the value
        private object CalculateUpdate(Types.IAttrValueStringId idString)
        {
            // Returns whatever GetValue yields, with no null check on the argument.
            return idString.GetValue();
        }
    }
}
