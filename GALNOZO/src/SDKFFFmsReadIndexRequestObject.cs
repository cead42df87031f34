using System;
namespace GALNOZO 
{
	/// <summary>
	/// ISDKFFFmsReadIndexRequest object.
	/// </summary>
	public class SDKFFFmsReadIndexRequestObject:SDKFFPROTOCOLLib.ISDKFFFmsReadIndexRequest
	{
		/// <summary>
		/// Every field here is a plain backing store with no validation; the class only carries
		/// values in and out through the SDKFFPROTOCOLLib read-index interface.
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
		/// ReplyData starts as a boxed int 0 rather than null, so a reader that never receives a
		/// reply gets 0 and must not treat a non-null value as proof that data arrived.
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
		/// Starts empty rather than null, so callers can append or log it without a null check
		/// until a setter assigns null.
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
		/// Index is unsigned, so a negative value cannot be stored; a cast from a negative int
		/// wraps to a large number instead.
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

		/// <summary>
		/// ErrorOdIndex is kept apart from Index, so a reply can report a failing entry that
		/// differs from the one requested.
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
