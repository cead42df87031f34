/*
 * Acts as the device driver module between a host SDK and a native interpreter of device
 * descriptions (the OFC wrapper). Host and UI calls such as observe, set value, execute method and
 * upload/download are forwarded to the TLO dataset, the control management or the upload/download
 * host. Callbacks from device blocks (read/write results and refreshes of variables, menus,
 * methods and other items) are routed to the matching CTLODataItemOFC, which is found by building
 * its TLO name through SymbolicNames. The block list and the block handle map are shared across
 * threads under their SyncRoot locks. Volatile completion flags and reset events decide which
 * callbacks are handled and release threads waiting for initialisation.
 */
using System;
using System.IO;
using System.Collections;
using System.Collections.Specialized;
using System.Threading;
using System.Windows.Forms;
using System.Reflection;

using SDKTYPELIBLib;
using SDKTYPELIBLib.Extension.InterModuleCommunication;

using DeviceDriverAccess;




using CoDIA.Infrastructure.DesignByContract;
using CoDIA.Infrastructure.Logging;


// Namespace...

namespace DeviceDriver
{
	//=================================================================================
	//	CDeviceDriver
	//=================================================================================
	//
	public partial class CDeviceDriver : DeviceDriverAccess.IDeviceDriver, SDKTYPELIBLib.ISDKModule, IEnumerable
	{

		//
		// Private data members...

		//  Our ~really~ interesting static data items...
		//
		static private int _OFCInterpreter_ReferenceCount = 0; //  Reference count for the (OFC) DDSWrapper...

		/// <summary>
		/// Holds no entries in the code here. It is only declared.
		/// </summary>
		private Hashtable _PreInitializeTLOs;
		/// <summary>
		/// Source of every device type property in the IDeviceDriver section. Those getters do not
		/// check for null, so this must be set before they are read.
		/// </summary>
		private CDeviceTypeInformation _DeviceTypeInformation;

		/// <summary>
		/// Host manager. It is cast with 'as' to ISDKUserInteraction and ISDKAuditTrail, so which
		/// of these features work depends on which interfaces the host object implements.
		/// </summary>
		private ISDKManager _SDKManager;
		private ISDKCommServer _SDKCommServer;
		/// <summary>
		/// When non-null, Dict passes it to the localizer. Otherwise localisation runs with the
		/// language code only.
		/// </summary>
		private SDKInteractionController _SDKInteractionController;

		/// <summary>
		/// Unmanaged pointer into the native interpreter. OnLanguageIDChange checks it for null
		/// before use, and GetOFCInterpreter hands out the raw pointer.
		/// </summary>
		private unsafe OFC_DDSWrapper* _OFCInterpreter;

		/// <summary>
		/// Central store of TLO data items. Most IUIAccess calls, value lookups and alias
		/// registration go through it.
		/// </summary>
		private CTLODataset _TLODataset;
		private CTLOAttributeFactoryOFC _TLOAttributeFactoryOFC;
		/// <summary>
		/// Returned as stored by GetObserverUpdateQueue.
		/// </summary>
		private CObserverUpdateQueue _ObserverUpdateQueue;
		private CCallbackDispatcher _CallbackDispatcher;

		private CFFCommunication _FFCommunication;
		private CResponseCodeBuilder _ResponseCodeBuilder;
		/// <summary>
		/// Receives RequestInterrupt and then Interrupt from StopCommunication, in that order.
		/// </summary>
		private CFFDeviceInitialisation _FFDeviceInitialisation;
		/// <summary>
		/// Its Initialize is triggered by InitializeOffline, for example when an offline observer
		/// is registered on an item that is not single storage.
		/// </summary>
		private COfflineInitialisation _OfflineInitialisation;

		/// <summary>
		/// Device blocks. Lookups and flag updates lock this list's SyncRoot. Index 0 is treated as
		/// the device-level block by GetDeviceLevelBlock.
		/// </summary>
		private ArrayList _FFDeviceBlocks;
		/// <summary>
		/// Maps DDS block handles to blocks. Every read and write here goes through its SyncRoot
		/// lock.
		/// </summary>
		private HybridDictionary _BlockHandleMapping;
		/// <summary>
		/// Stopped in two steps by StopCommunication: StopProcessingRequest before the flags are
		/// cleared, then StopProcessing after.
		/// </summary>
		private CDynamicUpdates _DynamicUpdates;
		/// <summary>
		/// Source of the AllowedBlocks and ShowMenus settings. A missing key reads as null and
		/// selects the default behaviour.
		/// </summary>
		private CConfiguration _Configuration;
		private CControlManagement _ControlManagement;
		private CMethodUIProvider _MethodUIProvider;
		private CDDLibReaderFileSystem _DDLibReaderFileSystem;
		/// <summary>
		/// Upload/download host. CancelUpDownload and the Perform methods check it for null, but
		/// IsUploadDownloadActive and the offline branch of onVariableRefresh dereference it
		/// directly.
		/// </summary>
		private CUploadDownloadHost _UploadDownloadHost;
		/// <summary>
		/// Its null state doubles as the initialisation error indicator; see
		/// HasInitialisationErrors.
		/// </summary>
		private CSymbolicNames _SymbolicNames;

		// The unique ID of this module
		//
		private string _strModuleId;

		private string _strSDKInitString;
		private string _strDeviceTypeDataPath;
		private string _strDDLibraryPath;
		/// <summary>
		/// Normalized language id, set by OnLanguageIDChange and used by Dict and LanguageCode.
		/// </summary>
		private string _LanguageCode;

		private CTLODataItemGeneric _RootMenu;
		/// <summary>
		/// GUI mirror items. OnPDTagChange and OnDevIdChange copy incoming online values into these
		/// and notify their observers.
		/// </summary>
		private CTLODataItemGeneric _GuiPdTag;
		private CTLODataItemGeneric _GuiDevId;

		private CPersistency _Persistency;
		private CConnectionStateMonitor _ConnectionState;

		/// <summary>
		/// The time, value and visibility of the last progress update sent to the host.
		/// ShowProgressBar uses them to drop repeated updates.
		/// </summary>
		private DateTime _LastProgressUpdateTime;
		private short _LastProgressValue;
		private bool _LastProgressValidity;
		/// <summary>
		/// Only ever set to true by SetAnyDeviceInitialisationErrorsFlag. HasInitialisationErrors
		/// does not read it.
		/// </summary>
		private bool _AnyDeviceInitialisationErrors;
		/// <summary>
		/// Volatile because the block callbacks read this flag from other threads without a lock.
		/// When false, online callbacks are ignored and queue waits return false.
		/// </summary>
		private volatile bool _DeviceInitialisationComplete;
		private volatile bool _OnlineInitialisationComplete;
		/// <summary>
		/// Gates offline callbacks through CanHandleOfcEvents, and gates the offline branch of
		/// onVariableRefresh.
		/// </summary>
		private volatile bool _OfflineInitialisationComplete;
		/// <summary>
		/// Compared against true in ShowProgressBar to decide whether progress may be shown.
		/// </summary>
		private bool _progressBarOnInitialization;

		/// <summary>
		/// Manual reset events, so once set they release every current and later waiter until
		/// reset. StopCommunication resets the online one.
		/// </summary>
		private ManualResetEvent _OnlineInitialisationCompleteEvent;
		private ManualResetEvent _OfflineInitialisationCompleteEvent;
		/// <summary>
		/// Auto reset event paired with the pending flag below. A wait for all block queues to
		/// drain completes when OnBlockReadWriteQueueEmpty sets it.
		/// </summary>
		private AutoResetEvent _AllBlockReadWriteQueueEmptyEvent;
		/// <summary>
		/// True while a WaitForAllBlockReadWriteQueueEmpty call is waiting. It is read and written
		/// under the _FFDeviceBlocks lock in the initialised path.
		/// </summary>
		private bool _AllBlockReadWriteQueueEmptyEventPending;

		private bool _ShowSymbolicNames;
		/// <summary>
		/// These two flags are kept as state here. Only _MenuDisplayActive is exposed, through
		/// MenuDisplayActive.
		/// </summary>
		private bool _DeviceMenusLoaded;
		private bool _MenuDisplayActive;

		// Environment specific infos for the DDS...
		private unsafe ENV_INFO* _CurrentMenuDisplayEnvInfo;

		/// <summary>
		/// DDS device handles, one per data side, chosen by GetDDSDeviceHandle.
		/// </summary>
		private int _DDSDeviceHandleOnline;
		private int _DDSDeviceHandleOffline;

		// for legacy support...
		private bool _RequestOnlineConnection;
		private int _OnlineRequestCounter;

		/// <summary>
		/// When false, ExecuteStaticRefreshes does nothing.
		/// </summary>
		private bool _UseTriggeredStaticRefresh;

		//  Dictionary (naming) items...
		static private string _varName_PdTag = "__DDC_ADDONS.0.PD_TAG";
		/// <summary>
		/// These names are addressed under the "__DDC_ADDONS.0." prefix. Several come in pairs with
		/// a shorter alias without that prefix, such as the dataset modified and lock state
		/// entries.
		/// </summary>
		static private string _varName_DevId = "__DDC_ADDONS.0.DEV_ID";
		static private string _varName_NodeAddress = "__DDC_ADDONS.0.NODE_ADDRESS";
		static private string _varName_VfdTag = "__DDC_ADDONS.0.VFD_TAG";
		static private string _varName_DatasetModified = "__DDC_ADDONS.0.__DDC__DATASETMODIFIED";
		static private string _varNameAlias_DatasetModified = "__DDC__DATASETMODIFIED";
		static private string _varName_DatasetLockState = "__DDC_ADDONS.0.__DDC__DATASETLOCKSTATE";
		static private string _varNameAlias_DatasetLockState = "__DDC__DATASETLOCKSTATE";
		static private string _varName_FdtUserLevel = "__DDC_ADDONS.0.__DDC__FDTUserLevel";
		static private string _varNameAlias_FdtUserLevel = "__DDC__FDTUserLevel";
		static private string _varName_HostLocale = "__DDC_ADDONS.0.__DDC__HOSTLOCALE";
		static private string _varName_IdentCheckResult = "__DDC_ADDONS.0.__DDC__IDENTCHECKRESULT";
		static private string _varName_FFLibVersion = "__DDC__DD_LIB_VERSION";
		static private string _varName_FFCustomLibVersion = "__DDC__CUSTOMER_LIB_VERSION";
		static private string _varName_ShowSymbolicNames = "__DDC__SHOW_SYMBOLIC_NAMES";
		static private string _varName_InvokeFunctionIdentifier = "__DDC__INVOKEFUNCTIONID";
		static private string _varName_LastCommunicationError = "__DDC__LASTCOMMUNICATIONERROR";

		static private string _label_ShowSymbolicNames = "Mnemonics";
		static private string _help_ShowSymbolicNames = "Toggle mnemonics for DD symbols";

