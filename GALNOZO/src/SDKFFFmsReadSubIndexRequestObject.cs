using System;
namespace GALNOZO
{
	/// <summary>
	/// ISDKFFFmsReadSubIndexRequest.
	/// </summary>
	public class SDKFFFmsReadSubIndexRequestObject:SDKFFPROTOCOLLib.ISDKFFFmsReadSubIndexRequest
	{
		/// <summary>
		/// Same layout as the index read holder plus SubIndex; no member checks or converts its
		/// value, so the caller that fills it owns consistency.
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
		/// SubIndex is unsigned and is stored without any range check against the entry at Index;
		/// any uint is accepted.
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
		/// As in the index read, ReplyData defaults to a boxed int 0, not null, so an unanswered
		/// request still reads as 0.
		/// </summary>
		private object _ReplyData=0;
		/// <summary>
		/// Get or Set The Reply Data
		/// </summary>
		public object ReplyData
		{
			get
			{
				return _ReplyData;
			}
			set
			{
				_ReplyData=value;
			}
		}

		/// <summary>
		/// Defaults to an empty string, so a reply with no error text reads as empty rather than
		/// null unless a setter assigns null.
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

		/// <summary>
		/// ErrorOdIndex is separate from Index and SubIndex, so an error can name a different entry
		/// from the one addressed.
		/// </summary>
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
