using System;
using System.Collections;
using System.ComponentModel;
using System.Globalization;
using System.Windows.Forms;
using System.Resources;
using CoDIA.Infrastructure.DesignByContract;
using CoDIA.Infrastructure.Logging;
using CoDIA.Infrastructure.Localization;
using ZenbeFen.GenericUI.Configuration;
using ZenbeFen.GenericUI.Core;
using ZenbeFen.GenericUI.Data.Resources;
using ZenbeFen.GenericUI.Presentation;
using ZenbeFen.GenericUI.Presentation.Messages;
using ZenbeFen.GenericUI.Logic.Messages;
using ZenbeFen.GenericUI.DtmBridge;
using ZenbeFen.GenericUI.Commands;
using ZenbeFen.GenericUI.DtmDataTypes;
using ZenbeFen.GenericUI.Observers;
using SDKTYPELIBLib;
using SDKTYPELIBLib.Extension.InterModuleCommunication;
using SDKTYPELIBLib.Extension.InterModuleCommunication.CommonMessages;
using DTMBridgeCommandFactory = ZenbeFen.GenericUI.DtmBridge.GaldaVo.Commands.SdkDtmCommandFactory;
using EDDCommandFactory = ZenbeFen.GenericUI.DtmBridge.GaldaVo.Commands.SdkEddCommandFactory;

namespace ZenbeFen.GenericUI.DtmBridge.GaldaVo.SdkLayer
{
	/// <summary>
	/// Base implementation for the SDK based <see cref="DtmBridge"/>.
	/// </summary>
	abstract public class SdkDtmBridgeBase : DtmBridgeBase, ISDKModule, ISDKInteractionMessageReceiver, ISDKInteractionClient
	{
		/// <summary>
		/// The default value for the <see cref="SdkConnectionState"/> property.
		/// </summary>
		private const enumSDKConnectionState _DefaultSdkConnectionState = enumSDKConnectionState.sdkCSOffline;

		/// <summary>
		/// The default value for the SDK LanguageIdentifier (en).
		/// </summary>
		private const string _DefaultSdkLanguage = "en";

		private string _BusId;
		private ISDKManager _SdkManager;
		private enumSDKConnectionState _SdkConnectionState;
		private string _SdkLanguageIdentifier;
		private string _SdkModuleID;
		private int _SdkFunctionID;
		private string _SdkInitString;
		private SDKInteractionController _SdkInteractionController;
		/// <summary>
		/// volatile because QueryDisconnect may read this on the SDK calling thread while the GUI
		/// thread writes it.
		/// </summary>
		private volatile enumSDKQueryDisconnectResult _DisconnectResult;

		/// <summary>
		/// Initializes a new instance of the <see cref="SdkDtmBridgeBase"/> class.
		/// </summary>
		/// <param name="dtmUserInterface">The host iDTM user interface.</param>
		protected SdkDtmBridgeBase(IDtmUserInterface dtmUserInterface) : base(dtmUserInterface)
		{
			// Stays null until ISDKModule.Initialize. Until then the SdkManager property fails its
			// DbC check.
			_SdkManager = null;
			_SdkConnectionState = _DefaultSdkConnectionState;
			_SdkLanguageIdentifier = _DefaultSdkLanguage;

			_SdkModuleID = string.Empty;
			_SdkFunctionID = 0;
			_SdkInitString = string.Empty;

			_SdkInteractionController = null;

			// sdkQDRCanDisconnect marks that no disconnect request is pending yet.
			// SdkModuleQueryDisconnectInternal checks for it before marshalling.
			_DisconnectResult = enumSDKQueryDisconnectResult.sdkQDRCanDisconnect;
		}