		/// <summary>
		/// Label and variable name pairs for the two GUI mirror items.
		/// </summary>
		static private string _varName_GuiPdTag = "tag";
		static private string _label_GuiPdTag = "Device Tag:";

		static private string _varName_GuiDevId = "dynamic_variables[0].DIGITAL_VALUE";
		static private string _label_GuiDevId = "Device ID:";

		/// <summary>
		/// Format string for indexed dynamic variables. For example, string.Format with index 2
		/// yields "dynamic_variables[2].DIGITAL_VALUE"; _varName_GuiDevId is the index 0 case.
		/// </summary>
		static private string _varName_GuiDigitalValueFormat = "dynamic_variables[{0}].DIGITAL_VALUE";

		/// <summary>
		/// LoadUploadDownloadMenus never loads a menu whose name equals this root menu name.
		/// </summary>
		static private string _rootMenuName = "root_menu";
		static private string _rootMenuHelp = "Root Menu";
		static private string _pleaseWaitMenuName = "root_menu_please_wait";
		static private string _pleaseWaitMenuLabel = "Please wait...";
		static private string _pleaseWaitMenuErrorLabel = "Error while loading device type";

		//  DDLibReader...
		static private string _DDLibSubDirectory = "DDs";
		/// <summary>
		/// File names that InitializeZippedLibSupport combines with the directory of the executing
		/// assembly.
		/// </summary>
		static private string _FFLibZipFileName = "FFDDLibrary.zip";
		static private string _FFLibCustomZipFileName = "FFDDCustom.zip";
		static private string _FFLibInfoFileName = "LibraryVersion.txt";
		static private string _FFCustomLibInfoFileName = "CustomLibraryVersion.txt";

		//  Configuration parameters...
		static private string _cfgKeyAllowedBlocks = "AllowedBlocks";
		/// <summary>
		/// ShowMenus is compared in lower case against "block", "device" and "niview". See
		/// GetShowMenusSetting and Get_IsShowMenusNIView.
		/// </summary>
		static private string _cfgKeyShowMenus = "ShowMenus";
		static private string _cfgKeyShowBlockMenus = "block";
		static private string _cfgKeyShowDeviceMenus = "device";
		static private string _cfgKeyShowNIView = "niview";
		static private string _cfgKeyDynamicUpdateTime = "DynamicUpdates";
		static private string _cfgKeyStaticUpdateTime = "StaticUpdates";
		/// <summary>
		/// Configuration keys for update timing and the triggered static refresh mode.
		/// </summary>
		static private string _cfgKeyUseTriggeredStaticRefresh = "UseTriggeredStaticRefresh";
		static private string _cfgKeyOFCLogLevel = "OFCLogLevel";

		//  Default dynamic update time in milliseconds.
		//  Dynamic data items are now updated because observers are installed, not all the time.
		static private uint _defaultDynamicUpdateTime = 20;
		/// <summary>
		/// Default static update time, used together with the default dynamic one above.
		/// </summary>
		static private uint _defaultStaticUpdateTime = 300;

		static private bool _defaultUseTriggeredStaticRefresh = false;

		// Error message...
		static private string _errMsg_SymFileLoad = "Failed to load SYM file for device";

		//  Our individual root menu default strings...
		//  Version of OnlineDefaultRootMenus for online devices...
		static private String[] _OnlineDefaultRootMenus = new string[]
		{ 
			"device_root_menu",
			"process_variables_root_menu",
			"diagnostic_root_menu",
		};

		//  Version of OfflineDefaultRootMenus...
		static private String[] _OfflineDefaultRootMenus = new string[]
		{ 
			"device_root_menu",
			"process_variables_root_menu",        
			"diagnostic_root_menu",        
			"offline_root_menu",        
		};

		public static string _varSubString_MenuTop = "Menu_Top";


		//-------------------------------------------------------------------------
		//
		//  Interface: IUIAccess...
		//
		public virtual int GetTLOAttributeId(
			short tloId,
			short attributeIndex)
		{
			// The IUIAccess members forward directly to _TLODataset or _ControlManagement without
			// null checks, so they can only be called once those objects exist.
			return _TLODataset.GetTLOAttributeId(tloId, attributeIndex);
		}

		public virtual IEnumerator GetTLOEnumerator()
		{
			return _TLODataset.GetTLOEnumerator();
		}


		public virtual Types.eTLOKind GetTLOKind(
			short tloId)
		{
			return _TLODataset.GetTLOKind(tloId);
		}
		
		public virtual string GetTLOName(short shTLO)
		{
			return _TLODataset.GetTLOName(shTLO);
		}

		/// <summary>
		/// Scope, execute and set value requests go to _ControlManagement together with the
		/// caller's callback. SetTLOValue uses this path with a null callback.
		/// </summary>
		public virtual void AnyMenuItemEnterScope(int attributeId, Types.eOnOfflineIdx enOnOffline, Types.tChangeScopeCallback pCallback)
		{
			_ControlManagement.AnyMenuItemEnterScope(attributeId, enOnOffline, pCallback);
		}

		public virtual void AnyMenuItemExitScope(int attributeId, Types.eOnOfflineIdx enOnOffline, Types.tChangeScopeCallback pCallback)
		{
			_ControlManagement.AnyMenuItemExitScope(attributeId, enOnOffline, pCallback);
		}

		public virtual void MethodMenuItemExecute(int attributeId, Types.eOnOfflineIdx enOnOffline, Types.tMethodExecCallBack pCallback)
		{
			_ControlManagement.MethodMenuItemExecute(attributeId, enOnOffline, pCallback);
		}

		public virtual void ValueMenuItemSetValue(int attributeId, Types.eOnOfflineIdx enOnOffline, object value, Types.tSetValueCallBack pCallback)
		{
			_ControlManagement.ValueMenuItemSetValue(attributeId, enOnOffline, value, pCallback);
		}

		//
		//  End interface: IUIAccess...
		//-------------------------------------------------------------------------

		//-------------------------------------------------------------------------
		//
		//  Interface: IDeviceDriver...
		public virtual string DeviceTypeVersion
		{
			// Each device type property reads _DeviceTypeInformation directly, so a null reference
			// there throws NullReferenceException.
			get { return _DeviceTypeInformation.DeviceTypeVersion; }
		}

		public virtual int ClassificationId
		{
			get { return _DeviceTypeInformation.ClassificationId; }
		}

		public virtual string ClassificationName
		{
			get { return _DeviceTypeInformation.ClassificationName; }
		}

		public virtual DateTime CompileDate
		{
			get {
			DateTime result;
			result = _DeviceTypeInformation.CompileDate;
			return result; }
		}

		public virtual uint DDRevisionId
		{
			get { return _DeviceTypeInformation.DDRevisionId; }
		}

		public virtual string DeviceName
		{
			get { return _DeviceTypeInformation.DeviceName; }
		}

		public virtual uint DeviceRevisionId
		{
			get { return _DeviceTypeInformation.DeviceRevisionId; }
		}

		public virtual uint DeviceTypeId
		{
			get { return _DeviceTypeInformation.DeviceTypeId; }
		}

		public virtual string Information
		{
			get { return _DeviceTypeInformation.Information; }
		}

		public virtual uint ManufacturerId
		{
			get { return _DeviceTypeInformation.ManufacturerId; }
		}

		public virtual string SubDeviceType
		{
			get { return _DeviceTypeInformation.SubDeviceType; }
		}

		public virtual string VendorName
		{
			get { return _DeviceTypeInformation.VendorName; }
		}

		/// <summary>
		/// Does nothing when no upload/download host exists.
		/// </summary>
		public virtual void CancelUpDownload()
		{
			if (_UploadDownloadHost != null)
			{
				_UploadDownloadHost.Cancel();
			}
		}

		/// <summary>
		/// Returns false both when the download is refused (initialisation errors or no host) and
		/// when the host reports failure.
		/// </summary>
		public virtual bool PerformDownloadToDevice()
		{
			if (HasInitialisationErrors == false && _UploadDownloadHost != null)
			{
				return _UploadDownloadHost.Download();
			}
			return false;
		}

		/// <summary>
		/// The same guard as PerformDownloadToDevice. bCopyToOffline is passed through unchanged.
		/// </summary>
		public virtual bool PerformUploadFromDevice(bool bCopyToOffline)
		{
			if (HasInitialisationErrors == false && _UploadDownloadHost != null)
			{
				return _UploadDownloadHost.Upload(bCopyToOffline);
			}
			return false;
		}

		/// <summary>
		/// Parameterless form, equivalent to PerformUploadFromDevice(true).
		/// </summary>
		public virtual bool PerformUploadFromDevice()
		{
			if (HasInitialisationErrors == false && _UploadDownloadHost != null)
			{
				return _UploadDownloadHost.Upload(true);
			}
			return false;
		}

		public virtual object CreatePersistency()
		{
			return _Persistency.CreatePersistency();
		}

		public virtual void StopDeviceDriver()
		{
		}

		/// <summary>
		/// Registers the observer first, whether or not initialisation failed, and returns the
		/// dataset's initial value. Only after a successful initialisation does it cause side
		/// effects. An online observer adds an online connection request. An offline observer on an
		/// item that is not single storage starts offline initialisation. A missing item is logged
		/// and fails an assertion.
		/// </summary>
		public virtual unsafe Types.IAttributeValueBase StartObserve(
			int attributeId,
			Types.eOnOfflineIdx enOnOffline,
			Types.tObserverCallBack pObserver,
			out Types.tAttributeFlags attrflags,
			out Types.tParamFlags paramflags)
		{
			Types.IAttributeValueBase result;

			result = _TLODataset.StartObserve(attributeId, enOnOffline, pObserver, out attrflags, out paramflags);

			if (HasInitialisationErrors == false)
			{
				if (enOnOffline == Types.eOnOfflineIdx.enOnOfflineOnline)
				{
					RequestOnlineConnection(true);
				}
				else
				{
					if (enOnOffline == Types.eOnOfflineIdx.enOnOfflineOffline)
					{
						short tloId;
						CTLODataItem dataItem;
						// The TLO id is derived from the attribute id so the owning data item can
						// be checked for single storage.
						tloId = CTLODataset.GetTLOIdFromAttributeId(attributeId);
						dataItem = GetTLODataItem(tloId);
						if (dataItem == null)
						{
							Log.Error(this, "Requested data item doesn't exist");
							CAssertion.Fail("Requested data item doesn't exist");
						}
						else
						{
							if (dataItem.IsSingleStorage() == false)
							{
								InitializeOffline();
							}
						}
					}
				}
			}

			return result;
		}

