using System;
namespace GALNOZO
{
	/// <summary>
	/// ISDKFFFmsWriteSubIndexRequest object.
	/// </summary>
	public class SDKFFFmsWriteSubIndexRequestObject:SDKFFPROTOCOLLib.ISDKFFFmsWriteSubIndexRequest
	{
		/// <summary>
		/// Write holder for the sub-index interface; it adds SubIndex to the index write fields,
		/// and nothing here checks either value.
		/// </summary>
		private int _ErrorAdditionalCode;		
		/// <summary>
		/// Get or Set The Error Additional Code
		/// </summary>
		public int ErrorAdditionalCode
		{
			get
			{
				return _ErrorAdditionalCode;
			}
			set
			{
				_ErrorAdditionalCode=value;
			}
		}

		private int _ErrorClass;		
		/// <summary>
		/// Get or Set The Error Class
		/// </summary>
		public int ErrorClass
		{
			get
			{
				return _ErrorClass;
			}
			set
			{
				_ErrorClass=value;
			}
		}

		private uint _VfdHandle;		
		/// <summary>
		/// Get or Set The Vfd Handle
		/// </summary>
		public uint VfdHandle
		{
			get
			{
				return _VfdHandle;
			}
			set
			{
				_VfdHandle=value;
			}
		}

		private SDKFFPROTOCOLLib.enumSDKFFFmsErrorType _ErrorType;		
		/// <summary>
		/// Get or Set The Error Type
		/// </summary>
		public SDKFFPROTOCOLLib.enumSDKFFFmsErrorType ErrorType
		{
			get
			{
				return _ErrorType;
			}
			set
			{
				_ErrorType=value;
			}
		}

		private int _ErrorCode;		
		/// <summary>
		/// Get or Set The Error Code
		/// </summary>
		public int ErrorCode
		{
			get
			{
				return _ErrorCode;
			}
			set
			{
				_ErrorCode=value;
			}
		}

		/// <summary>
		/// SubIndex is unsigned and accepted as given; nothing here checks it against the entry at
		/// Index.
		/// </summary>
		private uint _SubIndex;
		/// <summary>
		/// Get or Set The Subindex
		/// </summary>
		public uint SubIndex
		{
			get
			{
				return _SubIndex;
			}
			set
			{
				_SubIndex=value;
			}
		}

		/// <summary>
		/// RequestData defaults to a boxed int 0, so an unset write payload is sent as 0, not null.
		/// </summary>
		private object _requestData=0;
		/// <summary>
		/// Get or Set The Request Data
		/// </summary>
		public object RequestData
		{
			get
			{
				return _requestData;
			}
			set
			{
				_requestData=value;
			}
		}

		/// <summary>
		/// Empty by default rather than null, so error text can be read without a null check until
		/// a setter assigns null.
		/// </summary>
		private string _ErrorAdditionalInformation="";		
		/// <summary>
		/// Get or Set The Error additional Description
		/// </summary>
		public string ErrorAdditionalDesc
		{
			get
			{
				return _ErrorAdditionalInformation;
			}
			set
			{
				_ErrorAdditionalInformation=value;
			}
		}

		private uint _Index;
		/// <summary>
		/// Get or Set the Index
		/// </summary>
		public uint Index
		{
			get
			{
				return _Index;
			}
			set
			{
				_Index=value;
			}
		}

		private uint _ErrorOdIndex;
		/// <summary>
		/// Get or Set the Error Od Index
		/// </summary>
		public uint ErrorOdIndex
		{
			get
			{
				return _ErrorOdIndex;
			}
			set
			{
				_ErrorOdIndex=value;
			}
		}
	}
}
