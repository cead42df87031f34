/*
 * Declares the COM-style contracts between the SDK manager, hosted modules and device
 * communication, with no code of their own. A module implements ISDKModule and is handed an
 * ISDKManager in Initialize. The manager gives access to DD information and processing,
 * communication objects, observers and module lifetime. Messages between modules travel as
 * ISDKInteractionMessage through an ISDKInteractionMessageMediator to each registered
 * ISDKInteractionMessageReceiver, and StrokeCharacterization checks whether its manager also
 * implements the mediator. Long-running requests take an ISDKAsyncStatus that carries request,
 * result and error state between caller and callee.
 */
namespace SDKTYPELIBLib
{
    /// <summary>
    /// Shared state of one asynchronous request. StrokeCharacterization stores in OwnerData the
    /// request object it passes to ISDKCommServer.AsynchronousTransaction, so the request travels
    /// with the status. Every property has a setter, so either side may fill Result,
    /// ErrorInformation, Status and WorkerData.
    /// </summary>
    public interface ISDKAsyncStatus
    {
        object Result { get; set; }
        object OwnerData { get; set; }
        string ErrorInformation { get; set; }
        enumSDKAsyncStatus Status { get; set; }
        object WorkerData { get; set; }
    }

    /// <summary>
    /// Lifecycle contract of a hosted module. StrokeCharacterization overrides Initialize through
    /// its base class and calls the base first, then passes the moduleID it receives on as the
    /// sender id of every message it sends.
    /// </summary>
    public interface ISDKModule
    {
        void Initialize(string moduleID, int lFunctionId, string bstrInitialization, ISDKManager pSDKManager);
        void OnConnectionStatusChange(string BusID, enumSDKConnectionState iStatus);
        void OnLanguageIDChange(string bstrNewLanguageID);
        enumSDKQueryDisconnectResult QueryDisconnect();
        void Disconnect();
        void LockGUI();
        void UnlockGUI();
        object GetModuleKey();
        /// <summary>
        /// QueryDestroyModule answers with the same enumSDKQueryDisconnectResult type that
        /// QueryDisconnect and ISDKManager.DestroyModule return.
        /// </summary>
        enumSDKQueryDisconnectResult QueryDestroyModule(string moduleID);
        object GetPersistentData();
        void SetPersistentData(object varData);
        bool OnIdle(int lCount);
        /// <summary>
        /// OnPrint takes its data by ref, so the module may replace the print data object;
        /// OnFdtPrint may likewise replace the XML string.
        /// </summary>
        bool OnPrint(ref object PrintData, int lType);
        bool OnFdtPrint(ref string xmlDocument);
    }

    public interface ISDKModuleProvider
    {
        object GetSDKModuleInterface();
    }

    /// <summary>
    /// Services a module receives in Initialize. StrokeCharacterization tests the concrete manager
    /// for ISDKInteractionMessageMediator, so one manager object can serve both roles.
    /// </summary>
    public interface ISDKManager
    {
        ISDKDDInformation DDInformation { get; }
        ISDKDDProcessing DDProcessing { get; }
        void FdtPrint(string xmlDocument, ISDKAsyncStatus pAsyncStatus);
        ISDKCommServer CreateCommunicationObject();
        void LockGUI();
        void UnlockGUI();
        /// <summary>
        /// GetObjectID resolves a DD variable name under an access type to an ISDKDDObjectID, the
        /// type GetObjectObserver then takes to produce an observer for that object.
        /// </summary>
        ISDKDDObjectID GetObjectID(enumSDKAccessType enAccessType, string bstrVarName);
        void RequestModule(string moduleID, ISDKAsyncStatus pSDKAsyncObject);
        void Print(object PrintData, int lType, ISDKAsyncStatus pAsyncStatus);
        string GetInstanceRelatedPath();
        string GetProjectRelatedPath();
        ISDKObjectObserver GetObjectObserver(ISDKDDObjectID pDDObject);
        enumSDKQueryDisconnectResult DestroyModule(string moduleID);
        object DeviceComm { get; }
    }

    /// <summary>
    /// Declares no members, so its only use is as a type to test for or cast to.
    /// </summary>
    public interface ISDKDeviceComm2
    {
    }

    public interface ISDKDeviceComm3
    {
    }

