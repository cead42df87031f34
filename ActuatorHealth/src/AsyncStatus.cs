/*
 * Supplies the objects the SDK's asynchronous field-device calls work with: a status holder and
 * two request objects for indexed read and write services. AsyncStatus carries caller data
 * alongside a status value. When that status is set to ASYNC_COMPLETE and the owner data is a
 * read-index request, it hands the request and the worker data to the parent ActuatorHealth
 * through updatedVariable. OwnerData and WorkerData must therefore be assigned before the status
 * reaches complete, or the notification sees stale or null values. The two request classes only
 * store the address (handle, index, subindex), payload and error details of one service call.
 */
using System;
using System.Windows.Forms;
using log4net;
using SDKTYPELIBLib;
using SDKFFPROTOCOLLib;
using System.Timers;

namespace ActuatorHealth
{
    /// <summary>
    /// Status holder passed to asynchronous SDK calls. Beyond storing values, its only behaviour is
    /// the completion hook in the Status setter.
    /// </summary>
    public class AsyncStatus : ISDKAsyncStatus
    {
        private object _result;
        private object _workerData;
        private object _ownerData;
        private ActuatorHealth _parent;
        private string _strErrorInformation = "";
        /// <summary>
        /// Starts as ASYNC_INVALID_HANDLE, so an instance whose status was never set does not read
        /// as complete.
        /// </summary>
        private enumSDKAsyncStatus _Status = enumSDKAsyncStatus.ASYNC_INVALID_HANDLE;
        public AsyncStatus(ActuatorHealth parent)
        {

            // The parent may be null. The Status setter then stores the status but skips the
            // notification.
            _parent = parent;
        }
        /// <summary>
        /// Passed unchanged as the second argument of updatedVariable when the status becomes
        /// complete.
        /// </summary>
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
            // Every assignment of ASYNC_COMPLETE runs the check below, so setting complete twice
            // notifies the parent twice. Any other value is only stored.
            set
            {
                _Status = value;
                if (_Status == enumSDKAsyncStatus.ASYNC_COMPLETE)
                {
                    // The type test is an exact match, so a write request or a subclass of the
                    // read request gets no notification.
                    if ((null != _parent) && (null != _ownerData) && _ownerData.GetType() == typeof(SDKFFFmsReadIndexRequestObject))
                    {
                        try
                        {
                            // Exceptions from updatedVariable are caught and discarded, so a
                            // failure in the parent never reaches whoever set Status.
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

    /// <summary>
    /// Read-index request. VfdHandle and Index say what to read, ReplyData receives the result, and
    /// the Error members describe a failed service.
    /// </summary>
    public class SDKFFFmsReadIndexRequestObject : ISDKFFFmsReadIndexRequest, ISDKFFFmsServiceError, ISDKFFFmsCommonError
    {
        private int _ErrorAdditionalCode = 0;
        private int _ErrorClass = 0;
        private uint _VfdHandle = 0;
        /// <summary>
        /// Cast from the literal 0, so the error type starts at the enum's zero value.
        /// </summary>
        private enumSDKFFFmsErrorType _ErrorType = 0;
        private int _ErrorCode = 0;
        private uint _Index = 0;
        private uint _ErrorOdIndex = 0;
        /// <summary>
        /// Starts as a boxed integer zero rather than null until a reply is stored.
        /// </summary>
        private object _ReplyData = 0;
        private string _ErrorAdditionalInformation = "";

        public SDKFFFmsReadIndexRequestObject()
        {

        }
        public int ErrorAdditionalCode
        {
            get
            {
                return _ErrorAdditionalCode;
            }
            set
            {
                _ErrorAdditionalCode = value;
            }

        }
        public int ErrorClass
        {
            get
            {
                return _ErrorClass;
            }
            set
            {
                _ErrorClass = value;
            }

        }
        public uint VfdHandle
        {
            get
            {
                return _VfdHandle;
            }
            set
            {
                _VfdHandle = value;
            }

        }
        public enumSDKFFFmsErrorType ErrorType
        {
            get
            {
                return _ErrorType;
            }
            set
            {
                _ErrorType = value;
            }

        }
        public int ErrorCode
        {
            get
            {
                return _ErrorCode;
            }
            set
            {
                _ErrorCode = value;
            }

        }
        public object ReplyData
        {
            get
            {
                return _ReplyData;
            }
            set
            {
                _ReplyData = value;
            }
        }
        public string ErrorAdditionalDesc
        {
            get
            {
                return _ErrorAdditionalInformation;
            }
            set
            {
                _ErrorAdditionalInformation = value;
            }
        }
        public uint Index
        {
            get
            {
                return _Index;
            }
            set
            {
                _Index = value;
            }
        }
        public uint ErrorOdIndex
        {
            get
            {
                return _ErrorOdIndex;
            }
            set
            {
                _ErrorOdIndex = value;
            }
        }

    }
    /// <summary>
    /// Write-index request with the same layout as the read request, plus SubIndex. RequestData
    /// holds the value to write instead of a reply.
    /// </summary>
    public class SDKFFFmsWriteIndexRequestObject : ISDKFFFmsWriteIndexRequest, ISDKFFFmsServiceError, ISDKFFFmsCommonError
    {
        private int _ErrorAdditionalCode = 0;
        private int _ErrorClass = 0;
        private uint _VfdHandle = 0;
        private enumSDKFFFmsErrorType _ErrorType = 0;
        private int _ErrorCode = 0;
        private uint _SubIndex = 0;
        private uint _Index = 0;
        private uint _ErrorOdIndex = 0;
        /// <summary>
        /// Also starts as a boxed zero, so it is not null unless a caller assigns null.
        /// </summary>
        private object _requestData = 0;
        private string _ErrorAdditionalInformation = "";

        public SDKFFFmsWriteIndexRequestObject()
        {

        }
        public int ErrorAdditionalCode
        {
            get
            {
                return _ErrorAdditionalCode;
            }
            set
            {
                _ErrorAdditionalCode = value;
            }

        }
        public int ErrorClass
        {
            get
            {
                return _ErrorClass;
            }
            set
            {
                _ErrorClass = value;
            }

        }
        public uint VfdHandle
        {
            get
            {
                return _VfdHandle;
            }
            set
            {
                _VfdHandle = value;
            }

        }
        public enumSDKFFFmsErrorType ErrorType
        {
            get
            {
                return _ErrorType;
            }
            set
            {
                _ErrorType = value;
            }

        }
        public int ErrorCode
        {
            get
            {
                return _ErrorCode;
            }
            set
            {
                _ErrorCode = value;
            }

        }
        public object RequestData
        {
            get
            {
                return _requestData;
            }
            set
            {
                _requestData = value;
            }
        }
        public uint SubIndex
        {
            get
            {
                return _SubIndex;
            }
            set
            {
                _SubIndex = value;
            }

        }
        public string ErrorAdditionalDesc
        {
            get
            {
                return _ErrorAdditionalInformation;
            }
            set
            {
                _ErrorAdditionalInformation = value;
            }
        }
        public uint Index
        {
            get
            {
                return _Index;
            }
            set
            {
                _Index = value;
            }
        }
        public uint ErrorOdIndex
        {
            get
            {
                return _ErrorOdIndex;
            }
            set
            {
                _ErrorOdIndex = value;
            }
        }

    }
}
