/*
 * Holds the state of one asynchronous SDK operation: result, worker data, owner data, error text
 * and status. Assigning DONE to Status is the only action beyond storage: it hands the owner data
 * and worker data to the parent's updatedVariable. That happens only when the parent is exactly a
 * GALNOZO and the owner data is exactly one of two read request types. OwnerData and WorkerData
 * must be set before Status becomes DONE, because they are read at that moment.
 */
using System.Timers;
using SDKTYPELIBLib;
using SDKTYPELIBLib.Extension;
using SDKFFPROTOCOLLib;
using System.Windows.Forms;
using System.IO.Ports;

namespace GALNOZO
{
    public class AsyncStatus : ISDKAsyncStatus
    {
        private object _result;
        private object _workerData;
        private object _ownerData;
        private string _strErrorInformation = "";
        /// <summary>
        /// Holds -1 cast to the enum until Status is first assigned.
        /// </summary>
        private enumSDKAsyncStatus _Status = (enumSDKAsyncStatus)(-1);
        /// <summary>
        /// Any object may be stored here, but updatedVariable is called only when this is exactly a
        /// GALNOZO.
        /// </summary>
        private object _parent;

        public AsyncStatus(object parent)
        {
            _parent = parent;
        }

        public object WorkerData
        {
            set
            {
                _workerData = value;
            }
            get
            {
                return _workerData;
            }
        }
        public object Result
        {
            set
            {
                _result = value;
            }
            get
            {
                return _result;
            }
        }

        public object OwnerData
        {
            set
            {
                _ownerData = value;
            }
            get
            {
                return _ownerData;
            }
        }
        public string ErrorInformation
        {
            set
            {
                _strErrorInformation = value;
            }
            get
            {
                return _strErrorInformation;
            }
        }

        public enumSDKAsyncStatus Status
        {
            // The value is stored before forwarding, and each assignment of DONE forwards again,
            // so assigning it twice calls updatedVariable twice.
            set
            {
                _Status = value;

                if (_Status == enumSDKAsyncStatus.ASynchStatus_DONE)
                {
                    // Exact type checks, not "is", so a subclass of GALNOZO or of either request type
                    // is never forwarded.
                    if (_parent != null && _ownerData != null && _parent.GetType() == typeof(GALNOZO))
                    {
                        // The cast gives each branch its own static request type, which picks the
                        // matching updatedVariable overload. Owner data of any other type is not
                        // forwarded.
                        if (_ownerData.GetType() == typeof(SDKFFFmsReadSubIndexRequestObject))
                        {
                            SDKFFFmsReadSubIndexRequestObject request = (SDKFFFmsReadSubIndexRequestObject)_ownerData;
                            ((GALNOZO)_parent).updatedVariable(request, _workerData);
                        }
                        else if (_ownerData.GetType() == typeof(SDKFFFmsReadIndexRequestObject))
                        {
                            SDKFFFmsReadIndexRequestObject request = (SDKFFFmsReadIndexRequestObject)_ownerData;
                            ((GALNOZO)_parent).updatedVariable(request, _workerData);
                        }
                    }
                }
            }
            get
            {
                return _Status;
            }
        }
    }
}
