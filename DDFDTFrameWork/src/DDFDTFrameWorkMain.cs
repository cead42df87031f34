using System;
using System.Configuration.Install;
using System.IO;
using Microsoft.Win32;
using System.Reflection;
using System.Diagnostics;
using System.Globalization;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Threading;
using System.Xml;
using System.Xml.Schema;
using ZenbeFen.JobManager;
using ZenbeFen.Tracer;
using ZenbeFen.BaseDefinitions;
using ZenbeFen.Communication.FFH1;
using DeviceDriverAccess;

namespace DDFDTFrameWork
{
    using CWGenericBase;

	#region ------------------ DDFDTFrameWorkMain ------------------
	/** 
		// -------------------------------------------------------------------------------
		// DDFDTFrameWorkMain - Main modules of Device Type Manager
		// @Memo
		//    The main functionality of the Device Type Manager.
		//    This is the COM-Server DLL with its main class which inherits the
		//    COM-Server base class.
		// -------------------------------------------------------------------------------
	*/
	[Guid("13795D63-2A8D-40F0-BB82-6499DE3A8217")]
	[ProgId("DDFDTFrameWork.DTMFF_JALTELIN_ME_001")]
	[ComVisible(true)]
	public class DDFDTFrameWorkMain : DDDeviceDTM
	{
		#region -------------------- internal enumerations --------------------
		
		/// <summary>
		/// Field order and widths mirror the COFF file header in a PE image; DtmCompileDate
		/// marshals raw file bytes into it, so reordering or resizing a field shifts every value
		/// after it.
		/// </summary>
		private struct _IMAGE_FILE_HEADER 
		{
			public UInt16 Machine;
			public UInt16 NumberOfSections;
			public UInt32 TimeDateStamp;
			public UInt32 PointerToSymbolTable;
			public UInt32 NumberOfSymbols;
			public UInt16 SizeOfOptionalHeader;
			public UInt16 Characteristics;
		}  // _IMAGE_FILE_HEADER

		internal enum enumJob : int
		{
			JobOnlineDocumentation = 0,
		}

		#endregion

		//***************************************************************************
		//    constant DTM class identifier
		//***************************************************************************
		public const string DTM_CLASSID = "13795D63-2A8D-40F0-BB82-6499DE3A8217";

		//***************************************************************************
		//    constant DTM class name
		//***************************************************************************
		public const string DTM_PROGID  = "DDFDTFrameWork.DTMFF_JALTELIN_ME_001";

		//***************************************************************************
		//    constant Catalog vendor name
		//***************************************************************************
		private const string _cstrVendorName = "Talvetix";

		//***************************************************************************
		//    constant Catalog vendor name suffix
		//***************************************************************************
		private const string _cstrVendorNameSuffix = "";

		//***************************************************************************
		//    constant Catalog device name prefix
		//***************************************************************************
		private const string _cstrDeviceNamePrefix = "";

		//***************************************************************************
		//    constant Catalog device name suffix
		//***************************************************************************
		private const string _cstrDeviceNameSuffix = " Rev ";

		//***************************************************************************
		//    constant Catalog device name addition (Major.Minor version)
		//***************************************************************************
		private const string _cstrDeviceNameAddition = "";

		//***************************************************************************
		//    constant Catalog device type name if DTM is not licensed
		//***************************************************************************
		private const string _cstrUnlicensedDeviceTypeNameInCatalog = "DTM-FF not licensed";

		//***************************************************************************
		//    constant Catalog device type vendor if DTM is not licensed
		//***************************************************************************
		private const string _cstrUnlicensedDeviceTypeVendorInCatalog = "Talvetix";

		//***************************************************************************
		//    constant DTM license developer key value
		//***************************************************************************
		private const string _cstrDeveloperKey = "DTM-FF_JALTELIN_ME_001";

		//***************************************************************************
		//    constant ProgID for GUIs
		//***************************************************************************
		private const string _cstrProgIdGUI = "DTM.FF.SDKMODULE.EDDUI.JALTELIN_ME_001";

		//***************************************************************************
		//    constant ProgID for AboutBox
		//***************************************************************************
		private const string _cstrProgIdAboutBox = "ZenbeFen.AboutBox.CDTMFF_JALTELIN_ME_001_AboutBox";

		//***************************************************************************
		//    constant ProgId of customer's GUI Container
		//***************************************************************************
		private const string _cstrCustomerGUIContainerProgId = "CWGUICONTAINER.iDTMGUIContainer";

		//***************************************************************************
		//    constant GUID of customer's GUI Container
		//***************************************************************************
		private const string _cstrCustomerGUIContainerClassId = "2C64BCAE-AC10-4f0f-B5BA-719A7AC93ABF";

		//***************************************************************************
		//    constant device type information suffix
		//***************************************************************************
		private const string _cstrDeviceTypeInformationSuffix = "";

		// id of the export module to download the offline data from device
		private const string _cstrExportModuleOffline = "standardModuleOfflinePrint";
		// id of the export module to download the operational data from device
		private const string _cstrExportModuleOnline = "standardModuleOnlinePrint";
		//id of the component that manages the data via SDK manager
		private const string _cstrSDKManagerComponentName = "SDKManager";
		//name of the Host Environment Variable which shows countries version to be used
		private const string _cstrHostLocaleVarName = "__DDC_ADDONS.0.__DDC__HOSTLOCALE"; 
		//name of the license server
		private const string _cstrLicenseServerName			= "CWLicenseServer2";
		//location of field care updates in registry key
        private const string _cstrRegistryPathToFCUpdateCatalog	= "SOFTWARE\\MEHT\\FMP\\Service Tools\\Device Catalog";
		//key to identify new field care catalog
		private const string _cstrRegistryKeyToFCUpdateCatalog	= "FMPFrameUpdated";
		//value to identify new field care catalog
		private const string _cstrRegistryValueToFCUpdateCatalog	= "1";

		//path of the registry
		private const string _cstrRegistryKeyParameterRootPath = "SOFTWARE\\DDConverter";
		//init string for RootMenu Online Dataset
		private const string _cstrRootMenuInitStringPrefix =  "RootMenu="; 
		//init string for RootMenu Offline Dataset
		private const string _cstrRootMenuOfflineDataSet = "|OnlineDataSet=false|AcessType=Offline|AccessType=Offline";

