/*
 * Drives a test DTM through its frame-facing calls and checks what the frame sees: state changes,
 * the reports and frames a test frame records, the function list and ActiveX lookups, persistence,
 * menu browsing, COM registration and the communication channel. StartDtm gives most tests a DTM
 * that has received an environment, communication, a new data set and a user configuration, with
 * every state change collected in a list. Components registered by name on the DTM supply
 * functions, ActiveX modules, persistent data and menu resources. The online tests connect,
 * validate, transfer and disconnect through the frame and compare the recorded frames and
 * responses.
 */
using System.Collections.Generic;
using CWGenericBase;
using CWLicenseServer2;
using Xunit;
using ZenbeFen.BaseDefinitions;
using ZenbeFen.Communication;

namespace DtmFramework.Tests
{
	public class DtmFrameworkTests
	{
		/// <summary>
		/// Subscribes before the first call so no transition is missed, then makes the calls in the
		/// order the tests rely on: environment with tag and frame, communication, a new data set,
		/// and a user configuration whose user level later shows in UserInfo.
		/// </summary>
		private static TestDtm StartDtm(TestFrame frame, List<FDT_STATE> states)
		{
			TestDtm dtm = new TestDtm();
			dtm.Delegates.DelegateStateChanged += delegate (FDT_STATE oldState, FDT_STATE newState) { states.Add(newState); };
			dtm.Environment("TAG-1", frame);
			dtm.SetCommunication(frame);
			dtm.InitNew(null);
			dtm.Config("<FDT><User name=\"tester\" userLevel=\"USERLEVEL_EXPERT\"/></FDT>");
			return dtm;
		}

		[Fact]
		public void FrameDrivesDtmThroughItsStates()
		{
			List<FDT_STATE> states = new List<FDT_STATE>();
			TestDtm dtm = StartDtm(new TestFrame(), states);

			// Pins the exact order of transitions caused by StartDtm; a missing or extra state
			// fails the array comparison.
			Assert.Equal(new[] { FDT_STATE.COMMUNICATIONSET, FDT_STATE.RUNNING, FDT_STATE.CONFIGURED, FDT_STATE.COMMUNICATIONSET }, states.ToArray());
			Assert.True(dtm.Configured);
			Assert.Equal(USERLEVEL.USERLEVEL_EXPERT, dtm.UserInfo.UserLevel);
			// Releasing must succeed and leave the DTM destroyed.
			Assert.True(dtm.PrepareToRelease());
			Assert.Equal(FDT_STATE.DESTROYED, dtm.CurrentState);
		}

		[Fact]
		public void LicenceServerRefusesSoDtmRunsUnlicensed()
		{
			CLicense2 license = new CLicense2(new TestDtm(), LicenseServer.Name);
			// Attaching to the licence server succeeds, yet no licence is granted, which sets up
			// the unlicensed case checked on the DTM below.
			Assert.True(license.AttachClient("TestDtm", "DTM-FF_JALTELIN_ME_001", "any key", "1.0", "license.lic"));
			Assert.False(license.IsLicensed);

			TestFrame frame = new TestFrame();
			TestDtm dtm = StartDtm(frame, new List<FDT_STATE>());
			dtm.ConfigureLicenseStatus();

			Assert.False(dtm.IsLicensed);
			Assert.Equal(enumLicenseStatus.DefaultLicense, dtm.LicenseStatus);
			// The frame records the refusal as an error report.
			Assert.Contains("error:DTM not licensed", frame.Reports);
			// The unlicensed state also shows in the information document.
			Assert.Contains("name=\"DTM-FF not licensed\"", dtm.GetInformation(null));
		}

		[Fact]
		public void InformationDocumentListsTheCatalogueEntry()
		{
			// Needs no environment or communication: a bare DTM already yields its catalogue
			// entry.
			string info = new TestDtm().GetInformation(null);

			Assert.Contains("<DtmInfo name=\"TestDtm\" vendor=\"Talvetix\" version=\"1.0\" date=\"2020-01-01\"", info);
			Assert.Contains("<DtmDeviceType ", info);
		}

