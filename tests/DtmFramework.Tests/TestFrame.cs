/*
 * Provides the frame side and a small device DTM for framework tests. TestFrame answers connect,
 * transaction and disconnect requests synchronously through the events object handed to
 * ConnectRequest, so each response reaches the DTM before the request call returns. TestComm
 * queues TestTransaction objects. TestConverter turns each transaction's request text into the
 * frame, stores the answer back on it, and marks an error answer as a timeout. TestDtm wires
 * TestComm, a business object and a CLicense2 together, and uses the licence check made in
 * GetInformation later when naming devices.
 */
using System.Collections.Generic;
using CWGenericBase;
using Jigfdt.Fdt100;
using ZenbeFen.BaseDefinitions;
using ZenbeFen.Communication;

namespace DtmFramework.Tests
{
	/// <summary>
	/// Plays the frame and its communication channel: records what the DTM reports and answers
	/// connect, transaction and disconnect requests at once; a frame "fail" is answered as a failed transaction.
	/// </summary>
	internal class TestFrame : IFdtContainer, IFdtCommunication
	{
		public readonly List<string> Reports = new List<string>();
		/// <summary>
		/// Every frame the DTM sends, connect, transaction and disconnect alike, in the order sent.
		/// </summary>
		public readonly List<string> Frames = new List<string>();
		/// <summary>
		/// Set by ConnectRequest; AbortConnection, TransactionRequest and DisconnectRequest use it,
		/// so a connect must come first.
		/// </summary>
		private IFdtCommunicationEvents _Events;
		/// <summary>
		/// When true, a transaction frame is only recorded and never answered, which leaves the
		/// transaction open.
		/// </summary>
		public bool HoldTransactions;

		/// <summary>
		/// Aborts the connection under the reference ref-1 that ConnectRequest handed out.
		/// </summary>
		public void AbortConnection() { _Events.OnAbort("ref-1"); }

		public void OnErrorMessage(string systemTag, string errorMessage) { Reports.Add("error:" + errorMessage); }
		public void OnProgress(string systemTag, string title, short percent, bool show) { }
		public void OnPrint(string systemTag, int printType) { }
		public void OnInvokedFunctionFinished(string invokeId, bool success) { }
		public void OnUploadFinished(string invokeId, bool success) { Reports.Add("upload:" + invokeId + ":" + success); }
		public void OnDownloadFinished(string invokeId, bool success) { Reports.Add("download:" + invokeId + ":" + success); }
		public void OnOnlineStateChanged(string systemTag, bool online) { Reports.Add("online:" + online); }
		public void OnFunctionChanged(string systemTag) { }
		public bool OpenActiveXControlRequest(string systemTag, string functionCall, string invokeId) { Reports.Add("open:" + functionCall); return true; }
		public bool CloseActiveXControlRequest(string systemTag, string invokeId) { return true; }

		public bool ConnectRequest(IFdtCommunicationEvents callBack, string invokeId, string protocolId, string fieldbusFrame)
		{
			_Events = callBack;
			Frames.Add(fieldbusFrame);
			// Answers before returning; the reference ref-1 becomes the connection's CommRef
			// through TestConverter.ConvertConnectResponse.
			callBack.OnConnectResponse(invokeId, "ref-1");
			return true;
		}

		public bool TransactionRequest(string invokeId, string fieldbusFrame)
		{
			Frames.Add(fieldbusFrame);
			// The answer echoes the frame: read 1 comes back as ok:read 1, while the frame fail
			// gets error, which the converter turns into a failed transaction.
			if (!HoldTransactions) _Events.OnTransactionResponse(invokeId, fieldbusFrame == "fail" ? "error" : "ok:" + fieldbusFrame);
			return true;
		}

		public bool DisconnectRequest(string invokeId, string fieldbusFrame)
		{
			Frames.Add(fieldbusFrame);
			_Events.OnDisconnectResponse(invokeId, "disconnected");
			return true;
		}

		public bool Abort(string communicationReference) { return true; }
	}

	internal class TestTransaction : BaseTransactionInfo
	{
		public readonly string Request;
		public string Response;

		public TestTransaction(string request) { Request = request; }
	}

