/*
 * Sets up a device driver instance and connects it to the SDK host in a fixed order. The
 * constructor builds the TLO dataset and the driver's own host TLOs, including a root menu that
 * holds only a "Please wait..." entry. Initialize takes the module id, the SDK manager and the
 * device type string, then loads the configuration and the persistence objects. StartDeviceDriver
 * depends on what Initialize stored: the SDK manager, the DD library path and the configuration.
 * It creates the communication object, the interpreter and the symbolic names, then starts
 * communication and the online initialisation. Later connection status changes either restart the
 * online initialisation or stop the communication.
 */
using System;
using System.IO;
using System.Collections;
using System.Collections.Specialized;
using System.Threading;
using System.Reflection;

using SDKTYPELIBLib;

using DeviceDriverAccess;

using CoDIA.Infrastructure.DesignByContract;
using CoDIA.Infrastructure.Logging;

namespace DeviceDriver
{
	public partial class CDeviceDriver
	{
		//  Keys of the "key=value|key=value" device type string given to Initialize...
		static private string _initKeyManufacturerId = "ManufacturerId";
		static private string _initKeyDeviceTypeId = "DeviceTypeId";
		static private string _initKeyDeviceTypeVersion = "DeviceTypeVersion";
		static private string _initKeyDDVersion = "DDVersion";
		static private string _initKeyDeviceTypeName = "DeviceTypeName";
		static private string _initKeyDeviceTypeVendor = "DeviceTypeVendor";
		static private string _initKeyClassificationId = "ClassificationId";

		/// <summary>
		/// Objects are created in dependency order: the dataset needs the pre-initialize table, and
		/// the control management needs the dataset. The host TLOs are created last because they
		/// are added to the dataset.
		/// </summary>
		public CDeviceDriver()
		{
			// The same Hashtable instance is handed to CTLODataset below, so the dataset and the
			// driver share this table.
			_PreInitializeTLOs = new Hashtable();
			_DeviceTypeInformation = new CDeviceTypeInformation();
			_ObserverUpdateQueue = new CObserverUpdateQueue();
			_TLODataset = new CTLODataset(this, _PreInitializeTLOs);
			_TLOAttributeFactoryOFC = new CTLOAttributeFactoryOFC(this);
			_ControlManagement = new CControlManagement(this, _TLODataset);
			_FFDeviceBlocks = new ArrayList();
			_BlockHandleMapping = new HybridDictionary();
			_ConnectionState = new CConnectionStateMonitor();
			// Manual reset events stay signalled until they are reset, so every waiter passes once
			// initialisation has completed. The AutoResetEvent below releases a single waiter and
			// then resets itself.
			_OnlineInitialisationCompleteEvent = new ManualResetEvent(false);
			_OfflineInitialisationCompleteEvent = new ManualResetEvent(false);
			_AllBlockReadWriteQueueEmptyEvent = new AutoResetEvent(false);
			// MinValue is earlier than any time read from the clock, so any comparison with a real
			// time treats the last progress update as long past.
			_LastProgressUpdateTime = DateTime.MinValue;
			_LanguageCode = SDKTYPELIBLib.Extension.Localization.DDLocalizer.NormalizeLanguageId(null);
			_ObserverUpdateQueue.Start();
			CreateAddOnTLOs();
		}

