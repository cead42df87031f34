/*
 * Fakes for the bridge tests: an SDK manager that answers object lookups from a name-keyed table
 * and records each menu execution, DD objects that act as their own observers, attributes that
 * push values to enabled callbacks, and a host control that records GUI messages. A test registers
 * objects with Add and With; the code under test looks them up through GetObjectID and
 * GetObjectObserver, attaches and enables callbacks on an attribute, and then receives each value
 * set by ExecuteMenuObject or FakeObject.Set. Unsupported SDK members throw NotSupportedException;
 * the rest return fixed values.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using SDKTYPELIBLib;
using ZenbeFen.GenericUI.DtmBridge.GaldaVo;
using ZenbeFen.GenericUI.EddEntities;
using ZenbeFen.GenericUI.Presentation;
using ZenbeFen.GenericUI.Presentation.Components;
using ZenbeFen.GenericUI.Presentation.Controls;
using ZenbeFen.GenericUI.Presentation.Messages;

namespace DtmBridge.Tests
{
    // Test-only stand-in for the SDK manager (SydaTec.DDSDK1Manager) the bridge talks to.
    class FakeSdk : ISDKManager, ISDKDDInformation3, ISDKDDProcessing, ISDKUserInteraction
    {
        /// <summary>
        /// Registered objects by name; Add replaces any earlier object of the same name.
        /// </summary>
        public readonly Dictionary<string, FakeObject> Objects = new Dictionary<string, FakeObject>();
        /// <summary>
        /// One entry per ExecuteMenuObject call: menu name (null when no menu is given), element
        /// name and the value passed.
        /// </summary>
        public readonly List<Tuple<string, string, object>> Executed = new List<Tuple<string, string, object>>();
        /// <summary>
        /// Optional hook run after each execution and after any value update, so a test can react
        /// to the write, for example by changing other objects.
        /// </summary>
        public Action<string, object> OnExecute;

        /// <summary>
        /// Registers a new object under the name and returns it for chained With calls.
        /// </summary>
        public FakeObject Add(string name)
        {
            FakeObject obj = new FakeObject(name);
            Objects[name] = obj;
            return obj;
        }

        public ISDKDDInformation DDInformation { get { return this; } }
        public ISDKDDProcessing DDProcessing { get { return this; } }
        /// <summary>
        /// Ignores the access type; an unregistered name yields null instead of an exception.
        /// </summary>
        public ISDKDDObjectID GetObjectID(enumSDKAccessType enAccessType, string bstrVarName)
        {
            return Objects.ContainsKey(bstrVarName) ? Objects[bstrVarName] : null;
        }
        /// <summary>
        /// The DD object is its own observer, looked up again by name, so an object not added
        /// through Add throws KeyNotFoundException.
        /// </summary>
        public ISDKObjectObserver GetObjectObserver(ISDKDDObjectID pDDObject) { return Objects[pDDObject.Name]; }
        public object DeviceComm { get { return null; } }
        public void FdtPrint(string xmlDocument, ISDKAsyncStatus pAsyncStatus) { throw new NotSupportedException(); }
        public ISDKCommServer CreateCommunicationObject() { throw new NotSupportedException(); }
        public void LockGUI() { }
        public void UnlockGUI() { }
        public void RequestModule(string moduleID, ISDKAsyncStatus pSDKAsyncObject) { throw new NotSupportedException(); }
        public void Print(object PrintData, int lType, ISDKAsyncStatus pAsyncStatus) { throw new NotSupportedException(); }
        public string GetInstanceRelatedPath() { return null; }
        public string GetProjectRelatedPath() { return null; }
        public enumSDKQueryDisconnectResult DestroyModule(string moduleID) { throw new NotSupportedException(); }

        public int DeviceID { get { return 0x4b; } }
        public string LanguageIdentifier { get { return "en"; } }
        public string DDLVersion { get { return "1"; } }
        /// <summary>
        /// Defaults to the test's base directory; tests may point it elsewhere.
        /// </summary>
        public string DataPath { get; set; } = AppDomain.CurrentDomain.BaseDirectory;
        public string CompilationTime { get { return null; } }
        public int ManufacturerID { get { return 0x100; } }
        public int DeviceVersion { get { return 1; } }
        public string DtmDescription { get { return "Valve Positioner"; } }
        public string DtmInstanceID { get { return "1"; } }
        public string DtmCategoryGroup { get { return null; } }
        public string Manufacturer { get { return "Maker"; } }
        public string StandardCodePath { get { return null; } }
        public string DtmVersion { get { return "1"; } }

        /// <summary>
        /// Completes before returning: records the call, writes the value into the element's value
        /// attribute if it has one, runs the hook and reports success.
        /// </summary>
        public void ExecuteMenuObject(ISDKDDObjectID pMenuID, ISDKDDObjectID pElementID, object NewValue, ISDKAsyncStatus pAsyncStatus)
        {
            // Recorded first, so the call is logged even when the lookups below throw.
            Executed.Add(Tuple.Create(pMenuID == null ? null : pMenuID.Name, pElementID.Name, NewValue));
            // A null value, or an element without a value attribute, is recorded but changes
            // nothing; the element is looked up in Objects only when the value is not null, so an
            // unknown element then throws KeyNotFoundException.
            if (NewValue != null && Objects[pElementID.Name].Attributes.ContainsKey(enumSDKStdAttributeObserver.SDK_STD_OBSV_VALUE))
            {
                // Set notifies every enabled callback on the attribute before the hook below runs.
                Objects[pElementID.Name].Set(enumSDKStdAttributeObserver.SDK_STD_OBSV_VALUE, NewValue);
            }
            if (OnExecute != null)
            {
                OnExecute(pElementID.Name, NewValue);
            }
            pAsyncStatus.Status = enumSDKAsyncStatus.STATUS_SUCCESS;
        }
        public void StartMenu(ISDKDDObjectID pMenuID, ISDKAsyncStatus pAsyncStatus) { throw new NotSupportedException(); }
        public void EnterMenuObject(ISDKDDObjectID pMenuID, ISDKDDObjectID pElementID, ISDKAsyncStatus pAsyncStatus) { throw new NotSupportedException(); }
        public void ExitMenuObject(ISDKDDObjectID pMenuID, ISDKDDObjectID pElementID, ISDKAsyncStatus pAsyncStatus) { throw new NotSupportedException(); }
        public void ExitMenu(ISDKDDObjectID pMenuID, ISDKAsyncStatus pAsyncStatus) { throw new NotSupportedException(); }
        public void StartWriteAsOne(ISDKDDObjectID pWriteAsOneID, ISDKAsyncStatus pAsyncStatus) { throw new NotSupportedException(); }
        public void EnterWriteAsOneObject(ISDKDDObjectID pWriteAsOneID, ISDKDDObjectID pElementID, ISDKAsyncStatus pAsyncStatus) { throw new NotSupportedException(); }
        public void ExecuteWriteAsOneObject(ISDKDDObjectID pWriteAsOneID, ISDKDDObjectID pElementID, object NewValue, ISDKAsyncStatus pAsyncStatus) { throw new NotSupportedException(); }
        public void ExitWriteAsOneObject(ISDKDDObjectID pWriteAsOneID, ISDKDDObjectID pElementID, ISDKAsyncStatus pAsyncStatus) { throw new NotSupportedException(); }
        public void ExitWriteAsOne(ISDKDDObjectID pWriteAsOneID, ISDKAsyncStatus pAsyncStatus) { throw new NotSupportedException(); }
        public void StartEditDisplay(ISDKDDObjectID pEditDisplayID, ISDKAsyncStatus pAsyncStatus) { throw new NotSupportedException(); }
        public void EnterEditDisplayObject(ISDKDDObjectID pEditDisplayID, ISDKDDObjectID pElementID, ISDKAsyncStatus pAsyncStatus) { throw new NotSupportedException(); }
        public void ExecuteEditDisplayObject(ISDKDDObjectID pEditDisplayID, ISDKDDObjectID pElementID, object NewValue, ISDKAsyncStatus pAsyncStatus) { throw new NotSupportedException(); }
        public void ExitEditDisplayObject(ISDKDDObjectID pEditDisplayID, ISDKDDObjectID pElementID, ISDKAsyncStatus pAsyncStatus) { throw new NotSupportedException(); }
        public void ExitEditDisplay(ISDKDDObjectID pEditDisplayID, ISDKAsyncStatus pAsyncStatus) { throw new NotSupportedException(); }
        public void EnterRecordObject(ISDKDDObjectID pRecordID, ISDKDDObjectID pElementID, ISDKAsyncStatus pAsyncStatus) { throw new NotSupportedException(); }
        public void ExitRecordObject(ISDKDDObjectID pRecordID, ISDKDDObjectID pElementID, ISDKAsyncStatus pAsyncStatus) { throw new NotSupportedException(); }
        public void ExecuteRecordObject(ISDKDDObjectID pRecordID, ISDKDDObjectID pElementID, object NewValue, ISDKAsyncStatus pAsyncStatus) { throw new NotSupportedException(); }
        public ISDKDDObjectID GetDDObjectIDFromID(enumSDKAccessType AccessMode, int ID) { throw new NotSupportedException(); }
        public void ExitRecord(ISDKDDObjectID pRecordID, ISDKAsyncStatus pAsyncStatus) { throw new NotSupportedException(); }
        public void StartRecord(ISDKDDObjectID pRecordID, ISDKAsyncStatus pAsyncStatus) { throw new NotSupportedException(); }
        public ISDKDDObjectID GetDDObjectIDFromName(enumSDKAccessType AccessMode, string ObjectName) { throw new NotSupportedException(); }

        /// <summary>
        /// Reports private dialogs as enabled.
        /// </summary>
        public bool PrivateDialogEnabled() { return true; }
        public enumSDKMessageBoxButton MessageBox(string moduleID, string bstrText, enumSDKMessageBoxTypes enType, enumSDKMessageBoxButtonGroup enButtons, enumSDKMessageBoxButton enDefault) { throw new NotSupportedException(); }
        public void ProgressBar(string moduleID, string bstrTitle, short sValue, bool bShow) { }
        public void ErrorMessage(string moduleID, string bstrErrorText) { }
        public enumSDKMessageBoxButton InputBox(string moduleID, string bstrText, enumSDKMessageBoxTypes enType, enumSDKMessageBoxButtonGroup enButtons, enumSDKMessageBoxButton enDefault, object varDefault, out object varResult) { throw new NotSupportedException(); }
    }

    // One DD object with its attribute observers; enabled callbacks get each new value.
    class FakeObject : ISDKDDObjectID, ISDKObjectObserver
    {
        /// <summary>
        /// Attribute observers per standard attribute id; an id absent here makes
        /// GetStdAttributeObserver return null.
        /// </summary>
        public readonly Dictionary<enumSDKStdAttributeObserver, FakeAttribute> Attributes = new Dictionary<enumSDKStdAttributeObserver, FakeAttribute>();
        private readonly string _Name;

        public FakeObject(string name) { _Name = name; }

        /// <summary>
        /// Fluent setup such as Add("PD_TAG").With(enumSDKStdAttributeObserver.SDK_STD_OBSV_VALUE,
        /// "x"); it replaces any attribute of that id with a fresh one, so callbacks attached to
        /// the old attribute are no longer reached.
        /// </summary>
        public FakeObject With(enumSDKStdAttributeObserver attribute, object value)
        {
            Attributes[attribute] = new FakeAttribute { Value = value };
            return this;
        }

        /// <summary>
        /// Throws KeyNotFoundException when the attribute was never added with With.
        /// </summary>
        public void Set(enumSDKStdAttributeObserver attribute, object value) { Attributes[attribute].Set(value); }

        public enumSDKAccessType AccessMode { get { return enumSDKAccessType.SDK_ONLINE; } }
        /// <summary>
        /// Derived from the name's hash, so the same name gives the same ID within a run.
        /// </summary>
        public int ID { get { return _Name.GetHashCode(); } }
        public string Name { get { return _Name; } }
        public ISDKObserver GetStdAttributeObserver(enumSDKStdAttributeObserver id) { return Attributes.ContainsKey(id) ? Attributes[id] : null; }
        public ISDKObserver GetAttributeObserver(string strProgID) { return null; }
    }

    /// <summary>
    /// Holds one attribute value and pushes it to callbacks: Attach registers a callback under a
    /// new handle, Enable starts delivery and sends the current value at once, and Set stores a new
    /// value and sends it to every enabled callback.
    /// </summary>
    class FakeAttribute : ISDKObserver
    {
        /// <summary>
        /// Current value; writing the field directly notifies no one, unlike Set.
        /// </summary>
        public object Value;
        /// <summary>
        /// Handle to the pair of observer handle given to Attach and callback; the observer handle
        /// is passed back in each Update.
        /// </summary>
        private readonly Dictionary<int, Tuple<int, ISDKObserverCallback>> _Callbacks = new Dictionary<int, Tuple<int, ISDKObserverCallback>>();
        /// <summary>
        /// Handles in enable order; a handle enabled twice appears twice and gets each update
        /// twice.
        /// </summary>
        private readonly List<int> _Enabled = new List<int>();

        public int Attach(int hObserver, ISDKObserverCallback pSDKObserverCallback)
        {
            // Handles count from 1: the first Attach returns 1, the second 2.
            int handle = _Callbacks.Count + 1;
            _Callbacks[handle] = Tuple.Create(hObserver, pSDKObserverCallback);
            return handle;
        }
        public void Enable(int hCallback)
        {
            _Enabled.Add(hCallback);
            // Delivers the current value immediately, so a subscriber starts in step without
            // waiting for the next Set.
            _Callbacks[hCallback].Item2.Update(_Callbacks[hCallback].Item1, Value);
        }
        /// <summary>
        /// Removes one occurrence of the handle; later Set calls skip it.
        /// </summary>
        public void Disable(int hCallback) { _Enabled.Remove(hCallback); }
        public void Detach(int hCallback) { _Callbacks.Remove(hCallback); }
        public void Set(object value)
        {
            Value = value;
            // Iterates over a copy so a callback may enable or disable handles during Update
            // without breaking the loop.
            foreach (int handle in _Enabled.ToArray())
            {
                _Callbacks[handle].Item2.Update(_Callbacks[handle].Item1, value);
            }
        }
    }

    // Test-only host control in the place of the DTM user interface (ZenbeFen.iDTM_FF_EddUI_JALTELIN_ME_001, ZenbeFen.GenericUI.Presentation.GaldaVo, ZenbeFen.GenericUI.Presentation).
    class TestUserInterface : UserControl, IDtmUserInterface
    {
        /// <summary>
        /// Every message sent to the host, in order, for tests to inspect.
        /// </summary>
        public readonly List<IGuiMessage> Messages = new List<IGuiMessage>();
        public event EventHandler UserInterfaceInitialized;
        public event EventHandler GuiLockLevelChanged;
        public void InitializeUserInterface() { }
        public IDtmUserInterfaceBuilder CreateDtmUserInterfaceBuilder() { return null; }
        public IEddMenuManager DtmRootMenuManager { get { return null; } }
        public int GuiLockLevel { get { return 0; } }
        public void BeginGuiLock() { }
        public void EndGuiLock() { }
        public System.Drawing.Image GetContentForOnlineProtector() { return null; }
        public void AddControl(IGuiControl control) { }
        public void RegisterClient(IGuiInteractionClient client) { }
        public void UnregisterClient(IGuiInteractionClient client) { }
        public void SendMessage(IGuiMessage message) { Messages.Add(message); }
    }

    /// <summary>
    /// Lets tests build the bridge on a test user interface through the base constructor.
    /// </summary>
    class TestBridge : SdkDtmBridge
    {
        public TestBridge(IDtmUserInterface dtmUserInterface) : base(dtmUserInterface) { }
    }
}