		[Fact]
		public void FunctionListInvokeAndActiveXInformation()
		{
			TestFrame frame = new TestFrame();
			TestDtm dtm = StartDtm(frame, new List<FDT_STATE>());
			// Encodes a function id as the call string that InvokeFunctionRequest,
			// GetActiveXProgId and the frame report all take.
			string about = CWBaseDTM.CreateFunctionCall((int)USERFUNCTIONS.FN_C_ABOUTBOX);

			string functions = dtm.GetFunctions(null);
			bool invoked = dtm.InvokeFunctionRequest("invoke-1", about);

			Assert.Contains("functionId=\"20002\" name=\"AboutBox\" label=\"About\"", functions);
			Assert.Contains("label=\"Online Parameterization\" applicationId=\"ONLINEPARAMETERIZE\"", functions);
			Assert.True(invoked);
			// Invoking the about box asks the frame to open the call, recorded as "open:" plus the
			// call string.
			Assert.Contains("open:" + about, frame.Reports);
			Assert.Equal("ZenbeFen.AboutBox.CDTMFF_JALTELIN_ME_001_AboutBox", dtm.GetActiveXProgId(about));
			// A function id not offered in the list is refused.
			Assert.False(dtm.InvokeFunctionRequest("invoke-2", CWBaseDTM.CreateFunctionCall(4711)));
		}

		/// <summary>
		/// Component offering one host-menu function with id 3001 and claiming ActiveX modules for
		/// that id; it records the DTM it was initialized with and the control passed to
		/// StartActiveXModule.
		/// </summary>
		private class ModuleComponent : BaseComponent, ICompModuleProvider
		{
			public CWBaseDTM InitializedWith;
			public object StartedControl;

			/// <summary>
			/// Runs when the component is added to a DTM, capturing that DTM as its module.
			/// </summary>
			protected override void OnInitialized() { InitializedWith = DTMModule; }
			public void GetFunctions(ref FunctionInfo FuncInfo)
			{
				FuncInfo.AddUserFunction("[Valve-Health]", "ValveHealth", "", 3001, STATUS.VISIBLE, FEATURE.HOSTMENU, "Inner.ProgId", "", DATASET.ONLINE);
			}
			public void StartModule(string strModuleName, string strModuleProgID, string strInitString, long lFlags, ICWAsyncStatus pAsyncStatus) { }
			public bool IsHandlingFunction(int functionId) { return functionId == 3001; }
			public string GetOuterProgID(int functionId) { return "Outer.Container"; }
			public string GetOuterGuid(int functionId) { return "0C0D"; }
			public string GetInnerProgID(int functionId) { return "Inner.ProgId"; }
			/// <summary>
			/// Claims any control that is a string, which matches the "control" string passed in
			/// the test.
			/// </summary>
			public bool IsHandlingControl(object ctrlInner) { return ctrlInner is string; }
			public bool StartActiveXModule(string strModuleProgId, int functionId, string invokeId, object ctrlInner) { StartedControl = ctrlInner; return true; }
			public bool CloseActiveXModule(int functionId, string strInvokeId) { return true; }
		}

		[Fact]
		public void RegisteredComponentOffersItsFunctionsAndModules()
		{
			TestDtm dtm = StartDtm(new TestFrame(), new List<FDT_STATE>());
			ModuleComponent component = new ModuleComponent();

			Assert.True(dtm.Components.AddComponent("SDKManager", component));
			// A second component under an existing name is refused and the first stays in place.
			Assert.False(dtm.Components.AddComponent("SDKManager", new ModuleComponent()));
			Assert.Same(dtm, component.InitializedWith);

			Assert.Contains("name=\"ValveHealth\"", dtm.GetFunctions(null));
			string call = CWBaseDTM.CreateFunctionCall(3001);
			Assert.Equal("Outer.Container", dtm.GetActiveXProgId(call));
			Assert.Equal("0C0D", dtm.GetActiveXGuid(call));
			Assert.Equal("Inner.ProgId", dtm.GetInnerProgId(3001));
			// The DTM hands the control to the component that handles id 3001, and the test
			// expects the online dialog to count as opened afterwards.
			Assert.True(dtm.StartActiveXModule(3001, "inst-1", "control"));
			Assert.Equal("control", component.StartedControl);
			Assert.True(dtm.ActiveX.IsOnlineDialogOpened);
		}

		/// <summary>
		/// Component whose byte array goes into and comes back out of the DTM's data set.
		/// </summary>
		private class DataComponent : BaseComponent, ICompPersistency
		{
			public byte[] Data;

			public byte[] GetPersistentData() { return Data; }
			public void SetPersistentData(byte[] baData) { Data = baData; }
		}