		/// <summary>
		/// The driver's own host TLOs (__DDC_ADDONS.0...), the GUI copies of tag and device id, and the root menu
		/// that shows "Please wait..." until the device type is loaded.
		/// </summary>
		private void CreateAddOnTLOs()
		{
			// These are needed only as out arguments for StartObserve further down; their values
			// are not read afterwards.
			Types.tAttributeFlags attrFlags;
			Types.tParamFlags paramFlags;

			// The PD tag item is kept in a variable so an observer can be attached to it once the
			// GUI copies exist.
			CTLODataItemGeneric pdTag = CreateAddOnTLO(_varName_PdTag, new CAttrValueStringEUC(String.Empty), null);
			CreateAddOnTLO(_varName_DevId, new CAttrValueStringEUC(String.Empty), null);
			CreateAddOnTLO(_varName_NodeAddress, new CAttrValueUnsignedInt1((byte)0), null);
			CreateAddOnTLO(_varName_VfdTag, new CAttrValueStringEUC(String.Empty), null);
			// Only the lock state and the user level are also registered under an alias name in
			// the dataset.
			CreateAddOnTLO(_varName_DatasetLockState, new CAttrValueEnum1((byte)0), _varNameAlias_DatasetLockState);
			CreateAddOnTLO(_varName_FdtUserLevel, new CAttrValueEnum1((byte)0), _varNameAlias_FdtUserLevel);
			CreateAddOnTLO(_varName_HostLocale, new CAttrValueUnsignedInt4((uint)0), null);
			CreateAddOnTLO(_varName_IdentCheckResult, new CAttrValueEnum1((byte)0), null);
			CreateAddOnTLO(_varName_FFLibVersion, new CAttrValueStringEUC(String.Empty), null);
			CreateAddOnTLO(_varName_FFCustomLibVersion, new CAttrValueStringEUC(String.Empty), null);
			CTLODataItemGeneric showSymbolicNames = CreateAddOnTLO(_varName_ShowSymbolicNames, new CAttrValueEnum1((byte)0), null);
			// The label and the help text are set on the offline side, at index 0, in the same way
			// as the value.
			showSymbolicNames.setAttribute(new CAttrValueStringEUC(_label_ShowSymbolicNames), (short)Types.eTLOAttribute.LABEL, Types.eOnOfflineIdx.enOnOfflineOffline, 0);
			showSymbolicNames.setAttribute(new CAttrValueStringEUC(_help_ShowSymbolicNames), (short)Types.eTLOAttribute.HELP, Types.eOnOfflineIdx.enOnOfflineOffline, 0);
			CreateAddOnTLO(_varName_InvokeFunctionIdentifier, new CAttrValueStringEUC(String.Empty), null);
			CreateAddOnTLO(_varName_LastCommunicationError, new CAttrValueUnsignedInt4((uint)0), null);
			// The result of creating the device id item was not kept, so the item is looked up
			// again by name. The "as" cast gives null if the item under that name is not a
			// CTLODataItemGeneric.
			CTLODataItemGeneric devId = GetTLODataItem(_varName_DevId) as CTLODataItemGeneric;

			_GuiPdTag = CreateAddOnTLO(_varName_GuiPdTag, new CAttrValueStringEUC(String.Empty), null);
			_GuiPdTag.setAttribute(new CAttrValueStringEUC(_label_GuiPdTag), (short)Types.eTLOAttribute.LABEL, Types.eOnOfflineIdx.enOnOfflineOffline, 0);
			_GuiDevId = CreateAddOnTLO(_varName_GuiDevId, new CAttrValueStringEUC(String.Empty), null);
			_GuiDevId.setAttribute(new CAttrValueStringEUC(_label_GuiDevId), (short)Types.eTLOAttribute.LABEL, Types.eOnOfflineIdx.enOnOfflineOffline, 0);
			// Changes to the online VALUE of the PD tag and of the device id are passed to
			// OnPDTagChange and OnDevIdChange.
			pdTag.StartObserve((short)Types.eTLOAttribute.VALUE, Types.eOnOfflineIdx.enOnOfflineOnline, OnPDTagChange, out attrFlags, out paramFlags);
			devId.StartObserve((short)Types.eTLOAttribute.VALUE, Types.eOnOfflineIdx.enOnOfflineOnline, OnDevIdChange, out attrFlags, out paramFlags);

			CTLODataItemGeneric pleaseWait = new CTLODataItemGeneric(this, _pleaseWaitMenuName, Types.eTLOKind.TLO_MENU);
			pleaseWait.SetSingleStorage(true);
			pleaseWait.setAttribute(new CAttrValueStringEUC(_pleaseWaitMenuLabel), (short)Types.enumMENU_TLO_ATTRIBUTES.MENU_TLO__ATTR_LABEL, Types.eOnOfflineIdx.enOnOfflineOffline, 0);
			// The menu is given an empty item list, so it shows only its label.
			pleaseWait.setAttribute(new CAttrValueMenuItems(), (short)Types.enumMENU_TLO_ATTRIBUTES.MENU_TLO__ATTR_ITEMS, Types.eOnOfflineIdx.enOnOfflineOffline, 0);
			AddTLODataItem(pleaseWait);

			// The root menu's only entry is the "Please wait..." menu, referenced by its TLO id,
			// name and kind.
			CAttrValueMenuItems rootMenuItems = new CAttrValueMenuItems();
			rootMenuItems.AddItem(pleaseWait.getTLOId(), _pleaseWaitMenuName, Types.eTLOKind.TLO_MENU);
			_RootMenu = new CTLODataItemGeneric(this, _rootMenuName, Types.eTLOKind.TLO_MENU);
			_RootMenu.setAttribute(new CAttrValueStringEUC(_rootMenuHelp), (short)Types.enumMENU_TLO_ATTRIBUTES.MENU_TLO__ATTR_HELP, Types.eOnOfflineIdx.enOnOfflineOffline, 0);
			// The same item list is used for both the online and the offline side, so both sides
			// show the "Please wait..." entry. The help text is set for the offline side only.
			_RootMenu.setAttribute(rootMenuItems, (short)Types.enumMENU_TLO_ATTRIBUTES.MENU_TLO__ATTR_ITEMS, Types.eOnOfflineIdx.enOnOfflineOnline, 0);
			_RootMenu.setAttribute(rootMenuItems, (short)Types.enumMENU_TLO_ATTRIBUTES.MENU_TLO__ATTR_ITEMS, Types.eOnOfflineIdx.enOnOfflineOffline, 0);
			AddTLODataItem(_RootMenu);
		}