		/// <summary>
		/// Skipped entirely when initialisation failed or the dataset is null. Each online stop
		/// passes false to RequestOnlineConnection, balancing the true passed by StartObserve.
		/// </summary>
		public virtual void StopObserve(
			int attributeId,
			Types.eOnOfflineIdx enOnOffline,
			Types.tObserverCallBack pObserver)
		{
			if (HasInitialisationErrors == false && _TLODataset != null)
			{
				_TLODataset.StopObserve(attributeId, enOnOffline, pObserver);

				if (enOnOffline == Types.eOnOfflineIdx.enOnOfflineOnline)
				{
					RequestOnlineConnection(false);
				}
			}
		}

		/// <summary>
		/// Returns the current value without registering an observer. GetTLOValue uses this for
		/// single lookups.
		/// </summary>
		public virtual unsafe Types.IAttributeValueBase TriggerObserve(
			int attributeId,
			Types.eOnOfflineIdx enOnOffline,
			out Types.tAttributeFlags attrflags,
			out Types.tParamFlags paramflags)
		{
			return _TLODataset.TriggerObserve(attributeId, enOnOffline, out attrflags, out paramflags);
		}


		public virtual void LockGUI()
		{
		}

		/// <summary>
		/// Always stores the normalized language id. It is passed to the interpreter, and observers
		/// are refreshed, only when both the interpreter and the dataset exist.
		/// </summary>
		public virtual unsafe void OnLanguageIDChange(string bstrNewLanguageID)
		{
			_LanguageCode = SDKTYPELIBLib.Extension.Localization.DDLocalizer.NormalizeLanguageId(bstrNewLanguageID);
			if (_OFCInterpreter != null && _TLODataset != null)
			{
				CStringWrapper sw = new CStringWrapper(_LanguageCode);
				Module.asa(_OFCInterpreter, sw.c_str());
                // Keeps sw reachable until Module.asa has returned, so the collector cannot treat
                // the wrapper as dead while its c_str() pointer is in use.
                GC.KeepAlive(sw);

                // Refreshes every observer so the values it holds are delivered again after the
                // language switch.
                _TLODataset.RefreshAllObservers();
            }
		}

		/// <summary>
		/// Always answers enumcannotKill, whatever moduleID is passed.
		/// </summary>
		public virtual SDKTYPELIBLib.enumSDKQueryDisconnectResult QueryDestroyModule(string moduleID)
		{
			return SDKTYPELIBLib.enumSDKQueryDisconnectResult.enumcannotKill;
		}

		public virtual void UnlockGUI()
		{
		}

        public unsafe void onReadWriteBegins(CFFDeviceBlock block, Types.eOnOfflineIdx enOnOffline, sbyte* varname)
        {
        }
		
		/// <summary>
		/// Successful write callback from a block. It is handled only when the data side it names
		/// has finished initialisation: device initialisation for online, offline initialisation
		/// for offline. The VM item is found by its DDS name and mapped to its OFC data item. If no
		/// data item exists, nothing happens.
		/// </summary>
		public unsafe void onWriteEnds(
			CFFDeviceBlock block, 
			Types.eOnOfflineIdx enOnOffline, 
			sbyte* varname)
		{
            if (((enOnOffline == Types.eOnOfflineIdx.enOnOfflineOnline) && _DeviceInitialisationComplete) ||
                ((enOnOffline == Types.eOnOfflineIdx.enOnOfflineOffline) && IsOfflineInitialisationComplete))
            {
                // The native name lookup returns a generic pointer, which is cast to VMBlockItem*
                // for the shared TLO name builder.
                VMBlockItem* vmBlockItem = (VMBlockItem*)block.GetVariableByDDSName(varname, enOnOffline);
                CTLODataItemOFC varItem = GetDataItemOFC(block, vmBlockItem);
                if (varItem != null)
                {
                    if (enOnOffline == Types.eOnOfflineIdx.enOnOfflineOnline)
                    {
                        varItem.SetComError(Types.eOnOfflineIdx.enOnOfflineOnline); // a successful communcation
                    }
                    // Online writes clear the communication error before completion is signalled.
                    // Offline writes only signal completion.
                    varItem.OnWriteComplete(true, enOnOffline);
                }
            }
            else
            {
                string devStateTxt = (enOnOffline == Types.eOnOfflineIdx.enOnOfflineOnline) ? "[ONLINE]" : "[OFFLINE]";
                // new String(sbyte*) copies the native name so it can appear in the warning.
                string msg = string.Format("{0} onWriteEnds for '{1}' ignored as device initialization isn't complete.", devStateTxt, new String(varname));
                Log.Warn(this, msg);
            }
        }

		/// <summary>
		/// Read counterpart of onWriteEnds, with the same gating and the same ordering of
		/// SetComError before OnReadComplete.
		/// </summary>
		public unsafe void onReadEnds(
			CFFDeviceBlock block, 
			Types.eOnOfflineIdx enOnOffline, 
			sbyte* varname)
		{
            if (((enOnOffline == Types.eOnOfflineIdx.enOnOfflineOnline) && _DeviceInitialisationComplete) ||
                ((enOnOffline == Types.eOnOfflineIdx.enOnOfflineOffline) && IsOfflineInitialisationComplete))
            {
                VMBlockItem* vmBlockItem = (VMBlockItem*)block.GetVariableByDDSName(varname, enOnOffline);
                CTLODataItemOFC varItem = GetDataItemOFC(block, vmBlockItem);
                if (varItem != null)
                {
                    if (enOnOffline == Types.eOnOfflineIdx.enOnOfflineOnline)
                    {
                        varItem.SetComError(Types.eOnOfflineIdx.enOnOfflineOnline); // a successful communcation
                    }
                    varItem.OnReadComplete(true, enOnOffline);
                }
            }
            else
            {
                string devStateTxt = (enOnOffline == Types.eOnOfflineIdx.enOnOfflineOnline) ? "[ONLINE]" : "[OFFLINE]";
                string msg = string.Format("{0} onReadEnds for '{1}' ignored as device initialization isn't complete.", devStateTxt, new String(varname));
                Log.Warn(this, msg);
            }
        }

		/// <summary>
		/// Failed write callback. It is gated on device initialisation alone for both data sides.
		/// The item's error is set for the given side, then completion is signalled with false.
		/// </summary>
		public unsafe void onWriteError(
			CFFDeviceBlock block, 
			Types.eOnOfflineIdx enOnOffline, 
			sbyte* varname)
		{
            if (_DeviceInitialisationComplete)
            {
                VMBlockItem* vmBlockItem = (VMBlockItem*)block.GetVariableByDDSName(varname, enOnOffline);
                CTLODataItemOFC varItem = GetDataItemOFC(block, vmBlockItem);
                if (varItem != null)
                {
                    varItem.SetComError(enOnOffline);
                    varItem.OnWriteComplete(false, enOnOffline);
                }
            }
            else
            {
                string devStateTxt = (enOnOffline == Types.eOnOfflineIdx.enOnOfflineOnline) ? "[ONLINE]" : "[OFFLINE]";
                string msg = string.Format("{0} onWriteError for '{1}' ignored as device initialization isn't complete.", devStateTxt, new String(varname));
                Log.Warn(this, msg);
            }
        }

		/// <summary>
		/// Failed read counterpart of onWriteError. SetComError runs before OnReadComplete(false).
		/// </summary>
		public unsafe void onReadError(
			CFFDeviceBlock block, 
			Types.eOnOfflineIdx enOnOffline, 
			sbyte* varname)
		{
            if (_DeviceInitialisationComplete)
            {
                VMBlockItem* vmBlockItem = (VMBlockItem*)block.GetVariableByDDSName(varname, enOnOffline);
                CTLODataItemOFC varItem = GetDataItemOFC(block, vmBlockItem);
                if (varItem != null)
                {
                    varItem.SetComError(enOnOffline);
                    varItem.OnReadComplete(false, enOnOffline);
                }
            }
            else
            {
                string devStateTxt = (enOnOffline == Types.eOnOfflineIdx.enOnOfflineOnline) ? "[ONLINE]" : "[OFFLINE]";
                string msg = string.Format("{0} onReadError for '{1}' ignored as device initialization isn't complete.", devStateTxt, new String(varname));
                Log.Warn(this, msg);
            }
        }

		/// <summary>
		/// Value refresh callback. Online refreshes need device initialisation and call the
		/// two-argument Update with false. Offline refreshes need offline initialisation and adjust
		/// the parameter flags before Update. Which pair of flag values is used depends on whether
		/// an upload/download is active. Ignored refreshes are not logged.
		/// </summary>
		public unsafe void onVariableRefresh(
			CFFDeviceBlock block, 
			Types.eOnOfflineIdx enOnOffline, 
			sbyte* varname)
		{
            if (enOnOffline == Types.eOnOfflineIdx.enOnOfflineOnline)
            {
                if (_DeviceInitialisationComplete)
                {
                    VMBlockItem* vmBlockItem = (VMBlockItem*)block.GetVariableByDDSName(varname, Types.eOnOfflineIdx.enOnOfflineOnline);
                    CTLODataItemOFC varItem = GetDataItemOFC(block, vmBlockItem);
                    if (varItem != null)
                    {
                        varItem.Update(Types.eOnOfflineIdx.enOnOfflineOnline, false);
                    }
                }
            }
            else
            {
                if (_OfflineInitialisationComplete)
                {
                    // Chooses the flag pair passed to updateParamFlags by upload/download
                    // activity; the two branches differ only in those values.
                    if (_UploadDownloadHost.IsActive)
                    {
                        VMBlockItem* vmBlockItem = (VMBlockItem*)block.GetVariableByDDSName(varname, enOnOffline);
                        CTLODataItemOFC varItem = GetDataItemOFC(block, vmBlockItem);
                        if (varItem != null)
                        {
                            varItem.updateParamFlags(1049088, 4352);
                            varItem.Update(enOnOffline);
                        }
                    }
                    else
                    {
                        VMBlockItem* vmBlockItem = (VMBlockItem*)block.GetVariableByDDSName(varname, enOnOffline);
                        CTLODataItemOFC varItem = GetDataItemOFC(block, vmBlockItem);
                        if (varItem != null)
                        {
                            varItem.updateParamFlags(512, 1052928);
                            varItem.Update(enOnOffline);
                        }
                    }
                }
            }
        }

		public unsafe void onVariableValidityChange(
			CFFDeviceBlock block, 
			Types.eOnOfflineIdx enOnOffline, 
			sbyte* varname)
		{
			CAssertion.Fail("CDeviceDriver::onVariableValidityChange - not implemented.");
        }

		/// <summary>
		/// Menu refresh callback, gated by CanHandleOfcEvents. The menu is looked up by its DDS
		/// name. A missing OFC item is logged rather than treated as an error.
		/// </summary>
		public unsafe void onMenuRefresh(
			CFFDeviceBlock block, 
			Types.eOnOfflineIdx enOnOffline, 
			sbyte* menuname)
		{
            if (CanHandleOfcEvents(enOnOffline))
            {
                VMBlockItem* vmBlockItem = (VMBlockItem*)block.GetMenuByDDSName(menuname, enOnOffline);
                CTLODataItemOFC itemOFC = GetDataItemOFC(block, vmBlockItem);
                if (itemOFC != null)
                {
                    itemOFC.Update(enOnOffline);
                }
                else
                {
                    Log.Warn(this, "onMenuRefresh - ignored as CTLODataItemOFC isn't initialized yet.");
                }
            }
		}