		[Fact]
		public void DataSetKeepsTheDeviceTypeAndTheComponentsData()
		{
			TestDtm dtm = StartDtm(new TestFrame(), new List<FDT_STATE>());
			// Components are matched by the name "Data" on both sides, so the loading DTM's
			// component receives the bytes saved by the first.
			dtm.Components.AddComponent("Data", new DataComponent { Data = new byte[] { 1, 2, 3 } });
			TestDtm loaded = new TestDtm();
			DataComponent data = new DataComponent();
			loaded.Components.AddComponent("Data", data);
			// The loading DTM gets communication before Load and is expected in RUNNING after it.
			loaded.SetCommunication(new TestFrame());

			Assert.True(loaded.Load(dtm.Save()));

			Assert.Equal(new byte[] { 1, 2, 3 }, data.Data);
			Assert.Equal(FDT_STATE.RUNNING, loaded.CurrentState);
			Assert.Equal(dtm.ThisDeviceType.Id, loaded.ThisDeviceType.Id);
		}

		/// <summary>
		/// Serves as both menu resource and browse listener, recording entered menus as "id:level"
		/// and found variables by id.
		/// </summary>
		private class MenuResource : BaseComponent, ICompResource, IBrowseModuleEvents
		{
			public readonly List<string> Found = new List<string>();

			public string[] GetRootMenus(string strScope, DATASET dataset) { return new[] { "top" }; }
			public string[,] GetMenuElements(string strScope, string strMenuName, DATASET dataset)
			{
				// Rows hold a name, a kind and a third field: the root "top" lists the submenu
				// "sub", and every other menu lists the variable PD_TAG.
				return strMenuName == "top" ? new string[,] { { "sub", "MENU", "" } } : new string[,] { { "PD_TAG", "VAR", "pd_tag_label" } };
			}
			public int[] GetEnumItems(string strObjectName, DATASET dataset) { return null; }
			public string GetPrintModuleReference(int FunctionID, DATASET dataset) { return null; }
			public string GetResourceLabel(string strScope, string strObjectName, DATASET dataset) { return null; }
			public string GetResourceDescription(string strScope, string strObjectName, DATASET dataset) { return null; }
			public string GetResourceEnumItem(string strScope, string strObjectName, uint iIndex, DATASET dataset) { return null; }
			public void BeginBrowsing() { }
			public void FoundRootMenus(string[] strRootMenus) { }
			public void EnterMenu(string strMenuId, string strMenuName, int iLevel) { Found.Add(strMenuId + ":" + iLevel); }
			public void FoundVariable(string strVarId, string strVarLabel, string strVarDescription, string strValue, string strUnit) { Found.Add(strVarId); }
			public void FoundMethod(string strMethodId, string strMethodLabel, string strMethodDescription) { }
			public void ExitMenu(string strMenuId, string strMenuName, int iLevel) { }
			public void EndBrowsing() { }
		}

		[Fact]
		public void BrowsingAModuleFollowsTheObjectsItsMenusName()
		{
			TestDtm dtm = new TestDtm();
			MenuResource resource = new MenuResource();
			dtm.Components.AddComponent("Resource", resource);

			// The DTM has no environment or communication here; browsing uses only the registered
			// resource and the listener.
			dtm.BOModule.BrowseModule("standardModuleOfflinePrint", DATASET.OFFLINE, resource);

			// Trace: "top" is entered at level 0, its element "sub" at level 1, and "sub" lists
			// PD_TAG, found as a variable; the label is not recorded.
			Assert.Equal(new[] { "top:0", "sub:1", "PD_TAG" }, resource.Found);
		}

		[Fact]
		public void DtmClassIsRegisteredInTheDtmCategory()
		{
			// Key under HKEY_CLASSES_ROOT that marks the class as implementing the DTM category.
			string key = @"CLSID\{4C1D2E3F-0000-4000-8000-00000000F0F0}\Implemented Categories\" + CWBaseDTM.CATID_DTM;

			// The key is probed between register and unregister and asserted only afterwards, so a
			// failing assertion does not leave the registration behind.
			CWBaseDTM.RegisterAll(null, "4C1D2E3F-0000-4000-8000-00000000F0F0");
			bool registered = Microsoft.Win32.Registry.ClassesRoot.OpenSubKey(key) != null;
			CWBaseDTM.UnregisterAll(null, "4C1D2E3F-0000-4000-8000-00000000F0F0");

			Assert.True(registered);
			Assert.Null(Microsoft.Win32.Registry.ClassesRoot.OpenSubKey(key));
		}

