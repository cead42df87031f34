/*
 * Connects the DTM to its device over the channel the frame hands in, and sends queued transaction
 * blocks one transaction at a time. Every TransactionRequest overload reduces to one that inserts
 * a block into a priority-ordered list. Pump takes blocks from that list and dequeues their
 * transactions. Send converts each transaction with the XML converter and hands it to the channel,
 * and OnTransactionResponse completes it and pumps again. Connect and disconnect answers are
 * matched to their requests by invoke ids kept in fields. Queue and connection fields are guarded
 * by _Sync, and callbacks and DTM state changes are made after the lock is released. A lost
 * connection goes through Disconnected, which answers everything still waiting with NO_CONNECTION.
 */
using System;
using System.Collections;
using Jigfdt.Fdt100;
using ZenbeFen.BaseDefinitions;
using ZenbeFen.Communication;

namespace CWGenericBase
{
	/// <summary>
	/// The DTM's communication: connects to the device over the channel the frame handed in and
	/// sends the transaction blocks queued with it one transaction at a time, converting each to and
	/// from the channel's fieldbus frames with the protocol's XML converter.
	/// </summary>
	public class CWBaseComm : ITransactionManager, IFdtCommunicationEvents
	{
		/// <summary>
		/// Reached through Configuration; only DisconnectRequest reads it.
		/// </summary>
		public class CommConfiguration
		{
			/// <summary>Transactions still queued when a disconnect is requested are sent before it.</summary>
			public bool PerformTransactionsOnDisconnect;
		}

		private CWBaseDTM _DTMModule;
		private readonly CommConfiguration _Configuration = new CommConfiguration();
		private BaseCommXMLConverter _XMLConverter;
		private IFdtCommunication _Channel;
		/// <summary>
		/// Non-null only while connected: set from the connect response and cleared in
		/// Disconnected. Many checks use it as the connected flag.
		/// </summary>
		private string _CommRef;
		/// <summary>
		/// Non-null while a connect request awaits its response. It blocks a second ConnectRequest,
		/// and OnConnectResponse ignores answers carrying any other id.
		/// </summary>
		private string _ConnectInvokeId;
		/// <summary>
		/// Set by Pump only once the queue has drained and a disconnect is pending, so the
		/// disconnect frame goes out just once.
		/// </summary>
		private string _DisconnectInvokeId;
		/// <summary>
		/// Set by DisconnectRequest so that Pump sends the disconnect after the remaining work. It
		/// also refuses repeated disconnect requests until Disconnected clears it.
		/// </summary>
		private bool _bDisconnectPending;
		/// <summary>
		/// Set only by Release and never cleared; from then on TransactionRequest refuses every
		/// block.
		/// </summary>
		private bool _bShuttingDown;
		private long _BusAddress;

		/// <summary>
		/// Guards the queue and connection fields. Block callbacks, converter calls and DTM state
		/// changes are made outside it.
		/// </summary>
		private readonly object _Sync = new object();
		/// <summary>
		/// Waiting blocks, sorted by ascending priority value and kept in arrival order within
		/// equal priority. The running block is not in this list.
		/// </summary>
		private readonly ArrayList _Blocks = new ArrayList();
		/// <summary>
		/// The block whose transactions are being sent; NextBlock has already removed it from
		/// _Blocks.
		/// </summary>
		private TransactionBlock _Current;
		/// <summary>
		/// The one transaction handed to the channel and awaiting its response. While it is set,
		/// Pump sends nothing.
		/// </summary>
		private BaseTransactionInfo _Pending;
		/// <summary>
		/// True while a Pump loop runs. Calls made meanwhile, for example from a callback inside
		/// Complete, return at once, and the running loop picks up their changes on its next turn.
		/// </summary>
		private bool _bPumping;
		/// <summary>
		/// Key handed out by a RequestExclusiveTransaction. While it is set, NextBlock starts only
		/// blocks carrying this key.
		/// </summary>
		private string _strExclusiveKey;
		/// <summary>
		/// Consecutive failed transactions. It is reset by a success and by each new connection.
		/// </summary>
		private int _iFailedTransactions;
		/// <summary>
		/// Maximum number of waiting blocks per priority, indexed by the priority's integer value.
		/// A null array, or a priority beyond its end, means no limit.
		/// </summary>
		private uint[] _PriorityQueueLimits;

