namespace StrokeCharacterization
{
    /// <summary>
    /// This class implements the ISDKAsyncStatus interface. When an asynchronous read/write is issued and
    /// the status is fired, the data is stored in this class.
    /// </summary>
    public class AsyncStatus : SDKTYPELIBLib.ISDKAsyncStatus
    {
        private object _result;
        private object _workerData;
        private object _ownerData;
        private object _parent;
        private string _strErrorInformation = "";
        /// <summary>
        /// Starts as busy, so a fresh status reads as pending until the SDK sets a final state.
        /// </summary>
        private SDKTYPELIBLib.enumSDKAsyncStatus _Status = SDKTYPELIBLib.enumSDKAsyncStatus.enumSDKAsyncStateBusy;

        /// <summary>
        /// The parent is kept so that a completed read can be handed back to the form that issued
        /// the request.
        /// </summary>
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

        public SDKTYPELIBLib.enumSDKAsyncStatus Status
        {
            get { return _Status; }
            set
            {
                _Status = value;

                // Only a completed read request owned by a StrokeCharacterization parent is
                // forwarded. Exact type checks are used, so subclasses of either type are not
                // forwarded, and error and busy states are only stored.
                if(_Status == SDKTYPELIBLib.enumSDKAsyncStatus.eSDKSts_Completed &&
                    _parent != null && _ownerData != null && 
                    _parent.GetType() == typeof(StrokeCharacterization) && _ownerData.GetType() == typeof(SDKFFFmsReadIndexRequestObject) )
                    ((StrokeCharacterization)_parent).updatedVariable((SDKFFFmsReadIndexRequestObject)_ownerData, _workerData);
            }
        }
    }
}
