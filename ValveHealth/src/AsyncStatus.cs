/*
 * Tracks the state of one asynchronous SDK call through ISDKAsyncStatus, carrying a result, error
 * text and two data slots. All members only store values, except the Status setter. When Status
 * becomes sdkReceived and OwnerData holds a read-index request, the setter hands that request and
 * WorkerData to the owning ValveHealth instance. Both slots must therefore be filled before that
 * status is set.
 */
using System;
using SDKTYPELIBLib;

namespace ValveHealth
{
    /// <summary>
    /// 非同期処理の状態を受け取るのに使用する
    /// </summary>
    public class AsyncStatus : ISDKAsyncStatus
    {
        /// <summary>
        /// AsyncStatusをコールしたValveHealthクラスを保持する。
        /// </summary>
        ValveHealth _parent = null;

        /// <summary>
        /// 結果を保持する
        /// </summary>
        private object _result = null;
        /// <summary>
        /// ValveHealthクラスで使用する、データを保持する
        /// </summary>
        private object _workerData = null;
        /// <summary>
        /// 呼び出し元で使用する、データを保持する
        /// </summary>
        private object _ownerData = null;
        /// <summary>
        /// エラー情報を保持する
        /// </summary>
        private string _strErrorInformation = "";

        /// <summary>
        /// ステータスを保持する
        /// </summary>
        private enumSDKAsyncStatus _Status = enumSDKAsyncStatus.sdkIdle;

        //Constructor
        public AsyncStatus(ValveHealth parent)
        {
            // A null parent is accepted; it only disables the received callback in Status.
            _parent = parent;
        }

        /// <summary>
        /// Passed unchanged as the second argument of updatedVariable when a read reply arrives.
        /// </summary>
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
        public Object Result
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
        public Object OwnerData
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
        public String ErrorInformation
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
            // The new value is stored before the check, so Status already reads sdkReceived while
            // the parent callback runs.
            set
            {
                _Status = value;

                // ステータスがValveが返答するたび_parentを呼び出す処理を加えたい場合。
                if (_Status == enumSDKAsyncStatus.sdkReceived)
                {
                    // The exact-type comparison means a subclass of the read request, a write
                    // request or any other owner object never triggers the callback.
                    if (_parent != null && _ownerData != null && _ownerData.GetType() == typeof(SDKFFFmsReadIndexRequestObject))
                    {
                        try
                        {
                            // Any exception thrown by the parent is discarded, so assigning Status
                            // never fails because of it.
                            _parent.updatedVariable((SDKFFFmsReadIndexRequestObject)_ownerData, _workerData);
                        }
                        catch { }
                    }
                }
            }
        }
    }
}
