/*
 * Wraps the SDK communication server for reading and writing device object dictionary entries,
 * with pointer-based OFC_DeviceValue calls that convert to and from byte arrays around byte-array
 * overloads. While the initialisation stage in _iInitProgress is 1 to 3, repeated reads of the
 * same index or index/subindex pair are served from a synchronized cache and handed out as copies.
 * Start opens the optional communication log and allows communication; Stop closes the log,
 * forbids communication and breaks every pending transaction. Pending transactions are tracked in
 * a table, and whether that table is empty drives the idle event that WaitForIdle blocks on.
 */
using System;
using System.IO;
using System.Text;
using System.Threading;
using System.Collections;

using SDKTYPELIBLib;
using SDKFFPROTOCOLLib;

using CoDIA.Infrastructure.Logging;

namespace DeviceDriver
{
	public partial class CFFCommunication
    {
        #region Member variables

        /// <summary>
        /// Pending SDK transactions, stored as keys with null values; guarded by its SyncRoot and
        /// emptied by Stop.
        /// </summary>
        private Hashtable               _htActiveTransactions;
		/// <summary>
		/// Signalled while no transaction is pending: created set, reset by AddTransaction and set
		/// again when RemoveTransaction empties the table.
		/// </summary>
		private System.Threading.ManualResetEvent
										_CommunicationIdleEvent;
		private SDKTYPELIBLib.ISDKCommServer
										_SDKCommServer;
		/// <summary>
		/// Volatile so that the value cleared by Stop is seen by other threads calling IsAvailable.
		/// </summary>
		private volatile bool			_bCommunicationAllowed;
		/// <summary>
		/// Path of the optional plain-text read log; null disables logging.
		/// </summary>
		private string					_CommunicationLogFile;
		/// <summary>
		/// Open only between Start and Stop, and only written or closed while _CommunicationLogLock
		/// is held.
		/// </summary>
		private StreamWriter			_CommunicationLogWriter;
		private readonly object			_CommunicationLogLock = new object();

		private const int				_ciODExpectedResponseLength = 41;

		/// <summary>
		/// Separator placed between the fields of each Log.Alert trace line.
		/// </summary>
		public static string _logSeparator = ":";

		/// <summary>
		/// Raw read replies keyed by Get64bitKey; all access goes through the synchronized wrapper
		/// in _synReadItemsCache.
		/// </summary>
		private Hashtable				_htReadItemsCache;
		private Hashtable				_synReadItemsCache;
		private bool					bReadCacheEnabled;
		private CDeviceDriver			_DeviceDriver;

		#endregion

		/// <summary>
		/// Current stage as an enInitProgress value; reads consult the cache only for INIT1 to
		/// INIT3.
		/// </summary>
		private int			_iInitProgress;

		public enum enInitProgress
		{
			UNKNOWN_STATE = 0x5, 
			AFTER_INIT = 0x4,
			INIT3	   = 0x3, 
			INIT2      = 0x2,
			INIT1      = 0x1, 
			BEFORE_INIT= 0x0
		};


		public int iInitProgress 
		{ 
			get { return _iInitProgress; }
			set { _iInitProgress = value; }
		}


        #region Constructor/Destructor

		/*----------------------------------------------------------------------*/
		public CFFCommunication(SDKTYPELIBLib.ISDKCommServer pSDKCommServer, 
								string communicationLogFile, 
								CDeviceDriver	deviceDriver)
        {
			_SDKCommServer = pSDKCommServer;
			_bCommunicationAllowed = false;
			_CommunicationLogFile = communicationLogFile;
			_CommunicationLogWriter = null;
			
			_htActiveTransactions = new Hashtable();
			// Starts signalled so WaitForIdle returns at once before any transaction exists.
			_CommunicationIdleEvent = new ManualResetEvent(true);

			_htReadItemsCache = new Hashtable();
			_synReadItemsCache = Hashtable.Synchronized(_htReadItemsCache);
			bReadCacheEnabled = true;

			_DeviceDriver = deviceDriver;

			_iInitProgress = 0;
		}

        #endregion

        #region Start/Stop Communication

		public void Start()
		{
			if(_CommunicationLogFile != null)
			{
				// A log file that cannot be opened only produces a warning; communication is still
				// allowed, just without logging.
				try
				{
					_CommunicationLogWriter = new StreamWriter(_CommunicationLogFile);
				}
				catch(Exception e)
				{
					Log.Warn(this, string.Format("Cannot open communication log file '{0}' to write",
						_CommunicationLogFile), e);
				}
			}
			_bCommunicationAllowed = true;
		}