		// default About function name
		private const string _cstrFDTNameAbout = "AboutBox";

		// path to manufacturer icons
		private const string _cstrManufacturerIconPath = "Manufacturer.ico";

		// constant definition of the customer GUI container
		private const string _cstrSimpleGUIContainerProgId = "CWGC7SIMPLE.CWGC7SimpleCtrl.1";
		private const string _cstrSimpleGUIContainerClassId = "B932E95E-6DD2-40E5-954B-52334E79E75F";

		//***************************************************************************
		//    class internal and private data
		//***************************************************************************
		public 	readonly DateTime		DTM_DATE;
		
		//DTM details --> can be defined in DtmConfiguration.xml
		private string							_DtmName;
		//delegate executing the asynchronous jobs
		private delAsyncJobExecute				_delJobExecuter;
		private DDFDTFrameWorkComm				_Comm;										
		private CWDDBusinessObject				_BO;
		private CLicense2						_uLicense;

		// retrieves the geographical location of the current user
		[DllImport("kernel32.dll", EntryPoint = "GetUserGeoID")]
		public static extern int GetUserGeoID(int geoClass);

		private CHostResource					_HostResource = null;
		// stores license information
		private bool							_bIsLicensedForCatalog = false;

		/// ------------------------------------------------------------------------
		/// Constructor
		/// @return	
		///	@exception	
		/// ------------------------------------------------------------------------
		public DDFDTFrameWorkMain()
		{
			// The name and date are read from the configuration file before the components exist,
			// because the file lookup only needs DtmDataPath and the assembly location.
			_DtmName = GetDtmName();
			//we burn the date...
			DTM_DATE = GetDtmDate();
			
			_Comm = new DDFDTFrameWorkComm();
			_BO   = new CWDDBusinessObject();
			// A failed initialization is only reported; construction continues and later members
			// still assume _Comm and _BO are set.
			if (this.InitializeComponents(_Comm, _BO) == false)
			{
				Events.OnErrorMessage("Environment could not be initialized!");
			}
			//register a LicenseClient with LicenseServer for the current DTM
			_uLicense = new CLicense2(this, _cstrLicenseServerName);
			this.License = _uLicense;

			//register a component that will manage the interaction with device
			SydaTec.DDSDK1Manager.DDSDKManager sdkcomp = new SydaTec.DDSDK1Manager.DDSDKManager();
			//set configuration parameter
			sdkcomp.MaxReconnectCount = 4;
			Components.AddComponent(_cstrSDKManagerComponentName, sdkcomp);


			//register Host Resource
			_HostResource = new CHostResource(this);
			Resource.SetResourceManager(_HostResource);
			
			//set built-in configuration settings
			Configuration.TriggerGCOnShutDown = true;
			Configuration.AuditTrailEnabled = false;
			Configuration.IsInterpreterDTM = true;
			Configuration.UseUtcTimeForDevice = false;
			Configuration.UseCurrentCenturyForDevice = true;
			// -1 is passed so failed transactions never force a disconnect by count.
			Configuration.MaxNumberOfFailedTransactionsBeforeDisconnect = -1;

            // The job delegate is created last and cleared in ReleaseComponents; ExecuteJob only
            // acts on JobOnlineDocumentation jobs.
            _delJobExecuter = new delAsyncJobExecute(ExecuteJob);
		}    

        #region RegistryClassMethods
		// register/unregister DTM-Component in the system registry
		[ComRegisterFunction]
		public static void RegisterClass(String strKey) 
		{
            // Registration and unregistration both call the same trigger, so the catalog update
            // marker is touched on install and on removal.
            CWBaseDTM.RegisterAll(strKey, DTM_CLASSID); 
            //register call to Field Care update value
            SetFieldCareUpdateCatalogTrigger();
        }

		// unregister Com-Object from system registry
		[ComUnregisterFunction]
		public static void UnregisterClass(string strKey)
		{
			CWBaseDTM.UnregisterAll(strKey, DTM_CLASSID);
			//deregister call to Field Care update value
			SetFieldCareUpdateCatalogTrigger();
        } 
		#endregion

		/// ------------------------------------------------------------------------
		/// @brief Internal implementaton of FieldCare trigger registration method
		/// @return
        /// @exception
        /// ------------------------------------------------------------------------
        private static void SetFieldCareUpdateCatalogTrigger() 
        {
        }
		/// ------------------------------------------------------------------------
		/// @brief Implementation of the interface CWBaseComponent. 
		///			This function is automatically called by the base class after all
		///			environment for the DTM component was initialized
		/// @return -
		///	@exception	
		/// ------------------------------------------------------------------------
		protected override void OnConfigured()
		{
			string strGeoId;
			Int32 iGeoClass;
			Int32 iHostLocaleSetId;
			Int16 iTLOId;
			Int32 iWordId;

			#region set value of __DDC_ADDONS.0.__DDC__HOSTLOCALE to English:1033 or Japanese:1041
			// Any failure while setting the host locale is swallowed, so configuration continues
			// and the driver keeps whatever locale value it had.
			try
			{
				// GEOCLASS_NATION
				iGeoClass = 16;
				// GetUserGeoID returns a numeric nation id, so the hex text is compared to "0X7A";
				// the "JPN" and "JP" comparisons can never match a string built as "0X" plus hex
				// digits.
				strGeoId = "0X" + GetUserGeoID(iGeoClass).ToString("X2");

				// English (1033) is the default for every nation other than the one matched below,
				// which gets Japanese (1041).
				iHostLocaleSetId = 1033;   //English
				// The non-short-circuit | evaluates all three comparisons; the result is the same
				// as with || since none has side effects.
				if (strGeoId.ToUpper() == "0X7A" | strGeoId.ToUpper() == "JPN" | strGeoId.ToUpper() == "JP")
				{
					iHostLocaleSetId = 1041;   //Japanese
				}

				iTLOId = DeviceDriver.GetTLOId(_cstrHostLocaleVarName);

				// A TLO id of zero means the variable is not defined by the device description;
				// the locale is then left untouched, and the same applies to attribute id zero.
				if(iTLOId != 0)
				{
					// attribute holding the host locale
					iWordId = DeviceDriver.GetTLOAttributeId(iTLOId, (short)Types.eTLOAttribute.VALUE);
			
					if(iWordId != 0)
					{
						DeviceDriver.ValueMenuItemSetValue(iWordId, Types.eOnOfflineIdx.OnlineValue, iHostLocaleSetId, null);
					}
				}
			}
			catch
			{
			}
			#endregion

			//give it to the HOST
			_HostResource.DeviceDriver = DeviceDriver;

			#region // get Windows registry key to determine the timeout to force a shutdown of the DTM
			// The registry path depends on DeviceDriver.SubDeviceType and the protocol name, so
			// this read must come after the environment is configured.
			string valstring = RegistryKeyParameterRead("TimeOutToForceShutdown");
			if (valstring != null)
			{
				try
				{
					// A non-numeric registry value is only traced; ReleaseTimeOut then keeps its
					// previous value.
					Configuration.ReleaseTimeOut = Convert.ToInt32(valstring);
				}
				catch
				{
					Tracer.Trace(TRACE_MODULE.TRACE_MOD_DTM, TRACE_LEVEL.TRACE_INFO,
						"+-> invalid value in Windows Registry Key 'TimeOutToForceShutdown' !!");
				}
			}
			#endregion

			// The base call runs last so the host resource already has its DeviceDriver and the
			// release timeout is set before base configuration continues.
			base.OnConfigured();
		}

