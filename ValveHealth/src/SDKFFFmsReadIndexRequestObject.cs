/*
 * Holds the parameters and outcome of one read-by-index request. It implements the SDK's
 * read-request, service-error and common-error interfaces as plain stored properties with no
 * validation. An instance placed in AsyncStatus.OwnerData is recognised there by exact type, and a
 * received reply is then passed with its WorkerData to ValveHealth.updatedVariable.
 */
using System;
using SDKFFPROTOCOLLib;

namespace ValveHealth
{
    public class SDKFFFmsReadIndexRequestObject : ISDKFFFmsReadIndexRequest, ISDKFFFmsServiceError, ISDKFFFmsCommonError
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
        /// <summary>
        /// Starts as a boxed integer zero rather than null, so a reader that only checks for null
        /// sees a value before any reply is written.
        /// </summary>
        private Object _ReplyData = 0;
        //リクエストのエラー
        private string _ErrorAdditionalInformation = "";
        /// <summary>
        /// Index and VfdHandle stay zero unless set, and nothing here rejects a zero.
        /// </summary>
        private uint _Index = 0;
        //リクエストのエラー
        private uint _ErrorOdIndex = 0;

        //Constructor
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

        /// <summary>
        /// Defaults to sdkFFFmsNoError, so a fresh object reports no error until the error fields
        /// are written.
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

        public Object ReplyData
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

        /// <summary>
        /// Exposed as ErrorAdditionalDesc but backed by _ErrorAdditionalInformation, which starts
        /// as an empty string, not null.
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
