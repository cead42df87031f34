/*
 * Answers the frame's FDT calls for a DTM. The constructor creates the DTM's parts, and the
 * derived class joins its communication and business object through InitializeComponents; this
 * must happen before frame calls that use _CommModule. Function, ActiveX and persistence requests
 * are answered by asking the registered components, in the order added, for the interfaces they
 * implement. ChangeState is where every state change happens: it traces, raises the state
 * delegates and reports online or offline to the container. The licence is checked in Start, which
 * both InitNew and Load run.
 */
using System;
using System.Globalization;
using System.IO;
using System.Xml;
using Jigfdt.Fdt100;
using Microsoft.Win32;
using ZenbeFen.BaseDefinitions;
using ZenbeFen.JobManager;
using ZenbeFen.Tracer;

namespace CWGenericBase
{
	/// <summary>
	/// The DTM as the frame sees it. It answers the frame's calls through the FDT interfaces by
	/// calling the members a DTM overrides, and drives the DTM's states:
	/// SetCommunication → COMMUNICATIONSET, InitNew/Load → RUNNING, Config → CONFIGURED and then
	/// COMMUNICATIONSET; online: GOINGONLINE → ONLINE_VALIDATING → ONLINE; offline: GOINGOFFLINE →
	/// COMMUNICATIONSET; PrepareToRelease → DESTROYED.
	/// </summary>
	public abstract class CWBaseDTM : IDtm, IDtmInformation, IDtmActiveXInformation, IDtmOnlineParameter, IDtmPersist
	{
		/// <summary>Component category under which the DTM classes are registered.</summary>
		public const string CATID_DTM = "{26A5EC65-1547-41E2-88EC-EA4AF81C3859}";

		/// <summary>
		/// The folder of the derived DTM's assembly. The business object and the XML converter
		/// locate their data from it.
		/// </summary>
		private readonly string _DtmDataPath;
		private readonly CWTracer _Tracer = new CWTracer(null);
		private readonly PacEvents _Events;
		private readonly PacDelegates _Delegates = new PacDelegates();
		private readonly PacActiveX _ActiveX;
		private readonly PacConfiguration _Configuration = new PacConfiguration();
		private readonly PacComponents _Components;
		private readonly PacResource _Resource;
		private readonly PacDialog _Dialog;
		private readonly PacBulkData _BulkData;
		private readonly PacDictionary _Dictionary = new PacDictionary();
		private readonly PacAuditTrail _AuditTrail;
		private readonly PacUserInfo _UserInfo = new PacUserInfo();
		private readonly clsJobManager _JobManager;
		private CWBaseComm _CommModule;
		private CWBaseBusinessObject _BOModule;
		private CLicense2 _License;
		private IFdtContainer _Container;
		private string _SystemTag;
		private FDT_STATE _CurrentState = FDT_STATE.NOTLOADED;
		private bool _bPrivateDialogEnabled;
		/// <summary>
		/// Whether the container was last told online. ChangeState uses it so that offline is
		/// reported only after online was.
		/// </summary>
		private bool _bOnline;
		/// <summary>
		/// Starts as the current culture's LCID until SetLanguage changes it.
		/// </summary>
		private int _LanguageId = CultureInfo.CurrentCulture.LCID;
		private FunctionInfo _Functions = new FunctionInfo();
		private ParameterInfo _Parameter = new ParameterInfo();
		/// <summary>
		/// The result of the licence check made in Start.
		/// </summary>
		private bool _bLicensed;
		/// <summary>
		/// Stays Hidden until ConfigureLicenseStatus runs.
		/// </summary>
		private enumLicenseStatus _LicenseStatus = enumLicenseStatus.Hidden;
		private string _LicenseStatusLabel;