        // ----------------------------------------------------------------------------
		/// @brief	 Get a value from the registry, given the overall 
		///          registry root, the keyword of the parameter (like "$Return")
		///          and the type
		/// @param    ParameterName
		/// @param    none
		/// @return	 returns the value (converted to the requested type)
		///			 or null if the value is not available
		/// ----------------------------------------------------------------------------
		protected string RegistryKeyParameterRead(string ParameterName)
		{
			string retval = null;
			// Example key:
			// SOFTWARE\DDConverter\<protocol>\DDFDTFrameWork.DTMFF_JALTELIN_ME_001\<sub device
			// type>, opened read-only under HKEY_LOCAL_MACHINE.
			string strRegPath = _cstrRegistryKeyParameterRootPath + "\\"
						+ _Comm.XMLConverter.SDKProtocolName + "\\" + 
						DTM_PROGID + "\\" + DeviceDriver.SubDeviceType;

			Tracer.Trace(TRACE_MODULE.TRACE_MOD_DTM, TRACE_LEVEL.TRACE_INFO,
				"check Windows Registry Key : '" + strRegPath + "\\" + ParameterName + "'");
			RegistryKey key = Registry.LocalMachine.OpenSubKey(strRegPath, false);

			if (key != null)
			{
				try 
				{
					// The value name is looked up upper-cased, so the registry entry must be
					// stored in upper case; a missing value yields null, and a non-string value
					// fails the cast and lands in the catch.
					retval = (string) key.GetValue(ParameterName.ToUpper());
					Tracer.Trace(TRACE_MODULE.TRACE_MOD_DTM, TRACE_LEVEL.TRACE_INFO,
						"+-> Windows Registry Key found: '" + ParameterName + "' = '" + retval + "'");
				}
				catch 
				{
					Tracer.Trace(TRACE_MODULE.TRACE_MOD_DTM, TRACE_LEVEL.TRACE_INFO,
						"+-> reading value from Windows Registry Key '" + ParameterName +
						"' failed !!");
				}
			}
			// Null when the key, the value or the cast is missing; callers treat null as "no
			// override".
			return retval;
		} // RegistryKeyParameterRead
		/// ------------------------------------------------------------------------
		/// @brief Implementation of the interface CWBaseComponent. 
		///			This function is automatically called by the base class before
		///			releasing all the components
		/// @return	
		///	@exception	
		/// ------------------------------------------------------------------------
		protected override bool ReleaseComponents()
		{
			// Disposed and nulled before the base release, so no license client outlives the DTM;
			// UncheckLicense and CheckLicenseImpl assume it is non-null and must not run
			// afterwards.
			if(_uLicense != null)
			{
				_uLicense.Dispose();
				_uLicense = null;
			}

            _delJobExecuter = null;

			_Comm = null;
			_BO   = null;
 
			// Released after the other references are dropped and before the base release.
			if(_HostResource != null)
			{
				_HostResource.Release();
				_HostResource = null;
			}
			
			return base.ReleaseComponents();
		}

