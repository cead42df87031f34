using System;
using System.Windows.Forms;
using Utility;


namespace PartialStroke
{
	/// <summary>
	/// Summary description for SDKFFFmsWriteSubIndexRequestObject.
	/// </summary>
	public class SDKFFFmsWriteSubIndexRequestObject : SDKFFPROTOCOLLib.ISDKFFFmsWriteSubIndexRequest
	{
		/// <summary>
		/// The error fields are plain storage with no defaults beyond zero; they hold only what was
		/// last assigned to them.
		/// </summary>
		private int _ErrorAdditionalCode;
		private int _ErrorClass;
		private uint _VfdHandle;
		private SDKFFPROTOCOLLib.enumSDKFFFmsErrorType _ErrorType;
		private int _ErrorCode;
		/// <summary>
		/// Defaults to a boxed int zero rather than null, so a request sent before RequestData is
		/// assigned carries the value 0 instead of no data.
		/// </summary>
		private object _requestData = (object)0;
		private uint _SubIndex;
		/// <summary>
		/// Starts as an empty string so callers can read ErrorAdditionalDesc without a null check
		/// when the device returns no extra text.
		/// </summary>
		private string _ErrorAdditionalInformation = "";
		private uint _Index;
		private uint _ErrorOdIndex;

		#region ISDKFFFmsWriteSubIndexRequest 成员

		public SDKFFFmsWriteSubIndexRequestObject()
		{

		}

		/// <summary>
		/// Gets/Sets an addition error code
		/// </summary>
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
		/// <summary>
		/// Gets/Sets an error class
		/// </summary>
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
		/// <summary>
		/// VFD Handle
		/// </summary>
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
		/// <summary>
		/// An Error Type
		/// </summary>
		public SDKFFPROTOCOLLib.enumSDKFFFmsErrorType ErrorType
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
		/// <summary>
		/// Gets/Set the first parameter of Error Code
		/// </summary>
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

		/// <summary>
		/// Gets/Sets a request request data
		/// </summary>
		public object RequestData
		{
			get
			{
				return _requestData;
			}
			// Any object is accepted here; no type or length check is made against the sub-entry
			// being written.
			set
			{
				_requestData = value;
			}
		}

		/// <summary>
		/// Gets/Sets the sub-index of this object.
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
		/// <summary>
		/// Gets/Sets a additional error desciption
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

		/// <summary>
		/// Gets/Sets the index of this object.
		/// </summary>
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

		/// <summary>
		/// Gets/Sets a index relative to given error
		/// </summary>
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


		#endregion
	}
}
