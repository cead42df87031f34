/*
 * Holds the state the SDK reports for one asynchronous transaction and passes completed index
 * reads back to the owning StrokeCalibration page. The SDK sets the result, worker data, owner
 * data, error text and status; the status setter is where forwarding happens. When the status
 * becomes completed and the owner data is a read-index request, the page's updatedVariable
 * receives that request with the worker data. The two request classes only carry the index,
 * handle, error fields and payload for reads and writes.
 */
using SDKTYPELIBLib;
using SDKFFPROTOCOLLib;

namespace StrokeCalibration
{
	/// <summary>
	/// Answers the SDK for each transaction of the page; a completed index read is handed to the page.
	/// </summary>
	public class AsyncStatus : ISDKAsyncStatus
	{
		private object _result;
		private object _workerData;
		private object _ownerData;
		private string _strErrorInformation = "";
		/// <summary>
		/// Starts idle, so only a later set to completed forwards anything.
		/// </summary>
		private enumSDKAsyncStatus _Status = enumSDKAsyncStatus.eSDKSts_Idle;
		private StrokeCalibration _parent;

		public AsyncStatus(StrokeCalibration parent)
		{
			_parent = parent;
		}

		public object WorkerData { get { return _workerData; } set { _workerData = value; } }
		public object Result { get { return _result; } set { _result = value; } }
		public object OwnerData { get { return _ownerData; } set { _ownerData = value; } }
		public string ErrorInformation { get { return _strErrorInformation; } set { _strErrorInformation = value; } }

		public enumSDKAsyncStatus Status
		{
			get { return _Status; }
			set
			{
				_Status = value;
				// OwnerData and WorkerData must be set before Status becomes completed, because
				// they are read at that moment. The is check also accepts subclasses, while write
				// requests or null owner data are only stored.
				if ((_Status == enumSDKAsyncStatus.eSDKSts_Completed) && (_parent != null) && (_ownerData is SDKFFFmsReadIndexRequestObject))
				{
					// Any exception from the page's handler is swallowed, so the status setter
					// never throws to its caller.
					try
					{
						_parent.updatedVariable((SDKFFFmsReadIndexRequestObject)_ownerData, _workerData);
					}
					catch { }
				}
			}
		}
	}

	public class SDKFFFmsReadIndexRequestObject : ISDKFFFmsReadIndexRequest
	{
		private enumSDKFFFmsErrorType _ErrorType = enumSDKFFFmsErrorType.enumSDKFFFmsErrorNoError;
		private string _ErrorAdditionalDesc = "";
		/// <summary>
		/// ReplyData starts as a boxed int 0 rather than null until a reply is stored.
		/// </summary>
		private object _ReplyData = 0;

		public int ErrorAdditionalCode { get; set; }
		public int ErrorClass { get; set; }
		public uint VfdHandle { get; set; }
		public enumSDKFFFmsErrorType ErrorType { get { return _ErrorType; } set { _ErrorType = value; } }
		public int ErrorCode { get; set; }
		public object ReplyData { get { return _ReplyData; } set { _ReplyData = value; } }
		public string ErrorAdditionalDesc { get { return _ErrorAdditionalDesc; } set { _ErrorAdditionalDesc = value; } }
		public uint Index { get; set; }
		public uint ErrorOdIndex { get; set; }
	}

	public class SDKFFFmsWriteIndexRequestObject : ISDKFFFmsWriteIndexRequest
	{
		private enumSDKFFFmsErrorType _ErrorType = enumSDKFFFmsErrorType.enumSDKFFFmsErrorNoError;
		private string _ErrorAdditionalDesc = "";
		/// <summary>
		/// RequestData likewise starts as a boxed int 0 rather than null.
		/// </summary>
		private object _RequestData = 0;

		public int ErrorAdditionalCode { get; set; }
		public int ErrorClass { get; set; }
		public uint VfdHandle { get; set; }
		public enumSDKFFFmsErrorType ErrorType { get { return _ErrorType; } set { _ErrorType = value; } }
		public int ErrorCode { get; set; }
		public object RequestData { get { return _RequestData; } set { _RequestData = value; } }
		public string ErrorAdditionalDesc { get { return _ErrorAdditionalDesc; } set { _ErrorAdditionalDesc = value; } }
		public uint Index { get; set; }
		public uint ErrorOdIndex { get; set; }
	}
}