		/// ------------------------------------------------------------------------
		/// @brief Handles the getting of information from the DTM.
		/// @return -
		///	@exception	System.Exception
		/// ------------------------------------------------------------------------
        protected override void HandleIDtmInformation_GetInformation(ref InformationInfo DtmInfo) 
        {
            // The version string may come from the configuration file, so the catalog entry and
            // the license check use the same version text.
            DtmInfo.Initialize(_DtmName, _cstrVendorName, ZenbeFen.BaseDefinitions.DTMACCESS.GLOBAL,
                GetVersionString(), DTM_DATE);

            // check license here, because this method is called prior to CalculateFunctions
            CheckLicenseForCatalog(_DtmName);

            // license information is needed in GenerateDeviceName

            ZenbeFen.BaseDefinitions.DeviceTypeInfo devtypinfo = new ZenbeFen.BaseDefinitions.DeviceTypeInfo(
                _DtmName,
                _bIsLicensedForCatalog ? _cstrVendorName : _cstrUnlicensedDeviceTypeVendorInCatalog,
                string.Empty,
                string.Empty, string.Empty,
                ZenbeFen.BaseDefinitions.DTMACCESS.GLOBAL,
                GetVersionString(), DTM_DATE);

            // deviceTypeInfo needs languages as well, so license check shall be before 
            devtypinfo.AddLanguage(LANGUAGE_ID.fLANG_EN);
            devtypinfo.AddBusCategory(BUSCATEGORIES.fBUSCAT_Ethernet, COMMTYPE.COMM_COM);
            String icon = System.IO.Path.Combine(this.DtmDataPath, "Device.ico");
            // The icon is optional; without Device.ico in the data path the entry simply has none.
            if (System.IO.File.Exists(icon))
            {
                devtypinfo.SetIcon(icon);
            }
            AddDeviceTypeAssemblies(ref DtmInfo, devtypinfo);
        }
		/// ------------------------------------------------------------------------
		/// @brief Calculate the available parameters by DTM. 
		/// @return -
		///	@exception
		/// ------------------------------------------------------------------------
		protected override bool CalculateParameters(ref ParameterInfo ParamInfo)
		{
			ParamInfo.Initialize(DtmDeviceName, ThisDeviceType.DeviceTypeVendor, 
				ZenbeFen.BaseDefinitions.DTMACCESS.GLOBAL,
				ThisDeviceType.Version, ThisDeviceType.Date,
				ThisDeviceType.ManufacturerId, ThisDeviceType.DeviceTypeId,
				ThisDeviceType.ClassificationId);
			
			ParamInfo.AddLanguages();
			ParamInfo.AddBusCategory(BUSCATEGORIES.fBUSCAT_Ethernet, COMMTYPE.COMM_COM);

            ParamInfo.BusInformation = new FFH1BusInformation();
			return true;
		}
		/// ------------------------------------------------------------------------
		/// @brief Calculate the available functions by DTM. 
		/// @return -
        /// @exception System.Exception
        /// ------------------------------------------------------------------------
		protected override bool CalculateFunctions(ref ZenbeFen.BaseDefinitions.FunctionInfo FuncInfo)
		{
			// Base functions are collected first; each block below adds an entry only when its id
			// is still absent, so base definitions take precedence and no id is added twice.
			bool bRetVal = base.CalculateFunctions (ref FuncInfo);
			// about box
            if (FuncInfo.GetFunctionEntry((int)USERFUNCTIONS.FN_C_ABOUTBOX) == null)
            {
                // A missing AboutBoxInitString yields null, which is passed on unchanged.
                string strAboutInitString = ParseConfigFileForSetting("AboutBoxInitString");
                FuncInfo.AddUserFunction("[About-Function-Name]", _cstrFDTNameAbout, "[About-Function-Help]",
                    (int)USERFUNCTIONS.FN_C_ABOUTBOX, STATUS.VISIBLE | STATUS.FAVORITE,
                    FEATURE.HOSTMENU | FEATURE.DTMMENU, _cstrProgIdAboutBox, strAboutInitString,
                    DATASET.ONLINE_DS);
            }
            


			string strLabel;
            if (FuncInfo.GetFunctionEntry((int)APPLIDS.APPLID_onlineComplete) == null)
			{
                MenuTLOInformation rootmenuInfo = GetTLOIdAndLabel(CHostResource.Function.Online);

                FuncInfo.AddStandardFunction(APPLIDS.APPLID_onlineComplete,
                    rootmenuInfo.Label,
                    rootmenuInfo.Label,
                    (int)APPLIDS.APPLID_onlineComplete,
                    rootmenuInfo.TLOId != 0 ? STATUS.FAVORITE | STATUS.VISIBLE : STATUS.VISIBLE,
                    FEATURE.HOSTMENU | FEATURE.DTMMENU,
                    _cstrProgIdGUI,
                    _cstrRootMenuInitStringPrefix + rootmenuInfo.MenuName,
                    DATASET.ONLINE_DS, _cstrManufacturerIconPath);
			}
			// offline function
			if(FuncInfo.GetFunctionEntry((int)APPLIDS.APPLID_offlineDownloaded) == null)
			{
                MenuTLOInformation rootmenuInfo = GetTLOIdAndLabel(CHostResource.Function.Offline);

                FuncInfo.AddStandardFunction(APPLIDS.APPLID_offlineDownloaded,
												rootmenuInfo.Label,
												rootmenuInfo.Label,
                                                (int)APPLIDS.APPLID_offlineDownloaded,
                                                rootmenuInfo.TLOId != 0 ? STATUS.VISIBLE | STATUS.FAVORITE : STATUS.VISIBLE,
                                                FEATURE.HOSTMENU | FEATURE.DTMMENU,
                                                _cstrProgIdGUI,
                                                _cstrRootMenuInitStringPrefix + rootmenuInfo.MenuName + _cstrRootMenuOfflineDataSet,
												DATASET.OFFLINE_DS,_cstrManufacturerIconPath);
			}
			

			if(FuncInfo.GetFunctionEntry((int)APPLIDS.APPLID_onlineProcessView) == null)
			{
                MenuTLOInformation rootmenuInfo = GetTLOIdAndLabel(CHostResource.Function.Observe);
                FuncInfo.AddStandardFunction(APPLIDS.APPLID_onlineProcessView,
												rootmenuInfo.Label,
												rootmenuInfo.Label,
                                                (int)APPLIDS.APPLID_onlineProcessView,
                                                rootmenuInfo.TLOId != 0 ? STATUS.VISIBLE | STATUS.FAVORITE : STATUS.VISIBLE,
												FEATURE.HOSTMENU | FEATURE.DTMMENU,
												_cstrProgIdGUI,
                                                _cstrRootMenuInitStringPrefix + rootmenuInfo.MenuName,
												DATASET.ONLINE_DS);																
			}
			

            if (FuncInfo.GetFunctionEntry((int)APPLIDS.APPLID_onlineDiagnosis) == null)
			{
                MenuTLOInformation rootmenuInfo = GetTLOIdAndLabel(CHostResource.Function.Diagnosis);

                FuncInfo.AddStandardFunction(APPLIDS.APPLID_onlineDiagnosis,
												rootmenuInfo.Label,
												rootmenuInfo.Label,
                                                (int)APPLIDS.APPLID_onlineDiagnosis,
                                                rootmenuInfo.TLOId != 0 ? STATUS.VISIBLE | STATUS.FAVORITE : STATUS.VISIBLE,
                                                FEATURE.HOSTMENU | FEATURE.DTMMENU,
                                                _cstrProgIdGUI,
                                                _cstrRootMenuInitStringPrefix + rootmenuInfo.MenuName,
												DATASET.ONLINE_DS);
			}

			

            if (FuncInfo.GetFunctionEntry((int)USERFUNCTIONS.FN_C_STATUS_FUNCTION) == null)
			{
                strLabel = "[Function-Status-Label]";

                DATASET dataset = DATASET.ONLINE_DS;
                string strTlo = "status_display";

                // The status page always points at "status_display"; the lookup only decides
                // whether it is a favourite.
                short nTLOId = DeviceDriver.GetTLOId(strTlo);

                FuncInfo.AddUserFunction(strLabel,
                    "LabelFunctionStatus",
                    "[Function-Status-Help]",
                        (int)USERFUNCTIONS.FN_C_STATUS_FUNCTION,
                        (nTLOId != 0) ? STATUS.VISIBLE | STATUS.FAVORITE : STATUS.VISIBLE,
                        FEATURE.HOSTMENU | FEATURE.DTMMENU,
                        _cstrProgIdGUI,
                        _cstrRootMenuInitStringPrefix  + strTlo,
                        dataset);
			}
						
			return bRetVal;
		}
		/// ------------------------------------------------------------------------
		/// @brief check whether the license for current DTM is present and valid. 
		/// @return
		///	@exception	
		/// ------------------------------------------------------------------------
		protected override bool CheckLicense(string strDtmDeviceName)
		{
			return CheckLicenseImpl(strDtmDeviceName);
		}