		public CWBaseDTM DTMModule { get { return _DTMModule; } }
		public CommConfiguration Configuration { get { return _Configuration; } }
		public ITransactionManager TransactionManager { get { return this; } }
		public BaseCommXMLConverter XMLConverter { get { return _XMLConverter; } }
		public long BusAddress { get { return _BusAddress; } set { _BusAddress = value; } }

		/// <summary>
		/// The protocol's converter, initialized with the schema folder (Schemas) and the data path of the DTM.
		/// </summary>
		public BaseCommXMLConverter SetXMLConverter
		{
			set
			{
				// The converter is initialized before it is stored, so XMLConverter never exposes
				// an uninitialized one. The schema folder is the DTM data path joined with
				// "Schemas".
				value.Initialize(System.IO.Path.Combine(_DTMModule.DtmDataPath, "Schemas"), _DTMModule.DtmDataPath, _DTMModule.Tracer);
				_XMLConverter = value;
			}
		}

		internal void Initialize(CWBaseDTM dtmModule)
		{
			_DTMModule = dtmModule;
			// Runs after _DTMModule is set, so overrides can reach the DTM and its modules.
			OnInitialized();
		}

		protected virtual void OnInitialized()
		{
		}

		/// <summary>
		/// Set by CWBaseDTM.SetCommunication and cleared by ReleaseCommunication. While it is null,
		/// ConnectRequest refuses.
		/// </summary>
		internal IFdtCommunication Channel
		{
			get { return _Channel; }
			set { _Channel = value; }
		}

		internal void Release()
		{
			// The flag is set before the queue is cleared, so no block can be queued after
			// ClearAllJobs has emptied the list.
			_bShuttingDown = true;
			ClearAllJobs(COMMUNICATION_ERROR.ABORT);
		}

		#region connect and disconnect

		/// <summary>
		/// Asks the channel for a connection; the DTM goes online when the device answers and is validated.
		/// </summary>
		public bool ConnectRequest()
		{
			string frame;
			lock (_Sync)
			{
				// Refused without a channel or converter, when already connected, or while a
				// connect is already pending.
				if (_Channel == null || _XMLConverter == null || _CommRef != null || _ConnectInvokeId != null)
				{
					return false;
				}
				// A fresh GUID per request, so a late answer to an earlier attempt is ignored.
				_ConnectInvokeId = Guid.NewGuid().ToString();
				frame = _XMLConverter.ConvertConnectRequest(_BusAddress);
			}
			// The state change runs outside the lock because it raises the DTM's delegates and may
			// call the container.
			_DTMModule.ChangeState(FDT_STATE.GOINGONLINE);
			// An empty frame means the converter could not build the request. Either that or a
			// refusal by the channel clears the pending id and returns to COMMUNICATIONSET, so a
			// later ConnectRequest can try again.
			if (frame.Length == 0 || !_Channel.ConnectRequest(this, _ConnectInvokeId, _XMLConverter.ProtocolId, frame))
			{
				_ConnectInvokeId = null;
				_DTMModule.ChangeState(FDT_STATE.COMMUNICATIONSET);
				return false;
			}
			return true;
		}

		public void OnConnectResponse(string invokeId, string response)
		{
			if (invokeId != _ConnectInvokeId)
			{
				return;
			}
			BaseCommConnectInfo connectInfo = new BaseCommConnectInfo(null, invokeId);
			// The converter decides whether the device accepted and fills in the communication
			// reference.
			bool bConnected = _XMLConverter.ConvertConnectResponse(response, ref connectInfo);
			lock (_Sync)
			{
				_ConnectInvokeId = null;
				// On failure _CommRef stays null, which leaves the DTM disconnected.
				_CommRef = bConnected ? connectInfo.CommRef : null;
			}
			if (!bConnected)
			{
				_DTMModule.ChangeState(FDT_STATE.COMMUNICATIONSET);
				return;
			}
			// Each connection starts with a fresh failure count.
			_iFailedTransactions = 0;
			// The DTM stays in ONLINE_VALIDATING until OnConnected leads to ValidationFinished.
			_DTMModule.ChangeState(FDT_STATE.ONLINE_VALIDATING);
			OnConnected();
		}

		/// <summary>
		/// Called once connected: validates the device; without a validation the DTM is online at once.
		/// </summary>
		protected virtual void OnConnected()
		{
			// The base class does no validation, so every connected device counts as valid.
			ValidationFinished(true);
		}

