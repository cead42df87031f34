/*
 * Supplies test doubles for exercising DDSDKManager through a device DTM. TestDtm builds the
 * framework DTM with a FakeDeviceDriver and registers the manager as its SDKManager component.
 * FakeContainer and FakeChannel stand in for the frame and the fieldbus channel, and they answer
 * requests on thread-pool threads. FakeDeviceDriver keeps TLOs, attribute values and observers,
 * records menu calls and writes, and calls observers back when a test sets a value. The small
 * value classes wrap a fixed value behind each attribute interface, and FakeLabelModule answers
 * enum list observations with a fixed label string.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Threading;
using CWGenericBase;
using DeviceDriverAccess;
using Jigfdt.Fdt100;
using SDKTYPELIBLib;
using SydaTec.DDSDK1Manager;
using Types;
using ZenbeFen.BaseDefinitions;
using ZenbeFen.Communication.FFH1;

namespace SdkManager.Tests
{
    /// <summary>Test-only DTM: the framework's device DTM with the SDK manager as its component and a fake driver.</summary>
    internal class TestDtm : DDDeviceDTM
    {
        /// <summary>
        /// Returned by CreateDeviceDriver, so tests prepare and inspect the same driver the DTM
        /// uses.
        /// </summary>
        internal readonly FakeDeviceDriver Driver = new FakeDeviceDriver();
        /// <summary>
        /// Registered under the name SDKManager in the constructor and also exposed through
        /// Manager.
        /// </summary>
        internal readonly DDSDKManager Sdk = new DDSDKManager();

        internal TestDtm() : this(new CWBaseDeviceComm()) { }

        internal TestDtm(CWBaseDeviceComm comm)
        {
            // InitializeComponents runs before CommModule and Components are used on the lines
            // below.
            InitializeComponents(comm, new CWDDBusinessObject());
            CWFFH1CommXmlConverter converter = new CWFFH1CommXmlConverter();
            converter.SetValidationMode(ZenbeFen.Communication.BaseCommXMLConverter.XC_VALIDATION.NONE);
            CommModule.SetXMLConverter = converter;
            Components.AddComponent("SDKManager", Sdk);
        }

        internal ISDKManager Manager { get { return Sdk; } }

        protected override IDeviceDriver CreateDeviceDriver()
        {
            // Always hands back the same Driver instance, so values a test sets on Driver are the
            // ones the DTM sees.
            return Driver;
        }

        protected override void HandleIDtmInformation_GetInformation(ref InformationInfo DtmInfo)
        {
            // Declares one device type: Positioner from Vendor, with global access and version
            // 1.0, dated today.
            AddDeviceTypeAssemblies(ref DtmInfo, new DeviceTypeInfo("Positioner", "Vendor", "", "", "", DTMACCESS.GLOBAL, "1.0", DateTime.Today));
        }

        /// <summary>A DTM of device type 0x46, whose SDKConf names FakeLabelModule as its label module.</summary>
        internal static TestDtm WithLabelModule()
        {
            TestDtm dtm = new TestDtm();
            // TypeId is changed so that DeviceTypeId reports 0x46, matching the 0046 part of the
            // folder name. The other parts match ManufacturerId 0x123 and the revision ids of 1.
            dtm.Driver.TypeId = 0x46;
            // The folder lives under the DTM's data path; CreateDirectory does nothing if the
            // folder already exists.
            string folder = System.IO.Path.Combine(dtm.DtmDataPath, "000123-0046-01-01");
            System.IO.Directory.CreateDirectory(folder);
            // File.WriteAllText replaces any earlier SDKConf.xml. The ProgID value is the full
            // type name of FakeLabelModule.
            System.IO.File.WriteAllText(System.IO.Path.Combine(folder, "SDKConf.xml"),
                "<SDKConf><SDKModule id=\"LabelModule\"><ProgID value=\"SdkManager.Tests.FakeLabelModule\"/></SDKModule></SDKConf>");
            return dtm;
        }

        /// <summary>
        /// Polls every 20 ms for up to 10 seconds without pumping window messages. It then
        /// evaluates the condition once more, so the result reflects its state at the end.
        /// </summary>
        internal static bool WaitFor(Func<bool> condition)
        {
            DateTime end = DateTime.Now.AddSeconds(10);
            while (!condition() && DateTime.Now < end)
            {
                Thread.Sleep(20);
            }
            return condition();
        }
    }

    /// <summary>Test-only frame: opens a requested function's user interface by handing a new module to the DTM.</summary>
    internal class FakeContainer : IFdtContainer
    {
        /// <summary>
        /// Must be set before OpenActiveXControlRequest runs, because the queued work item calls
        /// it.
        /// </summary>
        internal TestDtm Dtm;
        /// <summary>
        /// Each module handed out, in request order; a module is added before it is started.
        /// </summary>
        internal readonly List<FakeModule> Opened = new List<FakeModule>();
        /// <summary>
        /// Invoke ids passed to CloseActiveXControlRequest, in call order.
        /// </summary>
        internal readonly List<string> Closed = new List<string>();

        public bool OpenActiveXControlRequest(string systemTag, string functionCall, string invokeId)
        {
            FakeModule module = new FakeModule();
            Opened.Add(module);
            // StartActiveXModule runs on a thread-pool thread, so the request returns true before
            // the DTM has started the module.
            ThreadPool.QueueUserWorkItem(delegate { Dtm.StartActiveXModule(CWBaseDTM.ParseFunctionCall(functionCall), invokeId, module); });
            return true;
        }

        /// <summary>
        /// Close requests are only recorded and are always accepted.
        /// </summary>
        public bool CloseActiveXControlRequest(string systemTag, string invokeId) { Closed.Add(invokeId); return true; }
        /// <summary>
        /// The remaining frame notifications are ignored.
        /// </summary>
        public void OnErrorMessage(string systemTag, string errorMessage) { }
        public void OnProgress(string systemTag, string title, short percent, bool show) { }
        public void OnPrint(string systemTag, int printType) { }
        public void OnInvokedFunctionFinished(string invokeId, bool success) { }
        public void OnUploadFinished(string invokeId, bool success) { }
        public void OnDownloadFinished(string invokeId, bool success) { }
        public void OnOnlineStateChanged(string systemTag, bool online) { }
        public void OnFunctionChanged(string systemTag) { }
    }

    /// <summary>Test-only communication channel: answers every connect with a communication reference.</summary>
    internal class FakeChannel : IFdtCommunication
    {
        /// <summary>
        /// Communication reference returned in every ConnectResponse.
        /// </summary>
        internal const string CommRef = "6F9619FF-8B86-D011-B42D-00C04FC964FF";
        /// <summary>
        /// Incremented with Interlocked so that connects arriving on several threads are all
        /// counted.
        /// </summary>
        internal int Connects;
        /// <summary>
        /// Fieldbus frames from TransactionRequest, guarded by locking the list itself.
        /// </summary>
        internal readonly List<string> Frames = new List<string>();

        public bool ConnectRequest(IFdtCommunicationEvents callBack, string invokeId, string protocolId, string fieldbusFrame)
        {
            Interlocked.Increment(ref Connects);
            // The response is sent from a thread-pool thread, so ConnectRequest returns true
            // before OnConnectResponse is called.
            ThreadPool.QueueUserWorkItem(delegate
            {
                callBack.OnConnectResponse(invokeId, "<FDT xmlns=\"x-schema:FdtFFH1CommunicationSchema.xml\" xmlns:fftypes=\"x-schema:FdtFFDataTypesSchema.xml\">"
                    + "<ConnectResponse fftypes:communicationReference=\"" + CommRef + "\"/></FDT>");
            });
            return true;
        }
        /// <summary>
        /// Transactions are recorded but never answered.
        /// </summary>
        public bool TransactionRequest(string invokeId, string fieldbusFrame) { lock (Frames) Frames.Add(fieldbusFrame); return true; }
        /// <summary>
        /// Disconnect requests return false; Abort always returns true.
        /// </summary>
        public bool DisconnectRequest(string invokeId, string fieldbusFrame) { return false; }
        public bool Abort(string communicationReference) { return true; }
    }

    /// <summary>
    /// Plain settable properties for the FMS read-request interface; all of them start at their
    /// default values.
    /// </summary>
    internal class FmsReadRequest : SDKFFPROTOCOLLib.ISDKFFFmsReadIndexRequest
    {
        public uint VfdHandle { get; set; }
        public uint Index { get; set; }
        public object ReplyData { get; set; }
        public int ErrorClass { get; set; }
        public int ErrorCode { get; set; }
        public int ErrorAdditionalCode { get; set; }
        public string ErrorAdditionalDesc { get; set; }
        public uint ErrorOdIndex { get; set; }
        public SDKFFPROTOCOLLib.enumSDKFFFmsErrorType ErrorType { get; set; }
    }

    internal class FakeModule : ISDKModule
    {
        /// <summary>
        /// Filled by Initialize with the module id, function id and manager the DTM passed in.
        /// </summary>
        internal string ModuleId;
        internal int FunctionId;
        internal ISDKManager Manager;
        internal object PersistentData;
        /// <summary>
        /// Set by Disconnect.
        /// </summary>
        internal bool Disconnected;

        public void Initialize(string moduleID, int lFunctionId, string bstrInitialization, ISDKManager pSDKManager)
        {
            ModuleId = moduleID;
            FunctionId = lFunctionId;
            Manager = pSDKManager;
        }
        public void OnConnectionStatusChange(string BusID, enumSDKConnectionState iStatus) { }
        public void OnLanguageIDChange(string bstrNewLanguageID) { }
        /// <summary>
        /// Both the disconnect query and the destroy query report disconnect prepared.
        /// </summary>
        public enumSDKQueryDisconnectResult QueryDisconnect() { return enumSDKQueryDisconnectResult.SDK_QD_DISCONNECT_PREPARED; }
        public void Disconnect() { Disconnected = true; }
        public void LockGUI() { }
        public void UnlockGUI() { }
        public object GetModuleKey() { return null; }
        public enumSDKQueryDisconnectResult QueryDestroyModule(string moduleID) { return enumSDKQueryDisconnectResult.SDK_QD_DISCONNECT_PREPARED; }
        /// <summary>
        /// Persistent data is returned as the same object that was set.
        /// </summary>
        public object GetPersistentData() { return PersistentData; }
        public void SetPersistentData(object varData) { PersistentData = varData; }
        public bool OnIdle(int lCount) { return false; }
        public bool OnPrint(ref object PrintData, int lType) { return false; }
        public bool OnFdtPrint(ref string xmlDocument) { return false; }
    }

    /// <summary>
    /// Fixed string id value: GetValue and GetValueString both return it, and GetValueAnyType
    /// returns null.
    /// </summary>
    internal class StringIdValue : IAttrValueStringId
    {
        private readonly string _Value;
        internal StringIdValue(string value) { _Value = value; }
        public string GetValue() { return _Value; }
        public ValueType GetValueAnyType() { return null; }
        public string GetValueString() { return _Value; }
    }

    /// <summary>Items valid in the online copy only.</summary>
    internal class OnlineReferenceList : IAttrValueReferenceList
    {
        private readonly string[] _Names;
        internal OnlineReferenceList(params string[] names) { _Names = names; }
        /// <summary>
        /// Items are valid only when asked about the online copy; any other status yields no flags.
        /// </summary>
        public tListItemFlags GetItem_Flags(ushort ItemNo, IDeviceDriver me, eOnOfflineIdx Status) { return Status == eOnOfflineIdx.eOnline ? tListItemFlags.cVALID : 0; }
        public ushort GetItemCount() { return (ushort)_Names.Length; }
        /// <summary>
        /// ItemNo indexes the names directly from 0; a number past the end throws
        /// IndexOutOfRangeException.
        /// </summary>
        public string GetItemAttribute_Name(ushort ItemNo) { return _Names[ItemNo]; }
        public eTLOKind GetItemAttribute_Kind(ushort ItemNo) { return eTLOKind.TLO_ITEM; }
    }

    internal class TagValue : IParamValueString
    {
        private readonly string _Value;
        internal TagValue(string value) { _Value = value; }
        /// <summary>
        /// Bytes are the ASCII encoding of the text, with non-ASCII characters becoming '?'.
        /// GetLength counts characters, which matches the byte count for ASCII text.
        /// </summary>
        public byte[] GetValue() { return System.Text.Encoding.ASCII.GetBytes(_Value); }
        public int GetLength() { return _Value.Length; }
        public ValueType GetValueAnyType() { return null; }
        public string GetValueString() { return _Value; }
    }

    internal class UnsignedValue : IAttrValueUnsignedInteger2
    {
        private readonly ushort _Value;
        internal UnsignedValue(ushort value) { _Value = value; }
        public ushort GetValue() { return _Value; }
        /// <summary>
        /// The value is returned boxed as a ushort.
        /// </summary>
        public ValueType GetValueAnyType() { return _Value; }
        public string GetValueString() { return _Value.ToString(); }
    }

    internal class Enum1Value : IAttrValueEnum1
    {
        private readonly byte _Value;
        internal Enum1Value(byte value) { _Value = value; }
        public byte GetValue() { return _Value; }
        /// <summary>
        /// The value is returned boxed as a byte.
        /// </summary>
        public ValueType GetValueAnyType() { return _Value; }
        public string GetValueString() { return _Value.ToString(); }
    }

    /// <summary>Handling of a variable.</summary>
    internal class HandlingValue : IAttrValueHandling
    {
        private readonly eHandling _Value;
        internal HandlingValue(eHandling value) { _Value = value; }
        public eHandling GetValue() { return _Value; }
        /// <summary>
        /// The enum value is returned boxed.
        /// </summary>
        public ValueType GetValueAnyType() { return _Value; }
        public string GetValueString() { return _Value.ToString(); }
    }

    /// <summary>Type of a variable: the value interface its values are handed out as.</summary>
    internal class VariableTypeValue : IAttrVariableType
    {
        private readonly Type _Type;
        internal VariableTypeValue(Type type) { _Type = type; }
        /// <summary>
        /// The base type is IVT_UNSIGNED whatever Type was given.
        /// </summary>
        public tParamType GetBaseType() { return tParamType.IVT_UNSIGNED; }
        /// <summary>
        /// Implemented explicitly because object already has a GetType method; callers reach it
        /// only through IAttrVariableType.
        /// </summary>
        Type IAttrVariableType.GetType() { return _Type; }
        public ValueType GetValueAnyType() { return null; }
        public string GetValueString() { return _Type.Name; }
    }

    /// <summary>Test-only label module (see TestDtm.WithLabelModule): answers each enum list observation with Labels.</summary>
    internal class FakeLabelModule : ISDKModule, ISDKLabelModule
    {
        /// <summary>
        /// Value=label pairs separated by |. The last value, 2^63, is above long.MaxValue and fits
        /// only an unsigned 64-bit number.
        /// </summary>
        internal const string Labels = "1=Open|2=Closed|3=Manual|9223372036854775808=Top";
        /// <summary>
        /// Callbacks by handle; handles are 1, 2, 3 and so on, in attach order.
        /// </summary>
        private readonly Dictionary<int, ISDKLabelModuleCB> _Callbacks = new Dictionary<int, ISDKLabelModuleCB>();

        /// <summary>
        /// The handle returned is the count after insertion. Detach removes nothing, so handles are
        /// never reused.
        /// </summary>
        public int Attach(ISDKLabelModuleCB pCallback, string bstrName) { lock (_Callbacks) { _Callbacks[_Callbacks.Count + 1] = pCallback; return _Callbacks.Count; } }
        public void Detach(int hHandle) { }
        /// <summary>
        /// Label observations get observer -1 and result 1, and no callback is made.
        /// </summary>
        public int StartLabelObservation(int hHandle, enumSDKAccessType enAccessType, string bstrVarName, string bstrMenuName, string bstrReserved, int lTLOId, out int phObserver) { phObserver = -1; return 1; }
        public int StartEnumListObservation(int hHandle, enumSDKAccessType enAccessType, string bstrVarName, string bstrMenuName, string bstrReserved, int lTLOId, out int phObserver)
        {
            // The attach handle doubles as the observer handle.
            phObserver = hHandle;
            ISDKLabelModuleCB callback;
            // An unknown handle throws KeyNotFoundException; the lock covers only the lookup.
            lock (_Callbacks) callback = _Callbacks[hHandle];
            // The labels are delivered synchronously, before StartEnumListObservation returns 0.
            callback.Update(hHandle, Labels);
            return 0;
        }
        public void StopObservation(int hObserver) { }

        /// <summary>
        /// The module interface is implemented with no-ops; QueryDisconnect and QueryDestroyModule
        /// always report disconnect prepared.
        /// </summary>
        public void Initialize(string moduleID, int lFunctionId, string bstrInitialization, ISDKManager pSDKManager) { }
        public void OnConnectionStatusChange(string BusID, enumSDKConnectionState iStatus) { }
        public void OnLanguageIDChange(string bstrNewLanguageID) { }
        public enumSDKQueryDisconnectResult QueryDisconnect() { return enumSDKQueryDisconnectResult.SDK_QD_DISCONNECT_PREPARED; }
        public void Disconnect() { }
        public void LockGUI() { }
        public void UnlockGUI() { }
        public object GetModuleKey() { return null; }
        public enumSDKQueryDisconnectResult QueryDestroyModule(string moduleID) { return enumSDKQueryDisconnectResult.SDK_QD_DISCONNECT_PREPARED; }
        public object GetPersistentData() { return null; }
        public void SetPersistentData(object varData) { }
        public bool OnIdle(int lCount) { return false; }
        public bool OnPrint(ref object PrintData, int lType) { return false; }
        public bool OnFdtPrint(ref string xmlDocument) { return false; }
    }

    /// <summary>Enumeration items: value and the attribute id of its label, all available.</summary>
    internal class EnumListValue : IAttrValueEnumList
    {
        private readonly ulong _Value;
        private readonly int _Label;
        internal EnumListValue(ulong value, int label) { _Value = value; _Label = label; }
        /// <summary>
        /// Each list has exactly one item, reported available whatever ItemNo or status is asked.
        /// Every ItemNo returns the same value and label id.
        /// </summary>
        public tListItemFlags GetItem_Flags(ushort ItemNo, IDeviceDriver me, eOnOfflineIdx Status) { return tListItemFlags.ItemAvailable; }
        public ushort GetItemCount() { return 1; }
        public int GetItem_Help(ushort ItemNo) { return 0; }
        public int GetItem_Label(ushort ItemNo) { return _Label; }
        public ulong GetItem_Value(ushort ItemNo) { return _Value; }
    }

    /// <summary>
    /// Test-only device driver: TLOs by name, attribute id = TLO id * 100 + attribute index, values per
    /// attribute id and their observers; it is also the "DeviceDriver" SDK module.
    /// </summary>
    internal class FakeDeviceDriver : IDeviceDriver, ISDKModule
    {
        /// <summary>
        /// TLO ids by name.
        /// </summary>
        private readonly Dictionary<string, short> _Tlos = new Dictionary<string, short>();
        /// <summary>
        /// Kinds by TLO id.
        /// </summary>
        private readonly Dictionary<short, eTLOKind> _Kinds = new Dictionary<short, eTLOKind>();
        /// <summary>
        /// Attribute values keyed by attribute id, which is TLO id * 100 + attribute.
        /// </summary>
        private readonly Dictionary<int, IAttributeValueBase> _Values = new Dictionary<int, IAttributeValueBase>();
        /// <summary>
        /// One multicast observer delegate per attribute id, guarded by locking this dictionary.
        /// </summary>
        private readonly Dictionary<int, tObserverCallBack> _Observers = new Dictionary<int, tObserverCallBack>();
        internal const string IdentCheck = "__DDC_ADDONS.0.__DDC__IDENTCHECKRESULT";
        /// <summary>
        /// Calls in order: Execute, Enter or Exit followed by the item id, plus StartDeviceDriver
        /// and StopDeviceDriver.
        /// </summary>
        internal readonly List<string> Calls = new List<string>();
        internal string InitString;
        internal ISDKManager Manager;
        internal object PersistentData;
        /// <summary>
        /// Last value written per menu item id; a later write to the same item replaces the earlier
        /// one.
        /// </summary>
        internal readonly Dictionary<int, object> Written = new Dictionary<int, object>();
        /// <summary>
        /// Handed to every observer callback and returned by TriggerObserve.
        /// </summary>
        internal tParamFlags ParamFlags;
        /// <summary>
        /// When true, StartDeviceDriver records the call and then throws.
        /// </summary>
        internal bool FailsToStart;
        /// <summary>
        /// Reported as DeviceTypeId; WithLabelModule changes it to 0x46.
        /// </summary>
        internal uint TypeId = 0x45;

        internal short AddTlo(string name, eTLOKind kind)
        {
            // Ids are 1, 2, 3 and so on, in the order distinct names are added.
            short id = (short)(_Tlos.Count + 1);
            _Tlos[name] = id;
            _Kinds[id] = kind;
            return id;
        }

        internal void SetValue(string name, short attribute, IAttributeValueBase value)
        {
            // For a TLO with id 2 and attribute 5 the id is 205, the same number GetTLOAttributeId
            // gives. An unknown name throws KeyNotFoundException.
            int id = _Tlos[name] * 100 + attribute;
            // The value is stored before observers are told, so TriggerObserve already returns it.
            _Values[id] = value;
            tObserverCallBack observer;
            lock (_Observers)
            {
                // Only the lookup is locked; the observers run after the lock is released.
                _Observers.TryGetValue(id, out observer);
            }
            if (observer != null)
            {
                // Observers receive ATT_VALUE_CHANGED with the current ParamFlags, for the online
                // copy.
                observer(value, tAttributeFlags.ATT_VALUE_CHANGED, ParamFlags, id, eOnOfflineIdx.eOnline);
            }
        }

        /// <summary>
        /// Unknown names give 0, which GetTLOAttributeId maps to attribute id 0.
        /// </summary>
        public short GetTLOId(string TLOName) { short id; return _Tlos.TryGetValue(TLOName, out id) ? id : (short)0; }
        /// <summary>
        /// Linear search by id; returns null when none matches.
        /// </summary>
        public string GetTLOName(short TLO) { foreach (KeyValuePair<string, short> e in _Tlos) if (e.Value == TLO) return e.Key; return null; }
        /// <summary>
        /// Unknown ids are reported as TLO_NONE.
        /// </summary>
        public eTLOKind GetTLOKind(short TLO) { eTLOKind kind; return _Kinds.TryGetValue(TLO, out kind) ? kind : eTLOKind.TLO_NONE; }
        public int GetTLOAttributeId(short TLO, short Attribute) { return TLO == 0 ? 0 : TLO * 100 + Attribute; }
        /// <summary>
        /// Enumerates TLO ids, not names.
        /// </summary>
        public IEnumerator GetTLOEnumerator() { return _Tlos.Values.GetEnumerator(); }

        public IAttributeValueBase StartObserve(int attr, eOnOfflineIdx enOnOffline, tObserverCallBack observer, out tAttributeFlags enAttrflags, out tParamFlags enParamflags)
        {
            lock (_Observers)
            {
                tObserverCallBack observers;
                // Observers are combined into one multicast delegate; adding the same observer
                // twice makes it run twice per change.
                _Observers[attr] = _Observers.TryGetValue(attr, out observers) ? observers + observer : observer;
            }
            // Besides registering the observer, this returns the current value at once, or null if
            // none has been set.
            return TriggerObserve(attr, enOnOffline, out enAttrflags, out enParamflags);
        }
        public IAttributeValueBase TriggerObserve(int attr, eOnOfflineIdx onOffline, out tAttributeFlags enAttrflags, out tParamFlags enParamflags)
        {
            enAttrflags = tAttributeFlags.ATT_VALUE_CHANGED;
            enParamflags = ParamFlags;
            IAttributeValueBase value;
            // Reports ATT_VALUE_CHANGED for any attribute; returns null when no value has been
            // set.
            return _Values.TryGetValue(attr, out value) ? value : null;
        }
        public IAttributeValueBase TriggerObserve(int attr, eOnOfflineIdx onOffline, tObserverCallBack observer, out tAttributeFlags enAttrflags, out tParamFlags enParamflags)
        {
            // This overload registers the observer exactly as StartObserve does.
            return StartObserve(attr, onOffline, observer, out enAttrflags, out enParamflags);
        }
        public void StopObserve(int attr, eOnOfflineIdx onOffline, tObserverCallBack observer)
        {
            lock (_Observers)
            {
                tObserverCallBack observers;
                if (_Observers.TryGetValue(attr, out observers))
                {
                    // Delegate removal drops one registration. Removing the last one leaves a null
                    // entry, which SetValue then skips.
                    _Observers[attr] = observers - observer;
                }
            }
        }

        /// <summary>
        /// Each execution is logged and succeeds at once; the callback runs before the method
        /// returns.
        /// </summary>
        public void MethodMenuItemExecute(int item, eOnOfflineIdx idx, tMethodExecCallBack callback) { Calls.Add("Execute " + item); callback(eMethodExecStatus.eMES_SUCCESS); }
        /// <summary>
        /// Scope changes are logged and, when a callback is given, completed synchronously.
        /// </summary>
        public void AnyMenuItemEnterScope(int item, eOnOfflineIdx idx, tChangeScopeCallback callback) { Calls.Add("Enter " + item); if (callback != null) callback(eChangeScopeStatus.SCOPE_COMPLETED); }
        public void AnyMenuItemExitScope(int item, eOnOfflineIdx idx, tChangeScopeCallback callback) { Calls.Add("Exit " + item); if (callback != null) callback(eChangeScopeStatus.SCOPE_COMPLETED); }
        /// <summary>
        /// Writes go into Written, not _Values. The callback gets null, 0, the item id and the copy
        /// index.
        /// </summary>
        public void ValueMenuItemSetValue(int item, eOnOfflineIdx idx, object _value, tSetValueCallBack callback) { Written[item] = _value; if (callback != null) callback(null, 0, item, idx); }

        /// <summary>
        /// The call is logged before the failure, so tests see the attempt even when it throws.
        /// </summary>
        public void StartDeviceDriver() { Calls.Add("StartDeviceDriver"); if (FailsToStart) throw new InvalidOperationException("no device description"); }
        public void StopDeviceDriver() { Calls.Add("StopDeviceDriver"); }
        /// <summary>
        /// The remaining driver operations do nothing: uploads and downloads return false, and
        /// ReadPersistency returns true.
        /// </summary>
        public void StopTransactionCreation() { }
        public bool ReadPersistency(object Data) { return true; }
        public object CreatePersistency() { return null; }
        public bool PerformUploadFromDevice() { return false; }
        public bool PerformUploadFromDevice(bool CopyToOffline) { return false; }
        public bool PerformDownloadToDevice() { return false; }
        public void CancelUpDownload() { }
        public void TransactionEnd(object s) { }
        public void SingleStep() { }
        public void BreakPoint() { }
        public void Modify() { }
        public void Query() { }
        public void Continue() { }

        /// <summary>
        /// The identity is fixed; only DeviceTypeId varies, through TypeId. CompileDate is the
        /// current date.
        /// </summary>
        public uint ManufacturerId { get { return 0x123; } }
        public uint DeviceTypeId { get { return TypeId; } }
        public uint DeviceRevisionId { get { return 1; } }
        public uint DDRevisionId { get { return 1; } }
        public string DeviceName { get { return "Positioner"; } }
        public string VendorName { get { return "Vendor"; } }
        public string DeviceTypeVersion { get { return "1"; } }
        public string SubDeviceType { get { return ""; } }
        public string Information { get { return ""; } }
        public int ClassificationId { get { return 0; } }
        public string ClassificationName { get { return ""; } }
        public DateTime CompileDate { get { return DateTime.Today; } }

        public void Initialize(string moduleID, int lFunctionId, string bstrInitialization, ISDKManager pSDKManager)
        {
            // The initialization string and the manager are kept for tests to inspect.
            InitString = bstrInitialization;
            Manager = pSDKManager;
        }
        public void OnConnectionStatusChange(string BusID, enumSDKConnectionState iStatus) { }
        public void OnLanguageIDChange(string bstrNewLanguageID) { }
        /// <summary>
        /// As in FakeModule, both disconnect queries report prepared, and the other members are
        /// no-ops apart from storing persistent data.
        /// </summary>
        public enumSDKQueryDisconnectResult QueryDisconnect() { return enumSDKQueryDisconnectResult.SDK_QD_DISCONNECT_PREPARED; }
        public void Disconnect() { }
        public void LockGUI() { }
        public void UnlockGUI() { }
        public object GetModuleKey() { return null; }
        public enumSDKQueryDisconnectResult QueryDestroyModule(string moduleID) { return enumSDKQueryDisconnectResult.SDK_QD_DISCONNECT_PREPARED; }
        public object GetPersistentData() { return PersistentData; }
        public void SetPersistentData(object varData) { PersistentData = varData; }
        public bool OnIdle(int lCount) { return false; }
        public bool OnPrint(ref object PrintData, int lType) { return false; }
        public bool OnFdtPrint(ref string xmlDocument) { return false; }
    }
}
