using System;
using System.Collections;
using System.Collections.Specialized;
using SDKTYPELIBLib;
using ZenbeFen.JobManager;
using ZenbeFen.Tracer;
using ZenbeFen.BaseDefinitions;

namespace SydaTec.DDSDK1Manager.ModuleMessaging
{
	/// <summary>
	/// Implements the mediator for the communication between modules.
	/// </summary>
	internal sealed class SDKInteractionMessageMediator : SDKTYPELIBLib.ISDKInteractionMessageMediator
	{
		#region #LOCAL CLASSES #

		/// <summary>
		/// Lets the mediator react as soon as an async module lookup reports a new status, instead
		/// of polling.
		/// </summary>
		private abstract class CWAsyncStatusWithStatusChangeCallback : ZenbeFen.BaseDefinitions.CWAsyncStatus
		{
			internal delegate void OnStatusChanged(ZenbeFen.BaseDefinitions.CWAsyncStatus asyncStatus);
			private OnStatusChanged _OnStatusChangedCallback;

			public CWAsyncStatusWithStatusChangeCallback(OnStatusChanged onStatusChangedCallback)
			{
				_OnStatusChangedCallback = onStatusChangedCallback;
			}

			public override ZenbeFen.BaseDefinitions.CWSTATUS Status
			{
				get
				{
					return base.Status;
				}
				set
				{
					// The base status is stored before the callback so the callback reads the new
					// value.
					base.Status = value;
					// Notify of the changed status!
					_OnStatusChangedCallback(this);
				}
			}
		}

		private sealed class CWAsyncStatusRegisterReceiver : CWAsyncStatusWithStatusChangeCallback
		{
			private string _moduleID;

			public CWAsyncStatusRegisterReceiver(OnStatusChanged onStatusChangedCallback, string moduleID) 
				: base(onStatusChangedCallback)
			{
				_moduleID = moduleID;
			}

			public string ModuleID
			{
				get { return _moduleID; }
			}
		}

		private sealed class CWAsyncStatusSendMessage : CWAsyncStatusWithStatusChangeCallback
		{
			private ISDKInteractionMessage _message;
			
			public CWAsyncStatusSendMessage(OnStatusChanged onStatusChangedCallback, ISDKInteractionMessage message) 
				: base(onStatusChangedCallback)
			{
				_message = message;
			}

			public ISDKInteractionMessage Message
			{
				get { return _message; }
			}
		}

		#endregion #LOCAL CLASSES #

		#region #MEMBER VARIABLES#

		// Reference to DDSDKManager
		private DDSDKManager _SDKManager;
		private ZenbeFen.Tracer.CWTracer _Tracer;

		// Used to reference the receiver modules
		private Hashtable _Receivers;
		/// <summary>
		/// Maps a module ID to the StringCollection of its registered instance identifiers.
		/// </summary>
		private Hashtable _ReceiversModuleToInstanceIdMapping;
		/// <summary>
		/// Maps an instance identifier back to its module ID; used to tell whether an ID passed in
		/// is an instance ID.
		/// </summary>
		private Hashtable _ReceiversInstanceToModuleIdMapping;

		#endregion #MEMBER VARIABLES#

		#region #Construction#

		public SDKInteractionMessageMediator(DDSDKManager sdkManager, ZenbeFen.Tracer.CWTracer tracer)
		{
			_SDKManager = sdkManager;
			_Tracer = tracer;
			_Receivers = new Hashtable();
			_ReceiversModuleToInstanceIdMapping = new Hashtable();
			_ReceiversInstanceToModuleIdMapping = new Hashtable();
		}

		#endregion #Construction#

		#region #Implementation#

		#region #Hadling of Job-Requests#

		/// <summary>
		/// Internal job-method!
		/// </summary>
		/// <param name="job"></param>
		/// <param name="bSynchronous"></param>
		internal bool ExecuteCall(clsAsyncJob job, bool bSynchronous)
		{
			bool bExecuted = false;

			// Returns false for job types it does not know, so the caller can pass the job on.
			if (job is SDKJobInteractionSendMessage)
			{
				// NOTE: !always! synchronous!
				this.SendMessage((job as SDKJobInteractionSendMessage).Message);
				bExecuted = true;
			}
			else if (job is SDKJobInteractionRegisterReceiver)
			{
				SDKJobInteractionRegisterReceiver jobRegisterReceiver = (SDKJobInteractionRegisterReceiver)job;
				this.RegisterReceiver(jobRegisterReceiver.ModuleID, jobRegisterReceiver.Receiver);
				bExecuted = true;
			}
			else if (job is SDKJobInteractionUnregisterReceiver)
			{
				this.UnregisterReceiver((job as SDKJobInteractionUnregisterReceiver).ModuleID);
				bExecuted = true;
			}

			return bExecuted;
		}

