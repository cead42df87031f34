/*
 * Pushes numeric or reference attribute values to observers, but only when a conversion step
 * accepts them. GetSingleValueOrReference turns a reference into an SDKDDObjectReference and a
 * real or integer value into its plain value, and flags anything else as unsupported; both update
 * paths skip the push when that flag is false. The subclasses override CalculateUpdate to narrow
 * what counts as success. The min and max observers accept plain values or variable references,
 * the axis observers accept only waveform references, and the cycle-time and length observers
 * accept only int, short, uint or ushort values.
 */
using System;
using ZenbeFen.JobManager;
using ZenbeFen.Tracer;
using SDKTYPELIBLib;
using Types;

namespace SydaTec.DDSDK1Manager
{
    public class SDKAttrObserverSingleValue : SDKAttrObserver
    {
        public SDKAttrObserverSingleValue() : base()
        {
        }

        protected override void OnInitialUpdate(SDKAttrObserver.ModuleInfoType ModuleData, Types.IAttributeValueBase newValue, Types.tAttributeFlags byFlags, Types.tParamFlags enFlags, int iAttributeId, eOnOfflineIdx bOnline)
        {
            bool calcSucceed;
            // A rejected value sends no update at all, not even null.
            object value = CalculateUpdate(newValue, out calcSucceed);
            if (calcSucceed)
            {
                Update(ModuleData, value);
            }
        }

        public override void OnUpdate(IAttributeValueBase newValue, tAttributeFlags byFlags, tParamFlags enFlags, int iAttributeId, eOnOfflineIdx bOnline)
        {
            bool calcSucceed;
            object value = CalculateUpdate(newValue, out calcSucceed);
            if (calcSucceed)
            {
                Update(value);
            }
        }

        /// <summary>
        /// The single override point for subclasses; they call this base first and then narrow the
        /// success flag.
        /// </summary>
        protected virtual object CalculateUpdate(IAttributeValueBase value, out bool calcSucceed)
        {
            return SDKAttrObserverSingleValue.GetSingleValueOrReference(value, out calcSucceed);
        }

        /// <summary>
        /// Gets value or reference of IAttributeValueBase.
        /// </summary>
        /// <param name="value">DD value.</param>
        /// <param name="valueSupported">Value is supported.</param>
        /// <returns>Value or null.</returns>
        public static object GetSingleValueOrReference(IAttributeValueBase value, out bool valueSupported)
        {
            object tValue = null;

            // Starts as supported and is cleared only by the final branch, so every listed type
            // counts as supported whatever its GetValue returns.
            valueSupported = true;
            if (value is IAttrValueReference)
            {
                // References are checked first and wrapped in a new SDKDDObjectReference;
                // subclasses inspect its Type to accept or reject it.
                tValue = new SDKDDObjectReference( (IAttrValueReference) value);
            }
            else if (value is IAttrValueReal4)
            {
                tValue = ((IAttrValueReal4)value).GetValue();
            }
            else if (value is IAttrValueReal8)
            {
                tValue = ((IAttrValueReal8)value).GetValue();
            }
            else if (value is IAttrValueSignedInteger1)
            {
                tValue = ((IAttrValueSignedInteger1)value).GetValue();
            }
            else if (value is IAttrValueSignedInteger2)
            {
                tValue = ((IAttrValueSignedInteger2)value).GetValue();
            }
            else if (value is IAttrValueSignedInteger3)
            {
                tValue = ((IAttrValueSignedInteger3)value).GetValue();
            }
            else if (value is IAttrValueSignedInteger4)
            {
                tValue = ((IAttrValueSignedInteger4)value).GetValue();
            }
            else if (value is IAttrValueUnsignedInteger1)
            {
                tValue = ((IAttrValueUnsignedInteger1)value).GetValue();
            }
            else if (value is IAttrValueUnsignedInteger2)
            {
                tValue = ((IAttrValueUnsignedInteger2)value).GetValue();
            }
            else if (value is IAttrValueUnsignedInteger3)
            {
                tValue = ((IAttrValueUnsignedInteger3)value).GetValue();
            }
            else if (value is IAttrValueUnsignedInteger4)
            {
                tValue = ((IAttrValueUnsignedInteger4)value).GetValue();
            }
            else
            {
                // Any other value type gives null, with valueSupported false.
                valueSupported = false;
            }
            return tValue;
        }
    }

