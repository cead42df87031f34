/*
 * Plain data object for the SDK's write-index request interface. It mirrors the read request's
 * error and handle properties but adds SubIndex and RequestData, the value to be written, in place
 * of a reply. Each property is a direct get/set over a private field with no checks, so whatever a
 * caller assigns is stored unchanged.
 */
using System;
using SDKFFPROTOCOLLib;

namespace ConfigurationWizard
{
    public class SDKFFFmsWriteIndexRequestObject : SDKFFPROTOCOLLib.ISDKFFFmsWriteIndexRequest
    {
        private int _ErrorAdditionalCode = 0;
        private int _ErrorClass = 0;
        /// <summary>
        /// SubIndex and Index have no initializers and so start at the default 0, the same as the
        /// fields set to 0 explicitly.
        /// </summary>
        private uint _SubIndex;
        private uint _VfdHandle = 0;
        /// <summary>
        /// ErrorType starts as no-error and the error codes as 0, so a new request reports no
        /// error.
        /// </summary>
        private enumSDKFFFmsErrorType _ErrorType = enumSDKFFFmsErrorType.enumSDKFFFmsNoError;
        private int _ErrorCode = 0;
        /// <summary>
        /// RequestData starts as a boxed int 0 rather than null, so an unset request still carries
        /// a value of 0.
        /// </summary>
        private object _requestData = 0;    //Requestdata
        private string _ErrorAdditionalInformation = "";
        private uint _Index;
        private uint _ErrorOdIndex = 0;

        // Properties
        public int ErrorAdditionalCode { get { return _ErrorAdditionalCode; } set { _ErrorAdditionalCode = value; } }
        public int ErrorClass { get { return _ErrorClass; } set { _ErrorClass = value; } }
        public uint VfdHandle { get { return _VfdHandle; } set { _VfdHandle = value; } }
        public enumSDKFFFmsErrorType ErrorType { get { return _ErrorType; } set { _ErrorType = value; } }
        public int ErrorCode { get { return _ErrorCode; } set { _ErrorCode = value; } }
        public object RequestData { get { return _requestData; } set { _requestData = value; } }        //Requestdata
        public uint SubIndex { get { return _SubIndex; } set { _SubIndex = value; } }
        /// <summary>
        /// This property is backed by _ErrorAdditionalInformation, whose name differs from the
        /// property's.
        /// </summary>
        public string ErrorAdditionalDesc { get { return _ErrorAdditionalInformation; } set { _ErrorAdditionalInformation = value; } }
        public uint Index { get { return _Index; } set { _Index = value; } }
        public uint ErrorOdIndex { get { return _ErrorOdIndex; } set { _ErrorOdIndex = value; } }
        
        
        
    }
}