		#endregion #Hadling of Job-Requests#

		#region #Interface-methods (public)#

		/// <summary>
		/// Registers the given <see cref="ISDKInteractionMessageReceiver"/> under the given moduleID or
		/// if the receiver is null a async request to the SDKManager is made and the receiver is registered
		/// to the mediator after it is retrieved.
		/// </summary>
		/// <param name="moduleID">module ID of the receiving module</param>
		/// <param name="receiver">the receiver instance or null (to retrieve it by the SDKManager)</param>
		public void RegisterReceiver(string moduleID, SDKTYPELIBLib.ISDKInteractionMessageReceiver receiver)
		{
			if (receiver != null)
			{
				RegisterReceiverInternal(moduleID, receiver);
			}
			else
			{
				CWAsyncStatusRegisterReceiver asyncStatus = new CWAsyncStatusRegisterReceiver(
					new CWAsyncStatusWithStatusChangeCallback.OnStatusChanged(OnRegisterReceiverGetModuleCallStatusChanged),
					moduleID);

				// The receiver is registered later from the status callback, once the module
				// instance is obtained.
				_SDKManager.ModuleManager.GetSDKModuleInstance(moduleID, false, asyncStatus);
			}
		}

		/// <summary>
		/// Unregisters the receivers for the given module id.
		/// </summary>
		/// <param name="moduleID">the module id which should be unregistered</param>
		public void UnregisterReceiver(string moduleID)
		{
			// An empty ID is rejected the same way as null.
			if (moduleID == null || moduleID==string.Empty)
				throw new ArgumentNullException("moduleID");

			lock (_Receivers) 
			{
				string[] targetInstanceIDs = null;

				// An instance identifier unregisters only that instance; a plain module ID
				// unregisters all of its instances.
				if (_ReceiversInstanceToModuleIdMapping.Contains(moduleID)) 
				{ 
					// moduleID is passed in as moduleInstanceID
					string instanceModuleID = moduleID;
					moduleID = (string)_ReceiversInstanceToModuleIdMapping[instanceModuleID];
					targetInstanceIDs = new string[] { instanceModuleID };
				} 
				else 
				{ 
					// moduleID is "real" moduleID: all instances have to be unregistered...
					if (_ReceiversModuleToInstanceIdMapping.Contains(moduleID)) 
					{
						StringCollection instanceIDs = (StringCollection)_ReceiversModuleToInstanceIdMapping[moduleID];
						// The IDs are copied first because the loop below removes them from this
						// same collection.
						targetInstanceIDs = new string[instanceIDs.Count];
						instanceIDs.CopyTo(targetInstanceIDs, 0);
					}
					else 
					{
						_Tracer.Trace(TRACE_MODULE.DeviceDriverSDK, 
							TRACE_LEVEL.ERROR, 
							"The module '"+moduleID+"' could not be unregistered as message receiver as it was not registered.");
					}
				}

				if (targetInstanceIDs != null) 
				{
					// Both branches guarantee this collection exists, since an instance mapping is
					// always paired with a module entry.
					StringCollection registeredReceiverInstancesForModule = (StringCollection)_ReceiversModuleToInstanceIdMapping[moduleID];

					foreach (string strThisInstanceModuleId in targetInstanceIDs) 
					{
						// Remove all references to the module
						_Receivers.Remove(strThisInstanceModuleId);
						_ReceiversInstanceToModuleIdMapping.Remove(strThisInstanceModuleId);
						registeredReceiverInstancesForModule.Remove(strThisInstanceModuleId);
					}

					// The module entry is removed only when its last instance is gone, keeping
					// both maps consistent.
					if (registeredReceiverInstancesForModule.Count == 0) 
					{
						_ReceiversModuleToInstanceIdMapping.Remove(moduleID);
					}
				}
			}
		}

		/// <summary>
		/// Sends the given message to the target module. If the target module id is empty the
		/// message will be broadcasted to all receivers (except the sender).
		/// </summary>
		/// <param name="message">the message</param>
		public void SendMessage(ISDKInteractionMessage message)
		{
			if (message != null) 
			{
				// An empty or null target means broadcast.
				if (message.TargetModuleId == null || message.TargetModuleId==string.Empty)
					SendBroadcastMessage(message);
				else
					SendMessageToTarget(message);
			} 
			else 
			{
				_Tracer.Trace(TRACE_MODULE.DeviceDriverSDK, 
					TRACE_LEVEL.ERROR, 
					"SendMessage was called with an empty message. It is not possible to inform the sender!");
			}
		}
		#endregion #Interface-methods (public)#