    public interface ISDKUserInteraction
    {
        /// <summary>
        /// MessageBox and InputBox both take a button group and a default button and return the
        /// button pressed; InputBox also starts from varDefault and hands the entered value back
        /// through varResult.
        /// </summary>
        enumSDKMessageBoxButton MessageBox(string moduleID, string bstrText, enumSDKMessageBoxTypes enType, enumSDKMessageBoxButtonGroup enButtons, enumSDKMessageBoxButton enDefault);
        void ProgressBar(string moduleID, string bstrTitle, short sValue, bool bShow);
        void ErrorMessage(string moduleID, string bstrErrorText);
        bool PrivateDialogEnabled();
        enumSDKMessageBoxButton InputBox(string moduleID, string bstrText, enumSDKMessageBoxTypes enType, enumSDKMessageBoxButtonGroup enButtons, enumSDKMessageBoxButton enDefault, object varDefault, out object varResult);
    }

    public interface ISDKOnlineRequest
    {
        void RequestOnlineConnection(string bstrModuleId, bool bRequestsOnlineConnection, ISDKAsyncStatus pAsyncStatus);
    }

    public interface ISDKAuditTrail
    {
        void AuditTrailVariableEvent(ISDKModule pModule, string strVarKey, string strMenuKey, string strDisplay, string strFromValue, string strToValue);
        void AuditTrailFunctionEvent(ISDKModule pModule, string strFuncKey, string strMenuKey, string strDisplay);
    }

    /// <summary>
    /// One message as the mediator carries it. SDKInteractionController fills SenderModuleId with
    /// its own module id and, on receipt, treats an empty or null TargetModuleId as a broadcast.
    /// Its short SendMessage overload sets Name to the type name of Data, or to an empty string for
    /// null data.
    /// </summary>
    public interface ISDKInteractionMessage
    {
        string Name { get; }
        string SenderModuleId { get; }
        string TargetModuleId { get; }
        object Data { get; }
        ISDKAsyncStatus AsyncStatus { get; }
    }

    /// <summary>
    /// Registered with the mediator per module id; the bool reports whether the message was
    /// handled. SDKInteractionController registers the module cast with "as", so a module that does
    /// not implement this interface is registered as null.
    /// </summary>
    public interface ISDKInteractionMessageReceiver
    {
        bool ReceiveMessage(ISDKInteractionMessage message);
    }

    /// <summary>
    /// SDKInteractionController calls these only when it was built with a mediator; without one,
    /// its send and register calls do nothing.
    /// </summary>
    public interface ISDKInteractionMessageMediator
    {
        void SendMessage(ISDKInteractionMessage message);
        void RegisterReceiver(string moduleID, ISDKInteractionMessageReceiver receiver);
        void UnregisterReceiver(string moduleID);
    }

    /// <summary>
    /// Passed to ISDKCommServer.Attach; its members are the server's way back to the attached
    /// client.
    /// </summary>
    public interface ISDKCommClient
    {
        void PrepareToReleaseCommServer();
        void OnExclusivePing(bool bAlive);
        void ReleaseCommServer();
    }

    /// <summary>
    /// StrokeCharacterization calls AsynchronousTransaction with an ISDKAsyncStatus whose OwnerData
    /// already holds the request object passed as Data, and reads ErrorClass and ReplyData from
    /// that same request object in updatedVariable.
    /// </summary>
    public interface ISDKCommServer
    {
        void Attach(ISDKCommClient pSDKCommClient);
        void Detach();
        void RequestExclusive(ISDKAsyncStatus pSDKAsyncObject);
        void ReleaseExclusive();
        void AsynchronousTransaction(ISDKAsyncStatus pAsyncStatus, object Data);
        void SynchronousTransaction(ISDKAsyncStatus pAsyncStatus, object Data);
    }

    public interface ISDKObserverCallback
    {
        void Update(int hObserver, object varNewValue);
    }

    /// <summary>
    /// Attach returns an int and the other three members each take an int, so the value Attach
    /// hands back is what a caller keeps to enable, disable or detach that callback.
    /// </summary>
    public interface ISDKObserver
    {
        int Attach(int hObserver, ISDKObserverCallback pSDKObserverCallback);
        void Enable(int hCallback);
        void Disable(int hCallback);
        void Detach(int hCallback);
    }

    /// <summary>
    /// Both getters return an ISDKObserver for the DD object this observer was obtained for; one
    /// selects a standard attribute by enum, the other selects by a ProgID string.
    /// </summary>
    public interface ISDKObjectObserver
    {
        ISDKObserver GetStdAttributeObserver(enumSDKStdAttributeObserver idStdAttributeObserver);
        ISDKObserver GetAttributeObserver(string strProgID);
    }

    /// <summary>
    /// Identifies a DD object by access mode, numeric id and name; ISDKDDProcessing can produce one
    /// from either the id or the name for a given access mode.
    /// </summary>
    public interface ISDKDDObjectID
    {
        enumSDKAccessType AccessMode { get; }
        int ID { get; }
        string Name { get; }
    }

