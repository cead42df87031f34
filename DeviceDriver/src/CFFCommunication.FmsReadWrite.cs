using System;
using System.Text;

using SDKTYPELIBLib;
using SDKFFPROTOCOLLib;

using CoDIA.Infrastructure.Logging;

namespace DeviceDriver
{
	public partial class CFFCommunication
	{
		/// <summary>
		/// Measured in milliseconds; a transaction without an end status by then counts as failed.
		/// </summary>
		private const int _ciTransactionTimeout = 30000;

		public string strInitProgress
		{
			get { return ((enInitProgress)_iInitProgress).ToString(); }
		}

		#region FMS read and write through the SDK communication server

		/// <summary>
		/// Reads an object by its OD index; a failed transaction is tried again up to <paramref name="retries"/> times in all.
		/// </summary>
		public byte[] ReadIndex(UInt32 index, int retries)
		{
			CSDKFFFmsReadIndexRequest request = new CSDKFFFmsReadIndexRequest();
			request.set_Index(index);
			ExecuteTransaction(request, retries);
			return request.get_ReplyData() as byte[];
		}

		public byte[] ReadSubIndex(UInt32 index, UInt32 subIndex, int retries)
		{
			CSDKFFFmsReadSubIndexRequest request = new CSDKFFFmsReadSubIndexRequest();
			request.set_Index(index);
			request.set_SubIndex(subIndex);
			ExecuteTransaction(request, retries);
			return request.get_ReplyData() as byte[];
		}

		public void WriteIndex(UInt32 index, byte[] bytesToWrite)
		{
			LogWrite(string.Format("W {0}:", index), bytesToWrite);
			CSDKFFFmsWriteIndexRequest request = new CSDKFFFmsWriteIndexRequest();
			request.set_Index(index);
			request.set_RequestData(bytesToWrite);
			ExecuteTransaction(request, 1);
			_synReadItemsCache.Remove(Get64bitKey(index, 0));
		}

		public void WriteSubIndex(UInt32 index, UInt32 subIndex, byte[] bytesToWrite)
		{
			LogWrite(string.Format("W {0}.{1}:", index, subIndex), bytesToWrite);
			CSDKFFFmsWriteSubIndexRequest request = new CSDKFFFmsWriteSubIndexRequest();
			request.set_Index(index);
			request.set_SubIndex(subIndex);
			request.set_RequestData(bytesToWrite);
			ExecuteTransaction(request, 1);
			_synReadItemsCache.Remove(Get64bitKey(index, subIndex));
			_synReadItemsCache.Remove(Get64bitKey(index, 0));
		}

		/// <summary>
		/// Sends the request to the communication server and waits for its end status. An error answered by the device
		/// is not tried again; a missing answer or a rejected transaction is, up to <paramref name="retries"/> attempts.
		/// </summary>
		private void ExecuteTransaction(CSDKFFFmsServiceError request, int retries)
		{
			CFFCommunicationException lastError = new CFFCommunicationException("No transaction was executed.");
			for (int attempt = 0; attempt < retries; attempt++)
			{
				if (!_bCommunicationAllowed)
				{
					throw new CFFCommunicationException("Communication is not allowed.");
				}

				CSDKAsyncStatus status = new CSDKAsyncStatus();
				AddTransaction(status);
				bool ended;
				try
				{
					_SDKCommServer.AsynchronousTransaction(status, request);
					ended = status.WaitOne(_ciTransactionTimeout);
				}
				finally
				{
					RemoveTransaction(status);
				}

				if (!ended)
				{
					lastError = new CFFCommunicationException("The transaction timed out.");
					continue;
				}
				if (request.get_ErrorType() != enumSDKFFFmsErrorType.enumSDKFFFmsErrorNoError)
				{
					throw new CFFCommunicationException(request, status.get_ErrorInformation());
				}
				if (status.get_Status() == enumSDKAsyncStatus.sdkASSuccess)
				{
					return;
				}
				lastError = new CFFCommunicationException(status.get_ErrorInformation() ?? status.get_Status().ToString());
			}
			throw lastError;
		}

		private void LogWrite(string prefix, byte[] bytes)
		{
			lock (_CommunicationLogLock)
			{
				if (_CommunicationLogWriter != null)
				{
					StringBuilder logLine = new StringBuilder(prefix);
					for (int i = 0; i < bytes.Length; i++)
					{
						logLine.AppendFormat(" {0:x2}", bytes[i]);
					}
					_CommunicationLogWriter.WriteLine(logLine);
				}
			}
		}

		#endregion

		#region Interpreter device values

		/// <summary>
		/// Copies the bytes read into the interpreter's value buffer and sets its size.
		/// </summary>
		private unsafe void Fill_OFC_DeviceValue(OFC_DeviceValue* pValue, byte[] bytes)
		{
			int count = Math.Min(bytes.Length, 264);
			for (int i = 0; i < count; i++)
			{
				pValue->value[i] = bytes[i];
			}
			pValue->size = count;
		}

		/// <summary>
		/// The bytes of the interpreter's value buffer, as many as its size says.
		/// </summary>
		private unsafe byte[] Extract_OFC_DeviceValue(OFC_DeviceValue* pValue)
		{
			byte[] bytes = new byte[pValue->size];
			for (int i = 0; i < bytes.Length; i++)
			{
				bytes[i] = pValue->value[i];
			}
			return bytes;
		}

		/// <summary>
		/// Splits the bytes of a compound object over its members in order; each member takes as many bytes as the
		/// interpreter set as its size.
		/// </summary>
		private unsafe void DistributeCompoundMembers(UInt32 index, byte[] bytes, int numMembers, OFC_DeviceValue* pValues)
		{
			int position = 0;
			for (int member = 0; member < numMembers; member++)
			{
				int size = pValues[member].size;
				if (position + size > bytes.Length)
				{
					throw new CFFCommunicationException(string.Format("Object {0} is shorter than its {1} members.", index, numMembers));
				}
				byte[] memberBytes = new byte[size];
				Array.Copy(bytes, position, memberBytes, 0, size);
				Fill_OFC_DeviceValue(pValues + member, memberBytes);
				position += size;
			}
		}

		#endregion
	}
}