		[Fact]
		public void GoesOnlineThroughTheChannelAfterValidationAndOfflineAgain()
		{
			TestFrame frame = new TestFrame();
			List<FDT_STATE> states = new List<FDT_STATE>();
			TestDtm dtm = StartDtm(frame, states);
			// Drops the StartDtm transitions so only the online and offline ones are compared.
			states.Clear();

			Assert.True(dtm.GoOnline());
			Assert.Equal(FDT_STATE.ONLINE, dtm.CurrentState);
			Assert.True(dtm.GoOffline());

			Assert.Equal(new[] { FDT_STATE.GOINGONLINE, FDT_STATE.ONLINE_VALIDATING, FDT_STATE.ONLINE, FDT_STATE.GOINGOFFLINE, FDT_STATE.COMMUNICATIONSET }, states.ToArray());
			// Frames sent: a connect, the identify request used for validation, and a disconnect.
			Assert.Equal(new[] { "connect:0", "identify", "disconnect:ref-1" }, frame.Frames);
			// The frame hears the online flag turn on, then off.
			Assert.Equal(new[] { "online:True", "online:False" }, frame.Reports.FindAll(r => r.StartsWith("online")));
		}

		[Fact]
		public void DeviceFailingValidationIsDisconnected()
		{
			TestFrame frame = new TestFrame();
			List<FDT_STATE> states = new List<FDT_STATE>();
			TestDtm dtm = StartDtm(frame, states);
			// Makes validation fail, so the DTM must go offline again without reaching ONLINE.
			dtm.Comm.ValidationRequest = "fail";
			states.Clear();

			dtm.GoOnline();

			Assert.Equal(new[] { FDT_STATE.GOINGONLINE, FDT_STATE.ONLINE_VALIDATING, FDT_STATE.GOINGOFFLINE, FDT_STATE.COMMUNICATIONSET }, states.ToArray());
			Assert.Equal("disconnect:ref-1", frame.Frames[frame.Frames.Count - 1]);
		}

		[Fact]
		public void LostConnectionFailsThePendingTransaction()
		{
			TestFrame frame = new TestFrame();
			TestDtm dtm = StartDtm(frame, new List<FDT_STATE>());
			dtm.GoOnline();
			// Keeps transactions pending so the upload is still running when the connection is
			// aborted.
			frame.HoldTransactions = true;

			Assert.True(dtm.UploadRequest("up-2"));
			// The abort must fail the pending upload, report offline and return the DTM to
			// COMMUNICATIONSET.
			frame.AbortConnection();

			Assert.Equal(FDT_STATE.COMMUNICATIONSET, dtm.CurrentState);
			Assert.Contains("upload:up-2:False", frame.Reports);
			Assert.Contains("online:False", frame.Reports);
			// The identify response from going online, then null for each of the two transactions
			// cut off by the abort.
			Assert.Equal(new[] { "ok:identify", null, null }, dtm.Comm.Responses);
		}

		[Fact]
		public void UploadAndDownloadReportTheirEndToTheFrame()
		{
			TestFrame frame = new TestFrame();
			TestDtm dtm = StartDtm(frame, new List<FDT_STATE>());
			dtm.GoOnline();

			Assert.True(dtm.UploadRequest("up-1"));
			Assert.True(dtm.DownloadRequest("down-1"));

			Assert.Contains("upload:up-1:True", frame.Reports);
			// The download is reported failed because the response after its write is an error,
			// while the upload's reads succeed.
			Assert.Contains("download:down-1:False", frame.Reports);
			Assert.Equal(new[] { "ok:identify", "ok:read 1", "ok:read 2", "ok:write 1", "error" }, dtm.Comm.Responses);
		}

		[Fact]
		public void ExclusiveAccessHoldsBackOtherBlocksUntilReleased()
		{
			TestFrame frame = new TestFrame();
			TestDtm dtm = StartDtm(frame, new List<FDT_STATE>());
			dtm.GoOnline();
			// Requests exclusive access and, once granted, holds the key that later blocks carry
			// to pass the lock.
			RequestExclusiveTransaction first = new RequestExclusiveTransaction();

			dtm.Comm.TransactionRequest(first);
			// Carries no key, so it must wait while exclusive access is held.
			dtm.Comm.TransactionRequest(new TestTransaction("other"));
			// Carries the exclusive key, so it runs at once ahead of "other".
			dtm.Comm.TransactionRequest(new TransactionBlock(new TransactionQueue(new TestTransaction("mine")), null, first.ExclusiveKey));
			Assert.True(first.AccessGained);
			Assert.Equal("mine", frame.Frames[frame.Frames.Count - 1]);

			// Releasing with the same key lets the held-back "other" transaction go out last.
			dtm.Comm.TransactionRequest(new TransactionBlock(new TransactionQueue(new ReleaseExclusiveTransaction(first.ExclusiveKey)), null, first.ExclusiveKey));
			Assert.Equal("other", frame.Frames[frame.Frames.Count - 1]);
		}
	}
}