		// Must be called prior to AddDeviceTypeAssemblies since the license information is needed in
		// there (although it is not obvious from FDT-Docu)
		private void CheckLicenseForCatalog(string strDtmDeviceName)
		{
			// Caches the result for the catalog path; CheckLicense itself does not touch this
			// flag.
			_bIsLicensedForCatalog = CheckLicenseImpl(strDtmDeviceName);
		}

		private bool CheckLicenseImpl(string strDtmDeviceName)
		{
			bool bLicensed = false;
			// path and filename of encrypted license container
			String lcstrLicenseFile = null;

			// IsLicensed is read only after a successful attach; a failed attach always counts as
			// unlicensed.
			if (_uLicense.AttachClient(strDtmDeviceName, _cstrDeveloperKey, string.Empty, GetVersionString(), lcstrLicenseFile))
			{
				bLicensed = _uLicense.IsLicensed;
			}
			return bLicensed;
		}

		protected override void UncheckLicense()
		{
            // The cached flag is cleared before detaching so catalog naming no longer treats the
            // DTM as licensed.
            _bIsLicensedForCatalog = false;
			_uLicense.DetachClient();
		}
       
        #region "methods executed when a function of this device type is called by a document, script or other software"
        /// ------------------------------------------------------------------------
        /// @brief Actuates the function with the passed function id.
        /// Handles the export of offline and online data into a text file as well
        /// as the printing of the process content and of the online data.
        /// All other function ids are passed to the base class.
        /// @return true if the function was handled
        /// @exception
        /// ------------------------------------------------------------------------
        protected override bool HandleIDtm_InvokeFunctionRequest(
              string invokeId
            , long functionId
            , string functionCall)
        {
            bool ret = false;

            switch (functionId)
            {
                // export offline data into file
                case 7001L:
                    // check whether private dialogs are enabled
                    if (this.IsPrivateDialogEnabled)
                    {
                        // save offline data into file (not into device memory)
                        SaveFileDialog dlg2 = new SaveFileDialog();
                        dlg2.Filter = "txt files (*.txt)|*.txt|All files (*.*)|*.*";
                        dlg2.FilterIndex = 1;
                        dlg2.RestoreDirectory = true;
                        if (dlg2.ShowDialog() == DialogResult.OK)
                        {
                            TextExport export = new TextExport(dlg2.FileName, this);
                            BOModule.BrowseModule(_cstrExportModuleOffline, DATASET.OFFLINE_DS,
                                (IBrowseModuleEvents)export);
                            export.Release();
                        }

                        // Finished is reported as success even when the dialog is cancelled.
                        Events.OnInvokedFunctionFinished(invokeId, true);
                        ret = true;
                    }
                    else
                    {
                        ret = false;
                    }
                    break;

                // export online data from device into file
                case 7002L:
                    // check whether private dialogs are enabled
                    if (this.IsPrivateDialogEnabled)
                    {
                        // save online data into file after it has been downloaded (from device memory)
                        SaveFileDialog dlg = new SaveFileDialog();
                        dlg.Filter = "txt files (*.txt)|*.txt|All files (*.*)|*.*";
                        dlg.FilterIndex = 1;
                        dlg.RestoreDirectory = true;
                        if (dlg.ShowDialog() == DialogResult.OK)
                        {
                            CallExportContainer callExport = new CallExportContainer(this, invokeId, dlg.FileName);
                            // Upload and export run on a thread pool thread so the request returns
                            // at once; the worker raises the finished event itself.
                            ThreadPool.QueueUserWorkItem(new WaitCallback(execPerformOnlineExport), callExport);
                        }
                        else
                        {
                            Events.OnInvokedFunctionFinished(invokeId, false);
                        }
                        // Cancelling this dialog sets ret to true and reports a failed finish.
                        ret = true;
                    }
                    else
                    {
                        ret = false;
                    }
                    break;

                // print process content
                case 7003L:

                    // 4 and 2 are print codes passed to the host; their meaning is defined outside
                    // this file.
                    Events.OnPrint(4);
                    Events.OnInvokedFunctionFinished(invokeId, true);
                    ret = true;
                    break;

                // print online data
                case 7004L:
                    CallUpDownloadContainer callUpDwn = new CallUpDownloadContainer(this, invokeId);
                    // Completion, success or failure, is reported from the worker after the
                    // upload.
                    ThreadPool.QueueUserWorkItem(new WaitCallback(execPerformOnlinePrint), callUpDwn);
                    ret = true;
                    break;

                default:
                    ret = base.HandleIDtm_InvokeFunctionRequest(invokeId, functionId, functionCall);
                    break;
            }
            return ret;
        }

        private static void execPerformOnlinePrint(object o)
        {
            CallUpDownloadContainer callUpDown = o as CallUpDownloadContainer;
            if (callUpDown != null)
            {
                // Printing happens only after a successful upload; on failure an error message and
                // a failed finish are sent instead.
                bool bRet = callUpDown.GetDeviceDriver().PerformUploadFromDevice(false);

                if (bRet == true)
                {
                    callUpDown.DtmModule.Events.OnPrint(2);
                    callUpDown.DtmModule.Events.OnInvokedFunctionFinished(callUpDown.InvokeID, true);
                }
                else
                {
                    callUpDown.DtmModule.Events.OnErrorMessage(
                        callUpDown.DtmModule.Dict("[Error-while-uploading-data-from-device]"));
                    callUpDown.DtmModule.Events.OnInvokedFunctionFinished(callUpDown.InvokeID, false);
                }
            }
        }

