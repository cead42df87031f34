/*
 * Three property holders implement the SDK request interfaces for writing by index, writing by
 * index and subindex, and reading by index, each keeping the VfdHandle, index, error details and
 * payload of one request. They do no work themselves; every property stores and returns its own
 * field. Only a read-index object set as an AsyncStatus OwnerData reaches
 * AlarmStatus.updatedVariable when the status turns completed, and updatedVariable then casts
 * ReplyData to a byte array.
 */
using SDKFFPROTOCOLLib;
using System;
using System.IO.Ports;


namespace AlarmStatus
{
    /*#####################################################################################################################################
     * Write Index Function의 Call Back 함수 정의 및 구현 
   * #####################################################################################################################################
   */
    public class SDKFFFmsWriteIndexRequestObject : ISDKFFFmsWriteIndexRequest
    {
        int _ErrorAdditionalCode = 0;
        int _ErrorClass = 0;
        uint _VfdHandle = 0;
        /// <summary>
        /// With no initializer, ErrorType starts at the enum's zero value until a setter assigns
        /// it.
        /// </summary>
        SDKFFPROTOCOLLib.enumSDKFFFmsErrorType _ErrorType;
        int _ErrorCode = 0;
        uint _Index = 0;
        uint _ErrorOdIndex = 0;
        string _ErrorAdditionalInformation = "";
        /// <summary>
        /// Starts as a boxed integer 0 rather than null, so RequestData is never null until
        /// something assigns it.
        /// </summary>
        object _requestData = 0;

        public SDKFFFmsWriteIndexRequestObject()
        {

        }


        public int ErrorAdditionalCode { get { return _ErrorAdditionalCode; } set { _ErrorAdditionalCode = value; } }
        public int ErrorClass { get { return _ErrorClass; } set { _ErrorClass = value; } }
        public uint VfdHandle { get { return _VfdHandle; } set { _VfdHandle = value; } }
        public SDKFFPROTOCOLLib.enumSDKFFFmsErrorType ErrorType { get { return _ErrorType; } set { _ErrorType = value; } }
        public int ErrorCode { get { return _ErrorCode; } set { _ErrorCode = value; } }
        public object RequestData { get { return _requestData; } set { _requestData = value; } }
        /// <summary>
        /// ErrorAdditionalDesc reads and writes _ErrorAdditionalInformation; there is no separate
        /// description field.
        /// </summary>
        public string ErrorAdditionalDesc { get { return _ErrorAdditionalInformation; } set { _ErrorAdditionalInformation = value; } }
        public uint Index { get { return _Index; } set { _Index = value; } }
        public uint ErrorOdIndex { get { return _ErrorOdIndex; } set { _ErrorOdIndex = value; } }

    }
    /*#####################################################################################################################################
     * Write SubIndex Function의 Call Back 함수 정의 및 구현 
   * #####################################################################################################################################
   */
    public class SDKFFFmsWriteSubIndexRequestObject : ISDKFFFmsWriteSubIndexRequest
    {
        int _ErrorAdditionalCode = 0;
        int _ErrorClass = 0;
        uint _VfdHandle = 0;
        SDKFFPROTOCOLLib.enumSDKFFFmsErrorType _ErrorType;
        int _ErrorCode = 0;
        uint _SubIndex = 0;
        uint _Index = 0;
        uint _ErrorOdIndex = 0;
        string _ErrorAdditionalInformation = "";
        /// <summary>
        /// Like the index-only write object, the payload starts as a boxed 0 and is not null.
        /// </summary>
        object _requestData = 0;

        public SDKFFFmsWriteSubIndexRequestObject()
        {

        }


        public int ErrorAdditionalCode { get { return _ErrorAdditionalCode; } set { _ErrorAdditionalCode = value; } }
        public int ErrorClass { get { return _ErrorClass; } set { _ErrorClass = value; } }
        public uint VfdHandle { get { return _VfdHandle; } set { _VfdHandle = value; } }
        public SDKFFPROTOCOLLib.enumSDKFFFmsErrorType ErrorType { get { return _ErrorType; } set { _ErrorType = value; } }
        public int ErrorCode { get { return _ErrorCode; } set { _ErrorCode = value; } }
        public object RequestData { get { return _requestData; } set { _requestData = value; } }
        /// <summary>
        /// SubIndex is kept alongside Index, and both default to 0 until they are set.
        /// </summary>
        public uint SubIndex { get { return _SubIndex; } set { _SubIndex = value; } }
        public string ErrorAdditionalDesc { get { return _ErrorAdditionalInformation; } set { _ErrorAdditionalInformation = value; } }
        public uint Index { get { return _Index; } set { _Index = value; } }
        public uint ErrorOdIndex { get { return _ErrorOdIndex; } set { _ErrorOdIndex = value; } }

    }



    
    /*#####################################################################################################################################
     * Read Index Function의 Call Back 함수 정의 및 구현 
   * #####################################################################################################################################
   */
    public class SDKFFFmsReadIndexRequestObject : ISDKFFFmsReadIndexRequest
    {
        int _ErrorAdditionalCode = 0;
        int _ErrorClass = 0;
        uint _VfdHandle = 0;
        SDKFFPROTOCOLLib.enumSDKFFFmsErrorType _ErrorType;
        int _ErrorCode = 0;
        uint _Index = 0;
        uint _ErrorOdIndex = 0;
        string _ErrorAdditionalInformation = "";
        /// <summary>
        /// Starts as a boxed integer 0. updatedVariable casts ReplyData to byte[], so if nothing
        /// has replaced this value the cast throws InvalidCastException, which updatedVariable
        /// catches and logs.
        /// </summary>
        object _ReplyData = 0;

        /// <summary>
        /// All state is set afterwards through the properties; the constructor leaves every field
        /// at its initializer.
        /// </summary>
        public SDKFFFmsReadIndexRequestObject()
        {

        }


        public int ErrorAdditionalCode { get { return _ErrorAdditionalCode; } set { _ErrorAdditionalCode = value; } }
        public int ErrorClass { get { return _ErrorClass; } set { _ErrorClass = value; } }


        public uint VfdHandle { get { return _VfdHandle; } set { _VfdHandle = value; } }
        public SDKFFPROTOCOLLib.enumSDKFFFmsErrorType ErrorType { get { return _ErrorType; } set { _ErrorType = value; } }
        public int ErrorCode { get { return _ErrorCode; } set { _ErrorCode = value; } }
        /// <summary>
        /// AlarmStatus.updatedVariable reads this together with Index once the owning AsyncStatus
        /// is marked completed.
        /// </summary>
        public object ReplyData { get { return _ReplyData; } set { _ReplyData = value; } }
        public string ErrorAdditionalDesc { get { return _ErrorAdditionalInformation; } set { _ErrorAdditionalInformation = value; } }
        public uint Index { get { return _Index; } set { _Index = value; } }
        /// <summary>
        /// Defaults to 0, which cannot be told apart from a reported error index of 0.
        /// </summary>
        public uint ErrorOdIndex { get { return _ErrorOdIndex; } set { _ErrorOdIndex = value; } }
    }

}
