/*
 * Wraps an external SDK observer and asynchronous status object so that a module's status and
 * callbacks stay in step with them. SDKAsyncStatus is a plain record of worker data, result, owner
 * data, error text and status. SDKAsyncStatusContextInfo copies selected state changes from its
 * base class onto an ISDKAsyncStatus. It also reports the message as still sent while that
 * external status says it is executing. SDKAttributeObserverProxy4Modules forwards attach, enable,
 * disable and detach calls to an inner observer and records every handle it issues, so that
 * ReleaseAll can undo whatever is still registered.
 */
using System.Collections;
using System.Collections.Generic;

using ZenbeFen.Communication;
using DeviceDriverAccess;
using SDKTYPELIBLib;


namespace SydaTec.DDSDK1Manager
{
	#region SDKAsyncStatus
	/// <summary>
	/// Each property reads and writes its own field with no checks; SDKAsyncStatusContextInfo
	/// writes Status when it is handed an object of this kind.
	/// </summary>
	public class SDKAsyncStatus : ISDKAsyncStatus
	{
		#region Member Fields
		object										_objWorkerData = null;
		object										_objResult = null;
		object										_objOwnerData = null;
		string										_strErrorInformation;
		enumSDKAsyncStatus							_enStatus;
		#endregion Member Fields

		#region Con-/Destructors
		public SDKAsyncStatus()
		{
		}
		#endregion Con-/Destructors

		#region Properties
		public object WorkerData
		{
			get
			{ return _objWorkerData; }
			set
			{ _objWorkerData = value; }
		}
		public object Result
		{
			get
			{ return _objResult; }
			set
			{ _objResult = value; }
		}
		public object OwnerData
		{
			get
			{ return _objOwnerData; }
			set
			{ _objOwnerData = value; }
		}
		public string ErrorInformation
		{
			get
			{ return _strErrorInformation; }
			set
			{ _strErrorInformation = value; }
		}
		public enumSDKAsyncStatus Status
		{
			get
			{ return _enStatus; }
			set
			{ _enStatus = value; }
		}
		#endregion Properties
	} // class SDKAsyncStatus
	#endregion SDKAsyncStatus


	#region SDKAsyncStatusContextInfo
	public class SDKAsyncStatusContextInfo : BaseStatusContextInfo
	{
		#region Member Fields
		/// <summary>
		/// External SDKStatus Interface; required to transmit status changes up the chain.
		/// </summary>
		private ISDKAsyncStatus	_AsyncStatus = null;
		#endregion Member Fields


		#region Properties
		/// <summary>
		/// External Async SDKStatus Implementation
		/// </summary>
		public ISDKAsyncStatus AsyncStatus
		{ get { return _AsyncStatus; } }
		#endregion Properties


		#region Methods
		/// <summary>
		/// The base receives two empty strings and the retry count; pAsyncStatus may be null, and
		/// every later use checks for that, so state changes then stay internal.
		/// </summary>
		public SDKAsyncStatusContextInfo(ISDKAsyncStatus    pAsyncStatus,
										 uint               nRetries) :
			base("", 
				 "", 
				 nRetries)
		{
			_AsyncStatus = pAsyncStatus;
		}

		public void SetAsyncStatus(enumSDKAsyncStatus	enNewAsyncStatus)
		{
		}
		#endregion Methods


		#region Implementation BaseStatusContextInfo
		/// <summary>
		/// Only PendingExecution, ErrorMessageResponseReceived and MessageResponseReceived are
		/// copied outward, and the other states leave the external status as it was; the external
		/// value is written before the base handler runs.
		/// </summary>
		protected override void OnStatusChange(enumStatus newStatus)
		{
			switch (newStatus)
			{
				case enumStatus.PendingExecution:                        // ... we are free again executing a retry.
					if (_AsyncStatus != null)
					{
						_AsyncStatus.Status = enumSDKAsyncStatus.ASYNCST_Pending;
					}
					else
					{
					}
					break;

				case enumStatus.NoMessageResponseReceived:               // ... we are free because of missing response.
					break;

				case enumStatus.ErrorMessageResponseReceived:            // ... we are free because of erroneous response.
					if (_AsyncStatus != null)
					{
						_AsyncStatus.Status = enumSDKAsyncStatus.ASYNCST_ErrorMessageResponseReceived;
					}
					else
					{
					}
					break;

				case enumStatus.WorkingMessageResponseReceived:          // ... still working.
					break;

				case enumStatus.Ignored:
					break;

				case enumStatus.MessageResponseReceived:                 // ... we received a messsage.
					if (_AsyncStatus != null)
					{
						_AsyncStatus.Status = enumSDKAsyncStatus.ASYNCST_MessageResponseReceived;
					}
					break;

				case enumStatus.MessageNotSendable:
					break;

				case enumStatus.MessageSent:
					break;
			}

			base.OnStatusChange(newStatus);
		}

