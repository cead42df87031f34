/*
 * Holds the state of one asynchronous SDK job (owner data, worker data, a status value, error text
 * and a result) behind the ISDKAsyncStatus interface. Only Status and the invoke provider are
 * guarded by a private lock; the other properties are plain, unsynchronized fields. Each write to
 * Status raises StatusChanged. OnStatusChanged first offers itself to GuiHelper.SafeBeginInvoke
 * with the assigned provider, and it calls the handlers directly only when that call returns
 * false.
 */
using System;
using System.ComponentModel;

using ZenbeFen.GenericUI.Core;
using SDKTYPELIBLib;

namespace ZenbeFen.GenericUI.DtmBridge.GaldaVo.SdkLayer
{
	public sealed class SdkAsyncStatus : ISDKAsyncStatus
	{
		#region Private fields

		/// <summary>
		/// Status every new instance starts in, before any setter runs.
		/// </summary>
		private const enumSDKAsyncStatus _DefaultAsyncStatus = enumSDKAsyncStatus.STATUS_IDLE;

		private object _OwnerData;
		private enumSDKAsyncStatus _Status;
		private string _ErrorInformation;
		private object _WorkerData;
		private object _Result;

		private ISynchronizeInvoke _SynchronizeInvokeProvider;
		/// <summary>
		/// Lock guarding _Status and _SynchronizeInvokeProvider; ErrorInformation, WorkerData,
		/// Result and OwnerData are read and written without it.
		/// </summary>
		private readonly Object _StatusSyncObject;

		#endregion


		#region Constructor

		public SdkAsyncStatus()
		{
			_OwnerData = null;
			_Status = _DefaultAsyncStatus;
			_ErrorInformation = null;
			_WorkerData = null;
			_Result = null;

			_StatusSyncObject = new object();
		}

		#endregion


		#region ISDKAsyncJob Public Members

		public object OwnerData
		{
			get { return _OwnerData; }
			set { _OwnerData = value; }
		}

		public enumSDKAsyncStatus Status
		{
			get
			{
				enumSDKAsyncStatus status;
				lock (_StatusSyncObject) {
					status = _Status;
				}
				return status;
			}
			set
			{
				lock (_StatusSyncObject) {
					// OnStatusChanged runs while the lock is still held, so a handler called
					// directly here executes inside the lock.
					_Status = value;
					OnStatusChanged();
				}
			}
		}

		public string ErrorInformation
		{
			get { return _ErrorInformation; }
			set { _ErrorInformation = value; }
		}

		public object WorkerData
		{
			get { return _WorkerData; }
			set { _WorkerData = value; }
		}

		public object Result
		{
			get { return _Result; }
			set { _Result = value; }
		}

		#endregion


		#region SdkAsyncStatus Public Members

		/// <summary>
		/// The provider can be replaced or set to null at any time; the next status change uses
		/// whatever value is stored then.
		/// </summary>
		public void AssignSynchronizeInvokeProvider(ISynchronizeInvoke synchronizeInvokeProvider)
		{
			lock (_StatusSyncObject) {
				_SynchronizeInvokeProvider = synchronizeInvokeProvider;
			}
		}

		public event EventHandler StatusChanged;
		
		#endregion


		#region Internal Members

		private void OnStatusChanged()
		{
			try {
				// When SafeBeginInvoke returns true, this method is expected to run again through
				// the provider, where that later run raises the event; only a false return raises
				// it here.
				if (!GuiHelper.SafeBeginInvoke(_SynchronizeInvokeProvider, new GuiMethodInvoker(OnStatusChanged), null)) {
					EventHandler handler = StatusChanged;
					if (handler != null) {
						handler(this, EventArgs.Empty);
					}
				}
			} catch (Exception ex) {
				// Exceptions from dispatching or from handlers go to
				// ErrorHelper.UnrecoverableError instead of reaching the Status setter's caller.
				ErrorHelper.UnrecoverableError(this, ex);
			}
		}

		#endregion
	}
}
