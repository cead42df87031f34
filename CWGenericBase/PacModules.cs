/*
 * Helper objects the DTM (CWBaseDTM) hands out for its frame and its own parts: they forward
 * reports to the frame container, raise state and language events, track open ActiveX user
 * interfaces, look up resource texts and menus, show or skip dialogs, create bulk data folders and
 * read the user level. PacEvents, PacActiveX, PacResource, PacDialog and PacBulkData hold the
 * owning DTM and read its Container, SystemTag, Functions, Components or dialog flag on every
 * call, so they follow its current state instead of a copy. PacEvents and PacActiveX skip their
 * frame calls while the DTM has no container.
 */
using System;
using System.Collections;
using System.IO;
using System.Windows.Forms;
using Jigfdt.Fdt100;
using ZenbeFen.BaseDefinitions;

namespace CWGenericBase
{
	/// <summary>
	/// Reports of the DTM to the frame.
	/// </summary>
	public class PacEvents
	{
		private readonly CWBaseDTM _DTMModule;

		internal PacEvents(CWBaseDTM dtmModule)
		{
			_DTMModule = dtmModule;
		}

		/// <summary>
		/// Read through the DTM on every use, so a container set or cleared later is seen; each
		/// report below is dropped while it is null.
		/// </summary>
		private IFdtContainer Container { get { return _DTMModule.Container; } }

		public void OnErrorMessage(string strMessage)
		{
			if (Container != null) Container.OnErrorMessage(_DTMModule.SystemTag, strMessage);
		}

		public void OnProgress(string strTitle, short sPercent, bool bShow)
		{
			if (Container != null) Container.OnProgress(_DTMModule.SystemTag, strTitle, sPercent, bShow);
		}

		public void OnPrint(int iPrintType)
		{
			if (Container != null) Container.OnPrint(_DTMModule.SystemTag, iPrintType);
		}

		/// <summary>
		/// Unlike the reports above, the finished reports pass no SystemTag; the invokeId alone
		/// names the call.
		/// </summary>
		public void OnInvokedFunctionFinished(string invokeId, bool bSuccess)
		{
			if (Container != null) Container.OnInvokedFunctionFinished(invokeId, bSuccess);
		}

		public void OnUploadFinished(string invokeId, bool bSuccess)
		{
			if (Container != null) Container.OnUploadFinished(invokeId, bSuccess);
		}

		public void OnDownloadFinished(string invokeId, bool bSuccess)
		{
			if (Container != null) Container.OnDownloadFinished(invokeId, bSuccess);
		}
	}

	/// <summary>
	/// The DTM's notifications to its own parts: state and language changes.
	/// </summary>
	public class PacDelegates
	{
		public event DelegateStateChanged DelegateStateChanged;
		public event DelegateLanguageChanged DelegateLanguageChanged;

		internal void RaiseStateChanged(FDT_STATE oldState, FDT_STATE newState)
		{
			// Copying the delegate first means a handler removed on another thread between the
			// check and the call cannot leave the call on null.
			DelegateStateChanged handler = DelegateStateChanged;
			if (handler != null) handler(oldState, newState);
		}

		internal void RaiseLanguageChanged(int iNewLang)
		{
			DelegateLanguageChanged handler = DelegateLanguageChanged;
			if (handler != null) handler(iNewLang);
		}
	}

	/// <summary>
	/// The user interfaces (ActiveX controls) of the DTM's functions that the frame has open.
	/// </summary>
	public class PacActiveX
	{
		private readonly CWBaseDTM _DTMModule;
		/// <summary>
		/// Maps each open instance's invokeId to its functionId; every read and write takes a lock
		/// on it.
		/// </summary>
		private readonly Hashtable _Open = new Hashtable();
		/// <summary>
		/// Handlers added by AddDelegate, raised after each Opened or Closed with the number of
		/// instances then open.
		/// </summary>
		private DelegateActiveXChange _Changed;

		internal PacActiveX(CWBaseDTM dtmModule)
		{
			_DTMModule = dtmModule;
		}

		public void AddDelegate(DelegateActiveXChange handler)
		{
			_Changed += handler;
		}

