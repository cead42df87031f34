using ZenbeFen.BaseDefinitions;
using ZenbeFen.Communication;

namespace CWGenericBase
{
	/// <summary>
	/// Communication of a device DTM: validates the device after connecting and runs upload and
	/// download with the transactions the DTM gives for them.
	/// </summary>
	public class CWBaseDeviceComm : CWBaseComm, ITMUpDownload, ITransactionCallback
	{
		private TransactionBlock _ValidationBlock;

		/// <summary>
		/// Sends the validation transactions; the DTM goes online when they succeed.
		/// </summary>
		protected override void OnConnected()
		{
			TransactionQueue validation = new TransactionQueue();
			ITransactionCallback callback = this;
			if (!GetValidationTransactions(ref validation, ref callback) || validation.Count == 0)
			{
				base.OnConnected();
				return;
			}
			_ValidationBlock = new TransactionBlock(validation, callback, TRANSACTION_TYPE.VALIDATE, TRANSACTION_PRIORITY.HIGHEST,
				TBLOCK_ATTRIBUTES.NONE, System.Guid.NewGuid().ToString(), null);
			TransactionRequest(_ValidationBlock);
		}

		public virtual bool GetValidationTransactions(ref TransactionQueue TValidation, ref ITransactionCallback TCallback)
		{
			return false;
		}

		public virtual void GetUploadTransactions(string invokeID, ref TransactionQueue TUpload, ref ITransactionCallback TCallback)
		{
		}

		public virtual void GetDownloadTransactions(string invokeID, ref TransactionQueue TDownload, ref ITransactionCallback TCallback)
		{
		}

		/// <summary>
		/// Starts an upload; the frame hears of its end through OnUploadFinished, from here or from the DTM.
		/// </summary>
		internal bool UploadRequest(string invokeId)
		{
			TransactionQueue upload = new TransactionQueue();
			ITransactionCallback callback = this;
			GetUploadTransactions(invokeId, ref upload, ref callback);
			return upload.Count == 0
				|| TransactionRequest(upload, callback, TRANSACTION_PRIORITY.NORMAL, TRANSACTION_TYPE.UPLOAD, invokeId, null);
		}

		internal bool DownloadRequest(string invokeId)
		{
			TransactionQueue download = new TransactionQueue();
			ITransactionCallback callback = this;
			GetDownloadTransactions(invokeId, ref download, ref callback);
			return download.Count == 0
				|| TransactionRequest(download, callback, TRANSACTION_PRIORITY.NORMAL, TRANSACTION_TYPE.DOWNLOAD, invokeId, null);
		}

		internal bool CancelAction(string invokeId)
		{
			return HandleIDtmOnlineParameter_CancelAction(invokeId);
		}

		protected virtual bool HandleIDtmOnlineParameter_CancelAction(string invokeId)
		{
			return TransactionBlockCancel(invokeId);
		}

		public virtual void OnTransactionResponse(BaseTransactionInfo TInfo)
		{
		}

		/// <summary>
		/// The end of the validation decides on going online; the end of an upload or download is reported to the frame.
		/// </summary>
		public virtual void OnTransactionBlockStateChange(TransactionBlock TBlock, TBLOCK_STATE blockState)
		{
			if (blockState != TBLOCK_STATE.FINISHED && blockState != TBLOCK_STATE.ABORTED && blockState != TBLOCK_STATE.CANCELLED)
			{
				return;
			}
			bool bSuccess = blockState == TBLOCK_STATE.FINISHED && TBlock.BlockResult == BLOCK_RESULT.TRUE;
			if (TBlock == _ValidationBlock)
			{
				_ValidationBlock = null;
				if (blockState != TBLOCK_STATE.ABORTED)
				{
					ValidationFinished(bSuccess);
				}
			}
			else if (TBlock.Type == TRANSACTION_TYPE.UPLOAD)
			{
				DTMModule.Events.OnUploadFinished(TBlock.InvokeId, bSuccess);
			}
			else if (TBlock.Type == TRANSACTION_TYPE.DOWNLOAD)
			{
				DTMModule.Events.OnDownloadFinished(TBlock.InvokeId, bSuccess);
			}
		}
	}

	/// <summary>
	/// A channel of a gateway DTM: the communication it offers to the DTMs below it.
	/// </summary>
	public class CWChannel
	{
		private readonly string _ChannelName;
		private readonly CWBaseDTM _DTMModule;
		private readonly CWBaseComm _CommModule;
		private readonly CWBaseBusinessObject _BOModule;
		private readonly bool _bIsGateway;
		private readonly string[] _SupportedProtocols;

		public CWChannel(string ChannelName, CWBaseDTM DTMModule, CWBaseComm CommunicationModule, CWBaseBusinessObject BOModule,
			bool bIsGateway, string[] supportedProtocols)
		{
			_ChannelName = ChannelName;
			_DTMModule = DTMModule;
			_CommModule = CommunicationModule;
			_BOModule = BOModule;
			_bIsGateway = bIsGateway;
			_SupportedProtocols = supportedProtocols;
		}

		public string ChannelName { get { return _ChannelName; } }
		public CWBaseComm CommModule { get { return _CommModule; } }
	}
}