    public interface ISDKDDInformation
    {
        int DeviceID { get; }
        string LanguageIdentifier { get; }
        string DDLVersion { get; }
        string DataPath { get; }
        string CompilationTime { get; }
        int ManufacturerID { get; }
        int DeviceVersion { get; }
    }

    /// <summary>
    /// Each level adds members on top of the one before, so a holder of ISDKDDInformation can test
    /// for ISDKDDInformation2 or ISDKDDInformation3 to reach the extra DTM data.
    /// </summary>
    public interface ISDKDDInformation2 : ISDKDDInformation
    {
        string DtmDescription { get; }
        string DtmInstanceID { get; }
        string DtmCategoryGroup { get; }
    }

    public interface ISDKDDInformation3 : ISDKDDInformation2
    {
        string Manufacturer { get; }
        string StandardCodePath { get; }
        string DtmVersion { get; }
    }

    /// <summary>
    /// Drives DD menus, write-as-one groups, edit displays and records. Each kind has start and
    /// exit calls for the whole object and enter, execute and exit calls per element. Every call
    /// takes an ISDKAsyncStatus, and execute calls also carry the new value.
    /// </summary>
    public interface ISDKDDProcessing
    {
        void StartMenu(ISDKDDObjectID pMenuID, ISDKAsyncStatus pAsyncStatus);
        void EnterMenuObject(ISDKDDObjectID pMenuID, ISDKDDObjectID pElementID, ISDKAsyncStatus pAsyncStatus);
        void ExecuteMenuObject(ISDKDDObjectID pMenuID, ISDKDDObjectID pElementID, object NewValue, ISDKAsyncStatus pAsyncStatus);
        void ExitMenuObject(ISDKDDObjectID pMenuID, ISDKDDObjectID pElementID, ISDKAsyncStatus pAsyncStatus);
        void ExitMenu(ISDKDDObjectID pMenuID, ISDKAsyncStatus pAsyncStatus);
        void StartWriteAsOne(ISDKDDObjectID pWriteAsOneID, ISDKAsyncStatus pAsyncStatus);
        void EnterWriteAsOneObject(ISDKDDObjectID pWriteAsOneID, ISDKDDObjectID pElementID, ISDKAsyncStatus pAsyncStatus);
        void ExecuteWriteAsOneObject(ISDKDDObjectID pWriteAsOneID, ISDKDDObjectID pElementID, object NewValue, ISDKAsyncStatus pAsyncStatus);
        void ExitWriteAsOneObject(ISDKDDObjectID pWriteAsOneID, ISDKDDObjectID pElementID, ISDKAsyncStatus pAsyncStatus);
        void ExitWriteAsOne(ISDKDDObjectID pWriteAsOneID, ISDKAsyncStatus pAsyncStatus);
        void StartEditDisplay(ISDKDDObjectID pEditDisplayID, ISDKAsyncStatus pAsyncStatus);
        void EnterEditDisplayObject(ISDKDDObjectID pEditDisplayID, ISDKDDObjectID pElementID, ISDKAsyncStatus pAsyncStatus);
        void ExecuteEditDisplayObject(ISDKDDObjectID pEditDisplayID, ISDKDDObjectID pElementID, object NewValue, ISDKAsyncStatus pAsyncStatus);
        void ExitEditDisplayObject(ISDKDDObjectID pEditDisplayID, ISDKDDObjectID pElementID, ISDKAsyncStatus pAsyncStatus);
        void ExitEditDisplay(ISDKDDObjectID pEditDisplayID, ISDKAsyncStatus pAsyncStatus);
        void EnterRecordObject(ISDKDDObjectID pRecordID, ISDKDDObjectID pElementID, ISDKAsyncStatus pAsyncStatus);
        void ExitRecordObject(ISDKDDObjectID pRecordID, ISDKDDObjectID pElementID, ISDKAsyncStatus pAsyncStatus);
        void ExecuteRecordObject(ISDKDDObjectID pRecordID, ISDKDDObjectID pElementID, object NewValue, ISDKAsyncStatus pAsyncStatus);
        ISDKDDObjectID GetDDObjectIDFromID(enumSDKAccessType AccessMode, int ID);
        void ExitRecord(ISDKDDObjectID pRecordID, ISDKAsyncStatus pAsyncStatus);
        void StartRecord(ISDKDDObjectID pRecordID, ISDKAsyncStatus pAsyncStatus);
        ISDKDDObjectID GetDDObjectIDFromName(enumSDKAccessType AccessMode, string ObjectName);
    }

