/*
 * Holds the state of one write request addressed by index and subindex, plus any error reported
 * for it, as plain get/set properties. Because it implements both the subindex and the index write
 * interfaces, one object can be handed out as either kind of request, and the same fields back
 * whichever interface is used. No setter checks or converts its value.
 */
using System;
using SDKTYPELIBLib;
using SDKFFPROTOCOLLib;

namespace Dashboard
{
	public class SDKFFFmsWriteSubIndexRequestObject: ISDKFFFmsWriteSubIndexRequest,ISDKFFFmsWriteIndexRequest,ISDKFFFmsServiceError,ISDKFFFmsCommonError
	{
        private int _ErrorAdditionalCode = 0;
        private int _ErrorClass = 0;
        private uint _VfdHandle = 0;
        private enumSDKFFFmsErrorType _ErrorType;
        private int _ErrorCode = 0;
        /// <summary>
        /// SubIndex and Index both start at 0 and are stored independently; nothing here ties one
        /// to the other.
        /// </summary>
        private uint _SubIndex = 0;
        private uint _Index = 0;
        /// <summary>
        /// Starts as a boxed int 0 rather than null, so RequestData returns that until a caller
        /// stores real data; the setter accepts any object.
        /// </summary>
        private object _requestData = 0;
        /// <summary>
        /// Has no initializer, so it starts at 0, and _ErrorType starts at its enum's default
        /// value.
        /// </summary>
        private uint _ErrorOdIndex;
        private string _ErrorAdditionalInformation = "";

		public SDKFFFmsWriteSubIndexRequestObject()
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

		/// <summary>
		/// Reads and writes _ErrorAdditionalInformation, which starts as an empty string.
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
}