		/// <summary>
		/// A validated device makes the DTM online; a device that fails the validation is disconnected.
		/// </summary>
		protected void ValidationFinished(bool bValid)
		{
			if (bValid)
			{
				_DTMModule.ChangeState(FDT_STATE.ONLINE);
			}
			else
			{
				// The connection is already established here, so DisconnectRequest goes through
				// GOINGOFFLINE to COMMUNICATIONSET.
				DisconnectRequest();
			}
		}

		/// <summary>
		/// Ends the connection; queued transactions are sent first when so configured, else answered as aborted.
		/// </summary>
		public bool DisconnectRequest()
		{
			lock (_Sync)
			{
				// Refused when not connected, including while a connect is still pending, and when
				// a disconnect is already under way.
				if (_CommRef == null || _bDisconnectPending)
				{
					return false;
				}
				_bDisconnectPending = true;
			}
			_DTMModule.ChangeState(FDT_STATE.GOINGOFFLINE);
			// Only waiting blocks are cleared. The running block is not in _Blocks, so its
			// remaining transactions are still sent before the disconnect.
			if (!_Configuration.PerformTransactionsOnDisconnect)
			{
				ClearAllJobs(COMMUNICATION_ERROR.ABORT);
			}
			// When idle, Pump sends the disconnect at once; otherwise it sends it after the last
			// transaction is answered.
			Pump();
			return true;
		}

		/// <summary>
		/// A channel that refuses the disconnect gives no response, so the connection is treated as
		/// ended immediately.
		/// </summary>
		private void SendDisconnect(string invokeId)
		{
			string frame = _XMLConverter.ConvertDisconnectRequest(_CommRef);
			if (!_Channel.DisconnectRequest(invokeId, frame))
			{
				Disconnected();
			}
		}

		public void OnDisconnectResponse(string invokeId, string response)
		{
			if (invokeId != _DisconnectInvokeId)
			{
				return;
			}
			BaseDisconnectInfo disconnectInfo = new BaseDisconnectInfo(null, invokeId);
			// The converter's result is not checked; any matching response ends the connection.
			_XMLConverter.ConvertDisconnectResponse(response, ref disconnectInfo);
			Disconnected();
		}

		public void OnAbort(string communicationReference)
		{
			// An abort for another communication reference is ignored.
			if (communicationReference == _CommRef)
			{
				Disconnected();
			}
		}

		/// <summary>
		/// Without a connection the transaction waiting for its response and the rest of its block are answered as failed.
		/// </summary>
		private void Disconnected()
		{
			BaseTransactionInfo pending;
			lock (_Sync)
			{
				_CommRef = null;
				_DisconnectInvokeId = null;
				_bDisconnectPending = false;
				_strExclusiveKey = null;
				pending = _Pending;
				_Pending = null;
				if (_Current != null)
				{
					// The running block goes back to the front of the queue so that ClearAllJobs
					// below answers its remaining transactions too. The pending transaction is in
					// no queue any more and is answered separately.
					_Blocks.Insert(0, _Current);
					_Current = null;
				}
			}
			// The converter is told outside the lock, like every other converter call.
			_XMLConverter.OnDisconnect();
			if (pending != null)
			{
				Failed(pending, COMMUNICATION_ERROR.NO_CONNECTION);
			}
			// Every waiting block is answered, including blocks that other callers queued.
			ClearAllJobs(COMMUNICATION_ERROR.NO_CONNECTION);
			// In CWBaseDTM.ChangeState this tells the container the DTM is offline, provided it
			// had reported online.
			_DTMModule.ChangeState(FDT_STATE.COMMUNICATIONSET);
		}

		#endregion

		#region ITransactionManager

		public bool TransactionRequest(BaseTransactionInfo TInfo)
		{
			return TransactionRequest(TInfo, null, TRANSACTION_PRIORITY.NORMAL);
		}

		public bool TransactionRequest(BaseTransactionInfo TInfo, TRANSACTION_PRIORITY priority)
		{
			return TransactionRequest(TInfo, null, priority);
		}

		public bool TransactionRequest(BaseTransactionInfo TInfo, ITransactionCallback TCallback)
		{
			return TransactionRequest(TInfo, TCallback, TRANSACTION_PRIORITY.NORMAL);
		}

