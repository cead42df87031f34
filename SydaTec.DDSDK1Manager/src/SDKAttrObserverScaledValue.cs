/*
 * Reports an attribute value multiplied by a scaling factor that is itself read from a second
 * attribute. A child SDKAttrObserverValue watches the factor attribute, with the private
 * ChildObserverManager as its parent, and reports back through this class's ISDKObserverCallback
 * implementation. Main value updates store the unscaled value and push the scaled one; a change of
 * factor rescales the last stored value and pushes it again. The child is attached in Initialize
 * and detached in Release; it is enabled before the main observer and disabled after it.
 */
using System;
using SDKTYPELIBLib;
using ZenbeFen.Tracer;

using Types;

namespace SydaTec.DDSDK1Manager
{
    public class SDKAttrObserverScaledValue : SDKAttrObserverValue, ISDKObserverCallback
    {
        public SDKAttrObserverScaledValue(int ScalingFactorAttributeId)
        {
            _ScalingFactorObserver = new SDKAttrObserverValue();
            _ChildObserverManager = new ChildObserverManager();
            _ScalingFactorAttributeId = ScalingFactorAttributeId;
            // A factor of 1.0 is treated by ApplyScalingFactor as no scaling, so values pass
            // through unchanged until the factor attribute reports.
            _ScalingFactorValue = 1.0;
            _LastUnscaledValueUpdate = null;
        }

        internal override void Initialize(CWGenericBase.CWBaseDTM dtmModule, ISDKParentObserver pObjectObserver, DeviceDriverAccess.IDeviceDriver pDeviceDriver, enumSDKAccessType enAccessType, enumSDKStdAttributeObserver idSDKAttributeType, int iInitialAttrId)
        {
            base.Initialize(dtmModule, pObjectObserver, pDeviceDriver, enAccessType, idSDKAttributeType, iInitialAttrId);

            _ScalingFactorObserver.Initialize(dtmModule, _ChildObserverManager, pDeviceDriver, enAccessType, idSDKAttributeType, _ScalingFactorAttributeId);
            // The handle returned here is the one that Enable, Disable and Detach need later; the
            // constant 1 is the handle this class gives itself.
            _ScalingFactorObsHandle = _ScalingFactorObserver.ISDKObserver.Attach(_ScalingFactorObsMyHandle, ISDKObserverCallback);
        }

        internal override void Release()
        {
            _ScalingFactorObserver.ISDKObserver.Detach(_ScalingFactorObsHandle);
            base.Release();
        }

        protected override void OnEnabling()
        {
            _ScalingFactorObserver.ISDKObserver.Enable(_ScalingFactorObsHandle);
            base.OnEnabling();
        }

        protected override void OnDisabling()
        {
            base.OnDisabling();
            _ScalingFactorObserver.ISDKObserver.Disable(_ScalingFactorObsHandle);
        }

        protected override void OnInitialUpdate(SDKAttrObserver.ModuleInfoType ModuleData,
            Types.IAttributeValueBase newValue, Types.tAttributeFlags byFlags,
            Types.tParamFlags enFlags, int iAttributeId, eOnOfflineIdx byOnline)
        {
            object unscaledValue = GetUpdateValue(newValue);

            object value = ApplyScalingFactor(unscaledValue);

            try
            {
                // The unscaled value is recorded even when Update throws, so a later factor change
                // still rescales from it.
                _LastUnscaledValueUpdate = unscaledValue;
                Update(ModuleData, value);
            }
            catch (Exception ex)
            {
                Tracer.Exception(TRACE_MODULE.TRACE_MODULE_3, ex);
            }
        }

        public override void OnUpdate(IAttributeValueBase newValue, tAttributeFlags byFlags,
            tParamFlags enFlags, int iAttributeId, eOnOfflineIdx byOnline)
        {
            object unscaledValue = GetUpdateValue(newValue);

            object value = ApplyScalingFactor(unscaledValue);

            try
            {
                _LastUnscaledValueUpdate = unscaledValue;
                Update(value);
            }
            catch (Exception ex)
            {
                Tracer.Exception(TRACE_MODULE.TRACE_MODULE_3, ex);
            }
        }

        private object ApplyScalingFactor(object unscaledValue)
        {
            object result = unscaledValue;