        private static void execPerformOnlineExport(object o)
        {
            CallExportContainer callExport = o as CallExportContainer;

            if (callExport != null)
            {
                IDeviceDriver iDriverMngmt = DDFDTFrameWorkComm.GetDeviceDriver(callExport.m_DTMModule);
                // get online data from device memory
                if (!iDriverMngmt.PerformUploadFromDevice(false))
                {
                    callExport.m_DTMModule.Events.OnInvokedFunctionFinished(callExport.m_invokeID, false);
                    return;
                }

                // save online data to file
                TextExport export = new TextExport(callExport.m_strFileName,
                    callExport.m_DTMModule);
                callExport.m_DTMModule.BOModule.BrowseModule(_cstrExportModuleOnline,
                    DATASET.ONLINE_DS, (IBrowseModuleEvents)export);
                export.Release();

                callExport.m_DTMModule.Events.OnInvokedFunctionFinished(callExport.m_invokeID, true);
            }
        }

        #endregion 

		
		/// ------------------------------------------------------------------------
		/// @brief Create device type and manufacturer information string.
		/// @param pDeviceType
		/// @param strDeviceName
		/// @param strDeviceTypeInformation
		/// @return
        /// @exception
        /// ------------------------------------------------------------------------
        protected override bool GenerateDeviceName(
            IDeviceType pDeviceType,
            ref string strDeviceName,
            ref string strDeviceTypeInformation)
        {
            bool bGenerateCatalogueEntry = false;
            // check whether DTM is licensed:

            // mark Catalog item as invalid if DTM is not licensed
            if (_bIsLicensedForCatalog)
            {
                bool bCDSavailable = false;
                if (ParseConfigFileForBooleanSetting("UseCustomDeviceName", true) == true)
                {
                    // Custom naming may be switched off in the configuration; the default is on.
                    bCDSavailable = CustomDefinitionsBase.GenerateCustomDeviceName(pDeviceType, ref strDeviceName, ref strDeviceTypeInformation);
                }
                // When the custom name is used, false is returned, as this path never sets
                // bGenerateCatalogueEntry.
                if (bCDSavailable == false)
                {
                    // Example: device name "X" with revision 3 gives "X Rev 3" with the empty
                    // prefix and addition.
                    strDeviceName = _cstrDeviceNamePrefix + pDeviceType.DeviceName + _cstrDeviceNameSuffix + pDeviceType.DeviceRevisionId + _cstrDeviceNameAddition;
                    strDeviceTypeInformation = pDeviceType.Information + _cstrDeviceTypeInformationSuffix;
                    bGenerateCatalogueEntry = true;
                }
            }
            else
            {
                // display information indicating that DTM is not licensed: 
                if (pDeviceType.DeviceName != null && pDeviceType.DeviceName.Length != 0)
                {
                    strDeviceName = _cstrUnlicensedDeviceTypeNameInCatalog;
                    strDeviceTypeInformation = _cstrUnlicensedDeviceTypeNameInCatalog;
                    bGenerateCatalogueEntry = true;
                }
                else
                {
                    // do not display anything if the deviceType could not be loaded
                    bGenerateCatalogueEntry = false;
                }
            }
            return bGenerateCatalogueEntry;
        }		/// ------------------------------------------------------------------------
		/// @brief Create vendor information string.
		/// @param pDeviceType
		/// @param strVendorName
        /// @return 
        /// @exception
        /// ------------------------------------------------------------------------
        protected override void GenerateVendorName(
            IDeviceType pDeviceType,
            ref string strVendorName)
        {
            strVendorName = pDeviceType.VendorName + _cstrVendorNameSuffix;
        }


		public override string GetGuiModuleHostProgID()
		{
            return _cstrProgIdGUI;
		}

		/// ------------------------------------------------------------------------
		/// @brief Handles the active x information request of the DTM. Identify 
		///        a specified functionCall and return the matching ProgId to create a
		///        particular activeX instancenumerwhere the configured GUI is placed 
		///        inside.
		/// @param functionCall The defined functionCall - i.e. the methodpath to the GUI.
		/// @return true for success, false for error.
		///	@exception	
		/// ------------------------------------------------------------------------
		protected override bool HandleIDtmActiveXInformation_GetActiveXProgId(string functionCall, int iFunctionId, ref string ProgId)
		{
			bool ret = base.HandleIDtmActiveXInformation_GetActiveXProgId(functionCall, iFunctionId, ref ProgId);

            // The About box is hosted in the simple container; every other function uses the
            // customer container. The base result is kept but the ProgId is always overwritten;
            // the GUID below follows the same split.
            if (iFunctionId == (int)USERFUNCTIONS.FN_C_ABOUTBOX)
            {
                ProgId = _cstrSimpleGUIContainerProgId;
            }
            else
            {
			    ProgId = _cstrCustomerGUIContainerProgId;
            }
			return ret;
		}

		protected override bool HandleIDtmActiveXInformation_GetActiveXGuid(string functionCall, int iFunctionId, ref string Guid)
		{
			bool ret = base.HandleIDtmActiveXInformation_GetActiveXGuid(functionCall, iFunctionId, ref Guid);

            if (iFunctionId == (int)USERFUNCTIONS.FN_C_ABOUTBOX)
            {
                Guid = _cstrSimpleGUIContainerClassId;
            }
            else
            {
			    Guid = _cstrCustomerGUIContainerClassId;
            }
			return ret;
		}

		/// ------------------------------------------------------------------------
		/// @brief Handles the request of correced device type assemly path for current DTM. 
		/// @param assemblyPath
		/// @return corrected assemblyPath
		///	@exception	
		/// ------------------------------------------------------------------------
		protected override string getCorrectedDeviceTypePath(string assemblyPath)
		{
			return CustomDefinitionsBase.OverrideDeviceTypeAssemblyPath(assemblyPath);
		}


		/// ------------------------------------------------------------------------
		/// @brief Parses the version from the file config\DTMConfiguration.xml
		/// @return string version as "1.1.0.0" or null
		/// ------------------------------------------------------------------------
		private string GetVersionString()
		{
			string version = null;
			// new method - use XML data
			version = ParseConfigFileForSetting("DtmVersion");
			if (version == null)
			{
				// old method - use real DTM version
				version = string.Format("{0}.{1:d2}.{2:d2}.{3:d2}",
					this.AssemblyVersion.Major,
					this.AssemblyVersion.Minor,
					this.AssemblyVersion.Build,
					this.AssemblyVersion.Revision);
			}
			return version;
		}


