using System;


using SDKTYPELIBLib;

namespace SydaTec.DDSDK1Manager
{
    // This class represents an observer for AttributeStatusExt.
    public class SDKAttrObserverStatusExt : SDKAttrObserver
    {
        /// <summary>
        /// StatusType cache to avoid wrong Status String during startup (Bug 165899)
        /// </summary>
        private enumSDKObserverStatusType _enStatusType = enumSDKObserverStatusType.enSDKSt_Online;

        /// <summary>
        /// Constructor of the class SDKAttrObserverStatusExt instantiating itself.
        /// </summary>
        public SDKAttrObserverStatusExt()
            : base()
        {
        }
        /// <summary>
        /// Update for first registration callback
        /// </summary>
        /// <param name="ModuleData">the ModuleInfoType</param>
        /// <param name="newValue">IAttributeValueBase the new value</param>
        /// <param name="byFlags">Types.tAttributeFlags the new attribut Flags</param>
        /// <param name="enParamFlags">Types.tParamFlags the new param flags for the new value</param>
        /// <param name="iAttributeId">int attribut Id</param>
        /// <param name="bOnline">Types.eOnOfflineIdx values attribute is updated</param>
        protected override void OnInitialUpdate(ModuleInfoType ModuleData, Types.IAttributeValueBase newValue, Types.tAttributeFlags byFlags, Types.tParamFlags enParamFlags, int iAttributeId, Types.eOnOfflineIdx bOnline)
        {
            // Other value kinds are ignored, so the SDK receives nothing on first registration
            // unless the driver delivers error info.
            if (newValue is Types.IAttrValueErrorInfo)
            {
                // The initial push carries ModuleData, while later pushes through OnUpdate go
                // without it.
                this.Update(ModuleData, this.CalculateUpdate(newValue as Types.IAttrValueErrorInfo, enParamFlags));
            }
        }

        /// <summary>
        /// Called in case of an update.
        /// </summary>
        /// <param name="newValue">IAttributeValueBase the new value</param>
        /// <param name="byFlags">Types.tAttributeFlags the new attribut Flags</param>
        /// <param name="enParamFlags">Types.tParamFlags the new param flags for the new value</param>
        /// <param name="iAttributeId">int attribut Id</param>
        /// <param name="bOnline">Types.eOnOfflineIdx values attribute is updated</param>
        public override void OnUpdate(Types.IAttributeValueBase newValue, Types.tAttributeFlags byFlags, Types.tParamFlags enParamFlags, int iAttributeId, Types.eOnOfflineIdx bOnline)
        {
            // Same filter as the first registration, so only error-info values ever reach the SDK.
            if (newValue is Types.IAttrValueErrorInfo)
            {
                this.Update(this.CalculateUpdate(newValue as Types.IAttrValueErrorInfo, enParamFlags));
            }
        }

        /// <summary>
        /// Builds a three-slot array in a fixed order: status type, error number, error message.
        /// </summary>
        private object[] CalculateUpdate(Types.IAttrValueErrorInfo newValue, Types.tParamFlags iFlags)
        {
            object[] lStatusInfoExt = new object[3];
            // The status is computed first and depends on the cached _enStatusType, so every call
            // can change state.
            lStatusInfoExt[0] = this.GetSDKStatusType(iFlags);
            lStatusInfoExt[1] = newValue.GetErrorNumber();
            lStatusInfoExt[2] = newValue.GetErrorMessage();

            return lStatusInfoExt;
        }


        // Converts the bitwise Status "From Device Driver" to more details status 
        //for SDK enum "enumSDKObserverStatusType" for TestInterface
        private enumSDKObserverStatusType GetSDKStatusType(Types.tParamFlags iFlags)
        {
            // Branch order sets priority: text beats common error, which beats communication
            // error, value error, valid, offline, conditional online and online.
            if ((iFlags & Types.tParamFlags.aeText) != 0)
            {
                _enStatusType = enumSDKObserverStatusType.enSDKSt_UnInit;
            }

            else if ((iFlags & Types.tParamFlags.aeErrCommon) != 0)
            {
                // On a common error with a write NAck, the status is set to error only for device
                // access; otherwise the previous cached status is kept.
                if (((iFlags & Types.tParamFlags.aeWriteNAck) == 0)
                  ||
                    (this.AccessType == enumSDKAccessType.enSDKAcT_Device))
                {
                    _enStatusType = enumSDKObserverStatusType.enSDKSt_ErrorState;
                }
            }
            // Check if param flag  "communication error" occurs
            else if ((iFlags & Types.tParamFlags.aeErrReadCom) != 0
                    || (iFlags & Types.tParamFlags.aeErrWriteCom) != 0)
            {
                // Either a read or a write communication error is enough to select this state.
                _enStatusType = enumSDKObserverStatusType.enSDKSt_ErrorCommunication;
            }
            //Check if param flag  "Error value" occurs
            else if ((iFlags & Types.tParamFlags.aeErrValue) != 0)
            {
                _enStatusType = enumSDKObserverStatusType.enSDKSt_ErrorState;
            }
            //"Bug 178665"
            else if ((iFlags & Types.tParamFlags.aeValid) != 0)
            {
                // Consecutive valid flags alternate: the first gives Valid, the second
                // ConditionalValid, the third Valid again, because the cache is compared.
                if (_enStatusType != enumSDKObserverStatusType.enSDKSt_Valid)
                {
                    _enStatusType = enumSDKObserverStatusType.enSDKSt_Valid;
                }
                else
                {
                    _enStatusType = enumSDKObserverStatusType.enSDKSt_ConditionalValid;
                }
            }
            //Check if param flag  notOnline or wnack Mode occurs (Bug 180147)
            else if ((iFlags & Types.tParamFlags.aeNotOnline) != 0
                || (iFlags & Types.tParamFlags.aeWNAck) != 0)
            {
                // A not-online flag and a WNAck flag map to the same offline state.
                _enStatusType = enumSDKObserverStatusType.enSDKSt_Offline;
            }
            //Check if param flag conditional Online  occurs
            else if ((iFlags & Types.tParamFlags.aeConditionalOnline) != 0)
            {
                _enStatusType = enumSDKObserverStatusType.enSDKSt_ConditionalOnline;
            }
            //Check if param flag Online  occurs
            else if ((iFlags & Types.tParamFlags.aeOnline) != 0)
            {
                _enStatusType = enumSDKObserverStatusType.enSDKSt_Online;
            }
            else
            {
                // With no recognised flag set, for example zero flags, the status falls back to
                // Online.
                _enStatusType = enumSDKObserverStatusType.enSDKSt_Online;
            }

            // The result is also kept in _enStatusType, so the next call and the alternation above
            // depend on it.
            return _enStatusType;
        }
    }
}
