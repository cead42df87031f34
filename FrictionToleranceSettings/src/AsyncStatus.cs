/*
 * Holds the data of one asynchronous SDK operation. When its status becomes succeeded for a
 * read-index request, it passes the request and worker data back to its FrictionToleranceSettings
 * parent through updatedVariable.
 */
using SDKTYPELIBLib;

namespace FrictionToleranceSettings
{
    public class AsyncStatus : ISDKAsyncStatus
    {
        #region Private Member

        private object _result;
        private object _workerData;
        private object _ownerData;
        private FrictionToleranceSettings _parent;

        // variables to avoid interface property "Status"
        private string _strErrorInformation = "";

        /// <summary>
        /// Starts as enumNotUsed until a status is assigned.
        /// </summary>
        private enumSDKAsyncStatus _Status = enumSDKAsyncStatus.enumNotUsed;

        #endregion

        #region Public Methods

        /// <summary>
        /// The parent may be null, in which case the Status setter skips the callback.
        /// </summary>
        public AsyncStatus(FrictionToleranceSettings parent)
        {
            _parent = parent;
        }

        #endregion

        #region Public Properties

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
                // The value is stored before the check, so it is kept even if the callback fails.
                _Status = value;

                // inform the parent instance of async status operation success
                if (_Status == enumSDKAsyncStatus.enumSucceeded && _parent != null && _ownerData != null &&
                    _ownerData.GetType() == typeof (SDKFFFmsReadIndexRequestObject))
                {
                    // The exact type comparison means subclasses of the request object never
                    // trigger the callback. Any exception from the parent is discarded.
                    try
                    {
                        _parent.updatedVariable((SDKFFFmsReadIndexRequestObject) _ownerData, _workerData);
                    }
                    catch
                    {
                    }
                }
            }
        }

        #endregion
    }
}
