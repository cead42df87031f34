/*
 * Holds the state of one asynchronous SDK request: a status code, a result, error text and two
 * opaque data slots. When Status is set to 5 and OwnerData is exactly an
 * SDKFFFmsReadIndexRequestObject, the setter passes that request and WorkerData to the parent's
 * updatedVariable and ignores any exception it throws. OwnerData and WorkerData must be set before
 * Status for this to happen.
 */
using SDKFFPROTOCOLLib;
using SDKTYPELIBLib;

namespace PositionerHealth
{
    public class AsyncStatus : SDKTYPELIBLib.ISDKAsyncStatus
    {
        private object _result;

        private object _workerData;

        private object _ownerData;

        private PositionerHealth _parent;

        private string _strErrorInformation = "";

        /// <summary>
        /// Starts at -1 until a status is assigned.
        /// </summary>
        private SDKTYPELIBLib.enumSDKAsyncStatus _Status = (SDKTYPELIBLib.enumSDKAsyncStatus)(-1);

        /// <summary>
        /// The parent may be null, in which case status changes are only stored.
        /// </summary>
        public AsyncStatus(PositionerHealth parent)
        {
            this._parent = parent;
        }

        public object WorkerData
        {
            get
            {
                return this._workerData;
            }
            set
            {
                this._workerData = value;
            }
        }

        public object Result
        {
            get
            {
                return this._result;
            }
            set
            {
                this._result = value;
            }
        }

        public object OwnerData
        {
            get
            {
                return this._ownerData;
            }
            set
            {
                this._ownerData = value;
            }
        }

        public string ErrorInformation
        {
            get
            {
                return this._strErrorInformation;
            }
            set
            {
                this._strErrorInformation = value;
            }
        }

        public SDKTYPELIBLib.enumSDKAsyncStatus Status
        {
            get
            {
                return this._Status;
            }
            set
            {
                this._Status = value;
                // The exact-type comparison excludes subclasses, and the status is stored first,
                // so it stays set even when forwarding is skipped or fails.
                if (this._Status == (SDKTYPELIBLib.enumSDKAsyncStatus)5 && this._parent != null && this._ownerData != null && this._ownerData.GetType() == typeof(SDKFFFmsReadIndexRequestObject))
                {
                    try
                    {
                        this._parent.updatedVariable((SDKFFFmsReadIndexRequestObject)this._ownerData, this._workerData);
                    }
                    catch
                    {
                    }
                }
            }
        }
    }
}