		/// <summary>
		/// Same pattern as onMenuRefresh, with the lookup done by method name.
		/// </summary>
		public unsafe void onMethodRefresh(
			CFFDeviceBlock block, 
			Types.eOnOfflineIdx enOnOffline, 
			sbyte* methodname)
		{
            if (CanHandleOfcEvents(enOnOffline))
            {
                VMBlockItem* vmBlockItem = (VMBlockItem*)block.GetMethodByDDSName(methodname, enOnOffline);
                CTLODataItemOFC itemOFC = GetDataItemOFC(block, vmBlockItem);
                if (itemOFC != null)
                {
                    itemOFC.Update(enOnOffline);
                }
                else
                {
                    Log.Warn(this, "onMethodRefresh - ignored as CTLODataItemOFC isn't initialized yet.");
                }
            }
        }

        /// <summary>
        /// Hands the queue empty notice straight back to the block, without checking
        /// initialisation.
        /// </summary>
        public void onReadWriteQueueEmpty(
            CFFDeviceBlock block,
            Types.eOnOfflineIdx enOnOffline)
        {
            block.OnReadWriteQueueEmptyResponse();
        }

		/// <summary>
		/// Unlike the name-based callbacks, the item is located by its numeric itemId in the
		/// block's VM block, here through Module.asx. The typed pointer is cast to VMBlockItem* for
		/// the shared lookup.
		/// </summary>
		public unsafe void onCollectionRefresh(
			CFFDeviceBlock block, 
			Types.eOnOfflineIdx enOnOffline, 
			uint itemId)
		{
            if (CanHandleOfcEvents(enOnOffline))
            {
                CTLODataItemOFC itemOFC;
                VMCollection* vmBlockItem = Module.asx(block.GetVMBlock(enOnOffline), itemId);
                itemOFC = GetDataItemOFC(block, (VMBlockItem*)vmBlockItem);
                if (itemOFC != null)
                {
                    itemOFC.Update(enOnOffline);
                }
                else
                {
                    Log.Warn(this, "onCollectionRefresh - ignored as CTLODataItemOFC isn't initialized yet.");
                }
            }
		}

		/// <summary>
		/// Same as onCollectionRefresh, with Module.asy supplying the item.
		/// </summary>
		public unsafe void onItemArrayRefresh(
			CFFDeviceBlock block,
			Types.eOnOfflineIdx enOnOffline,
			uint itemId)
		{
            if (CanHandleOfcEvents(enOnOffline))
            {
                CTLODataItemOFC itemOFC;
                VMItemArray* vmBlockItem = Module.asy(block.GetVMBlock(enOnOffline), itemId);
                itemOFC = GetDataItemOFC(block, (VMBlockItem*)vmBlockItem);
                if (itemOFC != null)
                {
                    itemOFC.Update(enOnOffline);
                }
                else
                {
                    Log.Warn(this, "onItemArrayRefresh - ignored as CTLODataItemOFC isn't initialized yet.");
                }
            }
        }

		/// <summary>
		/// Forwards to onParameterRefresh with the same arguments, but only when CanHandleOfcEvents
		/// allows it.
		/// </summary>
		public void onParameterRestructure(
			CFFDeviceBlock block, 
			Types.eOnOfflineIdx enOnOffline,
			uint itemId)
		{
            if (CanHandleOfcEvents(enOnOffline))
            {
                onParameterRefresh(block, enOnOffline, itemId);
            }
        }

		/// <summary>
		/// Same itemId-based pattern, with Module.ast supplying the item.
		/// </summary>
		public unsafe void onListRefresh(
			CFFDeviceBlock block,
			Types.eOnOfflineIdx enOnOffline,
			uint itemId)
		{
            if (CanHandleOfcEvents(enOnOffline))
            {
                CTLODataItemOFC itemOFC;
                VMList* vmBlockItem = Module.ast(block.GetVMBlock(enOnOffline), itemId);
                itemOFC = GetDataItemOFC(block, (VMBlockItem*)vmBlockItem);
                if (itemOFC != null)
                {
                    itemOFC.Update(enOnOffline);
                }
                else
                {
                    Log.Warn(this, "onListRefresh - ignored as CTLODataItemOFC isn't initialized yet.");
                }
            }
        }

		/// <summary>
		/// Same itemId-based pattern, with Module.ata supplying the item.
		/// </summary>
		public unsafe void onAxisRefresh(
			CFFDeviceBlock block,
			Types.eOnOfflineIdx enOnOffline,
			uint itemId)
		{
            if (CanHandleOfcEvents(enOnOffline))
            {
                CTLODataItemOFC itemOFC;
                VMAxis* vmBlockItem = Module.ata(block.GetVMBlock(enOnOffline), itemId);
                itemOFC = GetDataItemOFC(block, (VMBlockItem*)vmBlockItem);
                if (itemOFC != null)
                {
                    itemOFC.Update(enOnOffline);
                }
                else
                {
                    Log.Warn(this, "onAxisRefresh - ignored as CTLODataItemOFC isn't initialized yet.");
                }
            }
        }

		/// <summary>
		/// Same itemId-based pattern, with Module.atb supplying the item.
		/// </summary>
		public unsafe void onChartRefresh(
			CFFDeviceBlock block,
			Types.eOnOfflineIdx enOnOffline,
			uint itemId)
		{
            if (CanHandleOfcEvents(enOnOffline))
            {
                CTLODataItemOFC itemOFC;
                VMChart* vmBlockItem = Module.atb(block.GetVMBlock(enOnOffline), itemId);
                itemOFC = GetDataItemOFC(block, (VMBlockItem*)vmBlockItem);
                if (itemOFC != null)
                {
                    itemOFC.Update(enOnOffline);
                }
                else
                {
                    Log.Warn(this, "onChartRefresh - ignored as CTLODataItemOFC isn't initialized yet.");
                }
            }
        }

		/// <summary>
		/// Same itemId-based pattern, with Module.atc supplying the item.
		/// </summary>
		public unsafe void onFileRefresh(
			CFFDeviceBlock block,
			Types.eOnOfflineIdx enOnOffline,
			uint itemId)
		{
            if (CanHandleOfcEvents(enOnOffline))
            {
                CTLODataItemOFC itemOFC;
                VMFile* vmBlockItem = Module.atc(block.GetVMBlock(enOnOffline), itemId);
                itemOFC = GetDataItemOFC(block, (VMBlockItem*)vmBlockItem);
                if (itemOFC != null)
                {
                    itemOFC.Update(enOnOffline);
                }
                else
                {
                    Log.Warn(this, "onFileRefresh - ignored as CTLODataItemOFC isn't initialized yet.");
                }
            }
        }

		/// <summary>
		/// Same itemId-based pattern, with Module.atd supplying the item.
		/// </summary>
		public unsafe void onGraphRefresh(
			CFFDeviceBlock block,
			Types.eOnOfflineIdx enOnOffline,
			uint itemId)
		{
            if (CanHandleOfcEvents(enOnOffline))
            {
                CTLODataItemOFC itemOFC;
                VMGraph* vmBlockItem = Module.atd(block.GetVMBlock(enOnOffline), itemId);
                itemOFC = GetDataItemOFC(block, (VMBlockItem*)vmBlockItem);
                if (itemOFC != null)
                {
                    itemOFC.Update(enOnOffline);
                }
                else
                {
                    Log.Warn(this, "onGraphRefresh - ignored as CTLODataItemOFC isn't initialized yet.");
                }
            }
        }

		/// <summary>
		/// Same itemId-based pattern, with Module.ate supplying the item.
		/// </summary>
		public unsafe void onGridRefresh(
			CFFDeviceBlock block,
			Types.eOnOfflineIdx enOnOffline,
			uint itemId)
		{
            if (CanHandleOfcEvents(enOnOffline))
            {
                CTLODataItemOFC itemOFC;
                VMGrid* vmBlockItem = Module.ate(block.GetVMBlock(enOnOffline), itemId);
                itemOFC = GetDataItemOFC(block, (VMBlockItem*)vmBlockItem);
                if (itemOFC != null)
                {
                    itemOFC.Update(enOnOffline);
                }
                else
                {
                    Log.Warn(this, "onGridRefresh - ignored as CTLODataItemOFC isn't initialized yet.");
                }
            }
        }

		/// <summary>
		/// Same itemId-based pattern, with Module.atf supplying the item.
		/// </summary>
		public unsafe void onImageRefresh(
			CFFDeviceBlock block,
			Types.eOnOfflineIdx enOnOffline,
			uint itemId)
		{
            if (CanHandleOfcEvents(enOnOffline))
            {
                CTLODataItemOFC itemOFC;
                VMImage* vmBlockItem = Module.atf(block.GetVMBlock(enOnOffline), itemId);
                itemOFC = GetDataItemOFC(block, (VMBlockItem*)vmBlockItem);
                if (itemOFC != null)
                {
                    itemOFC.Update(enOnOffline);
                }
                else
                {
                    Log.Warn(this, "onImageRefresh - ignored as CTLODataItemOFC isn't initialized yet.");
                }
            }
        }

		/// <summary>
		/// Same itemId-based pattern, with Module.atg supplying the item.
		/// </summary>
		public unsafe void onWaveFormRefresh(
			CFFDeviceBlock block,
			Types.eOnOfflineIdx enOnOffline,
			uint itemId)
		{
            if (CanHandleOfcEvents(enOnOffline))
            {
                CTLODataItemOFC itemOFC;
                VMWaveForm* vmBlockItem = Module.atg(block.GetVMBlock(enOnOffline), itemId);
                itemOFC = GetDataItemOFC(block, (VMBlockItem*)vmBlockItem);
                if (itemOFC != null)
                {
                    itemOFC.Update(enOnOffline);
                }
                else
                {
                    Log.Warn(this, "onWaveFormRefresh - ignored as CTLODataItemOFC isn't initialized yet.");
                }
            }
		}

		/// <summary>
		/// Same itemId-based pattern, with Module.ath supplying the item.
		/// </summary>
		public unsafe void onSourceRefresh(
			CFFDeviceBlock block,
			Types.eOnOfflineIdx enOnOffline,
			uint itemId)
		{
            if (CanHandleOfcEvents(enOnOffline))
            {
                CTLODataItemOFC itemOFC;
                VMSource* vmBlockItem = Module.ath(block.GetVMBlock(enOnOffline), itemId);
                itemOFC = GetDataItemOFC(block, (VMBlockItem*)vmBlockItem);
                if (itemOFC != null)
                {
                    itemOFC.Update(enOnOffline);
                }
                else
                {
                    Log.Warn(this, "onSourceRefresh - ignored as CTLODataItemOFC isn't initialized yet.");
                }
            }
        }


