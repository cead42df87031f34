/*
 * Carries the parameters and error outcome of one write-by-index request. It implements the SDK's
 * write-request, service-error and common-error interfaces with plain stored properties and no
 * validation. Unlike the read request it holds outgoing RequestData instead of ReplyData.
 * AsyncStatus does not forward it to ValveHealth on a received reply, because that callback
 * matches only the read type.
 */
using System;
using SDKFFPROTOCOLLib;

namespace ValveHealth
{
    /// <summary>
    /// setVariableのパラメータ用
    /// </summary>
    public class SDKFFFmsWriteIndexRequestObject : ISDKFFFmsWriteIndexRequest, ISDKFFFmsServiceError, ISDKFFFmsCommonError
    {
        //リクエストのエラー
        private int _ErrorAdditionalCode = 0;
        //リクエストのエラー
        private int _ErrorClass = 0;
        private uint _VfdHandle = 0;
        //リクエストのエラー
        private enumSDKFFFmsErrorType _ErrorType = enumSDKFFFmsErrorType.sdkFFFmsNoError;
        //リクエストのエラー
        private int _ErrorCode = 0;
        //リクエストのエラー
        private string _ErrorAdditionalInformation = "";
        private uint _Index = 0;
        //リクエストのエラー
        private uint _ErrorOdIndex = 0;

        //Constructor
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
        /// <summary>
        /// Starts at sdkFFFmsNoError, so an untouched object reads as error-free.
        /// </summary>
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
        /// <summary>
        /// Initialised to a boxed integer zero, so RequestData is never null unless a caller
        /// assigns null.
        /// </summary>
        private object _requestData = 0;
        public object RequestData {
			get {
                return _requestData;
			}
			set {
                _requestData = value;
			}
		}

        /// <summary>
        /// Reads and writes _ErrorAdditionalInformation, which starts as an empty string.
        /// </summary>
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
        /// <summary>
        /// Like the other error fields it is only stored, and nothing here resets them between
        /// requests.
        /// </summary>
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