            // A factor of exactly 1.0, or a null value, returns the input as it is and keeps its
            // type. Otherwise every numeric type code yields a double: Int32 7 with factor 0.5
            // gives 3.5, and Int32 4 with factor 2.0 gives 8.0 as a double rather than an int.
            if (_ScalingFactorValue != 1.0 && unscaledValue != null)
            {
                System.TypeCode typeCode = Type.GetTypeCode(unscaledValue.GetType());

                switch (typeCode)
                {
                case TypeCode.SByte:
                case TypeCode.Int16:
                case TypeCode.Int32:
                case TypeCode.Int64:
                case TypeCode.Byte:
                case TypeCode.UInt16:
                case TypeCode.UInt32:
                case TypeCode.UInt64:
                case TypeCode.Single:
                case TypeCode.Double:
                case TypeCode.Decimal:
                    result = Convert.ToDouble(unscaledValue) * _ScalingFactorValue;
                    break;
                // Non-numeric values, including the strings produced by GetUpdateValue, pass
                // through unscaled.
                case TypeCode.Empty:
                case TypeCode.Object:
                case TypeCode.DBNull:
                case TypeCode.Boolean:
                case TypeCode.Char:
                case TypeCode.String:
                case TypeCode.DateTime:
                    result = unscaledValue;
                    break;
                default:
                    Tracer.Error(TRACE_MODULE.TRACE_MODULE_3, TRACE_LEVEL.TRACE_LEVEL_0, "unhandled case in application of ScalingFactor");
                    result = unscaledValue;
                    break;
                };
            }
            return result;
        }

        #region implementing ISDKObserverCallback

        /// <summary>
        /// Exposes this object under the callback interface so that Attach can be given the
        /// explicit implementation below.
        /// </summary>
        private ISDKObserverCallback ISDKObserverCallback { get { return this; } }

        /// <summary>
        /// Receives the factor value from the child observer; null is ignored, and only an actual
        /// change triggers a re-push. For example, a factor going from 1.0 to 10.0 with a stored
        /// unscaled 3 pushes 30.0. Before any main value has arrived, the new factor is only
        /// remembered.
        /// </summary>
        void ISDKObserverCallback.Update(int hObserver, object varNewValue)
        {
            if (varNewValue != null)
            {
                double scalingFactorValue = Convert.ToDouble(varNewValue);
                if (_ScalingFactorValue != scalingFactorValue)
                {
                    _ScalingFactorValue = scalingFactorValue;

                    if (_LastUnscaledValueUpdate != null)
                    {
                        object value = ApplyScalingFactor(_LastUnscaledValueUpdate);
                        Update(value);
                    }
                }
            }
        }

        #endregion

        /// <summary>
        /// Minimal parent for the child factor observer: on attach it records the handle and
        /// callback and returns 1, and on enable and disable it only toggles flags.
        /// </summary>
        private class ChildObserverManager : ISDKParentObserver
        {
            private const int _myAttachResult = 1;

            private bool _isAttached;
            private bool _isEnabled;
            private int _hObserver;
            private SDKAttrObserver _pSDKObserverCallback;

            #region implementing ISDKParentObserver

            string ISDKParentObserver.VarName { get { return "(SCALING_FACTOR)"; } }

            short ISDKParentObserver.TLOId { get { return 0; } }

            int ISDKParentObserver.Attach(int hObserver, SDKAttrObserver pSDKObserverCallback)
            {
                _hObserver = hObserver;
                _pSDKObserverCallback = pSDKObserverCallback;
                _isAttached = true;
                return _myAttachResult;
            }

            void ISDKParentObserver.Enable(int hCallback)
            {
                _isEnabled = true;
            }

            void ISDKParentObserver.Disable(int hCallback)
            {
                _isEnabled = false;
            }

            void ISDKParentObserver.Detach(int hCallback)
            {
                _isAttached = false;
                _hObserver = 0;
                _pSDKObserverCallback = null;
            }

            #endregion
        }

        #region private attributes

        readonly SDKAttrObserverValue _ScalingFactorObserver;
        readonly ChildObserverManager _ChildObserverManager;
        readonly int _ScalingFactorAttributeId;

        const int _ScalingFactorObsMyHandle = 1;
        /// <summary>
        /// Handle returned by Attach in Initialize, used for Enable, Disable and Detach of the
        /// child.
        /// </summary>
        int _ScalingFactorObsHandle;

        /// <summary>
        /// Current factor; it starts at 1.0 and changes only through the callback.
        /// </summary>
        double _ScalingFactorValue;
        /// <summary>
        /// Last unscaled main value, null until the first update; it is rescaled when the factor
        /// changes.
        /// </summary>
        object _LastUnscaledValueUpdate;

        #endregion
    }
}