		/// <summary>
		/// Asks the frame to open the user interface of the function; invokeId receives the id of the new instance.
		/// </summary>
		public bool OpenActiveXRequest(int functionId, ref string invokeId)
		{
			// A fresh GUID string is written to invokeId before the container check, so the caller
			// holds an id even when false comes back.
			invokeId = Guid.NewGuid().ToString();
			IFdtContainer container = _DTMModule.Container;
			// False when there is no container or the frame declines; a true result does not
			// record the instance, which enters _Open only through Opened.
			return container != null
				&& container.OpenActiveXControlRequest(_DTMModule.SystemTag, CWBaseDTM.CreateFunctionCall(functionId), invokeId);
		}

		public bool CloseActiveXRequest(string invokeId)
		{
			IFdtContainer container = _DTMModule.Container;
			return container != null && container.CloseActiveXControlRequest(_DTMModule.SystemTag, invokeId);
		}

		/// <summary>
		/// True while a user interface of an online function is open.
		/// </summary>
		public bool IsOnlineDialogOpened
		{
			get
			{
				lock (_Open)
				{
					// Walks the function ids of all open instances; an id without a function entry
					// is passed over. Example: instances of an offline function and an online one
					// give true once the online one is reached.
					foreach (int functionId in _Open.Values)
					{
						FunctionInfo.FunctionEntry entry = _DTMModule.Functions.GetFunctionEntry(functionId);
						if (entry != null && entry.DataSet == DATASET.ONLINE)
						{
							return true;
						}
					}
				}
				// Also the answer when nothing is open.
				return false;
			}
		}

		internal void Opened(int functionId, string invokeId)
		{
			int count;
			lock (_Open)
			{
				// Indexer set rather than Add, so opening an invokeId that is already open
				// overwrites its function id instead of throwing and leaves the count unchanged.
				_Open[invokeId] = functionId;
				// Taken inside the lock so the count matches this change even if another thread
				// opens or closes next.
				count = _Open.Count;
			}
			// Handlers run after the lock is released, so other threads are not held while they
			// run.
			if (_Changed != null) _Changed(true, functionId, invokeId, count);
		}

		internal void Closed(int functionId, string invokeId)
		{
			int count;
			lock (_Open)
			{
				// Removing an unknown invokeId does nothing, yet the handler below is still raised
				// with the unchanged count.
				_Open.Remove(invokeId);
				count = _Open.Count;
			}
			if (_Changed != null) _Changed(false, functionId, invokeId, count);
		}
	}

	/// <summary>
	/// Built-in settings of the DTM.
	/// </summary>
	public class PacConfiguration
	{
		/// <summary>
		/// All flags start false; the two ints below are the members with non-zero defaults.
		/// </summary>
		public bool TriggerGCOnShutDown;
		/// <summary>
		/// PacAuditTrail reads this on each event and drops the event while it is false.
		/// </summary>
		public bool AuditTrailEnabled;
		public bool IsInterpreterDTM;
		public bool UseUtcTimeForDevice;
		public bool UseCurrentCenturyForDevice;
		public bool UseIEC;
		public bool UseIEC64BitTimeValue;
		/// <summary>-1: failed transactions never force a disconnect.</summary>
		public int MaxNumberOfFailedTransactionsBeforeDisconnect = -1;
		/// <summary>Milliseconds PrepareToRelease waits for the components to let go.</summary>
		public int ReleaseTimeOut = 10000;
	}

	/// <summary>
	/// Labels, descriptions and menus: asked first of the DTM's resource manager, then of its components.
	/// </summary>
	public class PacResource
	{
		private readonly CWBaseDTM _DTMModule;
		/// <summary>
		/// Optional; when set it is asked before any component.
		/// </summary>
		private ICompResource _ResourceManager;

		internal PacResource(CWBaseDTM dtmModule)
		{
			_DTMModule = dtmModule;
		}

		public void SetResourceManager(ICompResource resourceManager)
		{
			_ResourceManager = resourceManager;
		}

		private ArrayList Resources
		{
			get
			{
				// Rebuilt on every lookup, so components added or removed since are seen; order is
				// the resource manager, then components in the order Components.All yields them.
				ArrayList resources = new ArrayList();
				if (_ResourceManager != null) resources.Add(_ResourceManager);
				foreach (BaseComponent component in _DTMModule.Components.All)
				{
					// Components that do not implement ICompResource are skipped.
					if (component is ICompResource) resources.Add(component);
				}
				return resources;
			}
		}