    public interface ISDKMenuModuleInvokeData
    {
        string ParentModuleId { get; }
        string Label { get; }
        bool IsModal { get; }
        string ProgId { get; }
        string InitString { get; }
    }

    /// <summary>
    /// Read-only indexed list behind grid vectors, relation info and wave form data; GetItem
    /// returns object, so callers cast each item.
    /// </summary>
    public interface ISDKSingleValueList
    {
        int Count { get; }
        object GetItem(int iItemIndex);
    }

    public interface ISDKDDObjectReference
    {
        string Name { get; }
        enumSDKDDObjectType Type { get; }
    }

    public interface ISDKDDMember : ISDKDDObjectReference
    {
        string Identifier { get; }
    }

    public interface ISDKDDGridVector : ISDKSingleValueList
    {
        ISDKDDObjectReference Description { get; }
    }

    public interface ISDKDDImageData
    {
        string RawImageData { get; }
    }

    public interface ISDKDDLineType
    {
        enumSDKDDLineType LineType { get; }
        int DataLineTypeQualifier { get; }
    }

    public interface ISDKDDRelationInfo
    {
        enumSDKDDObjectType Type { get; }
        ISDKSingleValueList CauseParameterList { get; }
        ISDKSingleValueList AffectedParameterList { get; }
    }

    /// <summary>
    /// Base of the four wave form shapes, which differ only in the value lists they carry: XY has
    /// both X and Y lists, YT has Y plus XInitial and XIncrement, horizontal has only Y and
    /// vertical has only X.
    /// </summary>
    public interface ISDKDDWaveFormData
    {
        int NumberOfPoints { get; }
    }

    public interface ISDKDDWaveFormXYData : ISDKDDWaveFormData
    {
        ISDKSingleValueList XValues { get; }
        ISDKSingleValueList YValues { get; }
    }

    public interface ISDKDDWaveFormYTData : ISDKDDWaveFormData
    {
        object XInitial { get; }
        object XIncrement { get; }
        ISDKSingleValueList YValues { get; }
    }

    public interface ISDKDDWaveFormHorizontalData : ISDKDDWaveFormData
    {
        ISDKSingleValueList YValues { get; }
    }

    public interface ISDKDDWaveFormVerticalData : ISDKDDWaveFormData
    {
        ISDKSingleValueList XValues { get; }
    }

    public interface ISDKLabelModuleCB
    {
        void Update(int hHandle, string bstrCurrentLabel);
    }

    /// <summary>
    /// Attach returns an int that the observation calls take as hHandle. Each start call hands back
    /// an observer handle through its out parameter, the kind of value StopObservation takes.
    /// </summary>
    public interface ISDKLabelModule
    {
        int Attach(ISDKLabelModuleCB pCallback, string bstrName);
        void Detach(int hHandle);
        int StartLabelObservation(int hHandle, enumSDKAccessType enAccessType, string bstrVarName, string bstrMenuName, string bstrReserved, int lTLOId, out int phObserver);
        int StartEnumListObservation(int hHandle, enumSDKAccessType enAccessType, string bstrVarName, string bstrMenuName, string bstrReserved, int lTLOId, out int phObserver);
        void StopObservation(int hObserver);
    }

    /// <summary>
    /// All three take a reserved int, a scope and an object name; GetEnumItemResource adds the
    /// index of the enum item.
    /// </summary>
    public interface ISDKResource
    {
        string GetLabelResource(int lReserved, string bstrScope, string bstrObjectName);
        string GetTooltipResource(int lReserved, string bstrScope, string bstrObjectName);
        string GetEnumItemResource(int lReserved, string bstrScope, string bstrObjectName, int lIndex);
    }

    /// <summary>
    /// Protocol request carrying a command, request and reply data. ErrorCode is a long here but an
    /// object in ISDKMODBUSProtocol, so error handling cannot be shared without conversion.
    /// </summary>
    public interface ISDKHProtocol
    {
        int Command { get; set; }
        object RequestData { get; set; }
        object ReplyData { get; set; }
        long ErrorCode { get; set; }
        byte DeviceStatus { get; set; }
    }

    public interface ISDKMODBUSProtocol
    {
        enumSDKModBusFunctionCode FunctionCode { get; set; }
        int SubFunction { get; set; }
        sbyte MEIType { get; set; }
        int RegisterStart { get; set; }
        int RegisterQuantity { get; set; }
        object RequestData { get; set; }
        object ReplyData { get; set; }
        object ErrorCode { get; set; }
    }
}
