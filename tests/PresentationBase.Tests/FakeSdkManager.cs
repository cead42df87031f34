/*
 * Serves DD objects from an in-memory table: tests add objects by name with pairs of standard
 * attribute ids and values, and the manager returns them as object ids and object observers. Each
 * attribute value sits in its own observer, which passes the value to a callback when that
 * callback is enabled. Write-as-one, edit-display, record, printing and module calls throw
 * NotSupportedException. Device identity properties return fixed values.
 */
using System;
using System.Collections.Generic;
using SDKTYPELIBLib;

// Test-only SDK manager in the place of SydaTec.DDSDK1Manager: DD objects by name with their attribute values; menu
// processing finishes at once.
public class FakeSdkManager : ISDKManager, ISDKDDInformation3, ISDKDDProcessing
{
    /// <summary>
    /// Keyed by DD object name, which is also how GetObjectObserver finds an object again.
    /// </summary>
    public readonly Dictionary<string, FakeDDObject> Objects = new Dictionary<string, FakeDDObject>();

    /// <summary>
    /// Attributes alternate id and value; for example, (LABEL, "Process") gives one label observer.
    /// A later pair with the same id replaces the earlier one, an odd count throws on the missing
    /// value, and adding an existing name replaces the whole object.
    /// </summary>
    public FakeDDObject Add(string name, params object[] attributes)
    {
        FakeDDObject ddObject = new FakeDDObject(name);
        for (int i = 0; i < attributes.Length; i += 2)
        {
            ddObject.Attributes[(enumSDKStdAttributeObserver)attributes[i]] = new FakeAttributeObserver(attributes[i + 1]);
        }
        Objects[name] = ddObject;
        return ddObject;
    }

    public ISDKDDInformation DDInformation { get { return this; } }
    public ISDKDDProcessing DDProcessing { get { return this; } }
    /// <summary>
    /// Unknown names give null; the access type is ignored.
    /// </summary>
    public ISDKDDObjectID GetObjectID(enumSDKAccessType enAccessType, string bstrVarName) { return Objects.ContainsKey(bstrVarName) ? Objects[bstrVarName] : null; }
    /// <summary>
    /// Looks the object up again by name, so an id whose name was never added throws
    /// KeyNotFoundException.
    /// </summary>
    public ISDKObjectObserver GetObjectObserver(ISDKDDObjectID pDDObject) { return Objects[pDDObject.Name]; }
    public object DeviceComm { get { return null; } }
    /// <summary>
    /// Calls the tests do not need throw, so an unexpected call fails the test at once.
    /// </summary>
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
    /// Data lookups resolve against the test's base directory.
    /// </summary>
    public string DataPath { get { return AppDomain.CurrentDomain.BaseDirectory; } }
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
    /// Each menu step sets the status to success before returning, so the caller never waits for a
    /// later completion.
    /// </summary>
    public void StartMenu(ISDKDDObjectID pMenuID, ISDKAsyncStatus pAsyncStatus) { Done(pAsyncStatus); }
    public void EnterMenuObject(ISDKDDObjectID pMenuID, ISDKDDObjectID pElementID, ISDKAsyncStatus pAsyncStatus) { Done(pAsyncStatus); }
    public void ExecuteMenuObject(ISDKDDObjectID pMenuID, ISDKDDObjectID pElementID, object NewValue, ISDKAsyncStatus pAsyncStatus) { Done(pAsyncStatus); }
    public void ExitMenuObject(ISDKDDObjectID pMenuID, ISDKDDObjectID pElementID, ISDKAsyncStatus pAsyncStatus) { Done(pAsyncStatus); }
    public void ExitMenu(ISDKDDObjectID pMenuID, ISDKAsyncStatus pAsyncStatus) { Done(pAsyncStatus); }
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
    /// Completion is signalled only by setting Status; no other member of the async status object
    /// is called.
    /// </summary>
    private static void Done(ISDKAsyncStatus status) { status.Status = enumSDKAsyncStatus.STATUS_SUCCESS; }
}

/// <summary>
/// Acts as both the id and the observer of a DD object, and always reports online access.
/// </summary>
public class FakeDDObject : ISDKDDObjectID, ISDKObjectObserver
{
    public readonly Dictionary<enumSDKStdAttributeObserver, FakeAttributeObserver> Attributes = new Dictionary<enumSDKStdAttributeObserver, FakeAttributeObserver>();

    public FakeDDObject(string name) { Name = name; }

    public enumSDKAccessType AccessMode { get { return enumSDKAccessType.SDK_ONLINE; } }
    /// <summary>
    /// Derived from the name's hash, so equal names give equal IDs; the value is stable only within
    /// one process.
    /// </summary>
    public int ID { get { return Name.GetHashCode(); } }
    public string Name { get; private set; }
    /// <summary>
    /// Unset standard attributes give null; observers by ProgID are never provided.
    /// </summary>
    public ISDKObserver GetStdAttributeObserver(enumSDKStdAttributeObserver id) { return Attributes.ContainsKey(id) ? Attributes[id] : null; }
    public ISDKObserver GetAttributeObserver(string strProgID) { return null; }
}

// An attribute observer: enabling it sends its value to the attached callback.
public class FakeAttributeObserver : ISDKObserver
{
    private readonly object _Value;
    /// <summary>
    /// Each entry holds the observer handle passed to Attach together with its callback; the
    /// entry's list index serves as the callback handle.
    /// </summary>
    private readonly List<Tuple<int, ISDKObserverCallback>> _Callbacks = new List<Tuple<int, ISDKObserverCallback>>();

    public FakeAttributeObserver(object value) { _Value = value; }

    /// <summary>
    /// Returns the new entry's index as the handle, for example 0 for the first attach and 1 for
    /// the second.
    /// </summary>
    public int Attach(int hObserver, ISDKObserverCallback pSDKObserverCallback)
    {
        _Callbacks.Add(Tuple.Create(hObserver, pSDKObserverCallback));
        return _Callbacks.Count - 1;
    }
    /// <summary>
    /// Sends the stored value, together with the handle the callback was attached with, each time
    /// the callback is enabled; an unknown handle throws ArgumentOutOfRangeException.
    /// </summary>
    public void Enable(int hCallback) { _Callbacks[hCallback].Item2.Update(_Callbacks[hCallback].Item1, _Value); }
    /// <summary>
    /// Disable and Detach do nothing, so entries are never removed and earlier handles stay valid.
    /// </summary>
    public void Disable(int hCallback) { }
    public void Detach(int hCallback) { }
}
