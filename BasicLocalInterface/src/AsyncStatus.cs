/*
 * Holds the state of one asynchronous SDK operation: result, worker and owner data, error text,
 * and a status that starts as Incomplete. Setting the status to AsyncOperationComplete passes the
 * owner and worker data to the parent's updatedVariable. WorkerData and OwnerData should therefore
 * be set before the status.
 */
using System;
using SDKTYPELIBLib;
using ValveSightModules;

namespace BasicLocalInterface
{
    public class AsyncStatus : ISDKAsyncStatus
    {
        private object _result;
        private object _workerData;
        private object _ownerData;
        private BasicLocalInterface _parent ;
        private String _strErrorInformation = "";
        private enumSDKAsyncStatus _Status = enumSDKAsyncStatus.Incomplete;

        public AsyncStatus(BasicLocalInterface parent)
        {
            _parent = parent;
        }

        #region ISDKAsyncStatus Members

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

        public SDKTYPELIBLib.enumSDKAsyncStatus Status
        {
            get { return _Status; }
            set
            {
                _Status = value;

                // The callback needs a parent, non-null owner data, and owner data whose runtime
                // type is exactly SDKFFFmsReadIndexRequestObject, so subclasses do not match.
                if (_Status == SDKTYPELIBLib.enumSDKAsyncStatus.AsyncOperationComplete && _parent != null && _ownerData !=null && _ownerData.GetType() == typeof(SDKFFFmsReadIndexRequestObject))
                {
                    // Any exception from updatedVariable is discarded, and the status stays as
                    // already assigned.
                    try
                    {
                        _parent.updatedVariable((SDKFFFmsReadIndexRequestObject)_ownerData, _workerData);
                    }
                    catch { }
                }
            }
        }

        #endregion
    }
}
