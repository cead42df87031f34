using System;


using SDKTYPELIBLib;

namespace SydaTec.DDSDK1Manager
{
    /// <summary>
    /// A class that gets the type from the device driver and gives the corresponding value for the TestInterface type's value.
    /// </summary>
    public class SDKAttrObserverType : SDKAttrObserver
    {
        /// <summary>
        /// constructor of the class. Nothing special.
        /// </summary>
        public SDKAttrObserverType()
            : base()
        {
        }

        /// <summary>
        /// updates the SDKIParameter for the first registration callback.
        /// </summary>
        /// <param name="ModuleData">the ModuleInfoType</param>
        /// <param name="newValue">IAttributeValueBase the new value</param>
        /// <param name="byFlags">Types.tAttributeFlags the new attribut Flags</param>
        /// <param name="enFlags">Types.tParamFlags the new param flags for the new value</param>
        /// <param name="iAttributeId">int attribut Id</param>
        /// <param name="bOnline">Types.eOnOfflineIdx values attribute is updated</param>
        protected override void OnInitialUpdate(ModuleInfoType ModuleData, Types.IAttributeValueBase newValue, Types.tAttributeFlags byFlags, Types.tParamFlags enFlags, int iAttributeId, Types.eOnOfflineIdx bOnline)
        {
            // Infos
           if (newValue is Types.IAttrVariableType)
            {
                // The first type that matches decides the result, so variable types take
                // precedence over chart and wave-form types.
                object lValue = this.CalculateUpdate(newValue as Types.IAttrVariableType);
                this.Update(ModuleData, lValue);
            }
            // chart type
            else if (newValue is Types.IAttrValueChartType)
            {
                // A chart kind the switch does not list gives null, and null is pushed as it is.
                object lValue = this.CalculateUpdate(newValue as Types.IAttrValueChartType);
                this.Update(ModuleData, lValue);
            }
            //wave form type
            else if (newValue is Types.IAttrValueWaveFormType)
            {
                // An unlisted wave-form kind likewise pushes null.
                object lValue = this.CalculateUpdate(newValue as Types.IAttrValueWaveFormType);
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
            // Infos
            if (newValue is Types.IAttrVariableType)
            {
                // Same dispatch as the first registration, without module data.
                object lValue = this.CalculateUpdate(newValue as Types.IAttrVariableType);
                this.Update(lValue);
            }
            // chart type
            else if (newValue is Types.IAttrValueChartType)
            {
                // Chart kinds map one to one onto the SDK chart enum.
                object lValue = this.CalculateUpdate(newValue as Types.IAttrValueChartType);
                this.Update(lValue);
            }
            //wave form type
            else if (newValue is Types.IAttrValueWaveFormType)
            {
                // Wave-form kinds map one to one onto the SDK wave-form enum.
                object lValue = this.CalculateUpdate(newValue as Types.IAttrValueWaveFormType);
                this.Update(lValue);
            }
        }
        //gets the type from the device driver and gives the corresponding value for the TestInterface type's value
        private object CalculateUpdate(Types.IAttrVariableType newTypeValue)
        {
            // Init variable type to enSDKVT_UnDefined
            enumSDKVariableType retValue = enumSDKVariableType.enSDKVT_UnDefined;

            // A null value leaves the result as UnDefined rather than throwing.
            if (newTypeValue != null)
            {
                // Bug 170942 : CR 219780_DDB_Spec_Ch11_New_Ddls_for_Type_Enumeration_of_Bit_Enumeration_Can_Be_Issued
                // Checks if variable type class is for BitEnum1
                if ((newTypeValue).GetType() == typeof(Types.IAttrValueBitEnum1))
                {
                    // The comparison uses the exact runtime type, so a subclass of a listed type
                    // matches no branch and falls through to UnDefined.
                    retValue = enumSDKVariableType.enSDKVT_BitEnum1;
                }
                // Checks if variable type class is for BitEnum2
                else if ((newTypeValue).GetType() == typeof(Types.IAttrValueBitEnum2))
                {
                    retValue = enumSDKVariableType.enSDKVT_BitEnum2;
                }
                // Checks if variable type class is for BitEnum3
                else if ((newTypeValue).GetType() == typeof(Types.IAttrValueBitEnum3))
                {
                    retValue = enumSDKVariableType.enSDKVT_BitEnum3;
                }
                // Checks if variable type class is for BitEnum4
                else if ((newTypeValue).GetType() == typeof(Types.IAttrValueBitEnum4))
                {
                    retValue = enumSDKVariableType.enSDKVT_BitEnum4;
                }
                // Checks if variable type class is for Enum1
                else if ((newTypeValue).GetType() == typeof(Types.IAttrValueEnum1))
                {
                    retValue = enumSDKVariableType.enSDKVT_Enum1;
                }
                // Checks if variable type class is for Enum2
                else if ((newTypeValue).GetType() == typeof(Types.IAttrValueEnum2))
                {
                    retValue = enumSDKVariableType.enSDKVT_Enum2;
                }
                // Checks if variable type class is for Enum3
                else if ((newTypeValue).GetType() == typeof(Types.IAttrValueEnum3))
                {
                    retValue = enumSDKVariableType.enSDKVT_Enum3;
                }
                // Checks if variable type class is for Enum4
                else if ((newTypeValue).GetType() == typeof(Types.IAttrValueEnum4))
                {
                    retValue = enumSDKVariableType.enSDKVT_Enum4;
                }
                // Checks if variable type class is for Float4
                else if ((newTypeValue).GetType() == typeof(Types.IAttrValueReal4))
                {
                    retValue = enumSDKVariableType.enSDKVT_Real4;
                }
                // Checks if variable type class is for Float8
                else if ((newTypeValue).GetType() == typeof(Types.IAttrValueReal8))
                {
                    retValue = enumSDKVariableType.enSDKVT_Real8;
                }
                // Checks if variable type class is for Index1
                else if ((newTypeValue).GetType() == typeof(Types.IAttrValueIndex1))
                {
                    // All four index widths collapse into the single SDK Index type.
                    retValue = enumSDKVariableType.enSDKVT_Index;
                }
                // Checks if variable type class is for Index2
                else if ((newTypeValue).GetType() == typeof(Types.IAttrValueIndex2))
                {
                    retValue = enumSDKVariableType.enSDKVT_Index;
                }
                // Checks if variable type class is for Index3
                else if ((newTypeValue).GetType() == typeof(Types.IAttrValueIndex3))
                {
                    retValue = enumSDKVariableType.enSDKVT_Index;
                }
                // Checks if variable type class is for Index4
                else if ((newTypeValue).GetType() == typeof(Types.IAttrValueIndex4))
                {
                    retValue = enumSDKVariableType.enSDKVT_Index;
                }
                // Checks if variable type class is for Integer1
                else if ((newTypeValue).GetType() == typeof(Types.IAttrValueSignedInteger1))
                {
                    retValue = enumSDKVariableType.enSDKVT_Integer1;
                }
                // Checks if variable type class is for Integer2
                else if ((newTypeValue).GetType() == typeof(Types.IAttrValueSignedInteger2))
                {
                    retValue = enumSDKVariableType.enSDKVT_Integer2;
                }
                // Checks if variable type class is for Integer3
                else if ((newTypeValue).GetType() == typeof(Types.IAttrValueSignedInteger3))
                {
                    retValue = enumSDKVariableType.enSDKVT_Integer3;
                }
                // Checks if variable type class is for Integer4
                else if ((newTypeValue).GetType() == typeof(Types.IAttrValueSignedInteger4))
                {
                    retValue = enumSDKVariableType.enSDKVT_Integer4;
                }
                // Checks if variable type class is for Unsigned1
                else if ((newTypeValue).GetType() == typeof(Types.IAttrValueUnsignedInteger1))
                {
                    retValue = enumSDKVariableType.enSDKVT_Unsigned1;
                }
                // Checks if variable type class is for Unsigned2
                else if ((newTypeValue).GetType() == typeof(Types.IAttrValueUnsignedInteger2))
                {
                    retValue = enumSDKVariableType.enSDKVT_Unsigned2;
                }
                // Checks if variable type class is for Unsigned3
                else if ((newTypeValue).GetType() == typeof(Types.IAttrValueUnsignedInteger3))
                {
                    retValue = enumSDKVariableType.enSDKVT_Unsigned3;
                }
                else if ((newTypeValue).GetType() == typeof(Types.IAttrValueUnsignedInteger4))
                {
                    // Unsigned4 has no separate comment but follows the same pattern as the other
                    // widths.
                    retValue = enumSDKVariableType.enSDKVT_Unsigned4;
                }
                //Variable known time type 
                else if ((newTypeValue).GetType() == typeof(Types.IParamValueDate))
                {
                    //Variable Date
                    retValue = enumSDKVariableType.enSDKVT_Date;
                }
                else if ((newTypeValue).GetType() == typeof(Types.IParamValueDateTime))
                {
                    //Variable DateTime
                    retValue = enumSDKVariableType.enSDKVT_DateTime;
                }
                else if ((newTypeValue).GetType() == typeof(Types.IParamValueDuration))
                {
                    //Variable Duration
                    retValue = enumSDKVariableType.enSDKVT_Duration;
                }
                else if ((newTypeValue).GetType() == typeof(Types.IParamValueTime))
                {
                    //Variable Time
                    retValue = enumSDKVariableType.enSDKVT_Time;
                }
                else if ((newTypeValue).GetType() == typeof(Types.IParamValueTimeValue))
                {
                    //Variable TimeValue
                    retValue = enumSDKVariableType.enSDKVT_TimeValue;
                }
                //Variable known string type 
                else if ((newTypeValue).GetType() == typeof(Types.IParamValueStringAscii))
                {
                    //Variable StringAscii
                    retValue = enumSDKVariableType.enSDKVT_StringAscii;
                }
                else if ((newTypeValue).GetType() == typeof(Types.IParamValueStringBit))
                {
                    //Variable StringBit
                    retValue = enumSDKVariableType.enSDKVT_StringBit;
                }
                else if ((newTypeValue).GetType() == typeof(Types.IParamValueStringOctet))
                {
                    //Variable StringOctet
                    retValue = enumSDKVariableType.enSDKVT_StringOctet;
                }
                else if ((newTypeValue).GetType() == typeof(Types.IParamValueStringPackedAscii))
                {
                    //Variable StringPackedAscii
                    retValue = enumSDKVariableType.enSDKVT_StringPackedAscii;
                }
                else if ((newTypeValue).GetType() == typeof(Types.IParamValueStringPassword))
                {
                    //Variable StringPassword
                    retValue = enumSDKVariableType.enSDKVT_StringPassword;
                }
                else if ((newTypeValue).GetType() == typeof(Types.IParamValueStringVisible))
                {
                    //Variable StringVisible
                    retValue = enumSDKVariableType.enSDKVT_StringVisible;
                }
                else if ((newTypeValue).GetType() == typeof(Types.IParamValueStringEUC))
                {
                    //Variable StringEUC
                    retValue = enumSDKVariableType.enSDKVT_StringEUC;
                }
            }

            // Any type not listed, including the time and string types if their runtime type
            // differs, returns UnDefined.
            return retValue;
        }

        private object CalculateUpdate(Types.IAttrValueChartType chartType)
        {
            // Stays null when the switch finds no matching case.
            Object retValue = null;
            if (chartType != null)
            {
                switch (chartType.GetValue())
                {
                    // Each case sets the value and breaks, so exactly one mapping applies.
                    case Types.eChartType.eChartType_Data: retValue = enumSDKDDChartType.enSDKDDCT_Data; break;
                    case Types.eChartType.eChartType_Horizontal: retValue = enumSDKDDChartType.enSDKDDCT_Horizontal; break;
                    case Types.eChartType.eChartType_Gauge: retValue = enumSDKDDChartType.enSDKDDCT_Gauge; break;
                    case Types.eChartType.eChartType_Scope: retValue = enumSDKDDChartType.enSDKDDCT_Scope; break;
                    case Types.eChartType.eChartType_Strip: retValue = enumSDKDDChartType.enSDKDDCT_Strip; break;
                    case Types.eChartType.eChartType_Vertical: retValue = enumSDKDDChartType.enSDKDDCT_Vertical; break;
                }
            }
            // The result is boxed as object so that null can stand for an unknown value.
            return retValue;
        }

        private object CalculateUpdate(Types.IAttrValueWaveFormType waveFormType)
        {
            // Stays null for a null input or an unlisted wave-form kind.
            Object retValue = null;
            if (waveFormType != null)
            {
                switch (waveFormType.GetValue())
                {
                    // Only these four kinds are mapped.
                    case Types.eWaveFormType.eWaveFormType_Enum: retValue = enumSDKDDWaveFormType.enSDKDDWFT_Enum; break;
                    case Types.eWaveFormType.eWaveFormType_Numeric: retValue = enumSDKDDWaveFormType.enSDKDDWFT_Numeric; break;
                    case Types.eWaveFormType.eWaveFormType_Text: retValue = enumSDKDDWaveFormType.enSDKDDWFT_Text; break;
                    case Types.eWaveFormType.eWaveFormType_Trigger: retValue = enumSDKDDWaveFormType.enSDKDDWFT_Trigger; break;
                }
            }
            // Callers pass the null through to Update without checking it.
            return retValue;
        }
    }
}