		/// <summary>
		/// Internal method to process the register receiver method synchronous and asynchronous.
		/// </summary>
		private void RegisterReceiverInternal(string moduleID, ISDKInteractionMessageReceiver module)
		{
			if (moduleID == null || moduleID == string.Empty)
				throw new ArgumentNullException("moduleID");

			// module could be null, resulting in an expected behaviour!
			if (module != null) 
			{
				lock (_Receivers) 
				{
					// Two instances of the same module get different keys, as "moduleId#key", only
					// when the module returns an int module key; otherwise the key is the module
					// ID alone and a second instance is rejected as a duplicate.
					string instanceReceiverModuleIdentification = CreateInteractionReceiverInstanceIdentifier(moduleID, module);

					// Check whether the module was already registered.
					// This is the case when the modules forwards the message back into the system 
					// and unintentionally sets TargetModuleId to the his own instance ID.
					if (_ReceiversInstanceToModuleIdMapping.Contains(instanceReceiverModuleIdentification)) 
					{
						_Tracer.Trace(TRACE_MODULE.DeviceDriverSDK, 
							TRACE_LEVEL.ERROR, 
							"The module '"+moduleID+"' was already registered as message Receiver.");
					} 
					else 
					{
						_Receivers.Add(instanceReceiverModuleIdentification, module);
						_ReceiversInstanceToModuleIdMapping.Add(instanceReceiverModuleIdentification, moduleID);

						StringCollection registeredReceiverInstancesForModule =
							_ReceiversModuleToInstanceIdMapping[moduleID] as StringCollection;

						if (registeredReceiverInstancesForModule == null)
						{
							registeredReceiverInstancesForModule = new StringCollection();
							_ReceiversModuleToInstanceIdMapping.Add(moduleID, registeredReceiverInstancesForModule);
						}

						registeredReceiverInstancesForModule.Add(instanceReceiverModuleIdentification);
					}
				}
			}
			else 
			{
				_Tracer.Trace(TRACE_MODULE.DeviceDriverSDK, 
					TRACE_LEVEL.ERROR, 
					"The module '"+moduleID+"' could not be registered as it is unknown, i.e. cannot be created by SDKManager.");
			}
		}

		/// <summary>
		/// Broadcasts the given message to all registered receivers except the sender.
		/// </summary>
		/// <param name="message"></param>
		private void SendBroadcastMessage(ISDKInteractionMessage message)
		{
			bool received = false;
			
			lock (_Receivers) 
			{
				// Check whether we know what to broadcast... Ensure, that the sender him/herself didn't register
				// for receiving...
				StringCollection registeredReceiverInstancesForModule = null;
				// With no sender ID every receiver gets the message, including the sender.
				if (message.SenderModuleId != null && 
					message.SenderModuleId != string.Empty) 
				{
					registeredReceiverInstancesForModule =
						_ReceiversModuleToInstanceIdMapping[message.SenderModuleId] as StringCollection;
				} 
				
				IDictionaryEnumerator enumerator = _Receivers.GetEnumerator();
				while (enumerator.MoveNext()) 
				{
					// key: module instance id
					string thisModuleInstanceId = (string)enumerator.Key;

					// Do not send the message to the sending module
					if (registeredReceiverInstancesForModule == null 
						|| !registeredReceiverInstancesForModule.Contains(thisModuleInstanceId)) 
					{
						// value: module
						if (CallReceiveMessage((ISDKInteractionMessageReceiver)enumerator.Value, message))
						{
							received = true;
						}
					}
				}
			}

			// The message is marked as error only when no receiver reported handling it.
			if (!received) 
			{
				SetMessageStatusToError(message, "No receiver handled the broadcast message.");
			}
		}