		#region Base Implementation (DtmBridgeBase)
		/// <summary>
		/// Releases the unmanaged resources used by an object and 
		/// optionally releases the managed resources.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		override protected void Dispose(bool disposing)
		{
			if (disposing)
			{
				// Only drops the reference; the host owns the SDK manager object.
				_SdkManager = null;
			}

			// Call base dispose implementation.
			base.Dispose(disposing);
		}
		#endregion
		#region ISDKModule Members
		/// <summary>
		/// This method is called by the SDK to initialize an object when it is first created.
		/// </summary>
		/// <param name="moduleID"></param>
		/// <param name="lFunctionId"></param>
		/// <param name="bstrInitialization"></param>
		/// <param name="pSDKManager"></param>
		void ISDKModule.Initialize(string moduleID, int lFunctionId, string bstrInitialization, ISDKManager pSDKManager)
		{
			LogTrace.Method.Enter(this, "ISDKModule.Initialize", moduleID, lFunctionId, bstrInitialization);
			
			// Initialize members.
			DbC.RequireParameterNotNull(this, pSDKManager);
			// moduleID is also the key under which this module registers as an interaction
			// receiver, so it must not be null.
			DbC.RequireParameterNotNull(this, moduleID);

			_SdkModuleID = moduleID;
			_SdkFunctionID = lFunctionId;
			// A null initialization string is stored as empty, so SdkInitString never returns
			// null.
			_SdkInitString = bstrInitialization == null ? string.Empty : bstrInitialization;
			_SdkManager = pSDKManager;

			// Uses the manager as the message mediator when it implements
			// ISDKInteractionMessageMediator. Otherwise the controller is built without one.
			if (_SdkManager is ISDKInteractionMessageMediator)
			{
				_SdkInteractionController = new SDKInteractionController(moduleID, this, (ISDKInteractionMessageMediator)_SdkManager);
			}
			else
			{
				_SdkInteractionController = new SDKInteractionController(moduleID, this);
			}

			// Registration comes before InitializeInternal, so messages arriving during GUI
			// startup already reach ReceiveMessage.
			_SdkInteractionController.RegisterReceiver(moduleID, this);

			// Runs last, because the initialization sequence reads SdkManager and the other fields
			// set above.
			InitializeInternal();
		}

		/// <summary>
		/// This function is called by the host framework when the device 
		/// communication state changes.
		/// </summary>
		/// <param name="BusID"></param>
		/// <param name="iStatus"></param>
		void ISDKModule.OnConnectionStatusChange(string BusID, enumSDKConnectionState iStatus)
		{
			// Bus id and state are stored on the calling thread before the notification is
			// marshalled, so BusId and SdkConnectionState are current when listeners run.
			_BusId = BusID;

			_SdkConnectionState = iStatus;
			OnSdkConnectionStateChangedInternal();
		}

		/// <summary>
		/// This method is called by the SDK on language change.
		/// </summary>
		/// <param name="bstrNewLanguageID"></param>
		void ISDKModule.OnLanguageIDChange(string bstrNewLanguageID)
		{
			_SdkLanguageIdentifier = bstrNewLanguageID;
			// The frame culture changes before listeners are notified, so handlers that reload
			// text get the new language.
			CultureInfo cultureInfo = GuiHelper.ConvertLanguageIdToCultureInfo(_SdkLanguageIdentifier);
			CodiaResourceManager.CurrentFrameCulture = cultureInfo;

			OnSdkLanguageIdentifierChangedInternal();
		}

		/// <summary>
		/// This function is called by the host framework when a DTM 
		/// window wants to close.
		/// </summary>
		/// <returns>The disconnect result type.</returns>
		enumSDKQueryDisconnectResult ISDKModule.QueryDisconnect()
		{
			// The result may be sdkQDRCannotDisconnectNow while the real query is still queued on
			// the GUI thread. The host then asks again and gets the final result.
			SdkModuleQueryDisconnectInternal();

			return _DisconnectResult;
		}

		/// <summary>
		/// This function is called by the host framework when the DTM must disconnect.
		/// </summary>
		void ISDKModule.Disconnect()
		{
			SdkModuleDisconnectInternal();
		}

		/// <summary>
		/// This function is called by the host framework when a lock action 
		/// has occurred and the DTM must do a Redraw.
		/// </summary>
		void ISDKModule.LockGUI()
		{
			SdkLockGuiInternal();
		}

		/// <summary>
		/// This function is called by the host framework when an unlock action 
		/// has occurred and the DTM must do a Redraw.
		/// </summary>
		void ISDKModule.UnlockGUI()
		{
			SdkUnlockGuiInternal();
		}

		/// <summary>
		/// This function is called by the host framework when a lock action or an unlock has occurred 
		/// and the DTM must redraw.
		/// </summary>
		/// <returns></returns>
		object ISDKModule.GetModuleKey()
		{
			// The key is this object's hash code, so it stays the same for the lifetime of the
			// instance.
			return this.GetHashCode();
		}