		protected CWBaseDTM()
		{
			// Uses the derived type's assembly, so each DTM finds its own data.
			_DtmDataPath = Path.GetDirectoryName(GetType().Assembly.Location);
			_Events = new PacEvents(this);
			_ActiveX = new PacActiveX(this);
			_Components = new PacComponents(this);
			_Resource = new PacResource(this);
			_Dialog = new PacDialog(this);
			_BulkData = new PacBulkData(this);
			_AuditTrail = new PacAuditTrail(this);
			_JobManager = new clsJobManager(false, 5000, GetType(), GetType().Assembly.GetName().Name);
		}

		#region registration

		/// <summary>
		/// Registers the DTM class in the DTM component category.
		/// </summary>
		public static void RegisterAll(string strKey, string strClassId)
		{
			// Builds CLSID\{id}\Implemented Categories\ followed by the category id; the class id
			// is passed without braces, which are added here. Close releases the created key
			// handle.
			Registry.ClassesRoot.CreateSubKey(@"CLSID\{" + strClassId + @"}\Implemented Categories\" + CATID_DTM).Close();
		}

		public static void UnregisterAll(string strKey, string strClassId)
		{
			// Passing false means a missing key does not throw.
			Registry.ClassesRoot.DeleteSubKeyTree(@"CLSID\{" + strClassId + @"}\Implemented Categories\" + CATID_DTM, false);
		}

		#endregion

		#region parts of the DTM

		public PacEvents Events { get { return _Events; } }
		public PacDelegates Delegates { get { return _Delegates; } }
		public PacActiveX ActiveX { get { return _ActiveX; } }
		public PacConfiguration Configuration { get { return _Configuration; } }
		public PacComponents Components { get { return _Components; } }
		public PacResource Resource { get { return _Resource; } }
		public PacDialog Dialog { get { return _Dialog; } }
		public PacBulkData BulkData { get { return _BulkData; } }
		public PacDictionary Dictionary { get { return _Dictionary; } }
		public PacAuditTrail AuditTrail { get { return _AuditTrail; } }
		public PacUserInfo UserInfo { get { return _UserInfo; } }
		public clsJobManager JobManager { get { return _JobManager; } }
		public CWTracer Tracer { get { return _Tracer; } }
		public CWBaseComm CommModule { get { return _CommModule; } }
		public CWBaseBusinessObject BOModule { get { return _BOModule; } }
		public FunctionInfo Functions { get { return _Functions; } }
		public ParameterInfo Parameter { get { return _Parameter; } }
		/// <summary>
		/// Set-only. While it is null, CheckLicense returns false and the DTM runs unlicensed.
		/// </summary>
		public CLicense2 License { set { _License = value; } }
		public DeviceTypeInfo ThisDeviceType { get; protected set; }

		public string DtmDataPath { get { return _DtmDataPath; } }
		public string SystemTag { get { return _SystemTag; } }
		public FDT_STATE CurrentState { get { return _CurrentState; } }
		public bool IsPrivateDialogEnabled { get { return _bPrivateDialogEnabled; } }
		public Version AssemblyVersion { get { return GetType().Assembly.GetName().Version; } }
		public string DTMVersion { get { return AssemblyVersion.ToString(); } }
		/// <summary>
		/// Also used as the licence device name and as the name in GetInformation.
		/// </summary>
		public virtual string DtmDeviceName { get { return GetType().Name; } }
		public bool IsLicensed { get { return _bLicensed; } }
		public enumLicenseStatus LicenseStatus { get { return _LicenseStatus; } }
		public string LicenseStatusLabel { get { return _LicenseStatusLabel; } }

		internal IFdtContainer Container { get { return _Container; } }

		public string Dict(string strKey)
		{
			return _Dictionary.Dict(strKey);
		}

		public string GetCurrentLangIdString()
		{
			return GetLangStringFromLangId(_LanguageId);
		}

		/// <summary>
		/// Example: 1031 gives "de". An id that fails CultureInfo construction raises an
		/// ArgumentException-derived error and falls back to "en".
		/// </summary>
		public string GetLangStringFromLangId(int iLangId)
		{
			try
			{
				return new CultureInfo(iLangId).TwoLetterISOLanguageName;
			}
			catch (ArgumentException)
			{
				return "en";
			}
		}

		#endregion

		#region initialization and states

		/// <summary>
		/// Joins the DTM's communication and business object to it.
		/// </summary>
		protected bool InitializeComponents(CWBaseComm commModule, CWBaseBusinessObject boModule)
		{
			// Both modules are required; neither is joined when either is null.
			if (commModule == null || boModule == null)
			{
				return false;
			}
			_CommModule = commModule;
			_BOModule = boModule;
			// The business object is joined first, so the communication module's OnInitialized
			// already finds it initialized.
			_BOModule.Initialize(this);
			_CommModule.Initialize(this);
			return true;
		}

		internal void ChangeState(FDT_STATE newState)
		{
			// The trace and the delegates fire on every call, even when the state does not change.
			FDT_STATE oldState = _CurrentState;
			_CurrentState = newState;
			_Tracer.Trace(TRACE_MODULE.TRACE_MOD_DTM, TRACE_LEVEL.TRACE_INFO, "state " + oldState + " -> " + newState);
			_Delegates.RaiseStateChanged(oldState, newState);
			// The container hears only of entering ONLINE, and of COMMUNICATIONSET after online. A
			// failed connect (GOINGONLINE then COMMUNICATIONSET) reports nothing. ONLINE,
			// GOINGOFFLINE, COMMUNICATIONSET reports offline once, at the end.
			if (_Container != null && (newState == FDT_STATE.ONLINE || (_bOnline && newState == FDT_STATE.COMMUNICATIONSET)))
			{
				_bOnline = newState == FDT_STATE.ONLINE;
				_Container.OnOnlineStateChanged(_SystemTag, _bOnline);
			}
		}

		/// <summary>
		/// Called once the DTM is configured, before it is ready to communicate.
		/// </summary>
		protected virtual void OnConfigured()
		{
		}

		/// <summary>
		/// Releases the components; false while one of them still refuses.
		/// </summary>
		protected virtual bool ReleaseComponents()
		{
			// ReleaseAll releases in reverse order of adding and keeps refusing components
			// registered.
			return _Components.ReleaseAll();
		}

		/// <summary>
		/// Selects the device type the DTM works on before it runs.
		/// </summary>
		protected virtual bool SetDeviceType(string strDeviceTypeId)
		{
			// The base accepts any id; Start does not check the result.
			return true;
		}

		/// <summary>
		/// Written at the start of Save's data set and handed back to Start by Load.
		/// </summary>
		protected virtual string CurrentDeviceTypeId { get { return string.Empty; } }

		/// <summary>
		/// Asks the licence server whether the DTM may run; without a licence the DTM tells the frame and runs unlicensed.
		/// </summary>
		private void Start(string strDeviceTypeId)
		{
			// Whatever SetDeviceType returns, and with or without a licence, the DTM goes on to
			// RUNNING.
			SetDeviceType(strDeviceTypeId);
			_bLicensed = CheckLicense(DtmDeviceName);
			if (!_bLicensed)
			{
				// Uses the GLOBAL resource label, or the dictionary text when the resource has
				// none.
				_Events.OnErrorMessage(_Resource.GetResourceLabel("GLOBAL", "LabelInstantiationNotLicensedMsg", DATASET.OFFLINE) ?? Dict("[Dtm-not-licensed]"));
			}
			ChangeState(FDT_STATE.RUNNING);
		}

		#endregion

		#region licence

		/// <summary>
		/// Attaches the DTM to its licence server and asks whether it is licensed.
		/// </summary>
		protected virtual bool CheckLicense(string strDtmDeviceName)
		{
			// Short-circuits: without a licence object, or when attaching fails, the DTM counts as
			// unlicensed. The type's full name serves as the developer key, with an empty licence
			// key and no licence file.
			return _License != null
				&& _License.AttachClient(strDtmDeviceName, GetType().FullName, string.Empty, DTMVersion, null)
				&& _License.IsLicensed;
		}

		protected virtual void UncheckLicense()
		{
			if (_License != null)
			{
				_License.DetachClient();
			}
		}

		/// <summary>
		/// Sets the licence status and its label from the licence check.
		/// </summary>
		public void ConfigureLicenseStatus()
		{
			// Reads the result of Start; called before it, _bLicensed is false and the status
			// becomes DefaultLicense.
			_LicenseStatus = _bLicensed ? enumLicenseStatus.OnlineLicense : enumLicenseStatus.DefaultLicense;
			_LicenseStatusLabel = _Resource.GetResourceLabel("GLOBAL",
				_bLicensed ? "__ONLINE_LICENSE_STATUS_LABEL" : "__DEFAULT_LICENSE_STATUS_LABEL", DATASET.OFFLINE);
		}

		#endregion

		#region IDtm

		public bool Environment(string systemTag, IFdtContainer container)
		{
			// Kept for the container callbacks; every use of the container checks for null.
			_SystemTag = systemTag;
			_Container = container;
			return true;
		}

		public bool SetCommunication(IFdtCommunication communication)
		{
			_CommModule.Channel = communication;
			// The state moves only from NOTLOADED or CONFIGURED; in other states the channel is
			// just stored. Config moves to COMMUNICATIONSET later if a channel exists.
			if (_CurrentState == FDT_STATE.NOTLOADED || _CurrentState == FDT_STATE.CONFIGURED)
			{
				ChangeState(FDT_STATE.COMMUNICATIONSET);
			}
			return true;
		}

		public bool InitNew(string deviceType)
		{
			Start(deviceType);
			return true;
		}

		public bool Config(string userInformation)
		{
			// The user information is stored before the state change, so listeners and
			// OnConfigured see it.
			_UserInfo.Set(userInformation);
			ChangeState(FDT_STATE.CONFIGURED);
			OnConfigured();
			if (_CommModule.Channel != null)
			{
				ChangeState(FDT_STATE.COMMUNICATIONSET);
			}
			return true;
		}

		public bool SetLanguage(int languageId)
		{
			_LanguageId = languageId;
			// Listeners are told after the id is stored, so GetCurrentLangIdString already returns
			// the new language.
			_Delegates.RaiseLanguageChanged(languageId);
			return true;
		}

		public bool PrivateDialogEnabled(bool enabled)
		{
			_bPrivateDialogEnabled = enabled;
			return true;
		}

		public string GetFunctions(string operationState)
		{
			// Recalculated on every request without notifying the frame, since the frame itself is
			// asking.
			RecalculateFunctions(false);
			return _Functions.ToXml(Dict);
		}

		public bool InvokeFunctionRequest(string invokeId, string functionCall)
		{
			// ParseFunctionCall throws on malformed XML or a missing id; nothing catches it here.
			return HandleIDtm_InvokeFunctionRequest(invokeId, ParseFunctionCall(functionCall), functionCall);
		}

		public bool ReleaseCommunication()
		{
			// The disconnect is requested while the channel is still set, because SendDisconnect
			// goes through it.
			_CommModule.DisconnectRequest();
			_CommModule.Channel = null;
			return true;
		}

		/// <summary>
		/// Goes offline, detaches the licence and releases the components, retrying while they refuse up to the
		/// release time-out; the error logs of the components that still refuse are shown to the frame.
		/// </summary>
		public bool PrepareToRelease()
		{
			// Returns false when not connected; the result is not needed here.
			_CommModule.DisconnectRequest();
			UncheckLicense();
			// The time-out is in milliseconds. With 1000, release is retried about ten times, 100
			// ms apart.
			DateTime end = DateTime.Now.AddMilliseconds(_Configuration.ReleaseTimeOut);
			bool bReleased;
			while (!(bReleased = ReleaseComponents()) && DateTime.Now < end)
			{
				System.Threading.Thread.Sleep(100);
			}
			if (!bReleased)
			{
				// Components still registered are the ones that refused. Each one that logs errors
				// contributes one message, its entries joined by newlines.
				foreach (BaseComponent component in _Components.All)
				{
					IErrorLogger logger = component as IErrorLogger;
					if (logger != null && logger.ErrorLog.Count > 0)
					{
						_Events.OnErrorMessage(string.Join(System.Environment.NewLine, (string[])logger.ErrorLog.ToArray(typeof(string))));
					}
				}
			}
			// The communication is released even when components refused, which aborts its queue
			// and refuses new blocks.
			_CommModule.Release();
			// DESTROYED is entered in any case; the return value tells the frame whether every
			// component let go.
			ChangeState(FDT_STATE.DESTROYED);
			if (_Configuration.TriggerGCOnShutDown)
			{
				GC.Collect();
			}
			return bReleased;
		}

		#endregion

		#region functions

		/// <summary>
		/// Calculates the function list anew, telling the frame when asked to.
		/// </summary>
		public void RecalculateFunctions(bool bNotifyFrame)
		{
			// New objects are built and then swapped in, so readers never see a half-built list.
			// _Parameter is kept when CalculateParameters returns false, as the base always does.
			FunctionInfo functions = new FunctionInfo();
			CalculateFunctions(ref functions);
			_Functions = functions;
			ParameterInfo parameter = new ParameterInfo();
			if (CalculateParameters(ref parameter))
			{
				_Parameter = parameter;
			}
			if (bNotifyFrame && _Container != null)
			{
				// The frame is told only when asked to and when a container is known.
				_Container.OnFunctionChanged(_SystemTag);
			}
		}

		/// <summary>
		/// The functions the components offer.
		/// </summary>
		protected virtual bool CalculateFunctions(ref FunctionInfo FuncInfo)
		{
			foreach (BaseComponent component in _Components.All)
			{
				ICompModuleProvider provider = component as ICompModuleProvider;
				if (provider != null)
				{
					try
					{
						// Providers add to the same list. An exception from one is traced, and the
						// remaining providers are still asked.
						provider.GetFunctions(ref FuncInfo);
					}
					catch (Exception e)
					{
						_Tracer.Exception(TRACE_MODULE.TRACE_MOD_DTM, e);
					}
				}
			}
			return true;
		}

		protected virtual bool CalculateParameters(ref ParameterInfo ParamInfo)
		{
			return false;
		}

		/// <summary>
		/// Opens the user interface of a function that has one; other functions are not handled here.
		/// </summary>
		protected virtual bool HandleIDtm_InvokeFunctionRequest(string invokeId, long functionId, string functionCall)
		{
			FunctionInfo.FunctionEntry entry = _Functions.GetFunctionEntry((int)functionId);
			// Only functions with a ProgID open a control, and only when a container exists.
			if (entry == null || string.IsNullOrEmpty(entry.ProgID) || _Container == null)
			{
				return false;
			}
			return _Container.OpenActiveXControlRequest(_SystemTag, functionCall, invokeId);
		}

		public static string CreateFunctionCall(int functionId)
		{
			// Example: 7 gives <FDT><FunctionCall functionId="7"/></FDT>, which ParseFunctionCall
			// reads back as 7.
			return "<FDT><FunctionCall functionId=\"" + functionId + "\"/></FDT>";
		}

		public static int ParseFunctionCall(string functionCall)
		{
			XmlDocument doc = new XmlDocument();
			doc.LoadXml(functionCall);
			// Takes the first FunctionCall element at any depth. Without one, or without a numeric
			// functionId, parsing throws.
			XmlElement call = (XmlElement)doc.SelectSingleNode("//FunctionCall");
			return int.Parse(call.GetAttribute("functionId"), CultureInfo.InvariantCulture);
		}

		/// <summary>
		/// The first component, in the order added, that claims the function.
		/// </summary>
		private ICompModuleProvider ProviderOf(int functionId)
		{
			foreach (BaseComponent component in _Components.All)
			{
				ICompModuleProvider provider = component as ICompModuleProvider;
				if (provider != null && provider.IsHandlingFunction(functionId))
				{
					return provider;
				}
			}
			return null;
		}

		#endregion

		#region ActiveX

		public string GetActiveXProgId(string functionCall)
		{
			string progId = null;
			// The frame gets null when the handler returns false.
			return HandleIDtmActiveXInformation_GetActiveXProgId(functionCall, ParseFunctionCall(functionCall), ref progId) ? progId : null;
		}

		public string GetActiveXGuid(string functionCall)
		{
			string guid = null;
			return HandleIDtmActiveXInformation_GetActiveXGuid(functionCall, ParseFunctionCall(functionCall), ref guid) ? guid : null;
		}

		/// <summary>
		/// The outer control of the component serving the function, else the function's own control.
		/// </summary>
		protected virtual bool HandleIDtmActiveXInformation_GetActiveXProgId(string functionCall, int iFunctionId, ref string ProgId)
		{
			ICompModuleProvider provider = ProviderOf(iFunctionId);
			FunctionInfo.FunctionEntry entry = _Functions.GetFunctionEntry(iFunctionId);
			// A claiming provider decides even if it returns null; only without one is the
			// function entry's ProgID used.
			ProgId = provider != null ? provider.GetOuterProgID(iFunctionId) : entry != null ? entry.ProgID : null;
			return ProgId != null;
		}

		protected virtual bool HandleIDtmActiveXInformation_GetActiveXGuid(string functionCall, int iFunctionId, ref string Guid)
		{
			ICompModuleProvider provider = ProviderOf(iFunctionId);
			// Without a claiming provider the frame gets null.
			Guid = provider != null ? provider.GetOuterGuid(iFunctionId) : null;
			return Guid != null;
		}

		/// <summary>
		/// ProgId of the module control the outer control of a function hosts.
		/// </summary>
		public string GetInnerProgId(int functionId)
		{
			ICompModuleProvider provider = ProviderOf(functionId);
			// Falls back to the function entry's ProgID when no provider claims the function or
			// the provider returns null.
			string progId = provider != null ? provider.GetInnerProgID(functionId) : null;
			if (progId == null)
			{
				FunctionInfo.FunctionEntry entry = _Functions.GetFunctionEntry(functionId);
				progId = entry != null ? entry.ProgID : null;
			}
			return progId;
		}

		/// <summary>
		/// The outer control hands the module control it created for the function; the component that handles it starts it.
		/// </summary>
		public bool StartActiveXModule(int functionId, string invokeId, object ctrlInner)
		{
			foreach (BaseComponent component in _Components.All)
			{
				ICompModuleProvider provider = component as ICompModuleProvider;
				// The first component that recognizes the control and starts it wins; later
				// components are not asked. The opening is recorded only on success.
				if (provider != null && provider.IsHandlingControl(ctrlInner)
					&& provider.StartActiveXModule(GetInnerProgId(functionId), functionId, invokeId, ctrlInner))
				{
					_ActiveX.Opened(functionId, invokeId);
					return true;
				}
			}
			return false;
		}

		public bool CloseActiveXModule(int functionId, string invokeId)
		{
			bool bClosed = false;
			foreach (BaseComponent component in _Components.All)
			{
				ICompModuleProvider provider = component as ICompModuleProvider;
				if (provider != null && provider.IsHandlingFunction(functionId))
				{
					// Every provider handling the function is asked to close, and one success is
					// enough. The closing is recorded even when none closed.
					bClosed |= provider.CloseActiveXModule(functionId, invokeId);
				}
			}
			_ActiveX.Closed(functionId, invokeId);
			return bClosed;
		}

		/// <summary>
		/// Whether the user interface instance may be closed now; every component that knows asks its module.
		/// </summary>
		public bool CanCloseActiveXModule(string invokeId)
		{
			foreach (BaseComponent component in _Components.All)
			{
				// Only components implementing ICompModuleProvider2 are asked; one refusal keeps
				// the module open. With none, closing is allowed.
				ICompModuleProvider2 provider = component as ICompModuleProvider2;
				if (provider != null && !provider.CanCloseActiveXModule(invokeId))
				{
					return false;
				}
			}
			return true;
		}

		public virtual string GetGuiModuleHostProgID()
		{
			return null;
		}

		#endregion

		#region IDtmInformation

		public string GetInformation(string xmlPath)
		{
			InformationInfo info = new InformationInfo();
			// The defaults are the device name, GLOBAL access, the assembly version and
			// DateTime.MinValue; the override may change them.
			info.Initialize(DtmDeviceName, string.Empty, DTMACCESS.GLOBAL, DTMVersion, DateTime.MinValue);
			HandleIDtmInformation_GetInformation(ref info);
			return info.ToXml();
		}

		protected virtual void HandleIDtmInformation_GetInformation(ref InformationInfo DtmInfo)
		{
		}

		#endregion

		#region IDtmOnlineParameter

		public bool GoOnline()
		{
			return _CommModule.ConnectRequest();
		}

		public bool GoOffline()
		{
			return _CommModule.DisconnectRequest();
		}

		public bool UploadRequest(string invokeId)
		{
			// Upload and download are offered only with a CWBaseDeviceComm; otherwise the frame
			// gets false.
			CWBaseDeviceComm comm = _CommModule as CWBaseDeviceComm;
			return comm != null && comm.UploadRequest(invokeId);
		}

		public bool DownloadRequest(string invokeId)
		{
			CWBaseDeviceComm comm = _CommModule as CWBaseDeviceComm;
			return comm != null && comm.DownloadRequest(invokeId);
		}

		public bool CancelAction(string invokeId)
		{
			CWBaseDeviceComm comm = _CommModule as CWBaseDeviceComm;
			// Without a CWBaseDeviceComm, cancelling removes the transaction blocks queued under
			// the invoke id.
			return comm != null ? comm.CancelAction(invokeId) : _CommModule.TransactionBlockCancel(invokeId);
		}

		#endregion

		#region IDtmPersist

		/// <summary>
		/// The data set: the device type, then the data of each component that keeps any, by name.
		/// </summary>
		public byte[] Save()
		{
			MemoryStream stream = new MemoryStream();
			BinaryWriter writer = new BinaryWriter(stream);
			// BinaryWriter prefixes the string with its length. A component entry follows for each
			// persistent component: its name, an Int32 byte count, then the bytes. For example,
			// component "Cfg" with 3 bytes writes "Cfg", 3, and the three bytes.
			writer.Write(CurrentDeviceTypeId);
			foreach (string name in _Components.Names)
			{
				ICompPersistency persistency = _Components.GetComponent(name) as ICompPersistency;
				if (persistency != null)
				{
					// Null data is saved as zero length, so Load still reads a count.
					byte[] data = persistency.GetPersistentData() ?? new byte[0];
					writer.Write(name);
					writer.Write(data.Length);
					writer.Write(data);
				}
			}
			writer.Flush();
			return stream.ToArray();
		}

		public bool Load(byte[] data)
		{
			BinaryReader reader = new BinaryReader(new MemoryStream(data));
			// The same layout is read back. Entries for unknown or non-persistent components are
			// skipped, but their bytes are still consumed so later entries stay aligned. A stream
			// cut inside a name or a count throws.
			string deviceTypeId = reader.ReadString();
			while (reader.BaseStream.Position < reader.BaseStream.Length)
			{
				string name = reader.ReadString();
				byte[] componentData = reader.ReadBytes(reader.ReadInt32());
				ICompPersistency persistency = _Components.GetComponent(name) as ICompPersistency;
				if (persistency != null)
				{
					persistency.SetPersistentData(componentData);
				}
			}
			// Runs after the components have their data, with the stored device type id.
			Start(deviceTypeId);
			return true;
		}

		#endregion
	}
}