		private void SendMessageToTarget(ISDKInteractionMessage message)
		{
			lock (_Receivers) 
			{
				StringCollection registeredReceiverInstancesForModule = 
					_ReceiversModuleToInstanceIdMapping[message.TargetModuleId] as StringCollection;

				if (registeredReceiverInstancesForModule != null) 
				{
					bool received = false;
					ISDKInteractionMessageReceiver targetModule;
					// Every registered instance of the target module receives the message; one
					// handling it is enough.
					foreach(string thisModuleInstanceId in registeredReceiverInstancesForModule) 
					{
						targetModule = (ISDKInteractionMessageReceiver)_Receivers[thisModuleInstanceId];
						if (CallReceiveMessage(targetModule, message))
						{
							received = true;
						}
					}

					if (!received) 
					{
						SetMessageStatusToError(message,
							"The targeted module did not handle the message.");
					}
				} 
				else 
				{
					CWAsyncStatusSendMessage asyncStatus = new CWAsyncStatusSendMessage(
						new CWAsyncStatusWithStatusChangeCallback.OnStatusChanged(OnSendMessageGetModuleCallStatusChanged),
						message);

					// This registers the ISDKInteractionMessageReceiver interface to the mediator, and the
					// message can be sent...
					_SDKManager.ModuleManager.GetSDKModuleInstance(message.TargetModuleId, true, asyncStatus);
				}
			}
		}

		private void SetMessageStatusToError(ISDKInteractionMessage message, string reason)
		{
			string msg = "SDKInteractionMessageMediator (message: " + message.Name + "): " + reason;
			// Without an async status on the message the error is only traced.
			if (message.AsyncStatus != null) 
			{
				message.AsyncStatus.ErrorInformation = msg;
				// error:
				message.AsyncStatus.Status = SDKTYPELIBLib.enumSDKAsyncStatus.SDK_STATUS_ERROR;
			}

			_Tracer.Trace(TRACE_MODULE.DeviceDriverSDK, 
				TRACE_LEVEL.ERROR, 
				msg);
		}

		private bool CallReceiveMessage(ISDKInteractionMessageReceiver receiver, ISDKInteractionMessage message)
		{
			bool handled = false;
			// An exception from one receiver is turned into an error status so the remaining
			// receivers still get the message.
			try 
			{
				handled = receiver.ReceiveMessage(message);
			}
			catch (Exception ex) 
			{
				SetMessageStatusToError(message,
					"An exception occurred during the SDKModules (" + receiver.ToString() + ") ReceiveMessage() call: " + ex.Message);
			}  
				
			return handled;
		}

		private void OnRegisterReceiverGetModuleCallStatusChanged(ZenbeFen.BaseDefinitions.CWAsyncStatus asyncStatus) 
		{
			// Not interested in transient states:
			if (asyncStatus.Status == CWSTATUS.SUCCESS || asyncStatus.Status == CWSTATUS.INFORMATION)
			{
				if (asyncStatus.Result is ISDKInteractionMessageReceiver)
				{
					string moduleID = (asyncStatus as CWAsyncStatusRegisterReceiver).ModuleID;
					RegisterReceiverInternal(moduleID, asyncStatus.Result as ISDKInteractionMessageReceiver);
				}
			}
		}

		private void OnSendMessageGetModuleCallStatusChanged(ZenbeFen.BaseDefinitions.CWAsyncStatus asyncStatus) 
		{
			ISDKInteractionMessage message = (asyncStatus as CWAsyncStatusSendMessage).Message;

			// Not interested in transient states:
			if (asyncStatus.Status == CWSTATUS.SUCCESS || asyncStatus.Status == CWSTATUS.INFORMATION)
			{
				if (asyncStatus.Result is ISDKInteractionMessageReceiver)
				{
					bool received = CallReceiveMessage(asyncStatus.Result as ISDKInteractionMessageReceiver, message);

					if (!received) 
					{
						SetMessageStatusToError(message,
							"The targeted module did not handle the message.");
					}
				}
				else
				{
					SetMessageStatusToError(message,
						"The targeted module does not implement the SDKTYPELIBLib.ISDKInteractionMessageReceiver interface.");
				}
			} 
			else if (asyncStatus.Status == CWSTATUS.ERROR) 
			{
				SetMessageStatusToError(message,
					"An error occurred when retrieving the module instance. Reason: " + asyncStatus.ErrorInformation);
			}
		}

		/// <summary>
		/// Creates an identifier for the module instance: moduleId#moduleInstance
		/// moduleInstance is the module key of the module instance.
		/// </summary>
		static private string CreateInteractionReceiverInstanceIdentifier(string moduleId, SDKTYPELIBLib.ISDKInteractionMessageReceiver module) 
		{
			string identifier = moduleId;

			// Only modules that also implement ISDKModule can contribute an instance key.
			object moduleInstance = module is SDKTYPELIBLib.ISDKModule
				? (module as SDKTYPELIBLib.ISDKModule).GetModuleKey()
				: null;
			if (moduleInstance is int)
			{
				identifier = String.Format("{0}#{1}", moduleId, moduleInstance); 
			}

			return identifier;
		}
		#endregion #Implementation#
	}
}
