/*
 * Defines two plain holders for index read and write requests, each implementing the SDK's request
 * and error interfaces. Every property reads or writes its own private field, so an object carries
 * request parameters in and carries results or error details back out. Fields start at zero or
 * empty, so a new object reports no error and holds no byte data until a reply is stored.
 */
using System;
using System.Windows.Forms;
using System.IO;
using log4net;
using SDKTYPELIBLib;
using SDKFFPROTOCOLLib;

namespace FrictionToleranceSettings
{
    #region File Access Start
    /// <summary>
    /// Read request: Index names the item to read, ReplyData receives its value, and the error
    /// properties describe a failure; updatedVariable consumes this type.
    /// </summary>
    public class SDKFFFmsReadIndexRequestObject : ISDKFFFmsReadIndexRequest, ISDKFFFmsServiceError, ISDKFFFmsCommonError
    {
        private int _ErrorAdditionalCode = 0;
        /// <summary>
        /// Zero is the success value that updatedVariable checks for, so a request that no one
        /// fills in looks successful.
        /// </summary>
        private int _ErrorClass = 0;
        private uint _VfdHandle = 0;
        private enumSDKFFFmsErrorType _ErrorType = 0;
        private int _ErrorCode = 0;
        /// <summary>
        /// Starts as a boxed integer zero, not a byte array, so a reader that casts with "as
        /// byte[]" gets null until real data is stored.
        /// </summary>
        private object _ReplyData = 0;
        private string _ErrorAdditionalInformation = "";
        private uint _Index = 0;
        private uint _ErrorOdIndex = 0;
        public SDKFFFmsReadIndexRequestObject()
        {
        }
        public int ErrorAdditionalCode
        {
            get { return _ErrorAdditionalCode; }
            set { _ErrorAdditionalCode = value; }
        }

        public int ErrorClass
        {
            get { return _ErrorClass; }
            set { _ErrorClass = value; }
        }

        public uint VfdHandle
        {
            get { return _VfdHandle; }
            set { _VfdHandle = value; }
        }

        public enumSDKFFFmsErrorType ErrorType
        {
            get { return _ErrorType; }
            set { _ErrorType = value; }
        }

        public int ErrorCode
        {
            get { return _ErrorCode; }
            set { _ErrorCode = value; }
        }

        public object ReplyData
        {
            get { return _ReplyData; }
            set { _ReplyData = value; }
        }

        /// <summary>
        /// Backed by the field named _ErrorAdditionalInformation, not by a field that matches the
        /// property name.
        /// </summary>
        public string ErrorAdditionalDesc
        {
            get { return _ErrorAdditionalInformation; }
            set { _ErrorAdditionalInformation = value; }
        }

        public uint Index
        {
            get { return _Index; }
            set { _Index = value; }
        }

        public uint ErrorOdIndex
        {
            get { return _ErrorOdIndex; }
            set { _ErrorOdIndex = value; }
        }
    }

    /// <summary>
    /// Write request: it has the same error fields as the read request, plus SubIndex and
    /// RequestData for the value to send, and it has no ReplyData.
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
        /// Also starts as a boxed zero rather than a byte array.
        /// </summary>
        private object _requestData = 0;
        private string _ErrorAdditionalInformation = "";
        public SDKFFFmsWriteIndexRequestObject()
        {
        }
        public int ErrorAdditionalCode
        {
            get { return _ErrorAdditionalCode; }
            set { _ErrorAdditionalCode = value; }
        }

        public int ErrorClass
        {
            get { return _ErrorClass; }
            set { _ErrorClass = value; }
        }

        public uint VfdHandle
        {
            get { return _VfdHandle; }
            set { _VfdHandle = value; }
        }

        public enumSDKFFFmsErrorType ErrorType
        {
            get { return _ErrorType; }
            set { _ErrorType = value; }
        }

        public int ErrorCode
        {
            get { return _ErrorCode; }
            set { _ErrorCode = value; }
        }

        public object RequestData
        {
            get { return _requestData; }
            set { _requestData = value; }
        }

        public uint SubIndex
        {
            get { return _SubIndex; }
            set { _SubIndex = value; }
        }

        public string ErrorAdditionalDesc
        {
            get { return _ErrorAdditionalInformation; }
            set { _ErrorAdditionalInformation = value; }
        }

        public uint Index
        {
            get { return _Index; }
            set { _Index = value; }
        }

        public uint ErrorOdIndex
        {
            get { return _ErrorOdIndex; }
            set { _ErrorOdIndex = value; }
        }
    }
    #endregion File Access End
}