    /// <summary>
    /// used only to get get MAX of range 
    /// </summary>
    public class SDKAttrObserverMaxValue : SDKAttrObserverSingleValue
    {
        public SDKAttrObserverMaxValue() : base()
        {
        }

        protected override object CalculateUpdate(IAttributeValueBase value, out bool calcSucceed)
        {
            object tValue = base.CalculateUpdate(value, out calcSucceed);
            if (calcSucceed)
            {
                // A reference succeeds only if it points at a variable; any supported plain value
                // succeeds as it is.
                if (tValue is SDKDDObjectReference)
                    calcSucceed = ((SDKDDObjectReference)tValue).Type == enumSDKDDObjectType.SDK_DD_OBJECT_TYPE_VARIABLE;
                else
                    calcSucceed = true;
            }
            return tValue;
        }
    }

    /// <summary>
    /// used only to get get MIN of range 
    /// </summary>
    public class SDKAttrObserverMinValue : SDKAttrObserverSingleValue
    {
        public SDKAttrObserverMinValue() : base()
        {
        }

        protected override object CalculateUpdate(IAttributeValueBase value, out bool calcSucceed)
        {
            object tValue = base.CalculateUpdate(value, out calcSucceed);
            if (calcSucceed)
            {
                // Same rule as the maximum observer: plain values pass, and references only if
                // they point at a variable.
                if (tValue is SDKDDObjectReference)
                    calcSucceed = ((SDKDDObjectReference)tValue).Type == enumSDKDDObjectType.SDK_DD_OBJECT_TYPE_VARIABLE;
                else
                    calcSucceed = true;
            }
            return tValue;
        }
    }

    /// <summary>
    /// used only to get get XAxis of Graph 
    /// </summary>
    public class SDKAttrObserverXAxis : SDKAttrObserverSingleValue
    {
        public SDKAttrObserverXAxis() : base()
        {
        }

        protected override object CalculateUpdate(IAttributeValueBase value, out bool calcSucceed)
        {
            object tValue = base.CalculateUpdate(value, out calcSucceed);
            // Only waveform references pass. A plain number, or a failed base conversion, sets the
            // flag to false, while the converted value is still returned.
            if (calcSucceed && (tValue is SDKDDObjectReference))
                calcSucceed = ((SDKDDObjectReference)tValue).Type == enumSDKDDObjectType.SDK_DD_OBJECT_TYPE_REF_WAVEFORM;
            else
                calcSucceed = false;
            return tValue;
        }
    }

    /// <summary>
    /// used only to get get Yais of Graph 
    /// </summary>
     public class SDKAttrObserverYAxis : SDKAttrObserverSingleValue
    {
        public SDKAttrObserverYAxis() : base()
        {
        }

        protected override object CalculateUpdate(IAttributeValueBase value, out bool calcSucceed)
        {
            object tValue = base.CalculateUpdate(value, out calcSucceed);
            // Same rule as the X axis: only a waveform reference is accepted.
            if (calcSucceed && (tValue is SDKDDObjectReference))
                calcSucceed = ((SDKDDObjectReference)tValue).Type == enumSDKDDObjectType.SDK_DD_OBJECT_TYPE_REF_WAVEFORM;
            else
                calcSucceed = false;
            return tValue;
        }
    }

    public class SDKAttrObserverCycleTime : SDKAttrObserverSingleValue
    {
        public SDKAttrObserverCycleTime()
            : base()
        {
        }
        protected override object CalculateUpdate(IAttributeValueBase value, out bool calcSucceed)
        {
            object tValue = base.CalculateUpdate(value, out calcSucceed);
            if (calcSucceed)
            {
                // Only these four boxed integer types pass; a reference or a boxed double, for
                // instance, is rejected.
                if( tValue is int || tValue is short || tValue is uint || tValue is ushort)
                    calcSucceed = true;
                else
                    calcSucceed = false;
            }
            return tValue;
        }
    }

    public class SDKAttrObserverLength : SDKAttrObserverSingleValue
    {
        public SDKAttrObserverLength()
            : base()
        {
        }
        protected override object CalculateUpdate(IAttributeValueBase value, out bool calcSucceed)
        {
            object tValue = base.CalculateUpdate(value, out calcSucceed);
            if (calcSucceed)
            {
                // Same integer-type filter as the cycle-time observer, so only int, short, uint or
                // ushort values are pushed.
                if( tValue is int || tValue is short || tValue is uint || tValue is ushort)
                    calcSucceed = true;
                else
                    calcSucceed = false;
            }
            return tValue;
        }
    }
}