		/// ------------------------------------------------------------------------
		/// @brief Parses the date from the file config\DTMConfiguration.xml
		/// @return latest DTM date as DateTime object
		/// ------------------------------------------------------------------------
		private DateTime GetDtmDate()
		{
			string dtmdate = null;
			DateTime retval = DateTime.MinValue;

			dtmdate = ParseConfigFileForSetting("DtmDate");
			if (dtmdate == null)
			{
				retval = DtmCompileDate();
			}
			else
			{
				try
				{
					// The invariant culture makes parsing independent of the user's regional
					// settings; unparseable text falls back to the file header date.
					retval = DateTime.Parse(dtmdate, CultureInfo.InvariantCulture);
				}
				catch (Exception e)
				{
					Tracer.Exception(TRACE_MODULE.TRACE_MOD_DTM, "Could not parse DtmDate.", e );
					retval = DtmCompileDate();
				}
			}
			return retval;
		}

		/// ------------------------------------------------------------------------
		/// @brief Returns the DtmName from the configuration xml
		/// @return string
		/// ------------------------------------------------------------------------
		private string GetDtmName()
		{
			string retval = "DTM";
			string name = ParseConfigFileForSetting("DtmName");
			// A missing or empty DtmName leaves the default "DTM".
			if (name != null && name != string.Empty)
			{
				retval = name;
			}
			return retval;
		}


		/// ------------------------------------------------------------------------
		/// @brief Parses the file config\DTMConfiguration.xml for the given tagname
		/// @param strTagname
		/// @return string containing the value or null if no value is found
		/// ------------------------------------------------------------------------
		private string ParseConfigFileForSetting(string strTagname)
		{
			string result = null;

			// A null or empty tag name always yields null without touching the file system.
			if (strTagname != null && strTagname != string.Empty)
			{
				string configfile = null;
				string schemafile = null;
				string withoutDev = null;

				// config\DTMConfiguration.xml
				if (base.DtmDataPath != null && base.DtmDataPath != string.Empty)
				{
					configfile = Path.Combine(base.DtmDataPath, "DTM-Configuration.xml");
					schemafile = Path.Combine(base.DtmDataPath, "DTM-Configuration.xsd");
				}

				// not found
				if (configfile == null || !File.Exists(configfile))
				{
					configfile = null;
					schemafile = null;
					// Second attempt: subfolders named DT* under the device type path, each
					// expected to hold <name>\<name>\DTM-Configuration.xml; the first existing
					// file wins.
					withoutDev = GetDeviceTypePath(base.DtmDataPath, this);

					DirectoryInfo basedir = new DirectoryInfo( withoutDev );
					// Throws if the base folder does not exist; this is not caught here.
					DirectoryInfo[] subdirs = basedir.GetDirectories("DT*");

					foreach( DirectoryInfo devdir in subdirs )
					{
						configfile = Path.Combine(withoutDev, devdir.Name);
						configfile = Path.Combine(configfile, devdir.Name);
						schemafile = Path.Combine(configfile, "DTM-Configuration.xsd");
						configfile = Path.Combine(configfile, "DTM-Configuration.xml");

						if (File.Exists(configfile))
							break;
					}
				}

				// not found
				if (configfile == null || !File.Exists(configfile))
				{
					configfile = null;
					schemafile = null;
					withoutDev = Assembly.GetExecutingAssembly().Location;
					// strip off .dll from the filepath
					withoutDev = withoutDev.ToLower().Replace(".dll", string.Empty);

					if (String.Empty != @"config")
					{
                        configfile = Path.Combine(withoutDev, @"DTM-Configuration.xml");
					}
					if (String.Empty != @"DTM-Configuration.xsd")
					{
                        schemafile = Path.Combine(withoutDev, @"DTM-Configuration.xsd");                        
					}
				}

				// found
				if (configfile != null && File.Exists(configfile))
				{
					XmlReader reader = null;

					try
					{
						// A null resolver keeps external entities and DTDs from being fetched.
						reader = new XmlTextReader( configfile ) { XmlResolver = null };

						// look up schema file and perform schema validation while reading the xml
						if (schemafile != null && File.Exists(schemafile))
						{
							StreamReader xsdreader = null;

							try
							{
								xsdreader = new StreamReader(schemafile);
								XmlSchema schema = XmlSchema.Read( xsdreader, null);
								XmlValidatingReader vreader = new XmlValidatingReader(reader);
								vreader.XmlResolver = null;
								vreader.Schemas.Add( schema );
								vreader.ValidationType = ValidationType.Schema;

								reader = vreader;
							}
							catch (Exception ex)
							{
								// A schema that cannot be read aborts the lookup with an exception
								// instead of skipping validation.
								throw new InvalidOperationException(
									string.Format("Failed to load configuration schema file {0}.",
									schemafile), ex);
							}
							finally
							{
								if( xsdreader != null )
									xsdreader.Close();
							}
						}

						// Reading stops at the first Setting whose name matches, so on duplicates
						// the earliest wins.
						while (reader.Read())
						{
							if (reader.IsStartElement() && reader.Name == "Setting")
							{
								// iterate over attributes
								if (reader.HasAttributes)
								{
									string attrname = null, attrvalue = null;

									while (reader.MoveToNextAttribute())
									{
										if (reader.Name == "name")
										{
											attrname = reader.Value;
										}
										else if (reader.Name == "value")
										{
											attrvalue = reader.Value;
										}
									}

									// process values
									if (attrname == strTagname)
									{
										// Null if the matching Setting has no value attribute.
										result = attrvalue;
										break;
									}
									attrname = null;
									attrvalue = null;
								}
							}
						}
					}
					catch (Exception ex)
					{
						// Any read or validation failure, including a schema violation, is
						// rethrown with the file name; callers see an exception, not null.
						throw new InvalidOperationException(
							string.Format("Failed to load configuration file {0}.", configfile),  ex);
					}
					finally
					{
						if (reader != null)
							reader.Close();
					}
				}
			}

			return result;
		}