		/// <summary>
		/// Returns 0 and writes the instance number of the first block whose online start index
		/// matches. Returns -1 when none matches.
		/// </summary>
		public unsafe int get_block_instance_by_index(
			uint objectIndex, 
			uint* instance)
		{
			// The index is truncated to 16 bits before comparison. For example, 0x10005 becomes 5
			// and matches a block starting at index 5.
			ushort objectIndexShort = (ushort)objectIndex;
			// *instance is set to 0 first, so a caller on the -1 path reads 0.
			int result = -1;
			*(int*)instance = 0;
			Monitor.Enter(_FFDeviceBlocks.SyncRoot);
			try
			{
				IEnumerator enumerator = _FFDeviceBlocks.GetEnumerator();
				CFFDeviceBlock block;
				while (enumerator.MoveNext())
				{
					block = enumerator.Current as CFFDeviceBlock;
					if (block.GetBlockInfo(Types.eOnOfflineIdx.enOnOfflineOnline).get_StartIndex() == objectIndexShort)
					{
						*(int*)instance = block.GetInstanceNumber();
						result = 0;
						break;
					}
				}
			}
			finally
			{
				Monitor.Exit(_FFDeviceBlocks.SyncRoot);
			}
			return result;
		}

		/// <summary>
		/// Counts the blocks whose online DD item id equals blockId and writes the count, which is
		/// 0 when none match. It always returns 0.
		/// </summary>
		public unsafe int get_block_instance_count(
			uint blockId, 
			uint* count)
		{
            Monitor.Enter(_FFDeviceBlocks.SyncRoot);
			try
			{
                uint instanceCounter = 0;
				IEnumerator enumerator = _FFDeviceBlocks.GetEnumerator();
				while (enumerator.MoveNext())
				{
					if ((enumerator.Current as CFFDeviceBlock).GetBlockInfo(Types.eOnOfflineIdx.enOnOfflineOnline).get_DDItemId() == blockId)
                    { 
                        instanceCounter++; 
                    }
                }
                *(int*)count = (int)instanceCounter;
			}
			finally
			{
				Monitor.Exit(_FFDeviceBlocks.SyncRoot);
			}
            return 0;
		}

		/// <summary>
		/// Inserts into the list held by the online VM block. A missing block, or a failed insert
		/// in Module.ass, returns 1802. A missing list returns 1803.
		/// </summary>
		public unsafe int listInsertElement(
			CFFDeviceBlock ffBlock, 
			uint list_id, 
			int index, 
			uint element)
		{
			DbC.RequireParameterNotNull(this, ffBlock);

			// add the element to the on-line VM only
			int result;
			VMBlock* block = ffBlock.GetVMBlock(Types.eOnOfflineIdx.enOnOfflineOnline);
			if (block != null)
			{
				VMList* pVMList = Module.ast(block, list_id);
				if (pVMList != null)
				{
					// Set before the insert call so that a false result from Module.ass leaves the
					// bad reference code in place.
					result = 1802; // EddEngineRetCode.eEngRetBadREFERENCE
					if (Module.ass(pVMList, (uint)index, block, element))
					{
						// Lists marked as configuration data flag the dataset as modified, and
						// only after a successful insert.
						if (pVMList->isConfig != 0)
						{
							SetDatasetModified();
						}
						result = 0; // EddEngineRetCode.eEngRetCodeSUCCESS
					}
				}
				else
				{
					result = 1803; // EddEngineRetCode.eEngRetListElementNotFound
				}
			}
			else
			{
				result = 1802; // EddEngineRetCode.eEngRetBadREFERENCE
			}

			return result;
		}

		/// <summary>
		/// Online VM only, like insert. In contrast to insert, a failed delete in Module.asu
		/// returns 1803 rather than 1802.
		/// </summary>
		public unsafe int listDeleteElement(
			CFFDeviceBlock ffBlock, 
			uint list_id, 
			int index)
		{
			DbC.RequireParameterNotNull(this, ffBlock);

			// delete the element from the on-line VM
			int result;
			VMBlock* block = ffBlock.GetVMBlock(Types.eOnOfflineIdx.enOnOfflineOnline);
			if (block != null)
			{
				VMList* pVMList = Module.ast(block, list_id);
				if (pVMList != null)
				{
					if (Module.asu(pVMList, (uint)index))
					{
						if (pVMList->isConfig != 0)
						{
							SetDatasetModified();
						}
						result = 0; // EddEngineRetCode.eEngRetCodeSUCCESS
					}
					else
					{
						result = 1803; // EddEngineRetCode.eEngRetListElementNotFound
					}
				}
				else
				{
					result = 1803; // EddEngineRetCode.eEngRetListElementNotFound
				}
			}
			else
			{
				result = 1802; // EddEngineRetCode.eEngRetBadREFERENCE
			}

			return result;
		}

		/// <summary>
		/// Reads an element into out_elem_data through Module.asv. The result starts as 1803, so a
		/// missing block also yields 1803 here, while insert and delete return 1802 for that case.
		/// </summary>
		public unsafe int listReadElement(
			CFFDeviceBlock ffBlock, 
			uint list_id, 
			int index, 
			uint subelement, 
			uint subsubelement, 
			EVAL_VAR_VALUE* out_elem_data)
		{
			DbC.RequireParameterNotNull(this, ffBlock);

			// read an element from on-line the VM
			VMBlock* block;
			VMList* pVMList;
			int result = 1803; // EddEngineRetCode.eEngRetListElementNotFound
			block = ffBlock.GetVMBlock(Types.eOnOfflineIdx.enOnOfflineOnline);
			if (block != null)
			{
				pVMList = Module.ast(block, list_id);
				if (pVMList != null)
				{
					if (Module.asv(pVMList, out_elem_data, (uint)index, block, subelement, subsubelement))
					{
						result = 0; // EddEngineRetCode.eEngRetCodeSUCCESS
					}
				}
			}
			return result;
		}

		/// <summary>
		/// Writes the element count from Module.asw only on success. On failure *count is left
		/// untouched and 1803 is returned.
		/// </summary>
		public unsafe int listCountElement(
			CFFDeviceBlock ffBlock, 
			uint list_id, 
			uint* count)
		{
			DbC.RequireParameterNotNull(this, ffBlock);

			VMList* pVMList;
			VMBlock* block;
			int result = 1803; // EddEngineRetCode.eEngRetListElementNotFound
			block = ffBlock.GetVMBlock(Types.eOnOfflineIdx.enOnOfflineOnline);
			if (block != null)
			{
				pVMList = Module.ast(block, list_id);
				if (pVMList != null)
				{
					*(int*)count = (int)Module.asw(pVMList);
					result = 0; // EddEngineRetCode.eEngRetCodeSUCCESS
				}
			}
			return result;
		}

		/// <summary>
		/// These accessors return the driver's helper fields as stored and perform no checks.
		/// </summary>
		public CObserverUpdateQueue GetObserverUpdateQueue()
		{
			return _ObserverUpdateQueue;
		}

		public unsafe OFC_DDSWrapper* GetOFCInterpreter()
		{
			return _OFCInterpreter;
		}

		public CTLODataset GetTLODataset()
		{
			return _TLODataset;
		}

		public CConfiguration GetConfiguration()
		{
			return _Configuration;
		}

		public CDDLibReaderFileSystem GetDDLibReaderFileSystem()
		{
			return _DDLibReaderFileSystem;
		}

		public CTLOAttributeFactoryOFC GetTLOAttributeFactoryOFC()
		{
			return _TLOAttributeFactoryOFC;
		}

		public CFFCommunication GetFFCommunication()
		{
			return _FFCommunication;
		}

		public CDynamicUpdates GetDynamicUpdates()
		{
			return _DynamicUpdates;
		}

		public CControlManagement GetControlManagement()
		{
			return _ControlManagement;
		}

		public CMethodUIProvider GetMethodUIProvider()
		{
			return _MethodUIProvider;
		}

		public CSymbolicNames SymbolicNames
		{
			get
			{
				return _SymbolicNames;
			}
		}

		public CConnectionStateMonitor ConnectionState
		{
			get
			{
				return _ConnectionState;
			}
		}

		/// <summary>
		/// True exactly when _SymbolicNames is null. This value blocks upload/download, the
		/// observer side effects in StartObserve, and StopObserve.
		/// </summary>
		public bool HasInitialisationErrors
		{
			get
			{
				return _SymbolicNames == null;
			}
		}

		public bool IsOnlineInitialisationComplete
		{
			get
			{
				return _OnlineInitialisationComplete;
			}
		}

		public bool IsOfflineInitialisationComplete
		{
			get
			{
				return _OfflineInitialisationComplete;
			}
		}

		/// <summary>
		/// Reads _UploadDownloadHost without a null check, so it requires the host to exist.
		/// </summary>
		public bool IsUploadDownloadActive
		{
			get
			{
				return _UploadDownloadHost.IsActive;
			}
		}

		public bool UseTriggeredStaticRefresh
		{
			get
			{
				return _UseTriggeredStaticRefresh;
			}
		}

		public bool MenuDisplayActive
		{
			get
			{
				return _MenuDisplayActive;
			}
		}

		public void SetAnyDeviceInitialisationErrorsFlag()
		{
			_AnyDeviceInitialisationErrors = true;
		}

		/// <summary>
		/// Acts only when symbolic names are available and the setting actually changes. For each
		/// block it looks up the root menu TLO, where id 0 means unknown. That item is updated and
		/// its observers notified, first online and then offline. Labels are refreshed once after
		/// the lock is released.
		/// </summary>
		public void ShowSymbolicNames(bool show)
		{
			if (_SymbolicNames != null && _ShowSymbolicNames != show)
			{
				_ShowSymbolicNames = show;

				Monitor.Enter(_FFDeviceBlocks.SyncRoot);
				try
				{
					IEnumerator enumerator = _FFDeviceBlocks.GetEnumerator();
					while (enumerator.MoveNext())
					{
						CFFDeviceBlock ffBlock = enumerator.Current as CFFDeviceBlock;
						short shTloId = _TLODataset.GetTLOId(ffBlock.GetBlockRootMenuName());
						if (shTloId != 0)
						{
							CTLODataItemOFC dataItem = _TLODataset.GetDataItem(shTloId) as CTLODataItemOFC;
							if (dataItem != null)
							{
								dataItem.Update(Types.eOnOfflineIdx.enOnOfflineOnline, (short)0);
								dataItem.TriggerObservers(0, Types.eOnOfflineIdx.enOnOfflineOnline, true, false);
								dataItem.Update(Types.eOnOfflineIdx.enOnOfflineOffline, (short)0);
								dataItem.TriggerObservers(0, Types.eOnOfflineIdx.enOnOfflineOffline, true, false);
							}
						}
					}
				}
				finally
				{
					Monitor.Exit(_FFDeviceBlocks.SyncRoot);
				}

				_TLODataset.RefreshLabels();
			}
		}

