/*
 * Holds the state of one asynchronous SDK operation through the ISDKAsyncStatus interface, with
 * worker data, owner data, result, error text and status stored as plain values. Setting Status
 * has a side effect: when it becomes SDKFF_OPERATION_DONE and the owner data is an
 * SDKFFFmsReadIndexRequestObject, the reply data and worker data go to the parent Dashboard's
 * genericParamValueAsyncCallback. OwnerData and WorkerData must therefore be set before the status
 * is marked done.
 */
using SDKFFPROTOCOLLib;
using SDKTYPELIBLib;

namespace Dashboard
{
    public class AsyncStatus : ISDKAsyncStatus
    {
        private object _result;
        private object _workerData;
        private object _ownerData;
        private Dashboard _parent;
        private string _strErrorInformation = "";
        /// <summary>
        /// The starting status is -1 cast to the enum, so it is not SDKFF_OPERATION_DONE until a
        /// caller sets a status.
        /// </summary>
        private enumSDKAsyncStatus _Status = unchecked((enumSDKAsyncStatus)(-1));

        public AsyncStatus(Dashboard parent)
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

                // The type check uses exact GetType equality, so a subclass of the request object
                // does not trigger the callback.
                if (_Status == enumSDKAsyncStatus.SDKFF_OPERATION_DONE
                    && _parent != null
                    && _ownerData != null
                    && _ownerData.GetType() == typeof(SDKFFFmsReadIndexRequestObject))
                {
                    try
                    {
                        // Any exception from the callback is swallowed, so setting Status never
                        // throws to the caller.
                        _parent.genericParamValueAsyncCallback(((SDKFFFmsReadIndexRequestObject)_ownerData).ReplyData, _workerData);
                    }
                    catch
                    {
                        //Trap exception
                    }
                }
            }
        }

        #endregion
    }
}