		public void Stop()
		{
			// Closing under the log lock keeps a concurrent read from writing to a closed writer.
			lock (_CommunicationLogLock)
			{
				if(_CommunicationLogWriter != null)
				{
					_CommunicationLogWriter.Close();
					_CommunicationLogWriter = null;
				}
			}

			_bCommunicationAllowed = false;
			lock (_htActiveTransactions.SyncRoot)
			{
				// Each pending CSDKAsyncStatus key gets Break before the table is cleared; keys of
				// any other type are skipped.
				foreach(object key in _htActiveTransactions.Keys)
				{
					CSDKAsyncStatus status = key as CSDKAsyncStatus;
					if(status != null)
					{
						status.Break();
					}
				}
				_htActiveTransactions.Clear();
			}
		}

		public bool IsAvailable()
		{
			return _bCommunicationAllowed;
		}

		public bool WaitForIdle()
		{
			// Blocks with no timeout until no transaction is pending.
			return _CommunicationIdleEvent.WaitOne();
		}

        #endregion

        #region OFC/OD read and write methodes

        public unsafe void ReadIndex(UInt32 index, OFC_DeviceValue* pReplyValue)
		{
			byte[] bytes;
			byte[] replyBytes;
			string strNavigation = "ReadIndex";

			// The cache applies only while the stage is INIT1, INIT2 or INIT3 (1 to 3);
			// BEFORE_INIT, AFTER_INIT and UNKNOWN_STATE always read the device.
			if (bReadCacheEnabled && _iInitProgress > 0 && _iInitProgress < 0x4)
			{
				// Whole-index reads use subindex 0 in the key, so index 5 gives 5 * 4294967296 + 0
				// = 21474836480.
				object objKey = Get64bitKey(index, 0);

				if (_synReadItemsCache.Contains(objKey))
				{
					// Marks the trace line so that cache hits can be told apart from device reads.
					strNavigation = "DOUBLE";
					bytes = _synReadItemsCache[objKey] as byte[];
				}
				else
				{
					bytes = ReadIndex(index);

					// Checked again because another thread may have added the same key during the
					// device read, and Add would throw on a duplicate key.
					if(_synReadItemsCache.Contains(objKey))
					{
						_synReadItemsCache[objKey] = bytes;
					}
					else
					{
						_synReadItemsCache.Add(objKey, bytes);
					}
				}
				// Callers get a copy, so nothing done to the reply can change the cached bytes.
				byte[] clone = new byte[bytes.Length];
				clone.Initialize();
				replyBytes = clone;
				Array.Copy(bytes, clone, bytes.Length);
			}
			else
			{
				replyBytes = ReadIndex(index);
			}

          	// Trace line of stage text, operation and index joined by the separator, with DOUBLE
          	// in place of the operation for a cache hit.
          	Log.Alert(this, strInitProgress + _logSeparator +
						strNavigation + _logSeparator +
						"Index" + _logSeparator + Convert.ToString(index));	
			Fill_OFC_DeviceValue(pReplyValue, replyBytes);
		}


		public byte[] ReadIndex(UInt32 index)
		{
			// Reads through the three-argument overload with 3, then appends the result to the log
			// if one is open.
			byte[] bytesRead = ReadIndex(index, 3);

			lock (_CommunicationLogLock)
			{
				if(_CommunicationLogWriter != null)
				{
					StringBuilder logLine = new StringBuilder();
					// Line format is 'R index:' followed by each byte as two-digit hex, e.g. 'R
					// 17: 0a ff'; a null result logs only the prefix.
					logLine.AppendFormat("R {0}:", index);
					if(bytesRead != null)
					{
						for(int i = 0; i < bytesRead.Length; i ++)
						{
							logLine.AppendFormat(" {0:x2}", bytesRead[i]);
						}
					}
					_CommunicationLogWriter.WriteLine(logLine);
				}
			}
			return bytesRead;
		}