		public bool ShowSymbolicNames()
		{
			return _ShowSymbolicNames;
		}

		/// <summary>
		/// Logs the message, then shows it through the host. The 'as' cast result is used without a
		/// null check, so the host manager must implement ISDKUserInteraction.
		/// </summary>
		public void ShowErrorMessage(string msg)
		{
			Log.Warn(this.GetType().Name + ".ShowErrorMessage", msg);

			ISDKUserInteraction iUIAccess =
				_SDKManager as ISDKUserInteraction;
			iUIAccess.ErrorMessage(_strModuleId, msg);
		}

		/// <summary>
		/// Shows progress only when _progressBarOnInitialization is true or the communication's
		/// iInitProgress is not 3. Every passing call is logged, but the host is updated only when
		/// the value or visibility changes, or more than 4 seconds have passed since the last
		/// update. For example, value 50 sent at 0 s and again at 2 s is dropped; at 5 s it is
		/// sent.
		/// </summary>
		public void ShowProgressBar(string label, short value, bool show)
		{
			bool progressBarOnInitialization = true;
			
			if (_progressBarOnInitialization == progressBarOnInitialization || _FFCommunication.iInitProgress != 3)
			{				

				Log.Info(
				this.GetType().Name + ".ShowProgressBar",
				string.Format("{0} ({1},{2})", label, value, show));

				ISDKUserInteraction iUIAccess = _SDKManager as ISDKUserInteraction;
				if (iUIAccess != null)
				{
					if (_LastProgressValue != value || _LastProgressValidity != show || DateTime.Now.Subtract(_LastProgressUpdateTime).CompareTo(TimeSpan.FromSeconds(4)) > 0)
					{
						iUIAccess.ProgressBar(_strModuleId, label, value, show);
						_LastProgressUpdateTime = DateTime.Now;
						_LastProgressValue = value;
						_LastProgressValidity = show;
					}
				}
			}
		}

		/// <summary>
		/// Called after configuration list changes.
		/// </summary>
		public void SetDatasetModified()
		{
			_Persistency.SetDatasetModified();
		}

		public void AddTLODataItem(CTLODataItem dataItem)
		{
			_TLODataset.AddDataItem(dataItem);
		}

		public bool HasTLODataItem(string strTLOName)
		{
			return _TLODataset.HasDataItem(strTLOName);
		}

		public CTLODataItem GetTLODataItem(short tloId)
		{
			return _TLODataset.GetDataItem(tloId);
		}

		public CTLODataItem GetTLODataItem(string strTLOName)
		{
			return _TLODataset.GetDataItem(strTLOName);
		}

		/// <summary>
		/// Builds the TLO name from the block and the VM item. The overload below builds it from
		/// this driver. Both then resolve the name through GetDataItemOFC(string).
		/// </summary>
		public unsafe CTLODataItemOFC GetDataItemOFC(CFFDeviceBlock block, VMBlockItem* pVMBlockItem)
		{
			string ofcTLOName = SymbolicNames.CreateTLOName(block, pVMBlockItem);
			return GetDataItemOFC(ofcTLOName);
		}
		public unsafe CTLODataItemOFC GetDataItemOFC(VMBlockItem* pVMBlockItem)
		{
			string ofcTLOName = SymbolicNames.CreateTLOName(this, pVMBlockItem);
			return GetDataItemOFC(ofcTLOName);
		}

		/// <summary>
		/// Returns null when the name is unknown (id 0), when the TLO is not a value, or when it
		/// has no value attribute (id 0). Otherwise it returns TriggerObserve's current value, and
		/// the flags are discarded.
		/// </summary>
		public unsafe Types.IAttributeValueBase GetTLOValue(string strTLOName, Types.eOnOfflineIdx enOnOffline)
		{
			short tloId;
			tloId = GetTLOId(strTLOName);
			if (tloId == 0)
			{
				return null;
			}

			if (GetTLOKind(tloId) != Types.eTLOKind.eTLOValue)
			{
				return null;
			}
			int attributeId = GetTLOAttributeId(tloId, (short)Types.eTLOValueAttribIdx.enValue);
			if (attributeId == 0)
			{
				return null;
			}
			Types.tParamFlags paramflags = default(Types.tParamFlags);
			Types.tAttributeFlags attrflags = default(Types.tAttributeFlags);
			return TriggerObserve(attributeId, enOnOffline, out attrflags, out paramflags);
		}

		/// <summary>
		/// Defaults to the offline data side.
		/// </summary>
		public unsafe Types.IAttributeValueBase GetTLOValue(string strTLOName)
		{
			return GetTLOValue(strTLOName, Types.eOnOfflineIdx.enOnOfflineOffline);
		}

		/// <summary>
		/// Applies the same three checks as GetTLOValue and returns false on each. True only means
		/// the request was handed to control management without a callback, not that the write
		/// completed.
		/// </summary>
		public unsafe bool SetTLOValue(string strTLOName, object value, Types.eOnOfflineIdx enOnOffline)
		{
			short tloId;
			tloId = GetTLOId(strTLOName);
			if (tloId == 0)
			{
				return false;
			}
			if (GetTLOKind(tloId) != Types.eTLOKind.eTLOValue)
			{
				return false;
			}
			int attributeId = GetTLOAttributeId(tloId, (short)Types.eTLOValueAttribIdx.enValue);
			if (attributeId == 0)
			{
				return false;
			}
			ValueMenuItemSetValue(attributeId, enOnOffline, value, null);
			return true;
		}

		/// <summary>
		/// Defaults to the offline data side.
		/// </summary>
		public unsafe bool SetTLOValue(string strTLOName, object value)
		{
			return SetTLOValue(strTLOName, value, Types.eOnOfflineIdx.enOnOfflineOffline);
		}

        /// <summary>
        /// Requires a non-null exception and an existing response code builder. Both are contract
        /// checks.
        /// </summary>
        public uint GetResponseCode(CFFCommunicationException ex)
        {
            DbC.RequireParameterNotNull(this, ex);
            DbC.Require(this, _ResponseCodeBuilder != null, "ResponseCodeBuilder isn't available");

            return _ResponseCodeBuilder.GetResponseCode(ex);
        }

        public unsafe sbyte* GetResponseCodeString(uint responseCode)
        {
            DbC.Require(this, _ResponseCodeBuilder != null, "ResponseCodeBuilder isn't available");
            return _ResponseCodeBuilder.GetResponseCodeString(responseCode);
        }

        /// <summary>
        /// Starts offline initialisation through _OfflineInitialisation.
        /// </summary>
        public void InitializeOffline()
        {
            _OfflineInitialisation.Initialize();
        }

		/// <summary>
		/// Records the event only when the host supports ISDKAuditTrail. An unknown key is logged
		/// instead, and strVarKey is passed for two of the host's parameters.
		/// </summary>
		public void AuditTrailVariableEvent(string strVarKey, string strMenuKey, string strFromValue, string strToValue)
		{
			ISDKAuditTrail iSDKAuditTrail = _SDKManager as ISDKAuditTrail;
			if (iSDKAuditTrail != null)
			{
				if (GetTLOId(strVarKey) == 0)
				{
					Log.Warn(this,
						string.Format("DeviceDriver::AuditTrailVariableEvent(): Unknown TLO '{0}'", strVarKey));
				}
				else
				{
					iSDKAuditTrail.AuditTrailVariableEvent(this, strVarKey, strMenuKey, strVarKey, strFromValue, strToValue);
				}
			}
		}

		/// <summary>
		/// Function counterpart of AuditTrailVariableEvent, with the same host check and unknown
		/// key handling.
		/// </summary>
		public void AuditTrailFunctionEvent(string srtFuncKey, string strMenuKey, string strDisplay)
		{
			ISDKAuditTrail iSDKAuditTrail = _SDKManager as ISDKAuditTrail;
			if (iSDKAuditTrail != null)
			{
				if (GetTLOId(srtFuncKey) == 0)
				{
					Log.Warn(this,
						string.Format("DeviceDriver::AuditTrailVariableEvent(): Unknown TLO '{0}'", srtFuncKey));
				}
				else
				{
					iSDKAuditTrail.AuditTrailFunctionEvent(this, srtFuncKey, strMenuKey, strDisplay);
				}
			}
		}

		/// <summary>
		/// A missing AllowedBlocks entry allows every block. Otherwise CAllowedBlocks decides
		/// against the configured string.
		/// </summary>
		public bool IsFFDeviceBlockAllowed(CFFDeviceBlockInfo blockInfo)
		{
			string allowedBlocks = _Configuration.GetString(_cfgKeyAllowedBlocks);
			if (allowedBlocks == null)
			{
				return true;
			}
			return CAllowedBlocks.IsFFDeviceBlockAllowed(allowedBlocks, blockInfo);
		}

		/// <summary>
		/// Returns a new ArrayList holding the same block references, so callers can change the
		/// list without altering the driver's own list.
		/// </summary>
		public ArrayList GetFFDeviceBlocks()
		{
			return new ArrayList(_FFDeviceBlocks);
		}

		/// <summary>
		/// Returns the first block whose DD item id and instance number both match, or null.
		/// </summary>
		public CFFDeviceBlock FindFFDeviceBlock(uint itemId, int instanceNumber, Types.eOnOfflineIdx enOnOffline)
		{
			CFFDeviceBlock found = null;
			Monitor.Enter(_FFDeviceBlocks.SyncRoot);
			try
			{
				IEnumerator enumerator = _FFDeviceBlocks.GetEnumerator();
				CFFDeviceBlock block;
				while (enumerator.MoveNext())
				{
					block = enumerator.Current as CFFDeviceBlock;
					if (itemId == block.GetBlockDDItemId() && instanceNumber == block.GetInstanceNumber())
					{
						found = block;
						break;
					}
				}
			}
			finally
			{
				Monitor.Exit(_FFDeviceBlocks.SyncRoot);
			}
			return found;
		}

		/// <summary>
		/// Matches the DD item id and start index, and also requires the block to be initialized on
		/// the requested data side.
		/// </summary>
		public CFFDeviceBlock FindFFDeviceBlock(CFFDeviceBlockInfo blockInfo, Types.eOnOfflineIdx enOnOffline)
		{
			CFFDeviceBlock found = null;
			Monitor.Enter(_FFDeviceBlocks.SyncRoot);
			try
			{
				IEnumerator enumerator = _FFDeviceBlocks.GetEnumerator();
				CFFDeviceBlock block;
				while (enumerator.MoveNext())
				{
					block = enumerator.Current as CFFDeviceBlock;
					if (blockInfo.get_DDItemId() == block.GetBlockDDItemId()
						&& blockInfo.get_StartIndex() == block.GetBlockStartIndex()
						&& block.IsInitialized(enOnOffline) == true)
					{
						found = block;
						break;
					}
				}
			}
			finally
			{
				Monitor.Exit(_FFDeviceBlocks.SyncRoot);
			}
			return found;
		}

