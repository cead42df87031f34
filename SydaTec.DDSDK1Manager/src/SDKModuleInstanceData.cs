using System;
using SDKTYPELIBLib;
using ZenbeFen.Tracer;
using ZenbeFen.BaseDefinitions;

namespace SydaTec.DDSDK1Manager
{
	/// <summary>
	///	<see cref="SDKModuleInstanceData"/> represents all provided informations of a module instance.
	/// </summary>
	public class SDKModuleInstanceData
	{
		private string _strInvokeId;
		private string _strInstanceModuleId;
		private SDKTYPELIBLib.ISDKModule _SDKModule;
		private SDKModuleData _SDKModuleData;
		private bool _bRequestsOnlineConnection;

		/// <summary>
		/// The starting state is only a placeholder: the null bus ID forces the first call through
		/// regardless of it.
		/// </summary>
		private SDKTYPELIBLib.enumSDKConnectionState _enLastPropagatedState = SDKTYPELIBLib.enumSDKConnectionState.BUS_CONNECTED;
		private string _strLastPropagatedBusId = null;

		private bool _bIsInitialized = false;

		private readonly LockLevelCounter _GuiLockLevel;
		private string _strLockedByModalGuiModule = null;

		#region public properties

		/// <summary>
		///	Returns the invoke id of the instance (needed by OnConnectionChange).
		/// </summary>
		public string InvokeId {
			get { return _strInvokeId; }
		}

		/// <summary>
		///	Returns the instance module id of the module instance.
		/// </summary>
		public string InstanceModuleId {
			get { return _strInstanceModuleId; }
		}

		/// <summary>
		/// Returns the SDK module instance.
		/// </summary>
		public SDKTYPELIBLib.ISDKModule Module {
			get { return _SDKModule; }
		}

		/// <summary>
		/// Returns the module data:
		/// </summary>
		public SDKModuleData ModuleData
		{
			get { return _SDKModuleData; }
		}

		/// <summary>
		/// Returns if the Module instance requires an online connection or not.
		/// If RequestsOnlineConnection is set to TRUE the CMI can not be set to Offline, until all modules are set to OnlineOff.
		/// Can be set back to FALSE, if the module is used without a valid online connection.
		/// </summary>
		public bool RequestsOnlineConnection	
		{
			get { return _bRequestsOnlineConnection; }
			set { _bRequestsOnlineConnection = value; }
		}
		#endregion

		#region Methods

		internal bool IsInitialized
		{
			get { return _bIsInitialized; }
			set { _bIsInitialized = value; }
		}

		internal bool IsGuiLockedByModalModule
		{
			get { return (_strLockedByModalGuiModule != null); }
		}
		
		/// <summary>
		/// Updates the connection status of the instance. Called by the SDKModuleManager when a modules instance
		/// is first created and in the DDSDKMessageHandler.
		/// </summary>
		public void UpdateConnectionStatus(string strBusID, SDKTYPELIBLib.enumSDKConnectionState newState)
		{
			// We use our own member to save some calls to the SDKModule. First call must be made. All following
			// calls will only occur if they are different from the last propagated state.
			bool bMustCallMethod = false;

			// Null bus ID means nothing has been propagated yet, so the first call always reaches
			// the module.
			if (_strLastPropagatedBusId == null) 
			{
				bMustCallMethod = true;
			} 
			else 
			{
				// A change of bus always propagates, whatever the state.
				if ( strBusID != _strLastPropagatedBusId ) 
				{
					bMustCallMethod = true;
				}
				else 
				{
					if (newState != _enLastPropagatedState) 
					{
						// DISCONNECTED -> CONNECTED    -- must propagate
						// DISCONNECTED -> ONLINE       -- must propagate
						// CONNECTED    -> DISCONNECTED -- must propagate
						// ONLINE       -> CONNECTED    -- must propagate
						// CONNECTED    -> ONLINE       -- no need to propagate
						// ONLINE       -> DISCONNECTED -- no need to propagate
				
						if (_enLastPropagatedState == SDKTYPELIBLib.enumSDKConnectionState.BUS_DISCONNECTED || 
							( _enLastPropagatedState == SDKTYPELIBLib.enumSDKConnectionState.BUS_CONNECTED && 
							newState == SDKTYPELIBLib.enumSDKConnectionState.BUS_DISCONNECTED) || 
							( _enLastPropagatedState == SDKTYPELIBLib.enumSDKConnectionState.BUS_ONLINE && 
							  newState == SDKTYPELIBLib.enumSDKConnectionState.BUS_CONNECTED)) 
						{
							bMustCallMethod = true;
						}
					} 
					else 
					{
						// A repeated CONNECTED on the same bus is still passed on; repeated
						// DISCONNECTED or ONLINE is suppressed.
						if (_enLastPropagatedState == SDKTYPELIBLib.enumSDKConnectionState.BUS_CONNECTED && 
							newState == SDKTYPELIBLib.enumSDKConnectionState.BUS_CONNECTED) 
						{
							// Still connected
							bMustCallMethod = true;
						}
					}
				}
			}
			if (bMustCallMethod)
			{
				// Remember what was sent so that later calls can be compared against it;
				// suppressed calls leave these unchanged.
				_strLastPropagatedBusId = strBusID;
				_enLastPropagatedState = newState;
				_SDKModule.OnConnectionStatusChange(strBusID, newState);
			}
		}
		#endregion


