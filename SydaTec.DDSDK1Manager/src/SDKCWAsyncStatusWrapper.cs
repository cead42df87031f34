/*
 * Wraps an SDK asynchronous status object as a CWAsyncStatus, so code written against
 * CWAsyncStatus reads and writes the SDK object directly. The wrapper keeps only the SDK
 * reference, so each read returns the SDK object's current value. Result passes through unchanged,
 * while Status translates between the two status enumerations in both directions.
 */
using SDKTYPELIBLib;
using ZenbeFen.BaseDefinitions;

namespace SydaTec.DDSDK1Manager
{
    /// <summary>
    /// Helperclass to wrap SDKTYPELIB objects to CWGenericBase calls
    /// </summary>
    public class SDKCWAsyncStatusWrapper : CWAsyncStatus
    {
        /// <summary>
        /// All reads and writes of this wrapper go to this object. No null check is made, so a null
        /// argument only shows up when a member is first used.
        /// </summary>
        private ISDKAsyncStatus _SDKAsyncStatus;

        public SDKCWAsyncStatusWrapper(ISDKAsyncStatus pAsyncStatus)
        {
            _SDKAsyncStatus = pAsyncStatus;
        }

        public override object Result
        {
            get
            {
                // The value is neither converted nor copied here, in either direction.
                return _SDKAsyncStatus.Result;
            }
            set
            {
                _SDKAsyncStatus.Result = value;
            }
        }

        public override CWSTATUS Status
        {
            get
            {
                // An SDK status that has no mapping is reported as RUNNING.
                CWSTATUS result = CWSTATUS.CWSTS_RUNNING;

                // Each mapped SDK value reads as the CWSTATUS value of the same meaning. For
                // example, eSDKSts_Completed reads as CWSTS_COMPLETED and eSDKSts_Rejected reads
                // as CWSTS_REJECTED.
                switch (_SDKAsyncStatus.Status)
                {
                    case enumSDKAsyncStatus.eSDKSts_Error:
                        result = CWSTATUS.CWSTS_ERROR;
                        break;
                    case enumSDKAsyncStatus.eSDKSts_StillRunning:
                        result = CWSTATUS.CWSTS_RUNNING;
                        break;
                    case enumSDKAsyncStatus.eSDKSts_Processing:
                        result = CWSTATUS.CWSTS_PROCESSING;
                        break;
                    case enumSDKAsyncStatus.eSDKSts_ResultValid:
                        result = CWSTATUS.CWSTS_RESULTVALID;
                        break;
                    case enumSDKAsyncStatus.eSDKSts_NoResponse:
                        result = CWSTATUS.CWSTS_NORESPONSE;
                        break;
                    case enumSDKAsyncStatus.eSDKSts_Completed:
                        result = CWSTATUS.CWSTS_COMPLETED;
                        break;
                    case enumSDKAsyncStatus.eSDKSts_Rejected:
                        result = CWSTATUS.CWSTS_REJECTED;
                        break;
                    default:
                        break;
                }
                return result;
            }
            set
            {
                // TIMEOUT and ABORTED have no SDK counterpart, so setting them leaves the SDK
                // status unchanged. Other unmapped values set StillRunning.
                bool specialCase = true;
                // StillRunning is used for any CWSTATUS value that no case below matches.
                enumSDKAsyncStatus toSet = enumSDKAsyncStatus.eSDKSts_StillRunning;

                switch (value)
                {
                    case CWSTATUS.CWSTS_ERROR:
                        toSet = enumSDKAsyncStatus.eSDKSts_Error;
                        break;
                    case CWSTATUS.CWSTS_RUNNING:
                        toSet = enumSDKAsyncStatus.eSDKSts_StillRunning;
                        break;
                    case CWSTATUS.CWSTS_TIMEOUT:
                        // Setting TIMEOUT and then reading Status gives back the mapping of the
                        // SDK's earlier status, not TIMEOUT.
                        specialCase = false;
                        break;
                    case CWSTATUS.CWSTS_PROCESSING:
                        toSet = enumSDKAsyncStatus.eSDKSts_Processing;
                        break;
                    case CWSTATUS.CWSTS_ABORTED:
                        specialCase = false;
                        break;
                    case CWSTATUS.CWSTS_RESULTVALID:
                        toSet = enumSDKAsyncStatus.eSDKSts_ResultValid;
                        break;
                    case CWSTATUS.CWSTS_NORESPONSE:
                        toSet = enumSDKAsyncStatus.eSDKSts_NoResponse;
                        break;
                    case CWSTATUS.CWSTS_COMPLETED:
                        toSet = enumSDKAsyncStatus.eSDKSts_Completed;
                        break;
                    case CWSTATUS.CWSTS_REJECTED:
                        toSet = enumSDKAsyncStatus.eSDKSts_Rejected;
                        break;

                }
                if (specialCase)
                {
                    // The wrapper's ErrorInformation is copied for every mapped status, not only
                    // for Error, so it replaces the SDK's current text. It is written before the
                    // status, so the text is already in place when the new status arrives.
                    _SDKAsyncStatus.ErrorInformation = ErrorInformation;
                    _SDKAsyncStatus.Status = toSet;
                }
      
            }
        }

    }
}