		public bool TransactionRequest(BaseTransactionInfo TInfo, ITransactionCallback TCallback, TRANSACTION_PRIORITY priority)
		{
			// A single transaction is wrapped in a one-item queue, and the block takes the
			// transaction's invoke id.
			return TransactionRequest(new TransactionQueue(TInfo), TCallback, priority, TRANSACTION_TYPE.STANDARD, TInfo.InvokeID, null);
		}

		public bool TransactionRequest(TransactionQueue TInfos, TRANSACTION_TYPE type, string invokeId, string strProgressBar)
		{
			return TransactionRequest(TInfos, null, TRANSACTION_PRIORITY.NORMAL, type, invokeId, strProgressBar);
		}

		public bool TransactionRequest(TransactionQueue TInfos, ITransactionCallback TCallback, TRANSACTION_PRIORITY priority,
			TRANSACTION_TYPE type, string invokeId, string strProgressBar)
		{
			return TransactionRequest(new TransactionBlock(TInfos, TCallback, type, priority, TBLOCK_ATTRIBUTES.NONE, invokeId, strProgressBar));
		}

		public bool TransactionRequest(TransactionBlock TBlock)
		{
			TransactionRequestErrorCode errorCode;
			return TransactionRequest(TBlock, out errorCode);
		}

		/// <summary>
		/// Queues the block by its priority; refused while shutting down or when its priority's queue is full.
		/// </summary>
		public bool TransactionRequest(TransactionBlock TBlock, out TransactionRequestErrorCode errorCode)
		{
			lock (_Sync)
			{
				if (_bShuttingDown)
				{
					errorCode = TransactionRequestErrorCode.ShuttingDown;
					return false;
				}
				// Example: with limits {4, 2}, a block whose priority value is 1 is refused while
				// two blocks of value 1 are waiting; a priority value of 2 or more has no limit.
				// Only waiting blocks count, not the running one.
				int priority = (int)TBlock.Priority;
				if (_PriorityQueueLimits != null && priority < _PriorityQueueLimits.Length && CountWaiting(TBlock.Priority) >= _PriorityQueueLimits[priority])
				{
					errorCode = TransactionRequestErrorCode.CommunicationNotPossible;
					return false;
				}
				int index = 0;
				// The block is inserted after every block of equal or lower value. For example,
				// inserting priority 1 into [0, 1, 1, 2] lands at index 3, after the existing 1s.
				while (index < _Blocks.Count && ((TransactionBlock)_Blocks[index]).Priority <= TBlock.Priority)
				{
					index++;
				}
				_Blocks.Insert(index, TBlock);
			}
			// The state is set outside the lock; Pump may start the block right after.
			TBlock.SetCurrentState = TBLOCK_STATE.WAITING;
			errorCode = TransactionRequestErrorCode.CommunicationPossible;
			Pump();
			return true;
		}

		private int CountWaiting(TRANSACTION_PRIORITY priority)
		{
			int count = 0;
			foreach (TransactionBlock block in _Blocks)
			{
				if (block.Priority == priority) count++;
			}
			return count;
		}

		/// <summary>
		/// Removes the waiting blocks of the invoke id and ends the running one after its pending transaction.
		/// </summary>
		public bool TransactionBlockCancel(string invokeId)
		{
			ArrayList cancelled = new ArrayList();
			bool bFound = false;
			lock (_Sync)
			{
				// Walking backwards keeps RemoveAt from shifting indices not yet visited.
				for (int i = _Blocks.Count - 1; i >= 0; i--)
				{
					TransactionBlock block = (TransactionBlock)_Blocks[i];
					if (block.InvokeId == invokeId)
					{
						_Blocks.RemoveAt(i);
						cancelled.Add(block);
					}
				}
				if (_Current != null && _Current.InvokeId == invokeId)
				{
					// The pending transaction is not withdrawn. With its queue emptied, the
					// running block finishes on the next Pump turn after that response.
					_Current.Transactions.Clear();
					_Current.BlockResult = BLOCK_RESULT.FALSE;
					bFound = true;
				}
			}
			foreach (TransactionBlock block in cancelled)
			{
				// Cancelled waiting blocks only get the CANCELLED state; their transactions are
				// not answered.
				block.SetCurrentState = TBLOCK_STATE.CANCELLED;
			}
			return bFound || cancelled.Count > 0;
		}

