// Stand-in for the FDT 1.x interfaces (the frame's interop assembly Jigfdt.Fdt100) between an FDT
// frame and a DTM: what the frame calls on the DTM (IDtm, IDtmInformation, IDtmActiveXInformation,
// IDtmOnlineParameter, IDtmPersist) and what the DTM calls on the frame (IFdtContainer) and on
// the communication channel the frame hands in (IFdtCommunication). Only the members the DTM
// framework (CWGenericBase) uses.
namespace Jigfdt.Fdt100
{
    /// <summary>The DTM as the frame drives it through its states.</summary>
    public interface IDtm
    {
        bool Environment(string systemTag, IFdtContainer container);
        bool InitNew(string deviceType);
        bool Config(string userInformation);
        bool SetCommunication(IFdtCommunication communication);
        bool SetLanguage(int languageId);
        bool PrivateDialogEnabled(bool enabled);
        string GetFunctions(string operationState);
        bool InvokeFunctionRequest(string invokeId, string functionCall);
        bool ReleaseCommunication();
        bool PrepareToRelease();
    }

    /// <summary>The DTM's information document (the catalogue entries of its device types).</summary>
    public interface IDtmInformation
    {
        string GetInformation(string xmlPath);
    }

    /// <summary>The ActiveX control that shows a function of the DTM.</summary>
    public interface IDtmActiveXInformation
    {
        string GetActiveXGuid(string functionCall);
        string GetActiveXProgId(string functionCall);
    }

    /// <summary>Going online and offline, upload and download of the device's parameters.</summary>
    public interface IDtmOnlineParameter
    {
        bool GoOnline();
        bool GoOffline();
        bool UploadRequest(string invokeId);
        bool DownloadRequest(string invokeId);
        bool CancelAction(string invokeId);
    }

    /// <summary>The DTM's data set saved in and loaded from the frame's project.</summary>
    public interface IDtmPersist
    {
        bool Load(byte[] data);
        byte[] Save();
    }

    /// <summary>The frame as the DTM reports to it.</summary>
    public interface IFdtContainer
    {
        void OnErrorMessage(string systemTag, string errorMessage);
        void OnProgress(string systemTag, string title, short percent, bool show);
        void OnPrint(string systemTag, int printType);
        void OnInvokedFunctionFinished(string invokeId, bool success);
        void OnUploadFinished(string invokeId, bool success);
        void OnDownloadFinished(string invokeId, bool success);
        void OnOnlineStateChanged(string systemTag, bool online);
        void OnFunctionChanged(string systemTag);
        bool OpenActiveXControlRequest(string systemTag, string functionCall, string invokeId);
        bool CloseActiveXControlRequest(string systemTag, string invokeId);
    }

    /// <summary>The communication channel the frame hands to the DTM; it answers through IFdtCommunicationEvents.</summary>
    public interface IFdtCommunication
    {
        bool ConnectRequest(IFdtCommunicationEvents callBack, string invokeId, string protocolId, string fieldbusFrame);
        bool TransactionRequest(string invokeId, string fieldbusFrame);
        bool DisconnectRequest(string invokeId, string fieldbusFrame);
        bool Abort(string communicationReference);
    }

    public partial interface IFdtCommunicationEvents
    {
        void OnConnectResponse(string invokeId, string response);
        void OnTransactionResponse(string invokeId, string response);
        void OnDisconnectResponse(string invokeId, string response);
        void OnAbort(string communicationReference);
    }
}