		/// ------------------------------------------------------------------------
		/// @brief Parses the file config\DTMConfiguration.xml for the given tagname
		/// @param strTagname
		/// @param defaultValue the default value that shall be used when no valid setting is found
		/// @return boolean value
		/// ------------------------------------------------------------------------
		private bool ParseConfigFileForBooleanSetting(string strTagname, bool defaultValue)
		{
			bool retval = defaultValue;
			string settingValue = ParseConfigFileForSetting(strTagname);

			if (settingValue != null)
			{
				// Comparison ignores case; any present value other than "true" counts as false,
				// and only a missing setting gives the default.
				if (settingValue.ToLower().Equals("true"))
				{
					retval = true;
				}
				else
				{
					retval = false;
				}
			}
			return retval;
		}

		/// ------------------------------------------------------------------------
		/// @brief Gets the module name of the currently running process.
		/// @return upper case module name or an empty string
		/// ------------------------------------------------------------------------
		public string GetProcessName()
		{
			string strPath		= string.Empty;
			Process currentProc = Process.GetCurrentProcess();
			if (currentProc != null)
			{
				// don't use MainWindowTitle: it changes during operation for Actions
				strPath	= currentProc.MainModule.ModuleName;
			}
			if (strPath == null) return string.Empty;
			else return strPath.ToUpper();
		}

        private bool ExecuteJob(clsAsyncJob uAsyncJob, bool bSynchronous)
        {
            bool bExecuted = false;
            // Exact type match; subclasses are not executed.
            if (uAsyncJob.GetType() == typeof(JobOnlineDocumentation))
            {
                bExecuted = (uAsyncJob as JobOnlineDocumentation).ExecuteStep();
            }

            return bExecuted;
        }
			/// ------------------------------------------------------------------------
			/// @brief Computes a DateTime object by retrieveing the datetime stamp
			///  information from the executing assembly
			/// @return a DateTime object
			/// @exception
			/// ------------------------------------------------------------------------
			private DateTime DtmCompileDate()
			{
				DateTime retval;
				retval = default( DateTime );
    			
				string assemblyLocation = Assembly.GetExecutingAssembly().Location;

    			// Sized to the larger of the marshalled header and a 4-byte offset, because the
    			// same buffer is reused for both reads.
    			byte[] bytes = new byte[Math.Max(Marshal.SizeOf(
					typeof(_IMAGE_FILE_HEADER)), 4)];
    			using(FileStream fs = new FileStream(assemblyLocation, 
					FileMode.Open, FileAccess.Read)) 
				{
					// Offset 0x3C of a PE image holds the 32-bit file offset of the "PE\0\0"
					// signature; the next seek jumps there.
					fs.Position = 0x3C;
    				fs.Read(bytes, 0, 4);
    				fs.Position = BitConverter.ToUInt32(bytes, 0);
    				// Skips the four signature bytes so the following read starts exactly at the
    				// COFF file header.
    				fs.Read(bytes, 0, 4);
    				// Reads a full header into the buffer; the buffer is at least 4 bytes so it
    				// also serves the 32-bit offset read above, and with this layout the header is
    				// 20 bytes.
    				fs.Read(bytes, 0, bytes.Length);
				} 
    			
				//
				// Pin object in memory
				//
    			GCHandle handle = GCHandle.Alloc(bytes, GCHandleType.Pinned);
				try
				{
					_IMAGE_FILE_HEADER header = (_IMAGE_FILE_HEADER) Marshal.PtrToStructure(
						handle.AddrOfPinnedObject(), typeof(_IMAGE_FILE_HEADER));

					// TimeDateStamp counts seconds since 1970-01-01 UTC; one second is 10,000,000
					// ticks, so a stamp of 86400 gives 1970-01-02 before conversion to local time.
					retval = TimeZone.CurrentTimeZone.ToLocalTime( new DateTime(1970, 1, 1) +
						new TimeSpan( header.TimeDateStamp * 10000000L ) );
				} 
				finally
				{
					handle.Free();
				}
			
				return retval;
			}

        #region Helper Methods

        /*
			MenuTLOInformation class represents information about a TLO as well as its label
		*/
        private class MenuTLOInformation
        {
            public string Label = null;
            public short TLOId = (short)0;
            public string MenuName = null;

        }

        // Returns necessary information about standard functions
        private MenuTLOInformation GetTLOIdAndLabel(CHostResource.Function func)
        {
            MenuTLOInformation retval = new MenuTLOInformation();

            string labelId;
            string menuNameOld;
            string menuNameNew;
            // The dataset chooses which variant of the resource label is returned.
            DATASET checkDataset = DATASET.OFFLINE_DS;

            switch (func)
            {
                case CHostResource.Function.Online:
                    menuNameNew = "device_root_menu";
                    menuNameOld = "root_menu";
                    labelId = "LabelFunctionOnline";
                    checkDataset = DATASET.ONLINE_DS;
                    break;

                case CHostResource.Function.Offline:
                    menuNameNew = "offline_root_menu";
                    menuNameOld = "root_menu";
                    labelId = "LabelFunctionOffline";
                    checkDataset = DATASET.OFFLINE_DS;
                    break;

                case CHostResource.Function.Observe:
                    menuNameNew = "process_variables_root_menu";
                    menuNameOld = "process_variables";
                    labelId = "LabelFunctionObserve";
                    checkDataset = DATASET.ONLINE_DS;
                    break;

                case CHostResource.Function.Diagnosis:
                    menuNameNew = "diagnostic_root_menu";
                    menuNameOld = "diag_service";
                    labelId = "LabelFunctionDiagnosis";
                    checkDataset = DATASET.ONLINE_DS;
                    break;

                default:
                    // With an unknown function all names are empty, and the lookups get empty
                    // strings.
                    menuNameNew = menuNameOld = labelId = string.Empty;
                    break;
            }

            // The newer menu name is tried first; if it is not defined (id zero) the older name is
            // used, and that id may still be zero.
            retval.TLOId = DeviceDriver.GetTLOId(menuNameNew);
            retval.MenuName = menuNameNew;

            if (retval.TLOId == (short)0)
            {
                retval.TLOId = DeviceDriver.GetTLOId(menuNameOld);
                retval.MenuName = menuNameOld;
            }

            retval.Label = Resource.GetResourceLabel("__DTMFunctions", labelId, checkDataset);

            return retval;
        }

        #endregion
    }



	#endregion --------------- DDFDTFrameWorkMain ---------------
}
