/*
 * Uploads one variable by observing three of its attributes on the device: handling, value and
 * unit. BeginUpload starts all three observations and stores each initial value. Each callback
 * replaces its stored value and calls CheckUploadFinishedAndSignal, which requests a finish check
 * from the owner once per upload cycle as soon as the variable is complete. A variable is complete
 * when its handling came from the device and either the unit is from the device (not readable) or
 * both value and unit are (readable). All state is guarded by _InternalDataSyncObject.
 */
using System;


namespace DeviceDriver
{
    public class CEddVariableUploader : CEntityUploader
    {
        #region member variables
        /// <summary>
        /// Prevents more than one finish request per upload cycle. BeginUpload resets it; EndUpload
        /// does not.
        /// </summary>
        private bool _UploadFinishedSignaled;
        /// <summary>
        /// Each delegate is kept so that StopObserve receives the same instance that StartObserve
        /// got.
        /// </summary>
        private Types.tObserverCallBack _HandlingAttributeObserverCallBack;
        private CAttributeValueContainer _HandlingAttributeValue;
        private Types.tObserverCallBack _ValueAttributeObserverCallBack;
        private CAttributeValueContainer _ValueAttributeValue;
        private Types.tObserverCallBack _UnitAttributeObserverCallBack;
        private CAttributeValueContainer _UnitAttributeValue;
        #endregion
        // ------------------------------------------------------------------------------
        // ---------------------------------- constructors/destructor  ------------------
        // ------------------------------------------------------------------------------
        #region constructors/destructor
        public CEddVariableUploader(Int16 tloID, string tloName, CSimpleUploadManager owner)
            :
            base(tloID, tloName, owner)
        {
            _UploadFinishedSignaled = false;
            _HandlingAttributeObserverCallBack = new Types.tObserverCallBack(OnHandlingCallback);
            _HandlingAttributeValue = null;

            _ValueAttributeObserverCallBack = new Types.tObserverCallBack(OnValueCallback);
            _ValueAttributeValue = null;

            _UnitAttributeObserverCallBack = new Types.tObserverCallBack(OnUnitCallback);
            _UnitAttributeValue = null;
        }
        #endregion
        // ------------------------------------------------------------------------------
        // ---------------------------------- public functions --------------------------
        // ------------------------------------------------------------------------------
        #region public functions
        public override void BeginUpload()
        {
            lock (_InternalDataSyncObject)
            {
                // Reset so that a restarted upload can signal again.
                _UploadFinishedSignaled = false;

                Types.IAttributeValueBase valueBase = null;

                // nach Handling Parameter auf dem Gerät observen
                int nAttributeID = DeviceDriver.GetTLOAttributeId(TLOid, (short)Types.eParamAttributeIndex.PAI_HANDLING);

                Types.tParamFlags parameterFlags = (Types.tParamFlags)0;
                Types.tAttributeFlags attributeFlags = (Types.tAttributeFlags)0;
                valueBase = DeviceDriver.StartObserve(nAttributeID, Owner.DataAccessType, _HandlingAttributeObserverCallBack,
                                                   out attributeFlags, out parameterFlags);
                _HandlingAttributeValue = new CAttributeValueContainer(valueBase, attributeFlags, parameterFlags);

                // nach my Value Parameter auf dem Gerät observen
                nAttributeID = DeviceDriver.GetTLOAttributeId(TLOid, (short)Types.eParamAttributeIndex.PAI_VALUE);

                parameterFlags = (Types.tParamFlags)0;
                attributeFlags = (Types.tAttributeFlags)0;
                valueBase = DeviceDriver.StartObserve(nAttributeID, Owner.DataAccessType, _ValueAttributeObserverCallBack,
                                                   out attributeFlags, out parameterFlags);
                _ValueAttributeValue = new CAttributeValueContainer(valueBase, attributeFlags, parameterFlags);

                // nach Einheit Parameter auf dem Gerät observen
                nAttributeID = DeviceDriver.GetTLOAttributeId(TLOid, (short)Types.eParamAttributeIndex.PAI_UNIT);

                parameterFlags = (Types.tParamFlags)0;
                attributeFlags = (Types.tAttributeFlags)0;
                valueBase = DeviceDriver.StartObserve(nAttributeID, Owner.DataAccessType, _UnitAttributeObserverCallBack,
                                                   out attributeFlags, out parameterFlags);
                _UnitAttributeValue = new CAttributeValueContainer(valueBase, attributeFlags, parameterFlags);
            }
        }
        /// <summary>
        /// Shared by the public override and CheckUploadFinishedAndSignal. The nested lock is
        /// allowed because C# locks are reentrant on the same thread.
        /// </summary>
        private bool CheckUploadFinished()
        {
            bool bResult = false;

            lock (_InternalDataSyncObject)
            {
                bool bHandlingFromDevice = _HandlingAttributeValue != null && _HandlingAttributeValue.IsFromDevice;
                bool bValueFromDevice = _ValueAttributeValue != null && _ValueAttributeValue.IsFromDevice;
                bool bUnitFromDevice = _UnitAttributeValue != null && _UnitAttributeValue.IsFromDevice;

                // Without handling from the device the result stays false, whatever the value and
                // unit are.
                if (bHandlingFromDevice)
                {
                    // Default used when the handling value is not an IAttrValueHandling. Because
                    // it includes read, value and unit are both required.
                    int nHandling = (int)(Types.eHandling.HT_READ | Types.eHandling.HT_WRITE);
                    Types.IAttrValueHandling handlingValue = _HandlingAttributeValue.AttributeValue as Types.IAttrValueHandling;
                    if (handlingValue != null)
                    {
                        nHandling = (int)handlingValue.GetValue();
                    }
                    Types.eHandling handling = (Types.eHandling)nHandling;
                    // Example: handling of write only needs just the unit from the device, while
                    // read or read/write needs both value and unit.
                    if ((handling & Types.eHandling.HT_READ) != 0)
                    {
                        bResult = (bValueFromDevice && bUnitFromDevice);
                    }
                    else
                    {
                        bResult = bUnitFromDevice;
                    }
                }
            }
            return bResult;
        }
        /// <summary>
        /// The counters are not touched. The parent menu counts this variable and increments
        /// pending when this returns false.
        /// </summary>
        public override unsafe bool CheckUploadFinished(int* totalItemsCounter, int* pendingItemsCounter)
        {
            return CheckUploadFinished();
        }
        /// <summary>
        /// Stops all three observations. The stored values and the signal flag are left unchanged.
        /// </summary>
        public override void EndUpload()
        {
            // Observe auf Handling Parameter beenden
            int nAttributeID = DeviceDriver.GetTLOAttributeId(TLOid, (short)Types.eParamAttributeIndex.PAI_HANDLING);
            DeviceDriver.StopObserve(nAttributeID, Owner.DataAccessType, _HandlingAttributeObserverCallBack);
            // Observe auf My Value Parameter beenden
            nAttributeID = DeviceDriver.GetTLOAttributeId(TLOid, (short)Types.eParamAttributeIndex.PAI_VALUE);
            DeviceDriver.StopObserve(nAttributeID, Owner.DataAccessType, _ValueAttributeObserverCallBack);
            // Observe auf Unit Parameter beenden
            nAttributeID = DeviceDriver.GetTLOAttributeId(TLOid, (short)Types.eParamAttributeIndex.PAI_UNIT);
            DeviceDriver.StopObserve(nAttributeID, Owner.DataAccessType, _UnitAttributeObserverCallBack);
        }
        #endregion
        #region Attribute Changed Callback
        private void OnHandlingCallback(Types.IAttributeValueBase attributeValue,
                                               Types.tAttributeFlags attributeFlags,
                                               Types.tParamFlags parameterFlags,
                                               int attributeId,
                                               Types.eOnOfflineIdx accessType)
        {
            lock (_InternalDataSyncObject)
            {
                try
                {
                    // Replaced before the check, so the check sees the new handling value.
                    _HandlingAttributeValue = new CAttributeValueContainer(attributeValue, attributeFlags, parameterFlags);
                    CheckUploadFinishedAndSignal();
                }
                finally
                {
                    // Set in finally so that a failing check still records that a callback
                    // arrived.
                    _AnyCallbackReceived = true;
                }
            }
        }
        private void OnValueCallback(Types.IAttributeValueBase attributeValue,
                                            Types.tAttributeFlags attributeFlags,
                                            Types.tParamFlags parameterFlags,
                                            int attributeId,
                                            Types.eOnOfflineIdx accessType)
        {
            lock (_InternalDataSyncObject)
            {
                try
                {
                    _ValueAttributeValue = new CAttributeValueContainer(attributeValue, attributeFlags, parameterFlags);
                    CheckUploadFinishedAndSignal();
                }
                finally
                {
                    _AnyCallbackReceived = true;
                }
            }
        }
        private void OnUnitCallback(Types.IAttributeValueBase attributeValue,
                                           Types.tAttributeFlags attributeFlags,
                                           Types.tParamFlags parameterFlags,
                                           int attributeId,
                                           Types.eOnOfflineIdx accessType)
        {
            lock (_InternalDataSyncObject)
            {
                try
                {
                    _UnitAttributeValue = new CAttributeValueContainer(attributeValue, attributeFlags, parameterFlags);
                    CheckUploadFinishedAndSignal();
                }
                finally
                {
                    _AnyCallbackReceived = true;
                }
            }
        }
        #endregion
        #region helper functions
        /// <summary>
        /// Callers must already hold _InternalDataSyncObject, as every callback does. That lock
        /// keeps the test and the set of _UploadFinishedSignaled together.
        /// </summary>
        private void CheckUploadFinishedAndSignal()
        {
            if (_UploadFinishedSignaled == false)
            {
                if (CheckUploadFinished())
                {
                    Owner.RequestFinishUploadCheck();
                    // Set only after the request, so an incomplete state can still signal on a
                    // later callback.
                    _UploadFinishedSignaled = true;
                }
            }
        }
        #endregion
    }
}