		/// <summary>
		/// This function is called by the host framework when a module 
		/// is destroyed.
		/// </summary>
		/// <param name="moduleID"></param>
		/// <returns></returns>
		[Obsolete]
		enumSDKQueryDisconnectResult ISDKModule.QueryDestroyModule(string moduleID)
		{
			Log.Debug(this, "The ISDKModule.QueryDestroyModule method is obsolete.");
			// A bridge depends on no other module, so it lets the SDK manager destroy any.
			return enumSDKQueryDisconnectResult.sdkQDRCanDisconnect;
		}

		/// <summary>
		/// This function is not currently used.
		/// </summary>
		/// <returns></returns>
		[Obsolete]
		object ISDKModule.GetPersistentData()
		{
			Log.Debug(this, "The ISDKModule.GetPersistentData method is obsolete.");
			return null;
		}

		/// <summary>
		/// This function is not currently used.
		/// </summary>
		/// <param name="varData"></param>
		[Obsolete]
		void ISDKModule.SetPersistentData(object varData)
		{
			Log.Debug(this, "The ISDKModule.SetPersistentData method is obsolete.");
		}

		/// <summary>
		/// This function is not currently used.
		/// </summary>
		/// <param name="lCount"></param>
		/// <returns></returns>
		[Obsolete]
		bool ISDKModule.OnIdle(int lCount)
		{
			Log.Debug(this, "The ISDKModule.OnIdle method is obsolete.");
			return false;
		}

		/// <summary>
		/// This function is called by the host framework when a print to printer 
		/// is requested.
		/// </summary>
		/// <param name="PrintData"></param>
		/// <param name="lType"></param>
		/// <returns></returns>
		[Obsolete]
		bool ISDKModule.OnPrint(ref object PrintData, int lType)
		{
			Log.Debug(this, "The ISDKModule.OnPrint method is obsolete.");
			return false;
		}

		/// <summary>
		/// This function is called by the host framework when a print to to FDT is requested.
		/// </summary>
		/// <param name="xmlDocument"></param>
		/// <returns></returns>
		[Obsolete]
		bool ISDKModule.OnFdtPrint(ref string xmlDocument)
		{
			Log.Debug(this, "The ISDKModule.OnFdtPrint method is obsolete.");
			return false;
		}
		#endregion
		#region ISDKInteractionMessageReceiver Members
		bool ISDKInteractionMessageReceiver.ReceiveMessage(ISDKInteractionMessage message)
		{
			// Forwards to the controller created in Initialize. A message before Initialize would
			// meet a null controller.
			return _SdkInteractionController.ReceiveMessage(message);
		}
		#endregion
		#region ISDKInteractionClient Members
		public virtual bool ReceiveMessage(string senderModuleId, bool broadcastMessage, string messageName, object messageData, ISDKAsyncStatus messageStatus)
		{
			IGuiMessage guiMessage = default(IGuiMessage);
			
			// Only GuiNavigationRequest data is handled; every other message returns false so the
			// controller treats it as not consumed.
			if (messageData is GuiNavigationRequest)
			{
				GuiNavigationRequest request = (GuiNavigationRequest)messageData;
				ArrayList menuItemSequence = new ArrayList();
				// The target path is split on '/', one element per menu level. For example,
				// "Device/Setup/Basic" opens the three menu items Device, Setup and Basic in
				// order.
				menuItemSequence.AddRange(request.TargetMenuPath.Split('/'));

				guiMessage = new GuiDtmNavigationAreaOpenMenuMessage(menuItemSequence);
				if (!GuiHelper.SafeBeginInvoke(DtmUserInterface as ISynchronizeInvoke, new Action<IGuiMessage>(DtmUserInterface.SendMessage), guiMessage))
				{
					DtmUserInterface.SendMessage(guiMessage);
				}
				return true;
			}

			return false;
		}
		#endregion

		/// <summary>
		/// Gets the <see cref="ISDKManager"/> instance that 
		/// represents the SDK manager object.
		/// </summary>
		/// <value>The <see cref="ISDKManager"/> instance.</value>
		public ISDKManager SdkManager
		{
			get 
			{
				// Fails through DbC before ISDKModule.Initialize or after Dispose(true) has
				// cleared the field.
				DbC.RequireMemberNotNull(this, _SdkManager);
				return _SdkManager;
			}
		}

		/// <summary>
		/// Gets the <see cref="SDKInteractionController"/> instance that provides
		/// intermodule communication feature.
		/// </summary>
		/// <value>The <see cref="SDKInteractionController"/> instance.</value>
		public SDKInteractionController SdkInteractionController
		{
			get
			{
				DbC.RequireMemberNotNull(this, _SdkInteractionController);
				return _SdkInteractionController;
			}
		}