		/// <summary>
		/// Creates a single-storage item whose TypeOfValue is the runtime type of the initial
		/// value. For example, new CAttrValueEnum1((byte)0) gives CAttrValueEnum1. The item is
		/// stored as the offline VALUE at index 0 and is also registered under the alias when one
		/// is given.
		/// </summary>
		private CTLODataItemGeneric CreateAddOnTLO(string tloName, Types.IAttributeValueBase initialValue, string alias)
		{
			CTLODataItemGeneric dataItem = new CTLODataItemGeneric(this, tloName, Types.eTLOKind.TLO_ITEM);
			dataItem.SetSingleStorage(true);
			dataItem.TypeOfValue = initialValue.GetType();
			dataItem.setAttribute(initialValue, (short)Types.eTLOAttribute.VALUE, Types.eOnOfflineIdx.enOnOfflineOffline, 0);
			AddTLODataItem(dataItem);
			if (alias != null)
			{
				_TLODataset.AddDataItemAlias(dataItem, alias);
			}
			return dataItem;
		}

		#region ISDKModule

		/// <summary>
		/// Takes over the module id, the SDK manager and the device type ("key=value|key=value" as the SDK manager builds it),
		/// and reads the device type's configuration from the data path beside this assembly.
		/// </summary>
		public virtual void Initialize(string moduleID, int lFunctionId, string bstrInitialization, ISDKManager pSDKManager)
		{
			_strModuleId = moduleID;
			_strSDKInitString = bstrInitialization;
			_SDKManager = pSDKManager;

			// The device type values are parsed first, because the configuration below is selected
			// by the manufacturer, device type, device revision and DD revision ids.
			ParseDeviceTypeInformation(bstrInitialization);

			_strDeviceTypeDataPath = Path.GetDirectoryName(new Uri(Assembly.GetExecutingAssembly().CodeBase).LocalPath);
			_strDDLibraryPath = Path.Combine(_strDeviceTypeDataPath, _DDLibSubDirectory);

			_Configuration = CConfiguration.CreateConfiguration(_strDeviceTypeDataPath, ManufacturerId, DeviceTypeId, DeviceRevisionId, DDRevisionId);
			// If the configuration has no entry for the key, the default is used.
			_UseTriggeredStaticRefresh = _Configuration.GetBoolean(_cfgKeyUseTriggeredStaticRefresh, _defaultUseTriggeredStaticRefresh);

			_ResponseCodeBuilder = new CResponseCodeBuilder(this, _strDeviceTypeDataPath);
			_Persistency = new CPersistency(this);
			// The PD tag, device id, node address and VFD tag host items are registered with the
			// persistence.
			_Persistency.AddPersistentTLO(GetTLODataItem(_varName_PdTag) as CTLODataItemGeneric);
			_Persistency.AddPersistentTLO(GetTLODataItem(_varName_DevId) as CTLODataItemGeneric);
			_Persistency.AddPersistentTLO(GetTLODataItem(_varName_NodeAddress) as CTLODataItemGeneric);
			_Persistency.AddPersistentTLO(GetTLODataItem(_varName_VfdTag) as CTLODataItemGeneric);
			_UploadDownloadHost = new CUploadDownloadHost(this);
		}