		/// <summary>
		/// Example: the base reports MessageResponseReceived but the external status is still
		/// ASYNCST_Executing, so MessageSent is returned instead.
		/// </summary>
		public override enumStatus GetCurrentState()
		{
			enumStatus	enCurrentStatus = base.GetCurrentState();

			if ((_AsyncStatus != null) &&
			    (_AsyncStatus.Status == enumSDKAsyncStatus.ASYNCST_Executing))      // ... check, if the external status is still 'executing'.
			{
				enCurrentStatus = enumStatus.MessageSent;		                     // ... in this case, we correct the state to 'MessageSent'.
			}
			return enCurrentStatus;
		}
		#endregion Implementation BaseStatusContextInfo
	} // class SDKAsyncStatusContextInfo
	#endregion SDKAsyncStatusContextInfo


	#region SDKAttributeObserverProxy4Modules
	public class SDKAttributeObserverProxy4Modules : ISDKObserver
	{
		#region Member Fields
		/// <summary>
		/// May be null; then Attach returns 0 and the other calls only update the local tables.
		/// </summary>
		private ISDKObserver		_observer = null;
		/// <summary>
		/// Used as sets: each key is a handle returned by Attach and is stored as its own value.
		/// </summary>
		private Hashtable			_AttachedCallbacks;
		/// <summary>
		/// Holds handles passed to Enable, keyed by handle, so that ReleaseAll can disable them.
		/// </summary>
		private Hashtable			_EnabledCallbacks;
		#endregion Member Fields
			
			
		#region Methods
		public SDKAttributeObserverProxy4Modules(ISDKObserver observer)
		{
			_observer = observer;
			_AttachedCallbacks = new Hashtable();
			_EnabledCallbacks = new Hashtable();
		}

		public int Attach(int						hObserver,
						  ISDKObserverCallback	    pSDKObserverCallback)
		{
			int			i = 0;

			if (_observer != null)
			{
				i = _observer.Attach(hObserver, pSDKObserverCallback);
				// The handle comes from the inner observer, so a repeated handle overwrites the
				// same entry rather than adding one.
				_AttachedCallbacks[i] = i;
			}

			return i;
		}
		
		public void Enable(int hCallback)
		{
			if (_observer != null)
			{
				_observer.Enable(hCallback);
				_EnabledCallbacks[hCallback] = hCallback;
			}		
		}
		
		/// <summary>
		/// The handle is removed from the local table even when there is no inner observer.
		/// </summary>
		public void Disable(int hCallback)
		{
			if (_observer != null)
			{
				_observer.Disable(hCallback);
			}		
			
			if (_EnabledCallbacks.ContainsKey(hCallback))
			{
				_EnabledCallbacks.Remove(hCallback);
			}		
		}
		
		public void Detach(int hCallback)
		{
			if (_observer != null)
			{
				_observer.Detach(hCallback);
			}		
			
			if (_AttachedCallbacks.ContainsKey(hCallback))
			{
				_AttachedCallbacks.Remove(hCallback);
			}		
		}
		#endregion Methods


		#region Release
		/// <summary>
		/// Enabled callbacks are disabled before attached ones are detached, so each callback is
		/// disabled before its detach.
		/// </summary>
		internal void ReleaseAll()
		{
			// The handles are copied first: a module's own thread may disable or detach an observer meanwhile.
			foreach (int hCallback in new ArrayList(_EnabledCallbacks.Keys))
			{
				_observer.Disable(hCallback);
			}		

			foreach (int hCallback in new ArrayList(_AttachedCallbacks.Keys))
			{
				_observer.Detach(hCallback);
			}		
		}
		#endregion Release
			
	} // class SDKAttributeObserverProxy4Modules
	#endregion SDKAttributeObserverProxy4Modules
}