	/// <summary>
	/// The protocol converter of the test channel: a transaction's frame is its request text.
	/// </summary>
	internal class TestConverter : BaseCommXMLConverter
	{
		public override void AddProtocolSchemas() { }
		public override string ProtocolId { get { return "test"; } }
		public override string SDKProtocolName { get { return "TEST"; } }
		public override string ConvertConnectRequest(object objAddress) { return "connect:" + objAddress; }
		public override string ConvertConnectRequest(object objAddress, BaseCommConnectInfo connectInfo) { return ConvertConnectRequest(objAddress); }

		public override bool ConvertConnectResponse(string strConnectResponse, ref BaseCommConnectInfo connectInfo)
		{
			// Stores the answer, ref-1 from TestFrame, as the communication reference that is
			// later passed to the disconnect request.
			connectInfo.CommRef = strConnectResponse;
			return true;
		}

		public override bool ConvertTransactionRequest(string strCommunicationReference, BaseTransactionInfo transactionInfo)
		{
			// Only TestTransaction objects can pass through here; the cast fails for any other
			// transaction type.
			transactionInfo.FieldbusFrameRequest = ((TestTransaction)transactionInfo).Request;
			return true;
		}

		public override bool ConvertTransactionResponse(string strTransactionResponse, ref BaseTransactionInfo TInfo)
		{
			((TestTransaction)TInfo).Response = strTransactionResponse;
			// Conversion still returns true; an error answer instead marks the transaction itself
			// as failed with a timeout.
			if (strTransactionResponse == "error")
			{
				TInfo.CommError = COMMUNICATION_ERROR.TIMEOUT;
				SetTransactionSuccessful(TInfo, false);
			}
			return true;
		}

		/// <summary>
		/// With the reference ref-1, the frame reads disconnect:ref-1.
		/// </summary>
		public override string ConvertDisconnectRequest(string strCommunicationReference) { return "disconnect:" + strCommunicationReference; }
		public override string ConvertDisconnectRequest(BaseDisconnectInfo disconnectInfo) { return null; }
		public override bool ConvertTransactionResponse(ref BaseTransactionInfo transactionInfo, COMMUNICATION_ERROR commError) { return true; }
		public override bool ConvertDisconnectResponse(string strDisconnectResponse, ref BaseDisconnectInfo disconnectInfo) { return true; }
		/// <summary>
		/// SDK-side transaction conversion is not supported here and reports false.
		/// </summary>
		public override bool ConvertSDKTransactionRequest(object data, out BaseTransactionInfo TInfo) { TInfo = null; return false; }
		public override bool ConvertSDKTransactionResponse(BaseTransactionInfo TBaseInfo, object objProtocolData) { return false; }
	}

	/// <summary>
	/// A device DTM's communication as DDFDTFrameWork's is built: the converter is set when the DTM reaches the
	/// offline state; the device is validated with one transaction whose answer must be "ok:identify".
	/// </summary>
	internal class TestComm : CWBaseDeviceComm
	{
		public readonly List<string> Responses = new List<string>();
		/// <summary>
		/// Tests can change this before validation: any other text is echoed as ok: followed by
		/// that text, which OnTransactionResponse rejects.
		/// </summary>
		public string ValidationRequest = "identify";

		protected override void OnInitialized()
		{
			// The converter exists only once the DTM enters the offline state, so until then
			// XMLConverter stays null; TestDtm.OnConfigured records which of the two came first.
			DTMModule.Delegates.DelegateStateChanged += delegate (FDT_STATE oldState, FDT_STATE newState)
			{
				if (newState == FDT_STATE.FDT_STATE_OFFLINE)
				{
					SetXMLConverter = new TestConverter();
				}
			};
		}

		public override bool GetValidationTransactions(ref TransactionQueue TValidation, ref ITransactionCallback TCallback)
		{
			// A single validation transaction is queued; TCallback is left as passed in.
			TValidation.Enqueue(new TestTransaction(ValidationRequest));
			return true;
		}

		public override void GetUploadTransactions(string invokeID, ref TransactionQueue TUpload, ref ITransactionCallback TCallback)
		{
			// Two reads are queued in order, and each is answered with ok: followed by its own
			// text.
			TUpload.Enqueue(new TestTransaction("read 1"));
			TUpload.Enqueue(new TestTransaction("read 2"));
		}