		/// <summary>
		/// A new connection starts the online initialisation when it is asked for; a lost one stops the communication.
		/// </summary>
		public virtual void OnConnectionStatusChange(string BusID, enumSDKConnectionState iStatus)
		{
			// ChangeState returns the monitor for the new state, and that monitor replaces the
			// field. A state that is neither connected nor disconnected triggers nothing.
			_ConnectionState = _ConnectionState.ChangeState(iStatus);
			if (_ConnectionState.IsConnected)
			{
				StartOnlineInitialisation();
			}
			else if (_ConnectionState.IsDisconnected && _FFCommunication != null)
			{
				// Communication is stopped only if StartDeviceDriver has created it.
				StopCommunication();
			}
		}

		/// <summary>
		/// A disconnect is refused while an upload or download is running. Before Initialize has
		/// created the host, the disconnect is reported as prepared.
		/// </summary>
		public virtual enumSDKQueryDisconnectResult QueryDisconnect()
		{
			return (_UploadDownloadHost != null && _UploadDownloadHost.IsActive)
				? enumSDKQueryDisconnectResult.SDK_QD_DISCONNECT_NOT_PREPARED
				: enumSDKQueryDisconnectResult.SDK_QD_DISCONNECT_PREPARED;
		}

		public virtual void Disconnect()
		{
			if (_FFCommunication != null)
			{
				StopCommunication();
			}
		}

		/// <summary>
		/// This is the id passed to Initialize, and it is null before Initialize is called.
		/// </summary>
		public virtual object GetModuleKey()
		{
			return _strModuleId;
		}

		public virtual object GetPersistentData()
		{
			return CreatePersistency();
		}

		public virtual void SetPersistentData(object varData)
		{
			ReadPersistency(varData);
		}

		/// <summary>
		/// Idle and print requests are declined by returning false; the driver supplies no print
		/// data.
		/// </summary>
		public virtual bool OnIdle(int lCount)
		{
			return false;
		}

		public virtual bool OnPrint(ref object PrintData, int lType)
		{
			return false;
		}

		public virtual bool OnFdtPrint(ref string xmlDocument)
		{
			return false;
		}

		#endregion

		#region IDriverManagement / IAttributeIDTable / IEnumerable

		/// <summary>
		/// Starts the driver: the communication with the device, the DD library access and the interpreter.
		/// </summary>
		public virtual unsafe void StartDeviceDriver()
		{
			// Initialize must run first, because this method uses _SDKManager, _strDDLibraryPath
			// and _Configuration, which Initialize sets.
			_SDKCommServer = _SDKManager.CreateCommunicationObject();
			_FFCommunication = new CFFCommunication(_SDKCommServer, null, this);

			InitializeZippedLibSupport(_strDDLibraryPath);
			_DDLibReaderFileSystem = new CDDLibReaderFileSystem(_strDDLibraryPath);

			// The interpreter is created only while the field is null, and the reference count is
			// raised once for that creation, atomically.
			if (_OFCInterpreter == null)
			{
				_OFCInterpreter = Module.DDSWrapperInstance();
				Interlocked.Increment(ref _OFCInterpreter_ReferenceCount);
			}
			try
			{
				_SymbolicNames = CSymbolicNames.GetAndRegisterDeviceTypeInstance(this);
			}
			catch (InvalidOperationException e)
			{
				// If the symbolic names fail to load, the error is logged and shown, and the root
				// menu label is replaced by the error label. The method then returns, so the
				// communication is never started and the objects below stay unset.
				Log.Error(this, _errMsg_SymFileLoad, e);
				ShowErrorMessage(_errMsg_SymFileLoad);
				_RootMenu.setAttribute(new CAttrValueStringEUC(_pleaseWaitMenuErrorLabel), (short)Types.enumMENU_TLO_ATTRIBUTES.MENU_TLO__ATTR_LABEL, Types.eOnOfflineIdx.enOnOfflineOffline, 0);
				return;
			}

			// The update times are in milliseconds. The defaults apply when the configuration has
			// no entry for a key.
			_DynamicUpdates = new CDynamicUpdates(this, _FFCommunication,
				_Configuration.GetUInt(_cfgKeyDynamicUpdateTime, _defaultDynamicUpdateTime),
				_Configuration.GetUInt(_cfgKeyStaticUpdateTime, _defaultStaticUpdateTime));
			_MethodUIProvider = new CMethodUIProvider(this);
			_OfflineInitialisation = new COfflineInitialisation(this);
			_FFDeviceInitialisation = new CFFDeviceInitialisation(this);

			// Communication is started before the online initialisation that relies on it.
			_FFCommunication.Start();
			StartOnlineInitialisation();
		}