		/// <summary>
		/// <see cref="SDKModuleInstanceData"/> is only created by <see cref="SDKModuleManager.DDSDKCreateModuleInstance(int, DDSDKModuleData, bool)"/>.
		/// </summary>
		public SDKModuleInstanceData(string strInstanceModuleId, string invokeId, SDKTYPELIBLib.ISDKModule pSDKModule, SDKModuleData pModuleData)
		{
			_strInstanceModuleId = strInstanceModuleId;
			_strInvokeId = invokeId;
			_SDKModule = pSDKModule;
			_SDKModuleData = pModuleData;
			_strLockedByModalGuiModule = null;

			// The counter name includes the instance ID so each instance's lock level can be told
			// apart.
			_GuiLockLevel = new LockLevelCounter(String.Format("SDKModuleInstanceData-{0}", strInstanceModuleId));
			_GuiLockLevel.Locked += new LockLevelCounterEventHandler(OnGuiLocked);
			_GuiLockLevel.Unlocked += new LockLevelCounterEventHandler(OnGuiUnlocked);
			// Decrements that the counter ignores are deliberately handled with an empty handler.
			_GuiLockLevel.DecrementIgnored += new LockLevelCounterEventHandler(OnGuiUnlockIgnored);
		}


		#region Operation switching handling methods
		/// <summary>
		/// Locks the GUI of all modules that are not the current operation! 
        /// The given sync counter is modified and will have the correct number of locks for the current module.
		/// </summary>
		internal void LockGUI(string instanceModuleId)
		{
            if (IsInitialized)
            {
                // Locks requested before the instance is initialized are dropped and not counted.
                _GuiLockLevel.Increment(instanceModuleId);
            }
		}
       
        /// <summary>
		/// Unlocks the gui of all modules that are not the current operation!
        /// Unlocking starts from the end of stack.
		/// </summary>
		internal void UnlockGUI(string instanceModuleId)
		{
            if (IsInitialized)
            {
                // Like LockGUI, unlocks before initialization are dropped, so lock and unlock
                // counts stay balanced only if both happen after initialization.
                _GuiLockLevel.Decrement(instanceModuleId);
            }
		}

		/// <summary>
		/// Syncronizes the GUI lock level of a module according to the given local lock counter.
        /// No locks or unlocks will be executed in the module only in the lock counter.
		/// </summary>
		internal void SyncGuiLock(ZenbeFen.BaseDefinitions.LockLevelCounter globalLockCounter)
		{
            if (IsInitialized)
            {
                // Only the counter is aligned; no LockGUI or UnlockGUI call reaches the module
                // from this sync.
                _GuiLockLevel.SyncWith(globalLockCounter);
            }
		}
		#endregion

        private void OnGuiLocked(LockLevelCounter sender, string instanceId)
        {
            // Raised by the counter when it becomes locked, so the module sees one LockGUI
            // regardless of how many nested locks were requested.
            _SDKModule.LockGUI();
        }

        private void OnGuiUnlocked(LockLevelCounter sender, string instanceId)
        {
            _SDKModule.UnlockGUI();
        }

        private void OnGuiUnlockIgnored(LockLevelCounter sender, string instanceId)
        {
        }

	}
}