		public void SetPriorityQueueLimit(params uint[] iPriorityQueueMaximum)
		{
			// For example, SetPriorityQueueLimit(4, 2) limits priority values 0 and 1. Passing
			// null removes every limit.
			_PriorityQueueLimits = iPriorityQueueMaximum;
		}

		/// <summary>
		/// Answers every waiting transaction with the communication error and drops the blocks.
		/// </summary>
		public void ClearAllJobs(COMMUNICATION_ERROR commError)
		{
			ArrayList blocks;
			lock (_Sync)
			{
				// A snapshot is taken and the list cleared under the lock, so callbacks run
				// without it and new requests land in an empty queue.
				blocks = new ArrayList(_Blocks);
				_Blocks.Clear();
			}
			foreach (TransactionBlock block in blocks)
			{
				while (block.Transactions.Count > 0)
				{
					BaseTransactionInfo TInfo = (BaseTransactionInfo)block.Transactions.Dequeue();
					TInfo.CommError = commError;
					// When a converter is present it builds the error response before the block's
					// callback gets each transaction.
					if (_XMLConverter != null) _XMLConverter.ConvertTransactionResponse(ref TInfo, commError);
					if (block.Callback != null) block.Callback.OnTransactionResponse(TInfo);
				}
				block.BlockResult = BLOCK_RESULT.FALSE;
				block.SetCurrentState = TBLOCK_STATE.ABORTED;
			}
		}

		public bool TriggerNextJob()
		{
			Pump();
			return true;
		}

		#endregion

		#region sending

		/// <summary>
		/// Sends the next transaction while none waits for its response; ends finished blocks and sends
		/// a pending disconnect once nothing is left.
		/// </summary>
		private void Pump()
		{
			lock (_Sync)
			{
				// Pump is called from requests, responses, disconnects and TriggerNextJob,
				// possibly while a loop already runs; only one loop runs at a time.
				if (_bPumping)
				{
					return;
				}
				_bPumping = true;
			}
			while (true)
			{
				BaseTransactionInfo TInfo = null;
				TransactionBlock started = null;
				TransactionBlock finished = null;
				string disconnectInvokeId = null;
				lock (_Sync)
				{
					// A transaction awaits its response. OnTransactionResponse clears _Pending and
					// calls Pump again.
					if (_Pending != null)
					{
						_bPumping = false;
						return;
					}
					if (_Current == null)
					{
						// A block taken here is marked RUNNING outside the lock.
						_Current = started = NextBlock();
						if (_Current == null)
						{
							_bPumping = false;
							// With nothing left to send, the loop stops unless a disconnect is
							// pending, not yet sent, and a connection still exists.
							if (!_bDisconnectPending || _DisconnectInvokeId != null || _CommRef == null)
							{
								return;
							}
							// Claiming a fresh id here makes the disconnect go out only once.
							_DisconnectInvokeId = disconnectInvokeId = Guid.NewGuid().ToString();
						}
					}
					else if (_Current.Transactions.Count == 0)
					{
						// A block with an empty queue finishes, including one emptied by
						// TransactionBlockCancel.
						finished = _Current;
						_Current = null;
					}
					else
					{
						TInfo = (BaseTransactionInfo)_Current.Transactions.Dequeue();
						_Current.SetPendingTransactions = _Current.Transactions.Count;
					}
				}
				if (disconnectInvokeId != null)
				{
					// Nothing remains queued once the disconnect is sent, so the loop ends.
					SendDisconnect(disconnectInvokeId);
					return;
				}
				if (started != null)
				{
					// Each turn does one action, then re-examines the state under the lock. Send
					// sets _Pending for device transactions, which ends the loop on the next turn.
					started.SetCurrentState = TBLOCK_STATE.RUNNING;
				}
				else if (finished != null)
				{
					finished.SetCurrentState = TBLOCK_STATE.FINISHED;
				}
				else
				{
					Send(TInfo);
				}
			}
		}

		private TransactionBlock NextBlock()
		{
			foreach (TransactionBlock block in _Blocks)
			{
				// While an exclusive key is held, only blocks with that key start and the others
				// wait. Otherwise blocks start in queue order.
				if (_strExclusiveKey == null || block.ExclusiveKey == _strExclusiveKey)
				{
					// Returning right after Remove ends the enumeration before it sees the changed
					// list.
					_Blocks.Remove(block);
					return block;
				}
			}
			return null;
		}

