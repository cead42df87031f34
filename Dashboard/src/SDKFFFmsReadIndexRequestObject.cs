/*
 * Holds the state of one read-by-index request and any error reported for it as plain get/set
 * properties, reached through the three interfaces the class implements. Nothing is computed or
 * checked: each setter stores its value in a private field and each getter returns it, so callers
 * may set the fields in any order.
 */
using System;
using SDKTYPELIBLib;
using SDKFFPROTOCOLLib;

namespace Dashboard
{
	public class SDKFFFmsReadIndexRequestObject: ISDKFFFmsReadIndexRequest,ISDKFFFmsServiceError,ISDKFFFmsCommonError
	{
		private int _ErrorAdditionalCode=0;
		private int _ErrorClass=0;
		private uint _VfdHandle=0;
		private enumSDKFFFmsErrorType _ErrorType;
		private int _ErrorCode=0;
		private uint _Index=0;
		/// <summary>
		/// Has no initializer, so it starts at 0, and _ErrorType starts at its enum's default
		/// value.
		/// </summary>
		private uint _ErrorOdIndex;
		/// <summary>
		/// Starts as a boxed int 0 rather than null, so ReplyData read before a reply is stored
		/// returns that object.
		/// </summary>
		private object _ReplyData=0;
		private string _ErrorAdditionalInformation="";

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
		/// Backed by _ErrorAdditionalInformation, which starts as an empty string rather than null.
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