		public string GetResourceLabel(string strScope, string strObjectName, DATASET dataset)
		{
			foreach (ICompResource resource in Resources)
			{
				string label = resource.GetResourceLabel(strScope, strObjectName, dataset);
				// The first non-null label wins; an empty string counts as found and ends the
				// search, whereas the menu lookups below pass over empty arrays.
				if (label != null) return label;
			}
			return null;
		}

		public string GetResourceDescription(string strScope, string strObjectName, DATASET dataset)
		{
			foreach (ICompResource resource in Resources)
			{
				string description = resource.GetResourceDescription(strScope, strObjectName, dataset);
				if (description != null) return description;
			}
			return null;
		}

		public string[] GetRootMenus(string strScope, DATASET dataset)
		{
			foreach (ICompResource resource in Resources)
			{
				string[] menus = resource.GetRootMenus(strScope, dataset);
				if (menus != null && menus.Length > 0) return menus;
			}
			// An empty array rather than null when no source has menus.
			return new string[0];
		}

		public string[,] GetMenuElements(string strScope, string strMenuName, DATASET dataset)
		{
			foreach (ICompResource resource in Resources)
			{
				string[,] elements = resource.GetMenuElements(strScope, strMenuName, dataset);
				// GetLength(0) counts rows; a source returning zero rows is passed over like null.
				if (elements != null && elements.GetLength(0) > 0) return elements;
			}
			// When nothing is found, an array with no rows and three columns.
			return new string[0, 3];
		}
	}

	/// <summary>
	/// Dialogs of the DTM; without private dialogs the default button is the answer.
	/// </summary>
	public class PacDialog
	{
		private readonly CWBaseDTM _DTMModule;

		internal PacDialog(CWBaseDTM dtmModule)
		{
			_DTMModule = dtmModule;
		}

		public MSGBOXBTN FdtMessageBox(string strTitle, string strText, MSGBOXTYPE enType, MSGBOXBTNGROUP enButtons, MSGBOXBTN enDefault)
		{
			if (!_DTMModule.IsPrivateDialogEnabled)
			{
				return enDefault;
			}
			// enDefault is not handed to MessageBox.Show, so when shown the focused button is the
			// first one of the group whatever enDefault names.
			return ToButton(MessageBox.Show(strText, strTitle, ToButtons(enButtons), ToIcon(enType)));
		}

		public MSGBOXBTN FdtMessageBox(string strText, MSGBOXTYPE enType, MSGBOXBTNGROUP enButtons, MSGBOXBTN enDefault, object varDefault, out object varResult)
		{
			// Set first so varResult has a value on every return path: skipped dialog, OK, or
			// closing without OK.
			varResult = varDefault;
			if (!_DTMModule.IsPrivateDialogEnabled)
			{
				return enDefault;
			}
			using (Form form = new Form())
			{
				TextBox input = new TextBox();
				// Convert.ToString turns a null default into an empty string.
				input.Text = Convert.ToString(varDefault);
				input.Dock = DockStyle.Top;
				Button ok = new Button();
				ok.Text = "OK";
				ok.DialogResult = DialogResult.OK;
				ok.Dock = DockStyle.Bottom;
				form.Text = _DTMModule.DtmDeviceName;
				form.Controls.Add(new Label { Text = strText, Dock = DockStyle.Top });
				form.Controls.Add(input);
				form.Controls.Add(ok);
				// Enter confirms through AcceptButton; closing the form by its box gives Cancel,
				// which maps to CANCEL and leaves varResult at the default.
				form.AcceptButton = ok;
				DialogResult result = form.ShowDialog();
				if (result == DialogResult.OK)
				{
					// The text is returned as a string, not converted back to the type of
					// varDefault.
					varResult = input.Text;
				}
				return ToButton(result);
			}
		}

