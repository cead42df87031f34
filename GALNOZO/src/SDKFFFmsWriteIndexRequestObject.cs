using System;
namespace GALNOZO
{
	/// <summary>
	/// ISDKFFFmsWriteIndexRequest object.
	/// </summary>
	public class SDKFFFmsWriteIndexRequestObject:SDKFFPROTOCOLLib.ISDKFFFmsWriteIndexRequest
	{
		/// <summary>
		/// Write holder for the SDKFFPROTOCOLLib write-index interface; values are stored as given
		/// with no checks or copies.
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
		/// RequestData defaults to a boxed int 0, not null, so a write sent without assigning data
		/// carries 0 rather than failing on null.
		/// </summary>
		private object _requestData=0;		
		/// <summary>
		/// Get or Set The RequestData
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
		/// Starts as an empty string, so error text reads as empty when no error text is set.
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

		/// <summary>
		/// Unsigned index; a negative int cast in wraps to a large value rather than being
		/// rejected.
		/// </summary>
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