        /// <summary>
        /// Same cache-then-copy path as the whole-index overload, keyed on both index and subindex.
        /// </summary>
        unsafe public void ReadSubIndex(UInt32 index, UInt32 subIndex, 
                                        OFC_DeviceValue* pReplyValue)
		{
			byte[] bytes;
			byte[] replyBytes;
			string strNavigation = "ReadSubIndex";

			if (bReadCacheEnabled && _iInitProgress > 0 && _iInitProgress < 0x4)
			{
				// Index 5 with subindex 2 gives key 5 * 4294967296 + 2 = 21474836482.
				object objKey = Get64bitKey(index, subIndex);

				if (_synReadItemsCache.Contains(objKey))
				{
					strNavigation = "DOUBLE";
					bytes = _synReadItemsCache[objKey] as byte[];
				}
				else
				{
					bytes = ReadSubIndex(index, subIndex);

					if(_synReadItemsCache.Contains(objKey))
					{
						_synReadItemsCache[objKey] = bytes;
					}
					else
					{
						_synReadItemsCache.Add(objKey, bytes);
					}
				}
				byte[] clone = new byte[bytes.Length];
				clone.Initialize();
				replyBytes = clone;
				Array.Copy(bytes, clone, bytes.Length);
			}
			else
			{
				replyBytes = ReadSubIndex(index, subIndex);
			}

			
          	Log.Alert(this, strInitProgress + _logSeparator +
						strNavigation + _logSeparator +
						"Index" + _logSeparator + Convert.ToString(index) + _logSeparator +
						"subIndex" + _logSeparator + Convert.ToString(subIndex));
			Fill_OFC_DeviceValue(pReplyValue, replyBytes);
		}

		
		public byte[] ReadSubIndex(UInt32 index, UInt32 subIndex)
		{
			byte[] bytesRead = ReadSubIndex(index, subIndex, 3);

			lock (_CommunicationLogLock)
			{
				if(_CommunicationLogWriter != null)
				{
					StringBuilder logLine = new StringBuilder();
					// Logged as 'R index.subindex:' plus hex bytes, e.g. 'R 17.3: 01'.
					logLine.AppendFormat("R {0}.{1}:", index, subIndex);
					if(bytesRead != null)
					{
						for(int i = 0; i < bytesRead.Length; i ++)
						{
							logLine.AppendFormat(" {0:x2}", bytesRead[i]);
						}
					}
					_CommunicationLogWriter.WriteLine(logLine);
				}
			}
			return bytesRead;
		}


        /// <summary>
        /// Converts the caller's value to bytes and writes them as the whole index.
        /// </summary>
        unsafe public void WriteIndex(UInt32 index, OFC_DeviceValue* pRequestValue)
        {
            byte[] bytesToWrite = Extract_OFC_DeviceValue(pRequestValue);
            WriteIndex(index, bytesToWrite);
		}


        unsafe public void WriteSubIndex(UInt32 index, UInt32 subIndex,
                                         OFC_DeviceValue* pRequestValue)
        {
            byte[] bytesToWrite = Extract_OFC_DeviceValue(pRequestValue);
            WriteSubIndex(index, subIndex, bytesToWrite);
		}


        /// <summary>
        /// Reads the whole index once, through the cache when active, and splits the bytes into
        /// numMembers OFC_DeviceValue entries.
        /// </summary>
        unsafe public void ReadCompoundIndex(UInt32 index,
                                             OFC_DeviceValue* pReplyValues, int numMembers)
        {
			byte[] bytes;
			byte[] replyBytes;
			string strNavigation = "ReadCompoundIndex";

			if (bReadCacheEnabled && _iInitProgress > 0 && _iInitProgress < 0x4)
			{
				// Same key as ReadIndex for this index, so both methods share one cached reply.
				object objKey = Get64bitKey(index, 0);

				if (_synReadItemsCache.Contains(objKey))
				{
					strNavigation = "DOUBLE";
					bytes = _synReadItemsCache[objKey] as byte[];
				}
				else
				{
					bytes = ReadIndex(index);

					if(_synReadItemsCache.Contains(objKey))
					{
						_synReadItemsCache[objKey] = bytes;
					}
					else
					{
						_synReadItemsCache.Add(objKey, bytes);
					}
				}
				byte[] clone = new byte[bytes.Length];
				clone.Initialize();
				replyBytes = clone;
				Array.Copy(bytes, clone, bytes.Length);
			}
			else
			{
				replyBytes = ReadIndex(index);
			}

          	Log.Alert(this, strInitProgress + _logSeparator +
						strNavigation + _logSeparator +
						"Index" + _logSeparator + Convert.ToString(index) + _logSeparator +
						"numMembers" + _logSeparator + Convert.ToString(numMembers));
			DistributeCompoundMembers(index, replyBytes, numMembers, pReplyValues);
		}

