/*
 * Holds the state of one asynchronous SDK request (worker data, result, owner data, error text and
 * status) behind the ISDKAsyncStatus interface. When Status is set to Completed and the owner data
 * is exactly an SDKFFFmsReadIndexRequestObject, it passes that request and the worker data to the
 * parent's updatedVariable.
 */
namespace ControlHealth
{
    public class AsyncStatus : SDKTYPELIBLib.ISDKAsyncStatus
    {
        private object _result;
        private object _workerData;
        private object _ownerData;
        /// <summary>
        /// Parent to notify on completion; when null, completion triggers no callback.
        /// </summary>
        private ControlHealth _parent;
       
        /// <summary>
        /// Error Information gathered during use
        /// </summary>
        private string _strErrorInformation = "";

        /// <summary>
        /// Flag variable internal status
        /// </summary>
        private SDKTYPELIBLib.enumSDKAsyncStatus _Status = SDKTYPELIBLib.enumSDKAsyncStatus.SDKEnumAsyncStatus_New;

        public AsyncStatus(ControlHealth parent)
        {
            _parent = parent;

        }  // End of constructor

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
            set{_ownerData = value;}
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
                // The check uses exact type equality, so a subclass of
                // SDKFFFmsReadIndexRequestObject does not trigger the callback, and each
                // assignment of Completed calls it again.
                if (_Status == SDKTYPELIBLib.enumSDKAsyncStatus.SDKEnumAsyncStatus_Completed && _parent != null && _ownerData != null && _ownerData.GetType() == typeof(SDKFFFmsReadIndexRequestObject))
                {
                    try
                    {
                        // Exceptions from updatedVariable are swallowed, so the status is already
                        // stored and the setter does not throw.
                        _parent.updatedVariable(_ownerData as SDKFFFmsReadIndexRequestObject, _workerData);
                    }
                    catch
                    {
                    	
                    }
                }
            }

        }

        #endregion

    } //End of class AsyncStatus

}  //End of namespace ControlHealth