		/// <summary>
		/// Gets the language identifier in the language code-language subcode notation
		/// according to ISO 639.
		/// </summary>
		public string SdkLanguageIdentifier
		{
			get { return _SdkLanguageIdentifier; }
		}

		/// <summary>
		/// Called by the <see cref="OnSdkLanguageIdentifierChanged"/> method to 
		/// notify listeners that the <see cref="SdkLanguageIdentifier"/> 
		/// property was changed.
		/// </summary>
		public event EventHandler SdkLanguageIdentifierChanged;

		public string GetDeviceName()
		{
			string deviceName = string.Empty;

			// Prefers the readable DTM description from ISDKDDInformation3. Older information
			// objects fall back to the numeric device id as text.
			ISDKDDInformation3 ddInformation3 = SdkManager.DDInformation as ISDKDDInformation3;
			if (ddInformation3 != null)
			{
				deviceName = ddInformation3.DtmDescription;
			}
			else
			{
				ISDKDDInformation ddInformation = SdkManager.DDInformation;
				if (ddInformation != null)
				{
					// With no DD information at all, the name stays an empty string.
					deviceName = ddInformation.DeviceID.ToString();
				}
			}

			return deviceName;
		}

		public string GetDeviceVendor()
		{
			string deviceVendor = string.Empty;

			// Same fallback as GetDeviceName: the manufacturer name if available, else the numeric
			// manufacturer id, else empty.
			ISDKDDInformation3 ddInformation3 = SdkManager.DDInformation as ISDKDDInformation3;
			if (ddInformation3 != null)
			{
				deviceVendor = ddInformation3.Manufacturer;
			}
			else
			{
				ISDKDDInformation ddInformation = SdkManager.DDInformation;
				if (ddInformation != null)
				{
					deviceVendor = ddInformation.ManufacturerID.ToString();
				}
			}

			return deviceVendor;
		}

		public string BusId
		{
			// Null until the host first reports a connection state change.
			get { return _BusId; }
		}
	
		#region Protected members
		#region Base Implementation (DtmBridgeBase)
        protected internal int SdkFunctionID
        {
            get { return _SdkFunctionID; }
        }

        protected internal string SdkModuleID
		{
			get { return _SdkModuleID; }
		}

        protected internal enumSDKConnectionState SdkConnectionState
		{
			get { return _SdkConnectionState; }
		}

		/// <summary>
		/// Called by the <see cref="OnSdkConnectionStateChanged"/> method to 
		/// notify listeners that the <see cref="SdkConnectionState"/> 
		/// property was changed.
		/// </summary>
		protected internal event EventHandler SdkConnectionStateChanged;
		#endregion

		/// <summary>
        /// Called internally by the iSDK dtm <see cref="SdkModuleQueryDisconnect"/> method to notify 
        /// the <see cref="SdkDtmBridge"/> instance that it is about to remove the last iDTM 
        /// window.
		/// </summary>
        /// <returns></returns>
        /// <remarks>
        /// To register listeners and to send notification for any attribute change 
        /// is still allowed. This method is to be overridden for proper iDTM shutdown 
        /// behavior. The <see cref="SdkModuleQueryDisconnect"/> method is called just once 
        /// before the iDTM windows are destroyed. 
        /// Refer to the <see cref="SdkModuleQueryDisconnect()"/> method for more details.
        /// </remarks>
		virtual protected enumSDKQueryDisconnectResult SdkModuleQueryDisconnect()
		{
			base.Dispose();

			return enumSDKQueryDisconnectResult.sdkQDRCanDisconnect;
		}

		/// <summary>
        /// Called internally by the <see cref="SdkModuleDisconnect"/> method to notify 
        /// the <see cref="SdkDtmBridge"/> instance that it is about to remove the last iDTM 
        /// window.
		/// </summary>
		/// <remarks>
		/// No attribute observer registration, notification and manipulation 
		/// is allowed. This method is to be overridden for supplementary iDTM shutdown 
		/// behavior.The <see cref="SdkModuleDisconnect"/> method is called just once 
        /// after last iDTM window has been destroyed. 
        /// Refer to the <see cref="SdkModuleDisconnect()"/> method for more details.
		/// </remarks>
		virtual protected void SdkModuleDisconnect()
		{
		}