        /// <summary>
        /// Reads numReads consecutive indices from startIndex, joins their replies in order and
        /// splits the result into numMembers values; these reads always bypass the cache.
        /// </summary>
        unsafe public void ReadViewIndex(UInt32 startIndex, Int32 numReads, 
                                         OFC_DeviceValue* pReplyValues, int numMembers)
        {
         	Log.Alert(this, strInitProgress + _logSeparator +
						"ViewObject" + _logSeparator +
						"Index" + _logSeparator + Convert.ToString(startIndex) +  _logSeparator +
						"numReads" + _logSeparator + Convert.ToString(numReads) + _logSeparator +
						"numMembers" + _logSeparator + Convert.ToString(numMembers));

			// With startIndex 100 and numReads 3, indices 100, 101 and 102 are read; replies of 4,
			// 6 and 2 bytes give 12 bytes, copied to offsets 0, 4 and 10.
			Array[] byteBuffers = new Array[numReads];
			
			int completeByteCount = 0;

			int iCounter = 0;
			// With numReads 0 nothing is read and an empty array is distributed.
			if (0 < numReads)
			{
				do
				{
					byte[] readBytes = ReadIndex((UInt32)iCounter + startIndex);
					completeByteCount += readBytes.Length;
					byteBuffers[iCounter] = readBytes;
					iCounter++;
				}
				while (iCounter < numReads);
			}

			// copy all ofc bytes to one array
			byte[] bytes = new byte[completeByteCount];
			bytes.Initialize();

			int iInsertPosition = 0;

			int iCopyCounter = 0;
			if (0 < numReads)
			{
				do
				{
					byte [] buffer = byteBuffers[iCopyCounter] as byte[];
					buffer.CopyTo(bytes, iInsertPosition);
					iInsertPosition += buffer.Length;
					iCopyCounter++;
				}
				while (iCopyCounter < numReads);
			}

			DistributeCompoundMembers(startIndex, bytes, numMembers, pReplyValues);
		}
		

        /// <summary>
        /// Joins numMembers request values into one byte array and writes it to the index in a
        /// single write.
        /// </summary>
        unsafe public void WriteCompoundIndex(UInt32 index,
                                              OFC_DeviceValue* pRequestValues,
                                              int numMembers)
        {
			unsafe 
			{
				int totalByteCount = 0;
				if (0 < numMembers)
				{
					OFC_DeviceValue* ptrPos = pRequestValues;
					uint cnt = (uint)numMembers;
					do
					{
						// First pass sums the int held 264 bytes into each OFC_DeviceValue to size
						// the buffer; the extracted arrays copied below must fit in that total or
						// Array.Copy throws.
						totalByteCount += *(int*)((byte*)ptrPos + 264);
						ptrPos++;
						cnt--;
					} while (cnt > 0);
				}

				// numMembers of 0 or less leads to an empty array being written.
				byte[] bytes = new byte[totalByteCount];
				bytes.Initialize();

				int iInsertPosition = 0;

				if (0 < numMembers)
				{
					int iByteCount;
					OFC_DeviceValue* ptrPos = pRequestValues;
					uint cnt = (uint)numMembers;
					do
					{
						
						// Second pass appends each member's extracted bytes in order.
						byte[] suBytes = Extract_OFC_DeviceValue(ptrPos);
						iByteCount = suBytes.Length;
						Array.Copy(suBytes, 0, bytes, iInsertPosition, iByteCount);
						iInsertPosition += iByteCount;
						ptrPos++;
						cnt--;
					} while (cnt > 0);
				}
				WriteIndex(index, bytes);
			}
		}

        #endregion

		#region Transaction Handling

		/// <summary>
		/// Registers a transaction and resets the idle event under the table lock, so WaitForIdle
		/// blocks until it is removed; Hashtable.Add throws if the same status is added twice.
		/// </summary>
		private void AddTransaction(CSDKAsyncStatus transactionStatus)
		{
			lock (_htActiveTransactions.SyncRoot)
			{
				CAssertion.Assert(_bCommunicationAllowed, 
					"CFFCommunication::AddTransaction called, but commutication doesn't allowed.");
				_CommunicationIdleEvent.Reset();
				_htActiveTransactions.Add(transactionStatus, null);
			}
		}

		/// <summary>
		/// Removing an absent status does nothing; the idle event is set only when the last pending
		/// one goes.
		/// </summary>
		private void RemoveTransaction(CSDKAsyncStatus transactionStatus)
		{
			lock (_htActiveTransactions.SyncRoot)
			{
				_htActiveTransactions.Remove(transactionStatus);
				if(_htActiveTransactions.Count == 0)
					_CommunicationIdleEvent.Set();
			}
		}

        #endregion

		#region Helper methods for byte array access

		/// <summary>
		/// Reverses the bit order within a byte: bit i moves to bit 7-i, so 0x01 gives 0x80 and
		/// 0x06 gives 0x60.
		/// </summary>
		private byte SwapBits(byte byt)
		{
			byte byteResult = 0;
			for(int i = 0; i < 8; i++)
			{
				if(((1 << i) & byt) != 0)
				{
					byteResult = (byte)((0x80 >> i) | byteResult);
				}
			}
			return byteResult;
		}

		#endregion

		#region Caching of Read operations during Initialization
		/// <summary>
		/// Packs two 32-bit values into one long as msb * 2^32 + lsb, boxed as a Hashtable key;
		/// distinct pairs never collide because lsb stays below 2^32.
		/// </summary>
		private object Get64bitKey(UInt32 msb, UInt32 lsb)
		{
			return(((long)msb)*4294967296L + lsb);
		}
		#endregion
	}
}