		private static MessageBoxButtons ToButtons(MSGBOXBTNGROUP enButtons)
		{
			switch (enButtons)
			{
				case MSGBOXBTNGROUP.ABORT_RETRY_IGNORE: return MessageBoxButtons.AbortRetryIgnore;
				case MSGBOXBTNGROUP.OK_CANCEL: return MessageBoxButtons.OKCancel;
				case MSGBOXBTNGROUP.RETRY_CANCEL: return MessageBoxButtons.RetryCancel;
				case MSGBOXBTNGROUP.YES_NO: return MessageBoxButtons.YesNo;
				case MSGBOXBTNGROUP.YES_NO_CANCEL: return MessageBoxButtons.YesNoCancel;
				// Any other group value becomes a single OK button.
				default: return MessageBoxButtons.OK;
			}
		}

		private static MessageBoxIcon ToIcon(MSGBOXTYPE enType)
		{
			switch (enType)
			{
				case MSGBOXTYPE.EXCLAMATION: return MessageBoxIcon.Exclamation;
				case MSGBOXTYPE.INFORMATION: return MessageBoxIcon.Information;
				case MSGBOXTYPE.QUESTION: return MessageBoxIcon.Question;
				case MSGBOXTYPE.STOP: return MessageBoxIcon.Stop;
				// Any other type shows no icon.
				default: return MessageBoxIcon.None;
			}
		}

		private static MSGBOXBTN ToButton(DialogResult result)
		{
			switch (result)
			{
				case DialogResult.Abort: return MSGBOXBTN.ABORT;
				case DialogResult.Retry: return MSGBOXBTN.RETRY;
				case DialogResult.Ignore: return MSGBOXBTN.IGNORE;
				case DialogResult.OK: return MSGBOXBTN.OK;
				case DialogResult.Cancel: return MSGBOXBTN.CANCEL;
				case DialogResult.Yes: return MSGBOXBTN.YES;
				case DialogResult.No: return MSGBOXBTN.NO;
				// None and any other result map to NONE.
				default: return MSGBOXBTN.NONE;
			}
		}
	}

	/// <summary>
	/// Folders for the bulk data of the project and of this DTM instance.
	/// </summary>
	public class PacBulkData
	{
		private readonly CWBaseDTM _DTMModule;

		internal PacBulkData(CWBaseDTM dtmModule)
		{
			_DTMModule = dtmModule;
		}

		public string GetProjectRelatedPath()
		{
			// A folder under the user's temp directory named after the DTM's runtime type name, so
			// every instance of one DTM class shares it. Example: a class named X gives <temp>\X.
			// CreateDirectory does nothing if the folder exists.
			string path = Path.Combine(Path.GetTempPath(), _DTMModule.GetType().Name);
			Directory.CreateDirectory(path);
			return path;
		}

		public string GetInstanceRelatedPath()
		{
			// A null SystemTag becomes empty, and Path.Combine with an empty second part returns
			// the first, so the instance folder is then the project folder itself.
			string path = Path.Combine(GetProjectRelatedPath(), _DTMModule.SystemTag ?? string.Empty);
			Directory.CreateDirectory(path);
			return path;
		}
	}

	/// <summary>
	/// The user the frame configured the DTM for.
	/// </summary>
	public class PacUserInfo
	{
		/// <summary>
		/// Guest until Set finds a level; an empty document, no User element or an empty attribute
		/// keeps whatever level is current.
		/// </summary>
		private USERLEVEL _UserLevel = USERLEVEL.USERLEVEL_GUEST;

		public USERLEVEL UserLevel { get { return _UserLevel; } }

		/// <summary>
		/// Reads the user information document of IDtm.Config.
		/// </summary>
		internal void Set(string strUserInformation)
		{
			if (string.IsNullOrEmpty(strUserInformation)) return;
			System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
			// Malformed XML makes LoadXml throw; the exception reaches the caller and the level is
			// unchanged.
			doc.LoadXml(strUserInformation);
			// //User selects the first User element anywhere in the document, at any depth.
			System.Xml.XmlElement user = doc.SelectSingleNode("//User") as System.Xml.XmlElement;
			if (user == null) return;
			string level = user.GetAttribute("userLevel");
			if (level.Length > 0)
			{
				// Case-insensitive parse: the attribute must name a USERLEVEL member or hold a
				// number; any other text throws ArgumentException.
				_UserLevel = (USERLEVEL)Enum.Parse(typeof(USERLEVEL), level, true);
			}
		}
	}
}