		public override void GetDownloadTransactions(string invokeID, ref TransactionQueue TDownload, ref ITransactionCallback TCallback)
		{
			TDownload.Enqueue(new TestTransaction("write 1"));
			// The second write sends the frame fail, so a download built here always contains a
			// failed transaction after a successful write.
			TDownload.Enqueue(new TestTransaction("fail"));
		}

		public override void OnTransactionResponse(BaseTransactionInfo TInfo)
		{
			Responses.Add(((TestTransaction)TInfo).Response);
			// Only validation blocks are judged: with ValidationRequest set to identify, the
			// answer ok:identify keeps the block result, and any other answer sets it to FALSE.
			if (TInfo.TBlock.Type == TRANSACTION_TYPE.VALIDATE && ((TestTransaction)TInfo).Response != "ok:identify")
			{
				TInfo.TBlock.BlockResult = BLOCK_RESULT.FALSE;
			}
		}
	}

	/// <summary>
	/// A device DTM built the way DDFDTFrameWork's DDFDTFrameWorkMain is: its
	/// communication, business object and licence client, the catalogue entry named by the licence,
	/// and an About and an online function.
	/// </summary>
	internal class TestDtm : DDDeviceDTM
	{
		/// <summary>
		/// Created with the instance, before the constructor body runs, so InitializeComponents
		/// receives it.
		/// </summary>
		public readonly TestComm Comm = new TestComm();
		private readonly CLicense2 _License;
		private bool _bLicensedForCatalog;
		public bool Configured;

		public TestDtm()
		{
			InitializeComponents(Comm, new CWDDBusinessObject());
			// The licence client is kept both in the field and in the License property of the base
			// DTM.
			_License = new CLicense2(this, "CWLicenseServer2");
			License = _License;
		}

		protected override void OnConfigured()
		{
			// True only if the offline state change, which sets the converter, happened before
			// configuration.
			Configured = Comm.XMLConverter != null;
			base.OnConfigured();
		}

		protected override void HandleIDtmInformation_GetInformation(ref InformationInfo DtmInfo)
		{
			DtmInfo.Initialize("TestDtm", "Talvetix", DTMACCESS.GLOBAL, "1.0", new System.DateTime(2020, 1, 1));
			// The result is kept for GenerateDeviceName, so GetInformation has to run first;
			// otherwise devices are named as not licensed.
			_bLicensedForCatalog = CheckLicense("TestDtm");
			DeviceTypeInfo devtypinfo = new DeviceTypeInfo("TestDtm", "Talvetix", string.Empty, string.Empty, string.Empty,
				DTMACCESS.GLOBAL, "1.0", new System.DateTime(2020, 1, 1));
			AddDeviceTypeAssemblies(ref DtmInfo, devtypinfo);
		}

		protected override bool GenerateDeviceName(DeviceDriverAccess.IDeviceType pDeviceType, ref string strDeviceName, ref string strDeviceTypeInformation)
		{
			strDeviceName = _bLicensedForCatalog ? pDeviceType.DeviceName : "DTM-FF not licensed";
			strDeviceTypeInformation = strDeviceName;
			return true;
		}

		protected override bool CalculateFunctions(ref FunctionInfo FuncInfo)
		{
			// The base functions come first, the About and online functions are added on top, and
			// the base result is returned unchanged.
			bool bRetVal = base.CalculateFunctions(ref FuncInfo);
			FuncInfo.AddUserFunction("[About-Function-Name]", "AboutBox", "[About-Function-Help]", (int)USERFUNCTIONS.FN_C_ABOUTBOX,
				STATUS.VISIBLE, FEATURE.HOSTMENU, "ZenbeFen.AboutBox.CDTMFF_JALTELIN_ME_001_AboutBox", null, DATASET.ONLINE_DS);
			FuncInfo.AddStandardFunction(APPLIDS.APPLID_onlineComplete, "Online", "[Function-Online-Label]", (int)APPLIDS.APPLID_onlineComplete,
				STATUS.VISIBLE, FEATURE.HOSTMENU, "DTM.FF.SDKMODULE.EDDUI.JALTELIN_ME_001", "RootMenu=device_root_menu", DATASET.ONLINE_DS);
			return bRetVal;
		}
	}
}
