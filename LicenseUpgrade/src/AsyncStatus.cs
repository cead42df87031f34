/*
 * Holds the state of one asynchronous SDK operation, which the SDK reads and writes through the
 * ISDKAsyncStatus properties. Assigning Status the successful value passes OwnerData and
 * WorkerData to the parent's updatedVariable, but only when those objects have the exact expected
 * types. OwnerData and WorkerData must therefore be set before the successful status is assigned.
 */
using SDKTYPELIBLib;
using ValveSightModules;

namespace LicenseUpgrade
{
    public class AsyncStatus : ISDKAsyncStatus
    {
        private object _result = null;
        private object _workerData = null;
        private object _ownerData = null;
        /// <summary>
        /// The object to notify on success; only a LicenseUpgrade parent gets the callback.
        /// </summary>
        private object _parent;
        private string _strErrorInformation = "";
        private enumSDKAsyncStatus _Status = enumSDKAsyncStatus.SDKASSTATUS_INIT;

        public AsyncStatus(object parent)
        {
            _parent = parent;
        }

        public object WorkerData
        {
            get { return _workerData; }
            set { _workerData = value; }
        }

        public object Result
        {
            get { return _result; }
            set { _result = value; }
        }

        public object OwnerData
        {
            get { return _ownerData; }
            set { _ownerData = value; }
        }

        public string ErrorInformation
        {
            get { return _strErrorInformation; }
            set { _strErrorInformation = value; }
        }

        public enumSDKAsyncStatus Status
        {
            get { return _Status; }
            set
            {
                // The value is stored before the check, and every successful assignment calls the
                // parent again, even a repeated one.
                _Status = value;

                if (_Status == enumSDKAsyncStatus.SDKASSTATUS_SUCCESSFUL)
                {
                    if (_parent != null && _ownerData != null)
                    {
                        // GetType compares exact types, so subclasses of either type never trigger
                        // the callback.
                        if (_parent.GetType() == typeof(LicenseUpgrade) && _ownerData.GetType() == typeof(SDKFFFmsReadIndexRequestObject))
                        {
                            ((LicenseUpgrade)_parent).updatedVariable((SDKFFFmsReadIndexRequestObject)_ownerData, _workerData);
                        }
                    }
                }
            }
        }
    }
}