		/// <summary>
		/// Gets the initialization string. For additional details 
		/// see the <see cref="ISDKModule.Initialize"/> method.
		/// </summary>
		protected string SdkInitString
		{
			get { return _SdkInitString; }
		}

		#region Base Implementation (DtmBridgeBase)
		/// <summary>
		/// Determines whether the PrivateDialogEnabled flag is set on the device.
		/// </summary>
		protected override bool GetPrivateDialogsAllowed()
		{
			// When the manager does not implement ISDKUserInteraction, private dialogs are allowed
			// by default.
			return !(SdkManager is ISDKUserInteraction) || (SdkManager as ISDKUserInteraction).PrivateDialogEnabled();
		}
		#endregion

		/// <summary>
		/// Called by the <see cref="OnSdkLanguageIdentifierChanged"/> method to 
		/// notify listeners that the <see cref="SdkLanguageIdentifier"/> 
		/// property was changed.
		/// </summary>
		virtual protected void OnSdkLanguageIdentifierChanged()
		{
			// Copied to a local so a handler removed on another thread between the check and the
			// call cannot cause a null invocation.
			EventHandler eventHandler = this.SdkLanguageIdentifierChanged;
			if (eventHandler != null)
			{
				eventHandler(this, EventArgs.Empty);
			}
		}

		/// <summary>
		/// Called by the <see cref="OnSdkConnectionStateChanged"/> method to 
		/// notify listeners that the <see cref="SdkConnectionState"/> 
		/// property was changed.
		/// </summary>
		virtual protected void OnSdkConnectionStateChanged()
		{
			EventHandler eventHandler = this.SdkConnectionStateChanged;
			if (eventHandler != null)
			{
				eventHandler(this, EventArgs.Empty);
			}
		}
		#endregion
		#region Implementation
		/// <summary>
		/// Implements calling <see cref="DtmBridgeBase.Initialize"/> method in safe
		/// manner.
		/// </summary>
		/// <remarks>
		/// This extension allows using gui internal reference before the <see cref="ISDKModule.Initialize"/>
		/// method is returned. 
		/// </remarks>
		private void InitializeInternal()
		{
			try
			{
				// Be sure we call Initialize as execution thread related operation.
				if (!GuiHelper.SafeBeginInvoke(DtmUserInterface as ISynchronizeInvoke, new GuiMethodInvoker(InitializeInternal), null))
				{
					// Force host DtmUserInterface handle creation.
					EnsureDtmUserInterfaceControlHandleIsCreated();

					// Finalize startup sequence.
					InitializeSequence();
				}
			}
			catch (Exception x)
			{
				// A startup failure is handled as unrecoverable instead of being returned to the
				// SDK caller.
				ErrorHelper.UnrecoverableError(this, x);
			}
		}

		/// <summary>
		/// Makes sure the host <see cref="IDtmUserInterface"/> window handle has been created.
		/// </summary>
		private void EnsureDtmUserInterfaceControlHandleIsCreated()
		{
			Control dtmUserInterfaceControl = DtmUserInterface as Control;
			if (dtmUserInterfaceControl != null && !dtmUserInterfaceControl.IsHandleCreated)
			{
				// Accessing the Handle property triggers Control.HandleCreated event.
				// So we create the window handle in this case. 
				IntPtr handle = dtmUserInterfaceControl.Handle;
				// ToInt32 on a 64-bit handle overflows for large values; this line is for logging
				// only.
				Log.Info(this, string.Format("DtmUserInterface HANDLE=0x{0:X} created by DtmBridge.", handle.ToInt32()));
			}
		}

		/// <summary>
		/// Implements calling <see cref="OnSdkConnectionStateChanged"/> method in safe
		/// manner.
		/// </summary>
		private void OnSdkConnectionStateChangedInternal()
		{
			try
			{
				// Be sure we call OnSdkConnectionStateChanged as execution thread related operation.
				if (!GuiHelper.SafeBeginInvoke(DtmUserInterface as ISynchronizeInvoke, new GuiMethodInvoker(OnSdkConnectionStateChangedInternal), null))
				{
					OnSdkConnectionStateChanged();
				}
			}
			catch (Exception x)
			{
				ErrorHelper.UnrecoverableError(this, x);
			}
		}

