using System;


using SDKTYPELIBLib;

namespace SydaTec.DDSDK1Manager
{
    /// <summary>
    /// A class that gives the boolean to the TestInterface when nothing special
    /// is needed when updating.
    /// </summary>
    public class SDKAttrObserverValidity : SDKAttrObserver
    {
        /// <summary>
        /// default constructor of the class
        /// </summary>
        public SDKAttrObserverValidity()
            : base()
        {
        }

        /// <summary>
        /// updates the SDKIParameter for the first registration callback.
        /// </summary>
        /// <param name="newValue">IAttributeValueBase the new value</param>
        /// <param name="byFlags">Types.tAttributeFlags the new attribut Flags</param>
        /// <param name="enFlags">Types.tParamFlags the new param flags for the new value</param>
        /// <param name="iAttributeId">int attribut Id</param>
        /// <param name="bOnline">Types.eOnOfflineIdx values attribute is updated</param>
        protected override void OnInitialUpdate(ModuleInfoType ModuleData, Types.IAttributeValueBase newValue, Types.tAttributeFlags byFlags, Types.tParamFlags enFlags, int iAttributeId, Types.eOnOfflineIdx bOnline)
        {
            // Boolean to boolean
            if (newValue is Types.IAttrValueBoolean)
            {
                // The driver boolean is boxed and passed through unchanged.
                object lValue = (newValue as Types.IAttrValueBoolean).GetValue();
                // Only boolean values are pushed; other value types send nothing on first
                // registration.
                this.Update(ModuleData, lValue);
            }
        }

        /// <summary>
        /// updates the SDKIParameter.
        /// </summary>
        /// <param name="newValue">IAttributeValueBase the new value</param>
        /// <param name="byFlags">Types.tAttributeFlags the new attribut Flags</param>
        /// <param name="enFlags">Types.tParamFlags the new param flags for the new value</param>
        /// <param name="iAttributeId">int attribut Id</param>
        /// <param name="bOnline">Types.eOnOfflineIdx values attribute is updated</param>
        public override void OnUpdate(Types.IAttributeValueBase newValue, Types.tAttributeFlags byFlags, Types.tParamFlags enFlags, int iAttributeId, Types.eOnOfflineIdx bOnline)
        {
            // Boolean to boolean
            if (newValue is Types.IAttrValueBoolean)
            {
                // Same conversion as the first registration, without module data.
                object lValue = (newValue as Types.IAttrValueBoolean).GetValue();
                // Non-boolean updates are ignored, so the SDK keeps its previous value.
                this.Update(lValue);
            }
        }
    }
}