		public virtual void StopTransactionCreation()
		{
			// This does nothing until StartDeviceDriver has created the communication.
			if (_FFCommunication != null)
			{
				_FFCommunication.Stop();
			}
		}

		/// <summary>
		/// Returns false when the data is not a string (a byte array, for example) or when
		/// Initialize has not yet created the persistence.
		/// </summary>
		public virtual bool ReadPersistency(object Data)
		{
			string persistence = Data as string;
			if (persistence == null || _Persistency == null)
			{
				return false;
			}
			return _Persistency.ReadPersistency(persistence);
		}

		public virtual short GetTLOId(string strTLOName)
		{
			return _TLODataset.GetTLOId(strTLOName);
		}

		/// <summary>
		/// The enumerator yields TLO ids; CFFDeviceBlock casts each one to short.
		/// </summary>
		public virtual IEnumerator GetEnumerator()
		{
			return _TLODataset.GetTLOEnumerator();
		}

		public virtual unsafe Types.IAttributeValueBase TriggerObserve(
			int attributeId,
			Types.eOnOfflineIdx enOnOffline,
			Types.tObserverCallBack pObserver,
			out Types.tAttributeFlags attrflags,
			out Types.tParamFlags paramflags)
		{
			return _TLODataset.TriggerObserve(attributeId, enOnOffline, pObserver, out attrflags, out paramflags);
		}

		#endregion

		#region ICommunicationCallback / IDebugger

		/// <summary>
		/// The transaction-end callback and the debugger callbacks below do nothing in this driver.
		/// </summary>
		public virtual void TransactionEnd(object s)
		{
		}

		public virtual void SingleStep()
		{
		}

		public virtual void BreakPoint()
		{
		}

		public virtual void Modify()
		{
		}

		public virtual void Query()
		{
		}

		public virtual void Continue()
		{
		}

		#endregion

		/// <summary>
		/// Pairs are separated by '|' and split at their first '='; keys and values are trimmed.
		/// Keys are compared case-sensitively, unknown keys are ignored, and a key that appears
		/// twice keeps its last value. For example, "ManufacturerId=486| DeviceTypeName = X |junk"
		/// sets ManufacturerId to 486 and DeviceName to "X" and skips "junk". A null string sets
		/// nothing.
		/// </summary>
		private void ParseDeviceTypeInformation(string initString)
		{
			if (initString == null)
			{
				return;
			}
			foreach (string pair in initString.Split('|'))
			{
				int separator = pair.IndexOf('=');
				// A pair with no '=' or with an empty key (separator at 0) is skipped.
				if (separator <= 0)
				{
					continue;
				}
				string key = pair.Substring(0, separator).Trim();
				string value = pair.Substring(separator + 1).Trim();
				// The Convert calls throw on text that is not a number: FormatException for "abc",
				// and OverflowException for "-1" passed to ToUInt32.
				if (key == _initKeyManufacturerId) _DeviceTypeInformation.ManufacturerId = Convert.ToUInt32(value);
				else if (key == _initKeyDeviceTypeId) _DeviceTypeInformation.DeviceTypeId = Convert.ToUInt32(value);
				else if (key == _initKeyDeviceTypeVersion) _DeviceTypeInformation.DeviceRevisionId = Convert.ToUInt32(value);
				else if (key == _initKeyDDVersion) _DeviceTypeInformation.DDRevisionId = Convert.ToUInt32(value);
				else if (key == _initKeyDeviceTypeName) _DeviceTypeInformation.DeviceName = value;
				else if (key == _initKeyDeviceTypeVendor) _DeviceTypeInformation.VendorName = value;
				else if (key == _initKeyClassificationId) _DeviceTypeInformation.ClassificationId = Convert.ToInt32(value);
			}
		}
	}
}
