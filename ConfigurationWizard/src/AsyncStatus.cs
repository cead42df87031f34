/*
 * Holds the state of one asynchronous SDK request and acts as its callback object. WorkerData,
 * Result, OwnerData and ErrorInformation only store values. Setting Status is the one step with a
 * side effect: on success it forwards the owner request and the worker data to the parent wizard's
 * updatedVariable. So OwnerData and WorkerData must be set before Status.
 */
using SDKTYPELIBLib;
using SDKFFPROTOCOLLib;

namespace ConfigurationWizard
{
    /// <summary>
    /// Writing class to completely answer the callback for all SDK communications
    /// </summary>
    public class AsyncStatus : ISDKAsyncStatus
    {



        private object _result;
        private object _workerData;
        private object _ownerData;
        private string _strErrorInformation = "";
        /// <summary>
        /// Reads as eUnknownState until a status is first set.
        /// </summary>
        private enumSDKAsyncStatus _Status = enumSDKAsyncStatus.eUnknownState;
        private ConfigurationWizard _parent;

        /// <summary>
        /// A null parent is allowed; no updates are then forwarded.
        /// </summary>
        public AsyncStatus(ConfigurationWizard parent)
        {
            _parent = parent;
        }

        #region ISDKAsyncStatus Members

        public object WorkerData
        {
            get
            {
                return _workerData;
            }
            set
            {
                _workerData = value;
            }
        }

        public object Result
        {
            get
            {
                return _result;
            }
            set
            {
                _result = value;
            }
        }

        public object OwnerData
        {
            get
            {
                return _ownerData;
            }
            set
            {
                _ownerData = value;
            }
        }

        public string ErrorInformation
        {
            get
            {
                return _strErrorInformation;
            }
            set
            {
                _strErrorInformation = value;
            }
        }

        public enumSDKAsyncStatus Status
        {
            get
            {
                return _Status;
            }
            set
            {
                _Status = value;

                // The exact type check means subclasses of the read-index request do not trigger
                // an update.
                if ((_Status == enumSDKAsyncStatus.eNoError) && (_parent != null) && (_ownerData != null) && _ownerData.GetType() == typeof(SDKFFFmsReadIndexRequestObject))
                {
                    try
                    {
                        // Any exception from the parent is swallowed, so setting Status never
                        // throws from here.
                        _parent.updatedVariable((SDKFFFmsReadIndexRequestObject)_ownerData, _workerData);
                    }
                    catch { }
                }
            }
        }

        #endregion
    }
}
