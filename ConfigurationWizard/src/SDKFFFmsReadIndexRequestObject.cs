/*
 * Plain data object for the SDK's read-index request interface. It carries the object index and
 * VFD handle of a read, the reply data and the error details. Every property is a direct get/set
 * over a private field with no validation, so any value is accepted and stored unchanged.
 */
using System;
using SDKFFPROTOCOLLib;

namespace ConfigurationWizard
{
    public class SDKFFFmsReadIndexRequestObject : SDKFFPROTOCOLLib.ISDKFFFmsReadIndexRequest
    {
        private int _ErrorAdditionalCode = 0;
        private int _ErrorClass = 0;
        private uint _VfdHandle = 0;
        /// <summary>
        /// ErrorType starts as no-error and the numeric error fields start at 0, so a new object
        /// reports no error until one is set.
        /// </summary>
        private enumSDKFFFmsErrorType _ErrorType = enumSDKFFFmsErrorType.enumSDKFFFmsNoError;
        private int _ErrorCode = 0;
        /// <summary>
        /// ReplyData starts as a boxed int 0, not null, so a test for null cannot tell an unfilled
        /// reply from one that was set.
        /// </summary>
        private object _ReplyData = 0;
        private string _ErrorAdditionalInformation = "";
        private uint _Index;
        private uint _ErrorOdIndex = 0;


        // Properties
        public int ErrorAdditionalCode { get { return _ErrorAdditionalCode; } set { _ErrorAdditionalCode = value; } }
        public int ErrorClass { get { return _ErrorClass; } set { _ErrorClass = value; } }
        public uint VfdHandle { get { return _VfdHandle; } set { _VfdHandle = value; } }
        public enumSDKFFFmsErrorType ErrorType { get { return _ErrorType; } set { _ErrorType = value; } }
        public int ErrorCode { get { return _ErrorCode; } set { _ErrorCode = value; } }
        public object ReplyData { get { return _ReplyData; } set { _ReplyData = value; } }
	    /// <summary>
	    /// This property reads and writes _ErrorAdditionalInformation, whose name differs from the
	    /// property's.
	    /// </summary>
	    public string ErrorAdditionalDesc { get { return _ErrorAdditionalInformation; } set { _ErrorAdditionalInformation = value; } }
	    public uint Index { get { return _Index; } set { _Index = value; } }
	    public uint ErrorOdIndex { get { return _ErrorOdIndex; } set { _ErrorOdIndex = value; } }
    }
}