		/// <summary>
		/// Implements calling <see cref="OnSdkLanguageIdentifierChanged"/> method in safe
		/// manner.
		/// </summary>
		private void OnSdkLanguageIdentifierChangedInternal()
		{
			try
			{
				// Be sure we call OnSdkLanguageIdentifierChanged as execution thread related operation.
				if (!GuiHelper.SafeBeginInvoke(DtmUserInterface as ISynchronizeInvoke, new GuiMethodInvoker(OnSdkLanguageIdentifierChangedInternal), null))
				{
					OnSdkLanguageIdentifierChanged();
				}
			}
			catch (Exception x)
			{
				ErrorHelper.UnrecoverableError(this, x);
			}
		}

		/// <summary>
		/// Implements calling <see cref="SdkModuleQueryDisconnect"/> method in safe
		/// manner.
		/// </summary>
		/// <remarks>
		/// This extension allows using gui internal reference during disconnect process. 
		/// </remarks>
		private void SdkModuleQueryDisconnectInternal()
		{
			try
			{
				bool inovked = false;
                ISynchronizeInvoke invoker = DtmUserInterface as ISynchronizeInvoke;

                // Marshals only on the first query made from a non-GUI thread. The pending state
                // sdkQDRCannotDisconnectNow stops a repeated query from queuing the work again.
                if (invoker != null && invoker.InvokeRequired && _DisconnectResult == enumSDKQueryDisconnectResult.sdkQDRCanDisconnect)
				{
					// Disposal is marked before the work is queued, so the rest of the bridge sees
					// the shutdown early.
					SetDisposing();

					// The iSDK call is received not on the GUI thread.
					_DisconnectResult = enumSDKQueryDisconnectResult.sdkQDRCannotDisconnectNow;
					inovked = GuiHelper.SafeBeginInvoke(DtmUserInterface as ISynchronizeInvoke, new GuiMethodInvoker(SdkModuleQueryDisconnectInternal), null);
				}
				
				// Runs directly when already on the GUI thread, when no ISynchronizeInvoke is
				// available, when a query is already pending, or when queuing failed.
				if (!inovked)
				{
					// Be sure we call SdkModuleQueryDisconnect as execution thread related operation.
					_DisconnectResult = SdkModuleQueryDisconnect();
					DbC.Ensure(this, _DisconnectResult != enumSDKQueryDisconnectResult.sdkQDRCannotDisconnect, "The 'sdkQDRCannotDisconnect' isn't allowed.");
				}
			}
			catch (Exception x)
			{
				ErrorHelper.UnrecoverableError(this, x);
				// After any failure the host is told the module cannot disconnect.
				_DisconnectResult = enumSDKQueryDisconnectResult.sdkQDRCannotDisconnect;
			}
		}

		/// <summary>
		/// Implements calling <see cref="SdkModuleDisconnect"/> method in safe
		/// manner.
		/// </summary>
		/// <remarks>
		/// This extension allows using gui internal reference during disconnect process. 
		/// </remarks>
		private void SdkModuleDisconnectInternal()
		{
			try
			{
				// Be sure we call SdkModuleDisconnect as execution thread related operation.
				if (!GuiHelper.SafeBeginInvoke(DtmUserInterface as ISynchronizeInvoke, new GuiMethodInvoker(SdkModuleDisconnectInternal), null))
				{
					SdkModuleDisconnect();
				}
			}
			catch (Exception x)
			{
				ErrorHelper.UnrecoverableError(this, x);
			}
		}

		private void SdkLockGuiInternal()
		{
			try
			{
				// Be sure we call LockGui as execution thread related operation.
				if (!GuiHelper.SafeBeginInvoke(DtmUserInterface as ISynchronizeInvoke, new GuiMethodInvoker(SdkLockGuiInternal), null))
				{
					// BeginGuiLock and EndGuiLock run only on the GUI thread, in the order the SDK
					// calls arrive.
					DtmUserInterface.BeginGuiLock();
				}
			}
			catch (Exception x)
			{
				ErrorHelper.UnrecoverableError(this, x);
			}
		}

		private void SdkUnlockGuiInternal()
		{
			try
			{
				// Be sure we call UnlockGui as execution thread related operation.
				if (!GuiHelper.SafeBeginInvoke(DtmUserInterface as ISynchronizeInvoke, new GuiMethodInvoker(SdkUnlockGuiInternal), null))
				{
					DtmUserInterface.EndGuiLock();
				}
			}
			catch (Exception x)
			{
				ErrorHelper.UnrecoverableError(this, x);
			}
		}
		#endregion
	}
}