		private void Send(BaseTransactionInfo TInfo)
		{
			// Exclusive access is handled locally, without the channel. It is granted only while
			// no key is held, and the new GUID key is handed to the requester.
			if (TInfo is RequestExclusiveTransaction)
			{
				RequestExclusiveTransaction request = (RequestExclusiveTransaction)TInfo;
				lock (_Sync)
				{
					request.AccessGained = _strExclusiveKey == null;
					if (request.AccessGained)
					{
						_strExclusiveKey = Guid.NewGuid().ToString();
						request.ExclusiveKey = _strExclusiveKey;
					}
				}
				Complete(TInfo);
				return;
			}
			if (TInfo is ReleaseExclusiveTransaction)
			{
				ReleaseExclusiveTransaction release = (ReleaseExclusiveTransaction)TInfo;
				lock (_Sync)
				{
					// A release is accepted only with the key currently held.
					release.ReleaseAccepted = release.ExclusiveKey == _strExclusiveKey;
					if (release.ReleaseAccepted) _strExclusiveKey = null;
				}
				Complete(TInfo);
				return;
			}
			// The connection was lost, so the transaction fails without reaching the converter.
			if (_CommRef == null)
			{
				Failed(TInfo, COMMUNICATION_ERROR.NO_CONNECTION);
				return;
			}
			TInfo.CommRef = _CommRef;
			// A request the converter cannot build fails as DTM_SPECIFIC and is not sent.
			if (!_XMLConverter.ConvertTransactionRequest(_CommRef, TInfo))
			{
				Failed(TInfo, COMMUNICATION_ERROR.DTM_SPECIFIC);
				return;
			}
			lock (_Sync)
			{
				// _Pending is set before the channel call, so a response arriving during that call
				// finds its transaction.
				_Pending = TInfo;
			}
			if (!_Channel.TransactionRequest(TInfo.InvokeID, TInfo.FieldbusFrameRequest))
			{
				lock (_Sync)
				{
					_Pending = null;
				}
				Failed(TInfo, COMMUNICATION_ERROR.NO_CONNECTION);
			}
		}

		private void Failed(BaseTransactionInfo TInfo, COMMUNICATION_ERROR commError)
		{
			TInfo.CommError = commError;
			if (_XMLConverter != null) _XMLConverter.ConvertTransactionResponse(ref TInfo, commError);
			Complete(TInfo);
		}

		public void OnTransactionResponse(string invokeId, string response)
		{
			BaseTransactionInfo TInfo;
			lock (_Sync)
			{
				TInfo = _Pending;
				// Only the response to the pending transaction's invoke id is accepted.
				if (TInfo == null || TInfo.InvokeID != invokeId)
				{
					return;
				}
			}
			_XMLConverter.ConvertTransactionResponse(response, ref TInfo);
			// Complete runs while _Pending is still set, so a Pump triggered from the callback
			// stops at once. The Pump below sends the next transaction.
			Complete(TInfo);
			lock (_Sync)
			{
				_Pending = null;
			}
			Pump();
		}

		/// <summary>
		/// Hands the answered transaction to its block's callback; failures count towards a forced disconnect.
		/// </summary>
		private void Complete(BaseTransactionInfo TInfo)
		{
			TransactionBlock block = TInfo.TBlock;
			// A transaction fails on a communication error or when the converter marks it
			// unsuccessful. One failure sets the whole block's result to FALSE.
			bool bFailed = TInfo.CommError != COMMUNICATION_ERROR.NONE || !TInfo.TransactionSuccessful;
			if (block != null)
			{
				block.SetFinishedTransactions = block.FinishedTransactions + 1;
				if (bFailed) block.BlockResult = BLOCK_RESULT.FALSE;
				if (block.Callback != null) block.Callback.OnTransactionResponse(TInfo);
			}
			int max = _DTMModule.Configuration.MaxNumberOfFailedTransactionsBeforeDisconnect;
			// A negative maximum disables forced disconnects. With a maximum of 3, the third
			// consecutive failure while connected calls DisconnectRequest; with 0, the first
			// failure does.
			if (bFailed && _CommRef != null && max >= 0 && ++_iFailedTransactions >= max)
			{
				DisconnectRequest();
			}
			else if (!bFailed)
			{
				_iFailedTransactions = 0;
			}
		}

		#endregion
	}
}