		public CFFDeviceBlock GetFFDeviceBlock(int blockHandle)
		{
			return GetBlockByHandle(blockHandle);
		}

		/// <summary>
		/// Returns the flag after the wait, so a timeout reports the flag's state at that moment.
		/// After StopCommunication resets the event, waiters block again until it is set.
		/// </summary>
		public bool WaitForOnlineInitialisation(int timeout)
		{
			_OnlineInitialisationCompleteEvent.WaitOne(timeout, false);
			return _OnlineInitialisationComplete;
		}

		public bool WaitForOnlineInitialisation()
		{
			return WaitForOnlineInitialisation(Timeout.Infinite);
		}

		public bool WaitForOfflineInitialisation(int timeout)
		{
			_OfflineInitialisationCompleteEvent.WaitOne(timeout, false);
			return _OfflineInitialisationComplete;
		}

		public bool WaitForOfflineInitialisation()
		{
			return WaitForOfflineInitialisation(Timeout.Infinite);
		}

		/// <summary>
		/// Waits until every block reports an empty read/write queue. The pending flag is set and
		/// the event reset under the lock before any request is posted, so a fast reply from a
		/// block still finds the wait pending. Returns false at once when the device is not
		/// initialised. After waking it returns the current flag, so a stop during the wait gives
		/// false.
		/// </summary>
		public bool WaitForAllBlockReadWriteQueueEmpty()
		{
			if (_DeviceInitialisationComplete == true)
			{
				Monitor.Enter(_FFDeviceBlocks.SyncRoot);
				try
				{
					_AllBlockReadWriteQueueEmptyEventPending = true;
					_AllBlockReadWriteQueueEmptyEvent.Reset();
				}
				finally
				{
					Monitor.Exit(_FFDeviceBlocks.SyncRoot);
				}

				IEnumerator enumerator = _FFDeviceBlocks.GetEnumerator();
				if (enumerator.MoveNext() != false)
				{
					do
					{
						(enumerator.Current as CFFDeviceBlock).PostReadWriteQueueEmptyRequest();
					}
					while (enumerator.MoveNext() == true);
				}

				// Blocks with no timeout, until OnBlockReadWriteQueueEmpty sets the event.
				_AllBlockReadWriteQueueEmptyEvent.WaitOne();

				return _DeviceInitialisationComplete;
			}
			return false;
		}

		/// <summary>
		/// While initialised and a wait is pending, counts the blocks with empty queues and wakes
		/// the waiter only when all of them are empty, for example 3 of 3. The event is set after
		/// the lock is released. If the device is no longer initialised, any pending waiter is
		/// released immediately.
		/// </summary>
		public void OnBlockReadWriteQueueEmpty(CFFDeviceBlock block)
		{
			if (_DeviceInitialisationComplete == true)
			{
				bool wakeup = false;
				Monitor.Enter(_FFDeviceBlocks.SyncRoot);
				try
				{
					if (_AllBlockReadWriteQueueEmptyEventPending == true)
					{
						int count = 0;
						IEnumerator enumerator = _FFDeviceBlocks.GetEnumerator();
						while (enumerator.MoveNext())
						{
							if ((((CFFDeviceBlock)enumerator.Current)).IsReadWriteQueueEmpty == true)
							{
								count++;
							}
						}
						if (count == _FFDeviceBlocks.Count)
						{
							_AllBlockReadWriteQueueEmptyEventPending = false;
							wakeup = true;
						}
					}
				}
				finally
				{
					Monitor.Exit(_FFDeviceBlocks.SyncRoot);
				}

				if (wakeup == true)
				{
					_AllBlockReadWriteQueueEmptyEvent.Set();
				}
			}
			else
			{
				if (_AllBlockReadWriteQueueEmptyEventPending == true)
				{
					_AllBlockReadWriteQueueEmptyEventPending = false;
					_AllBlockReadWriteQueueEmptyEvent.Set();
				}
			}
		}

		/// <summary>
		/// Any value other than online selects the offline handle.
		/// </summary>
		public int GetDDSDeviceHandle(Types.eOnOfflineIdx enOnOffline)
		{
			int result;
			if (enOnOffline == Types.eOnOfflineIdx.enOnOfflineOnline)
			{
				result = _DDSDeviceHandleOnline;
			}
			else
			{
				result = _DDSDeviceHandleOffline;
			}
			return result;
		}

		/// <summary>
		/// A handle with no entry gives null and fails the assertion, and that null is what gets
		/// returned.
		/// </summary>
		public CFFDeviceBlock GetBlockByHandle(int blockHandle)
		{
			CFFDeviceBlock result = null;
			Monitor.Enter(_BlockHandleMapping.SyncRoot);
			try
			{
				result = (_BlockHandleMapping[blockHandle] as CFFDeviceBlock);
				CAssertion.Assert(result != null, string.Format("GetBlockByHandle(): Invalid DDS block handle: 0x{0:x}", blockHandle));
			}
			finally
			{
				Monitor.Exit(_BlockHandleMapping.SyncRoot);
			}
			return result;
		}

		/// <summary>
		/// Overwrites any block already stored under the same handle.
		/// </summary>
		public void SetBlockByHandle(int blockHandle, CFFDeviceBlock block)
		{
			Monitor.Enter(_BlockHandleMapping.SyncRoot);
			try
			{
				_BlockHandleMapping[blockHandle] = block;
			}
			finally
			{
				Monitor.Exit(_BlockHandleMapping.SyncRoot);
			}
		}

		/// <summary>
		/// True only when ShowMenus, compared in lower case, equals "niview".
		/// </summary>
		public bool Get_IsShowMenusNIView()
		{
			string showMenus;
			bool isShowMenusNIView = false;

			showMenus = _Configuration.GetString(_cfgKeyShowMenus);
			if ((showMenus != null) && (showMenus.ToLower().Equals(_cfgKeyShowNIView)))
			{
				isShowMenusNIView = true;
			}

			return isShowMenusNIView;
		}

		/// <summary>
		/// Returns null when the list is null or empty.
		/// </summary>
		public CFFDeviceBlock GetDeviceLevelBlock()
		{
			// the first block in the collection is guaranteed to be the device block
			if (_FFDeviceBlocks != null && _FFDeviceBlocks.Count > 0)
				return _FFDeviceBlocks[0] as CFFDeviceBlock;
			return null;
		}

		/// <summary>
		/// Returns the TLO id for a name that resolves to a known symbol, or 0 when it does not
		/// resolve or the kind is invalid. The kind comes from typeSpecifier when one is given,
		/// otherwise from the symbol. The block is the device-level block, or it is looked up by DD
		/// item id and instance on each data side that has finished initialising.
		/// </summary>
		public short ReserveTLOIdForValidSymbol(string tloName, string typeSpecifier)
		{
			short tloId = 0;

			// OFC names of device-, block-, and menu-level items may differ from symbol names...
			PlausibleSymbol plausibleSymbol = SymbolicNames.GetPlausibleSymbol(tloName);
			if ((plausibleSymbol != null) && (plausibleSymbol.FoundSymbol == true))
			{
				Types.eTLOKind kind;
				if (typeSpecifier != string.Empty)
				{
					kind = ParseTLOKindFromRequest(typeSpecifier);
				}
				else
				{
					kind = CSymbolicNames.SymbolKindToTLOKind(plausibleSymbol.TLOSymbol);
				}

				if (kind != Types.eTLOKind.eTLOInvalidKind)
				{
					CTLODataItemOFC dataItem = null;
					CFFDeviceBlock ffDeviceBlock = null;
					if (plausibleSymbol.IsDeviceLevel)
					{
						ffDeviceBlock = GetDeviceLevelBlock();
					}
					else
					{
						if (_DeviceInitialisationComplete)
						{
							// When both data sides have finished initialising, the offline lookup
							// overrides the online one.
							ffDeviceBlock = FindFFDeviceBlock(plausibleSymbol.BlockSymbol.DDItemId, plausibleSymbol.BlockInstanceNumber, Types.eOnOfflineIdx.enOnOfflineOnline);
						}
						if (_OfflineInitialisationComplete)
						{
							ffDeviceBlock = FindFFDeviceBlock(plausibleSymbol.BlockSymbol.DDItemId, plausibleSymbol.BlockInstanceNumber, Types.eOnOfflineIdx.enOnOfflineOffline);
						}
					}

					if (ffDeviceBlock != null)
					{
						// The data item is created for each finished side in turn. If both have
						// finished, the offline result is the one kept.
						if (_DeviceInitialisationComplete)
						{
							dataItem = CreateDeviceLevelDataItemOFC(ffDeviceBlock, plausibleSymbol.TLOSymbol.DDItemId, Types.eOnOfflineIdx.enOnOfflineOnline);
						}
						if (_OfflineInitialisationComplete)
						{
							dataItem = CreateDeviceLevelDataItemOFC(ffDeviceBlock, plausibleSymbol.TLOSymbol.DDItemId, Types.eOnOfflineIdx.enOnOfflineOffline);
						}
					}

					// if this item is already maintained by a TLO don't create a new one.
					if (dataItem == null && !(_DeviceInitialisationComplete && _OfflineInitialisationComplete))
					{
						// A placeholder item is created only when no item was obtained and at
						// least one side has not finished. With both finished and no item found,
						// the result stays 0.
						dataItem = new CTLODataItemOFC(this, tloName, kind);
						GetTLODataset().AddDataItem(dataItem);
					}

					if (dataItem != null)
					{
						tloId = dataItem.getTLOId();

						// When the item is stored under another name, the requested name is added
						// as an alias if it is still free. For example, a request for "X" that
						// resolves to an item named "Y" makes "X" map to Y's id.
						if ((!dataItem.getTLOName().Equals(tloName)) && (GetTLOIdInternal(tloName) == 0))
						{
							GetTLODataset().AddDataItemAlias(dataItem, tloName);
						}
					}
				}
			}

			return tloId;
		}

        /// <summary>
        /// Only in triggered static refresh mode: each block whose StRevParameter is a
        /// CTLODataItemStRev receives the value. Other blocks are skipped.
        /// </summary>
        public void ExecuteStaticRefreshes(bool value)
        {
            if (UseTriggeredStaticRefresh)
            {
                IEnumerator enumerator = _FFDeviceBlocks.GetEnumerator();
                if (enumerator.MoveNext())
                {
                    do
                    {
                        CTLODataItemStRev stRevDataItem = (enumerator.Current as CFFDeviceBlock).StRevParameter as CTLODataItemStRev;
                        if (stRevDataItem != null)
                        {
                            stRevDataItem.ExecuteStaticRefresh(value);
                        }
                    }
                    while (enumerator.MoveNext());
                }
            }
        }

		//
		//  End interface: IDeviceDriver...
		//-------------------------------------------------------------------------

