/*
 * Two property bags hold an FMS read-by-index or write-by-index request and its error details, and
 * each implements the request interface plus the service and common error interfaces from the
 * imported protocol library. Every property is a plain get/set over a private field, with no
 * checks or side effects, so any value stored is returned unchanged. The read object carries an
 * index and a reply slot, while the write object adds a subindex and a request data slot.
 */
using System;
using SDKFFPROTOCOLLib;
namespace ControlHealth
{
	#region request
	public class SDKFFFmsReadIndexRequestObject : ISDKFFFmsReadIndexRequest, ISDKFFFmsServiceError, ISDKFFFmsCommonError
	{
		private int _ErrorAdditionalCode = 0;
		private int _ErrorClass = 0;
		private uint _VfdHandle = 0;
		/// <summary>
		/// A literal 0 converts to any enum type, so this starts at the zero value whether or not a
		/// member is named for it.
		/// </summary>
		private enumSDKFFFmsErrorType _ErrorType = 0;
		private int _ErrorCode = 0;
		private uint _Index = 0;
		private uint _ErrorOdIndex = 0;
		/// <summary>
		/// Starts as a boxed int 0 rather than null, so a null check reads as set before any reply
		/// is stored.
		/// </summary>
		private object _ReplyData = (object) 0;
		private string _ErrorAdditionalInformation = "";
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
		/// <summary>
		/// Reads and writes _ErrorAdditionalInformation, which holds the same value under a
		/// different name.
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

	/// <summary>
	/// Has the same error fields as the read object, with RequestData in place of ReplyData and an
	/// added SubIndex.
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
		/// A boxed 0 here too, so RequestData is never null until a caller assigns null.
		/// </summary>
		private object _requestData = (object) 0;
		private string _ErrorAdditionalInformation = "";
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
		/// <summary>
		/// Any uint is accepted, since no range is checked against Index.
		/// </summary>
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
	#endregion
}
