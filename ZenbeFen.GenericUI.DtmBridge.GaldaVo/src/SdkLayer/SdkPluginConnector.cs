/*
 * Hosts one SDK plugin module inside the DTM bridge. Initialize binds the plugin, subscribes to
 * bridge events, sends it the current connection state and language, initializes it, registers it
 * for messages and sends it a hosting notification. Afterwards, bridge events keep the plugin's
 * connection, language and GUI lock state in step. Release unregisters and unsubscribes, then
 * disconnects the plugin, and it clears the bridge reference, so a later Initialize fails the
 * bridge precondition.
 */
using System;

using CoDIA.Infrastructure.DesignByContract;
using ZenbeFen.GenericUI.Core;
using ZenbeFen.GenericUI.DtmDataTypes;
using SDKTYPELIBLib;
using SDKTYPELIBLib.Extension.InterModuleCommunication.CommonMessages;


namespace ZenbeFen.GenericUI.DtmBridge.GaldaVo.SdkLayer
{
	public class SdkPluginConnector : IDtmPluginConnector
	{
		#region Private fields

		private SdkDtmBridge _DtmBridge;
		private ISDKModule _Plugin;
		private string _PluginName;
		/// <summary>
		/// Last lock state sent to the plugin. It starts false, so the first evaluation sends
		/// LockGUI if locked and sends nothing if unlocked.
		/// </summary>
		private bool _PluginLocked;

		#endregion


		#region Public constructors

		public SdkPluginConnector(SdkDtmBridge dtmBridge)
		{
			DbC.RequireParameterNotNull(this, dtmBridge);

			_DtmBridge = dtmBridge;
			_Plugin = null;
			_PluginName = null;
			_PluginLocked = false;
		}

		#endregion


		#region SdkDtmPluginConnector Public Members

		public SdkDtmBridge DtmBridge
		{
			get { return _DtmBridge; }
		}

		public ISDKModule Plugin
		{
			get { return _Plugin; }
		}

		#endregion


		#region Implementation of interface IDtmPluginConnector

		public void Initialize(string pluginName, object plugin, string initString)
		{
			DbC.Require(this, !String.IsNullOrEmpty(pluginName), "The 'pluginName' is an empty string.");
			DbC.Require(this, plugin is ISDKModule, "The 'plugin' doesn't implements the ISDKModule interface.");
			// One plugin per connector; a second Initialize fails this check.
			DbC.Require(this, Plugin == null, "The Plugin is already initialized.");
			DbC.RequireMemberNotNull(this, DtmBridge);

			_Plugin = (ISDKModule)plugin;
			_PluginName = pluginName;

			// Subscriptions come before the state is pushed, so changes raised during setup reach
			// the plugin.
			DtmBridge.SdkConnectionStateChanged += OnSdkConnectionStateChanged;
			DtmBridge.SdkLanguageIdentifierChanged += OnSdkLanguageIdentifierChanged;
			DtmBridge.DtmUserInterface.GuiLockLevelChanged += OnGuiLockLevelChanged;
			// Data source changes reuse the lock handler, because source availability is one of
			// the lock conditions.
			DtmBridge.DtmInfo.DataSourceChanged += OnGuiLockLevelChanged;

			// Connection state and language reach the plugin before Initialize, which receives the
			// plugin name as module id and function id 0.
			Plugin.OnConnectionStatusChange(DtmBridge.BusId, DtmBridge.SdkConnectionState);
			Plugin.OnLanguageIDChange(DtmBridge.SdkLanguageIdentifier);
			Plugin.Initialize(_PluginName, 0, initString, DtmBridge.SdkManager);
			DtmBridge.SdkInteractionController.RegisterReceiver(_PluginName, _Plugin);

			// Called directly to apply the initial lock state without waiting for an event.
			OnGuiLockLevelChanged(DtmBridge.DtmUserInterface, EventArgs.Empty);
			// The notification carries the bridge's SDK module id.
			DtmBridge.SdkInteractionController.SendMessage(_PluginName, new HostingGuiNotification(DtmBridge.SdkModuleID));
		}

		public void Release()
		{
			if (Plugin != null) {
				if (_DtmBridge != null) {
					DtmBridge.SdkInteractionController.UnregisterReceiver(_PluginName, _Plugin);
					DtmBridge.SdkConnectionStateChanged -= OnSdkConnectionStateChanged;
					DtmBridge.SdkLanguageIdentifierChanged -= OnSdkLanguageIdentifierChanged;
					DtmBridge.DtmUserInterface.GuiLockLevelChanged -= OnGuiLockLevelChanged;
					DtmBridge.DtmInfo.DataSourceChanged -= OnGuiLockLevelChanged;
				}
				// The QueryDisconnect result is not used; Disconnect is called after it in every
				// case.
				Plugin.QueryDisconnect();
				Plugin.Disconnect();
				_Plugin = null;
			}
			// Cleared even when no plugin was bound, so every handler's null check turns a late
			// event into a no-op.
			_DtmBridge = null;
		}

		#endregion


		#region Public events Members

		private void OnSdkConnectionStateChanged(object sender, EventArgs e)
		{
			// Events arriving after Release or after bridge disposal are ignored.
			if (Plugin != null && DtmBridge != null && !DtmBridge.IsDisposed) {
				Plugin.OnConnectionStatusChange(DtmBridge.BusId, DtmBridge.SdkConnectionState);
			}
		}

		private void OnSdkLanguageIdentifierChanged(object sender, EventArgs e)
		{
			if (Plugin != null && DtmBridge != null && !DtmBridge.IsDisposed) {
				Plugin.OnLanguageIDChange(DtmBridge.SdkLanguageIdentifier);
			}
		}

		private void OnGuiLockLevelChanged(object sender, EventArgs e)
		{
			if (Plugin != null && DtmBridge != null && !DtmBridge.IsDisposed && !DtmBridge.Disposing && DtmBridge.DtmUserInterface != null && !DtmBridge.DtmUserInterface.IsDisposed) {
				// Any one condition locks the plugin. For example, lock level 0 with an available
				// data source but the Observer role still locks it.
				bool locked = DtmBridge.DtmUserInterface.GuiLockLevel > 0;
				locked = locked || (DtmBridge.DtmInfo.DataSource.DataSourceState == DtmDataSourceState.NotAvailable);
				locked = locked || (DtmBridge.DtmInfo.User.UserRole == DtmUserRole.Observer);
				// Only transitions are forwarded, so repeated events with the same outcome don't
				// call LockGUI or UnlockGUI again.
				if (_PluginLocked != locked) {
					_PluginLocked = locked;
					if (locked) {
						Plugin.LockGUI();
					}
					else {
						Plugin.UnlockGUI();
					}
				}
			}
		}

		#endregion
	}
}
