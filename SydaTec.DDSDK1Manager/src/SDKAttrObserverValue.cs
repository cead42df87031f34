/*
 * Converts a DD attribute value into a plain object and pushes it to observers: the initial update
 * goes to the given module, later updates through the plain Update. GetUpdateValue, which
 * SDKAttrObserverScaledValue also uses, returns strings for string-like values, the any-type value
 * for time and other single values, and null for everything else. TimeSpan results are pushed in
 * their string form.
 */
using System;
using ZenbeFen.JobManager;
using ZenbeFen.Tracer;
using SDKTYPELIBLib;
using Types;


namespace SydaTec.DDSDK1Manager
{
    public class SDKAttrObserverValue : SDKAttrObserver
    {
        public SDKAttrObserverValue()
        {
        }

        /// <summary>The observed attribute value.</summary>
        protected override void OnInitialUpdate(ModuleInfoType ModuleData,
            IAttributeValueBase newValue, tAttributeFlags byFlags, tParamFlags enFlags, int iAttributeId,
            eOnOfflineIdx byOnline)
        {
            object o;
            o = GetUpdateValue(newValue);
            // Only the initial update traces and swallows an exception from Update; OnUpdate lets
            // it propagate to its caller.
            try
            {
                //-- Update attribute variable if available
                if (o is TimeSpan)
                    o = ((TimeSpan)o).ToString();
                Update(ModuleData, o);
            }
            catch (Exception oException)
            {
                Tracer.Exception(TRACE_MODULE.TRACE_MODULE_3, oException);
            }
        }

        /// <summary>The observed attribute value.</summary>
        public override void OnUpdate(IAttributeValueBase newValue, tAttributeFlags byFlags,
            tParamFlags enFlags, int iAttributeId, eOnOfflineIdx byOnline)
        {
            object o;
            o = GetUpdateValue(newValue);
            //-- Update attribute variable if available
            if (o is TimeSpan)
                o = ((TimeSpan)o).ToString();
            Update(o);
        }

        /// <summary>
        /// ValueBase to simple type
        /// </summary>
        /// <param name="newValue">The value.</param>
        /// <returns></returns>
        protected static object GetUpdateValue(IAttributeValueBase newValue)
        {
            // IParamValueString inherits IAttrValueSingleValueBase
            if (newValue is IParamValueString)
            {
                // The string checks must come before the generic single-value branch, because
                // these types also satisfy it and would otherwise be returned through
                // GetValueAnyType instead of as text.
                IParamValueString valString = (IParamValueString)newValue;
                return valString.GetValueString();
            }
            // IParamValueStringOctet inherits IAttrValueSingleValueBase
            else if (newValue is IParamValueStringOctet || newValue is IParamValueStringBit)
            {
                IAttrValueSingleValueBase value = newValue as IAttrValueSingleValueBase;
                //consider StringBit like StringOctet since we have the string including messageboundaries in the value anyhow
                return value.GetValueString();
            }
            // IParamValueTimeValue inherits IAttrValueSingleValueBase
            else  if (newValue is IParamValueTimeValue)
            {
                IParamValueTimeValue valTime = (IParamValueTimeValue)newValue;
                return valTime.GetValueAnyType();
            }
            //-- IAttrValueSingleValueBase
            else if (newValue is IAttrValueSingleValueBase)
            {
                IAttrValueSingleValueBase valSingle = (IAttrValueSingleValueBase)newValue;
                return valSingle.GetValueAnyType();
            }
            // Any other value yields null, which both callers push as null.
            return null;
		}
	}
}
