// Stands in for the device communication of the native DD interpreter (DeviceDriver's CFFCommunication): reads and writes
// device objects as FMS read/write index requests through the SDK communication server and waits for the answer.
using System;
using System.Threading;
using SDKFFPROTOCOLLib;
using SDKTYPELIBLib;

namespace DeviceDriver
{
	internal class SimCommunication
	{
		private const int _TransactionTimeout = 10000;

		private readonly ISDKCommServer _SDKCommServer;

		public SimCommunication(ISDKCommServer commServer)
		{
			_SDKCommServer = commServer;
		}

		/// <summary>
		/// Returns the object's bytes, or null when every try failed.
		/// </summary>
		public byte[] ReadIndex(uint index, uint subIndex, int tries)
		{
			for (int i = 0; i < tries; i++)
			{
				SimFmsReadIndexRequest request = subIndex == 0 ? new SimFmsReadIndexRequest()
					: new SimFmsReadSubIndexRequest { SubIndex = subIndex };
				request.Index = index;
				if (Transact(request) && request.ReplyData is byte[])
				{
					return (byte[])request.ReplyData;
				}
			}
			return null;
		}

		public bool WriteIndex(uint index, uint subIndex, byte[] data)
		{
			SimFmsWriteIndexRequest request = subIndex == 0 ? new SimFmsWriteIndexRequest()
				: new SimFmsWriteSubIndexRequest { SubIndex = subIndex };
			request.Index = index;
			request.RequestData = data;
			return Transact(request);
		}

		private bool Transact(SimFmsServiceError request)
		{
			SimAsyncStatus status = new SimAsyncStatus();
			_SDKCommServer.AsynchronousTransaction(status, request);
			return status.Wait(_TransactionTimeout) && status.Status == enumSDKAsyncStatus.eSDKSts_Completed
				&& request.ErrorType == enumSDKFFFmsErrorType.enumSDKFFFmsErrorNoError;
		}
	}

	internal class SimFmsServiceError : ISDKFFFmsServiceError
	{
		public enumSDKFFFmsErrorType ErrorType { get; set; }
		public int ErrorClass { get; set; }
		public int ErrorCode { get; set; }
		public int ErrorAdditionalCode { get; set; }
		public string ErrorAdditionalDesc { get; set; }
		public uint ErrorOdIndex { get; set; }
	}

	internal class SimFmsReadIndexRequest : SimFmsServiceError, ISDKFFFmsReadIndexRequest
	{
		public uint VfdHandle { get; set; }
		public uint Index { get; set; }
		public object ReplyData { get; set; }
	}

	internal class SimFmsReadSubIndexRequest : SimFmsReadIndexRequest, ISDKFFFmsReadSubIndexRequest
	{
		public uint SubIndex { get; set; }
	}

	internal class SimFmsWriteIndexRequest : SimFmsServiceError, ISDKFFFmsWriteIndexRequest
	{
		public uint VfdHandle { get; set; }
		public uint Index { get; set; }
		public object RequestData { get; set; }
	}

	internal class SimFmsWriteSubIndexRequest : SimFmsWriteIndexRequest, ISDKFFFmsWriteSubIndexRequest
	{
		public uint SubIndex { get; set; }
	}

	internal class SimAsyncStatus : ISDKAsyncStatus
	{
		private readonly ManualResetEvent _Finished = new ManualResetEvent(false);
		private enumSDKAsyncStatus _Status;

		public object Result { get; set; }
		public object OwnerData { get; set; }
		public string ErrorInformation { get; set; }
		public object WorkerData { get; set; }

		public enumSDKAsyncStatus Status
		{
			get { return _Status; }
			set
			{
				_Status = value;
				if (value != enumSDKAsyncStatus.eSDKSts_Idle && value != enumSDKAsyncStatus.eSDKSts_StillRunning
					&& value != enumSDKAsyncStatus.eSDKSts_Processing)
				{
					_Finished.Set();
				}
			}
		}

		public bool Wait(int timeout)
		{
			return _Finished.WaitOne(timeout);
		}
	}
}