        public string LanguageCode
        {
            get
            {
                return _LanguageCode;
            }
        }

        /// <summary>
        /// A null input gives an empty string. Otherwise the text is converted to a C string for
        /// the native overload, and GC.KeepAlive holds the wrapper for the duration of that call.
        /// </summary>
        public unsafe string TranslateDDString(string managedString)
        {
            string result = String.Empty;
            if (managedString != null)
            {
                CStringWrapper sw = new CStringWrapper(managedString);
                result = TranslateDDString(sw.c_str());
                GC.KeepAlive(sw);
            }
            return result;
        }

        /// <summary>
        /// Localizes key for the current language code, and also passes the interaction controller
        /// when one exists.
        /// </summary>
        public string Dict(string key)
        {
            string result;
            if (_SDKInteractionController != null)
            {
                result = SDKTYPELIBLib.Extension.Localization.DDLocalizer.Localize(key, _LanguageCode, _SDKInteractionController);
            }
            else
            {
                result = SDKTYPELIBLib.Extension.Localization.DDLocalizer.Localize(key, _LanguageCode);
            }
            return result;            
        }

		//-------------------------------------------------------------------------
		//
		//	Local methods...
		//
        private unsafe void GetShowMenusSetting(bool *showBlockMenus, bool *showDeviceMenus)
        {
            *(SByte*)showBlockMenus = 0;
            *(SByte*)showDeviceMenus = 0;

            // Both outputs are zeroed first. A lower-case value of "block" or "niview" enables
            // block menus only, and "device" enables device menus only. Anything else, including a
            // missing key, enables both.
            string showMenus = _Configuration.GetString(_cfgKeyShowMenus);
            if (showMenus == null)
            {
                showMenus = string.Empty;
            }
            else
            {
                showMenus = showMenus.ToLower();
            }
            if (_cfgKeyShowBlockMenus.Equals(showMenus) || _cfgKeyShowNIView.Equals(showMenus))
            {
                *(SByte*)showBlockMenus = 1;
            }
            else
            {
                if (_cfgKeyShowDeviceMenus.Equals(showMenus))
                {
                    *(SByte*)showDeviceMenus = 1;
                }
                else
                {
                    *(SByte*)showBlockMenus = 1;
                    *(SByte*)showDeviceMenus = 1;
                }
            }
        }

		/// <summary>
		/// Observer callback for the PD tag. It copies the new value into the online value
		/// attribute of _GuiPdTag and notifies that item's observers, whatever data side the
		/// callback reports.
		/// </summary>
		private void OnPDTagChange(
			Types.IAttributeValueBase newValue, 
			Types.tAttributeFlags byFlags,
			Types.tParamFlags enFlags, 
			int shAttributeId, 
			Types.eOnOfflineIdx enOnline)
		{
            _GuiPdTag.setAttribute(newValue, (short)Types.eTLOValueAttribIdx.enValue, Types.eOnOfflineIdx.enOnOfflineOnline, Types.tAttributeFlags.enAttribFlagsValue);
			_GuiPdTag.TriggerObservers((short)Types.eTLOValueAttribIdx.enValue, Types.eOnOfflineIdx.enOnOfflineOnline, true, false);
		}

		/// <summary>
		/// Same as OnPDTagChange, but for the device id mirror item.
		/// </summary>
		private void OnDevIdChange(
			Types.IAttributeValueBase newValue, 
			Types.tAttributeFlags byFlags,
			Types.tParamFlags enFlags, 
			int shAttributeId, 
			Types.eOnOfflineIdx enOnline)
		{
            _GuiDevId.setAttribute(newValue, (short)Types.eTLOValueAttribIdx.enValue, Types.eOnOfflineIdx.enOnOfflineOnline, Types.tAttributeFlags.enAttribFlagsValue);
			_GuiDevId.TriggerObservers((short)Types.eTLOValueAttribIdx.enValue, Types.eOnOfflineIdx.enOnOfflineOnline, true, false);
		}

		/// <summary>
		/// The library and custom zip paths are built from the directory of the executing assembly.
		/// For a directory D, the result is D\FFDDLibrary.zip and D\FFDDCustom.zip, which are
		/// passed with the original path to the redirection provider.
		/// </summary>
		private void InitializeZippedLibSupport(string originalLibPath)
		{
			// the zipped libraries are located beside this assembly

			string assyLocation = Assembly.GetExecutingAssembly().Location;
			assyLocation = Path.GetDirectoryName(assyLocation);

			string originalZipPath;
			string customZipPath; 

			originalZipPath = Path.Combine(assyLocation, _FFLibZipFileName);

			customZipPath = Path.Combine(assyLocation, _FFLibCustomZipFileName);			

			CZipFileAccessRedirectionProvider.Initialize(originalLibPath, originalZipPath, customZipPath);			
		}

		/// <summary>
		/// Stops communication in two phases. Interrupt and stop requests go out first. The
		/// completion flags are then cleared and the online event reset, so later online callbacks
		/// are ignored and waiters block again. Then the interrupt and stop steps complete, the
		/// block queues are emptied, and the progress bar is hidden.
		/// </summary>
		private void StopCommunication()
		{
			if (_FFDeviceInitialisation != null)
			{
				_FFDeviceInitialisation.RequestInterrupt();
			}
			if (_DynamicUpdates != null)
			{
				_DynamicUpdates.StopProcessingRequest();
			}
			if (_FFCommunication != null)
			{
				_FFCommunication.Stop();
			}

			_DeviceInitialisationComplete = false;
			_OnlineInitialisationComplete = false;
			_OnlineInitialisationCompleteEvent.Reset();

			if (_FFDeviceInitialisation != null)
			{
				_FFDeviceInitialisation.Interrupt();
			}
			if (_DynamicUpdates != null)
			{
				_DynamicUpdates.StopProcessing();
			}

			// With _DeviceInitialisationComplete already false here, the wait inside
			// EmptyBlockQueues returns at once.
			EmptyBlockQueues();

			ShowProgressBar(string.Empty, (short)0, false);
		}

        /// <summary>
        /// Online events need device initialisation. Every other value uses offline initialisation.
        /// </summary>
        private bool CanHandleOfcEvents(Types.eOnOfflineIdx enOnOffline)
        {
            if (enOnOffline == Types.eOnOfflineIdx.enOnOfflineOnline)
            {
                return _DeviceInitialisationComplete;
            }
            else
            {
                return _OfflineInitialisationComplete;
            }
        }

        /// <summary>
        /// Loads the print, upload and download menus as device-level menus. Each is skipped if it
        /// is the root menu or repeats an earlier one. For example, print "A", upload "A" and
        /// download "B" loads A and then B.
        /// </summary>
        private void LoadUploadDownloadMenus(CFFDeviceBlock block, Types.eOnOfflineIdx enOnOffline, bool addToRootMenu)
		{
			string printMenu, uploadMenu, downloadMenu;
			printMenu = ((IUploadDownloadHost)_UploadDownloadHost).PrintMenuName;
			uploadMenu = ((IUploadDownloadHost)_UploadDownloadHost).UploadMenuName;
			downloadMenu = ((IUploadDownloadHost)_UploadDownloadHost).DownloadMenuName;

			if (printMenu.Equals(_rootMenuName) == false)
			{
				block.LoadDeviceLevelMenu(
					printMenu,
					enOnOffline,
					addToRootMenu);
			}

			if ((uploadMenu.Equals(_rootMenuName) == false)
				&& (uploadMenu.Equals(printMenu) == false))
			{
				block.LoadDeviceLevelMenu(
					uploadMenu,
					enOnOffline,
					addToRootMenu);
			}

			if ((downloadMenu.Equals(_rootMenuName) == false)
				&& (downloadMenu.Equals(printMenu) == false)
				&& (downloadMenu.Equals(uploadMenu) == false))
			{
				block.LoadDeviceLevelMenu(
					downloadMenu,
					enOnOffline,
					addToRootMenu);
			}
		}

        /// <summary>
        /// Asks every block to empty its queue, then waits for all of them through
        /// WaitForAllBlockReadWriteQueueEmpty.
        /// </summary>
        private void EmptyBlockQueues()
        {
            IEnumerator enumerator = _FFDeviceBlocks.GetEnumerator();
            if (enumerator.MoveNext() != false)
            {
                do
                {
                    (enumerator.Current as CFFDeviceBlock).EmptyQueue();
                }
                while (enumerator.MoveNext() == true);
            }
            WaitForAllBlockReadWriteQueueEmpty();
        }

		

		/// <summary>
		/// Collects the distinct block profiles in the order the library reader lists them; for
		/// example, profiles p1, p2, p1, p3 give [p1, p2, p3]. A null list gives no profiles.
		/// CBlockComparer then sorts the menu list in place using that order.
		/// </summary>
		private void SortRootMenuItems(ArrayList rootMenuItemList, Types.eOnOfflineIdx enOnOffline)
		{
			ArrayList RblocksReaderParamsList;

			// the block profiles provided by the DDLibReader decide the order of the root menu list.
			RblocksReaderParamsList = GetDDLibReaderFileSystem().GetBlockInfos(this);
			IEnumerator enumerator = (RblocksReaderParamsList != null ? RblocksReaderParamsList : new ArrayList()).GetEnumerator();
			ArrayList blockProfileList = new ArrayList();

			if (enumerator.MoveNext() != false)
			{
				do
				{
					ushort profile = (enumerator.Current as CFFDeviceBlockInfo).get_Profile();
					object profileObj = (object)profile;
					if (!blockProfileList.Contains(profileObj))
					{
						blockProfileList.Add(profileObj);
					}
				}
				while (enumerator.MoveNext() == true);
			}

			IComparer blockComparer = new CBlockComparer(blockProfileList, enOnOffline);
			rootMenuItemList.Sort(blockComparer);
		}

		/// <summary>
		/// Sorts the caller's list in place, then adds each block's root menu to rootMenuItems as a
		/// menu item, using the TLO id computed for the given data side.
		/// </summary>
		private void AddSortedItemsToRootMenu(ArrayList rootMenuItemList, CAttrValueMenuItems rootMenuItems, Types.eOnOfflineIdx enOnOffline)
		{
			// This method implements the "library reader" sorting, for the block encountered block profile vs library reader provided
			// block profile.
			SortRootMenuItems(rootMenuItemList, enOnOffline);

			// then add the block entries to rootmenu
			IEnumerator blockEnumerator = rootMenuItemList.GetEnumerator();
			if (blockEnumerator.MoveNext() != false)
			{
				do
				{
					CFFDeviceBlock block = blockEnumerator.Current as CFFDeviceBlock;
					int tloId = CalculateBlockRootMenuTLOId(block, enOnOffline);
					rootMenuItems.AddItem(tloId, block.GetBlockRootMenuName(), Types.eTLOKind.eTLOMenu);
				}
				while (blockEnumerator.MoveNext() == true);
			}
		}
	}
}
