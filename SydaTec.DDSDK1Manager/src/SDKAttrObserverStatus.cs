/*
 * Derives an SDK status for an attribute from its parameter flags and pushes it to observers. Both
 * update paths first clear the flags that do not belong to the current access type, and
 * GetSDKStatusType then picks a status by testing flags in a fixed priority order. The last chosen
 * status is kept in a field, which matters for the one flag combination that assigns nothing.
 */
using ZenbeFen.JobManager;
using ZenbeFen.Tracer;

using SDKTYPELIBLib;

using Types;

namespace SydaTec.DDSDK1Manager
{
    public class SDKAttrObserverStatus : SDKAttrObserver
    {
        public SDKAttrObserverStatus()
        {
        }

        /// <summary>The observed status value.</summary>
        protected override void OnInitialUpdate(SDKAttrObserver.ModuleInfoType ModuleData, 
            Types.IAttributeValueBase newValue, Types.tAttributeFlags byFlags, 
            Types.tParamFlags enParamFlags, int iAttributeId,
            Types.eOnOfflineIdx bOnline)
        {            
            // Offline access drops both online flags, so ONLINE_DISABLED can never be reported
            // offline; online access drops only the offline flag. Only the flags are used; the
            // value and attribute id are ignored.
            if (AccessType == SDKTYPELIBLib.enumSDKAccessType.SDKACCESSTYPE_OFFLINE)
            {
                enParamFlags = enParamFlags & ~Types.tParamFlags.eParamFlags_Online;
                enParamFlags = enParamFlags & ~Types.tParamFlags.eParamFlags_OnlineDisabled;
            }
            else
            {
                enParamFlags = enParamFlags & ~Types.tParamFlags.eParamFlags_Offline;
            }
            // The initial update goes to the given module, while OnUpdate uses the plain Update.
            Update(ModuleData, GetSDKStatusType(enParamFlags));
        }

        /// <summary>The observed status value.</summary>
        public override void OnUpdate(Types.IAttributeValueBase newValue, Types.tAttributeFlags byFlags,
            Types.tParamFlags enParamFlags, int iAttributeId,
            Types.eOnOfflineIdx bOnline)
        {
            if (AccessType == SDKTYPELIBLib.enumSDKAccessType.SDKACCESSTYPE_OFFLINE)
            {
                enParamFlags = enParamFlags & ~Types.tParamFlags.eParamFlags_Online;
                enParamFlags = enParamFlags & ~Types.tParamFlags.eParamFlags_OnlineDisabled;
            }
            else
            {
                enParamFlags = enParamFlags & ~Types.tParamFlags.eParamFlags_Offline;
            }
            Update(GetSDKStatusType(enParamFlags));
        }

        /// <summary>
        /// returns sdk status type
        /// </summary>
        /// <param name="iFlags">tDataFlags</param>
        /// <returns>SDK observer status type</returns>
        private enumSDKObserverStatusType GetSDKStatusType(Types.tParamFlags iFlags)
        {
            //Not Available: tParamFlags_GlobalAvailableDisabled
            if ((iFlags & Types.tParamFlags.eParamFlags_GlobalAvailableDisabled) != 0)
            {
                // Tests run top down and the first match wins, so GlobalAvailableDisabled
                // overrides every other flag.
                _enStatusType = enumSDKObserverStatusType.SDK_DD_STATUS_NOT_AVAILABLE;
            }
            //inactive: tParamFlags_Inactive, tParamFlags_InactiveWhenResponsibleForDownloadIsILAsubsystem
            else if ((iFlags & Types.tParamFlags.eParamFlags_Inactive) != 0)
            {
                // Inactive is reported unless the IDA-subsystem flag is set while online. In that
                // case nothing is assigned and the previous status is returned again, for example
                // AVAILABLE on a first call.
                if (((iFlags & Types.tParamFlags.eParamFlags_InactiveWhenResponsibleForDownloadIsIDAsubsystem) == 0)
                || (this.AccessType == SDKTYPELIBLib.enumSDKAccessType.SDKACCESSTYPE_OFFLINE))
                {
                    _enStatusType = enumSDKObserverStatusType.SDK_DD_STATUS_INACTIVE;
                }
            }
            // read/write protected: tParamFlags_WriteProtected, tParamFlags_ReadProtected
            else if ((iFlags & Types.tParamFlags.eParamFlags_WriteProtected) != 0 || (iFlags & Types.tParamFlags.eParamFlags_ReadProtected) != 0)
            {
                _enStatusType = enumSDKObserverStatusType.SDK_DD_STATUS_READ_WRITE_PROTECTED;
            }
            //available: tParamFlags_Available
            else if ((iFlags & Types.tParamFlags.eParamFlags_Available) != 0)
            {
                _enStatusType = enumSDKObserverStatusType.SDK_DD_STATUS_AVAILABLE;
            }
            //online disabled: tParamFlags_OnlineDisabled
            else if ((iFlags & Types.tParamFlags.eParamFlags_OnlineDisabled) != 0)
            {
                // Reached only when Available is not set: Available together with OnlineDisabled
                // yields AVAILABLE.
                _enStatusType = enumSDKObserverStatusType.SDK_DD_STATUS_ONLINE_DISABLED;
            }
            //valid: tParamFlags_Valid, tParamFlags_InvalidData
            else if ((iFlags & Types.tParamFlags.eParamFlags_Valid) != 0 || (iFlags & Types.tParamFlags.eParamFlags_InvalidData) != 0)
            {
                // InvalidData maps to VALID, the same as Valid.
                _enStatusType = enumSDKObserverStatusType.SDK_DD_STATUS_VALID;
            }
            //DefaultValue: tParamFlags_DefaultValue
            else if ((iFlags & Types.tParamFlags.eParamFlags_DefaultValue) != 0)
            {
                _enStatusType = enumSDKObserverStatusType.SDK_DD_STATUS_DEVICE_DEFAULT;
            }
            //InvalidValue: tParamFlags_InvalidValue
            else if ((iFlags & Types.tParamFlags.eParamFlags_InvalidValue) != 0)
            {
                _enStatusType = enumSDKObserverStatusType.SDK_DD_STATUS_INVALID_VALUE;
            }
            else
            {
                // No recognised flag at all, for example zero flags, falls back to AVAILABLE.
                _enStatusType = enumSDKObserverStatusType.SDK_DD_STATUS_AVAILABLE;
            }
            return _enStatusType;
        }

        /// <summary>
        /// Holds the status across calls, starting at AVAILABLE; GetSDKStatusType returns it even
        /// when no branch assigns it.
        /// </summary>
        private enumSDKObserverStatusType _enStatusType = enumSDKObserverStatusType.SDK_DD_STATUS_AVAILABLE;
    }
}
