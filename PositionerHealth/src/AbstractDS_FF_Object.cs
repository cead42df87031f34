/*
 * Two plain data holders implement the SDKFFPROTOCOLLib interfaces for an index read request and
 * an index write request. Each also carries the library's service-error and common-error members.
 * Every property is a direct get/set over a private field with no validation, so the caller that
 * fills or reads an object owns every value in it. Nothing is computed, and no state is shared
 * between the two classes or between instances.
 */
using SDKFFPROTOCOLLib;

namespace PositionerHealth
{
    public class SDKFFFmsReadIndexRequestObject : SDKFFPROTOCOLLib.ISDKFFFmsReadIndexRequest, SDKFFPROTOCOLLib.ISDKFFFmsServiceError, SDKFFPROTOCOLLib.ISDKFFFmsCommonError
    {
        /// <summary>
        /// The error fields start at zero, and no separate flag records whether an error was set,
        /// so a reader can't tell an untouched object from one carrying zero codes.
        /// </summary>
        private int _ErrorAdditionalCode = 0;
        private int _ErrorClass = 0;
        private uint _VfdHandle = (uint)0;
        /// <summary>
        /// Without an initializer this holds the enum's default, zero-valued member until assigned.
        /// </summary>
        private enumSDKFFFmsErrorType _ErrorType;
        private int _ErrorCode = 0;
        /// <summary>
        /// Starts as a boxed int zero rather than null, so a null check on ReplyData sees a value
        /// even before any reply is stored.
        /// </summary>
        private object _ReplyData = (object)0;
        private string _ErrorAdditionalInformation = "";
        private uint _Index = (uint)0;
        private uint _ErrorOdIndex = (uint)0;

        /// <summary>
        /// The empty constructor leaves all initial state to the field initializers above.
        /// </summary>
        public SDKFFFmsReadIndexRequestObject()
        {
        }

        public int ErrorAdditionalCode
        {
            get { return this._ErrorAdditionalCode; }
            set { this._ErrorAdditionalCode = value; }
        }

        public int ErrorClass
        {
            get { return this._ErrorClass; }
            set { this._ErrorClass = value; }
        }

        public uint VfdHandle
        {
            get { return this._VfdHandle; }
            set { this._VfdHandle = value; }
        }

        public enumSDKFFFmsErrorType ErrorType
        {
            get { return this._ErrorType; }
            set { this._ErrorType = value; }
        }

        public int ErrorCode
        {
            get { return this._ErrorCode; }
            set { this._ErrorCode = value; }
        }

        public object ReplyData
        {
            get { return this._ReplyData; }
            set { this._ReplyData = value; }
        }

        /// <summary>
        /// The property is named ErrorAdditionalDesc while its backing field is
        /// _ErrorAdditionalInformation, and both refer to the same string.
        /// </summary>
        public string ErrorAdditionalDesc
        {
            get { return this._ErrorAdditionalInformation; }
            set { this._ErrorAdditionalInformation = value; }
        }

        public uint Index
        {
            get { return this._Index; }
            set { this._Index = value; }
        }

        /// <summary>
        /// This is set on its own: nothing copies Index into ErrorOdIndex or the reverse.
        /// </summary>
        public uint ErrorOdIndex
        {
            get { return this._ErrorOdIndex; }
            set { this._ErrorOdIndex = value; }
        }
    }

    /// <summary>
    /// This has the same shape as the read request, with RequestData in place of ReplyData and an
    /// added SubIndex.
    /// </summary>
    public class SDKFFFmsWriteIndexRequestObject : SDKFFPROTOCOLLib.ISDKFFFmsWriteIndexRequest, SDKFFPROTOCOLLib.ISDKFFFmsServiceError, SDKFFPROTOCOLLib.ISDKFFFmsCommonError
    {
        private int _ErrorAdditionalCode = 0;
        private int _ErrorClass = 0;
        private uint _VfdHandle = (uint)0;
        private enumSDKFFFmsErrorType _ErrorType;
        private int _ErrorCode = 0;
        /// <summary>
        /// Like ReplyData, this starts as a boxed zero, not null.
        /// </summary>
        private object _requestData = (object)0;
        private string _ErrorAdditionalInformation = "";
        /// <summary>
        /// SubIndex appears only on the write request, and defaults to zero when a caller never
        /// sets it.
        /// </summary>
        private uint _SubIndex = (uint)0;
        private uint _Index = 0;
        private uint _ErrorOdIndex = 0;


        public SDKFFFmsWriteIndexRequestObject()
        {
        }

        public int ErrorAdditionalCode
        {
            get { return this._ErrorAdditionalCode; }
            set { this._ErrorAdditionalCode = value; }
        }

        public int ErrorClass
        {
            get { return this._ErrorClass; }
            set { this._ErrorClass = value; }
        }

        public uint VfdHandle
        {
            get { return this._VfdHandle; }
            set { this._VfdHandle = value; }
        }

        public enumSDKFFFmsErrorType ErrorType
        {
            get { return this._ErrorType; }
            set { this._ErrorType = value; }
        }

        public int ErrorCode
        {
            get { return this._ErrorCode; }
            set { this._ErrorCode = value; }
        }

        public object RequestData
        {
            get { return this._requestData; }
            set { this._requestData = value; }
        }

        public uint SubIndex
        {
            get { return this._SubIndex; }
            set { this._SubIndex = value; }
        }

        public string ErrorAdditionalDesc
        {
            get { return this._ErrorAdditionalInformation; }
            set { this._ErrorAdditionalInformation = value; }
        }

        public uint Index
        {
            get { return this._Index; }
            set { this._Index = value; }
        }

        public uint ErrorOdIndex
        {
            get { return this._ErrorOdIndex; }
            set { this._ErrorOdIndex = value; }
        }
    
   }
}
