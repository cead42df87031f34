/*
 * Holds the state of one asynchronous SDK request and, when its status is set to completed for a
 * read-index request, hands that request and its worker data back to the owning AlarmStatus page
 * through updatedVariable. OwnerData has to hold the request before Status becomes completed,
 * because the check reads it only at the moment Status is assigned.
 */
using System.Windows.Forms;
using SDKFFPROTOCOLLib;
using SDKTYPELIBLib;
using System.Timers;

namespace AlarmStatus
{
    /*#####################################################################################################################################
     * Async 상태를 사용하기 위한 ISDKAsyncStatus 인터페이스 구현 클래스, 객체 생성시 사용 
     * #####################################################################################################################################
     */
    public class AsyncStatus : ISDKAsyncStatus
    {
        object _result;
        object _workerData;
        object _ownerData;
        /// <summary>
        /// Starts pending, so a new object reports no completion until Status is assigned.
        /// </summary>
        SDKTYPELIBLib.enumSDKAsyncStatus _Status = enumSDKAsyncStatus.SDK_ASYNC_STATUS_PENDING;
        string _strErrorInformation = "";
        /// <summary>
        /// A null parent turns the completion callback off; the Status setter checks it before
        /// calling.
        /// </summary>
        AlarmStatus _parent = null;

        public AsyncStatus(AlarmStatus parent)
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
                // The type test is an exact match, so a subclass of SDKFFFmsReadIndexRequestObject
                // or any write request object never triggers the callback; assigning completed a
                // second time calls it again.
                if (_Status == enumSDKAsyncStatus.SDK_ASYNC_STATUS_COMPLETED && _parent != null && _ownerData != null && _ownerData.GetType() == typeof(SDKFFFmsReadIndexRequestObject))
                {
                    // Any exception from the page is swallowed, so assigning Status itself does
                    // not throw.
                    try
                    {
                        _parent.updatedVariable((SDKFFFmsReadIndexRequestObject)_ownerData, _workerData);

                    }
                    catch
                    {

                    }

                }
            }

        }

    }

}
