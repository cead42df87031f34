/*
 * Stands in for the SDK behind one screen. DD variables are served from Values, FMS read-index
 * transactions are answered at once from Indexes, and every ID request, index read, observer and
 * attached client is recorded for assertions. A screen gets IDs from GetObjectID, wraps them in a
 * FakeObserver through GetObjectObserver and attaches a callback, and Enable then pushes the
 * value. Most members outside that path throw NotImplementedException.
 */
using System;
using System.Collections.Generic;
using SDKFFPROTOCOLLib;
using SDKTYPELIBLib;

// Plays the SDK manager (SydaTec.DDSDK1Manager) for one screen: DD variables by name, FMS index replies, observers.
public class FakeSdkManager : ISDKManager, ISDKUserInteraction, ISDKCommServer
{
    /// <summary>
    /// A name absent here makes GetObjectID return null. Observers read the value only at Enable,
    /// so later edits reach the screen on the next Enable.
    /// </summary>
    public readonly Dictionary<string, object> Values = new Dictionary<string, object>();
    /// <summary>
    /// A read of an index not present here throws KeyNotFoundException out of
    /// AsynchronousTransaction.
    /// </summary>
    public readonly Dictionary<uint, byte[]> Indexes = new Dictionary<uint, byte[]>();
    /// <summary>
    /// Indexes in the order read, with repeats kept.
    /// </summary>
    public readonly List<uint> Reads = new List<uint>();
    public readonly List<FakeObserver> Observers = new List<FakeObserver>();
    public readonly List<enumSDKAccessType> Accesses = new List<enumSDKAccessType>();
    public ISDKCommClient Client;

    public ISDKDDObjectID GetObjectID(enumSDKAccessType enAccessType, string bstrVarName)
    {
        // The access type is logged even when the name is unknown and null is returned.
        Accesses.Add(enAccessType);
        return Values.ContainsKey(bstrVarName) ? new FakeId(enAccessType, bstrVarName) : null;
    }

    public ISDKObjectObserver GetObjectObserver(ISDKDDObjectID pDDObject)
    {
        // Each call makes a new observer, so observing one variable twice adds two entries.
        FakeObserver observer = new FakeObserver(this, pDDObject.Name);
        Observers.Add(observer);
        return observer;
    }

    /// <summary>
    /// Returning the fake itself lets Attach and Detach record the client here.
    /// </summary>
    public ISDKCommServer CreateCommunicationObject() { return this; }
    public void Attach(ISDKCommClient pSDKCommClient) { Client = pSDKCommClient; }
    public void Detach() { Client = null; }

    public void AsynchronousTransaction(ISDKAsyncStatus pAsyncStatus, object Data)
    {
        // Data other than a read-index request fails this cast. The reply and SNAS_SUCCESS are set
        // before returning, so the caller sees a finished transaction.
        ISDKFFFmsReadIndexRequest request = (ISDKFFFmsReadIndexRequest)Data;
        Reads.Add(request.Index);
        request.ReplyData = Indexes[request.Index];
        pAsyncStatus.Status = enumSDKAsyncStatus.SNAS_SUCCESS;
    }

    public bool PrivateDialogEnabled() { return true; }

    public enumSDKMessageBoxButton MessageBox(string moduleID, string bstrText, enumSDKMessageBoxTypes enType, enumSDKMessageBoxButtonGroup enButtons, enumSDKMessageBoxButton enDefault)
    {
        // Any message box becomes an exception carrying its text, so an unexpected dialog fails
        // the test instead of blocking it.
        throw new InvalidOperationException(bstrText);
    }

    public ISDKDDInformation DDInformation { get { throw new NotImplementedException(); } }
    public ISDKDDProcessing DDProcessing { get { throw new NotImplementedException(); } }
    public void FdtPrint(string xmlDocument, ISDKAsyncStatus pAsyncStatus) { throw new NotImplementedException(); }
    public void LockGUI() { throw new NotImplementedException(); }
    public void UnlockGUI() { throw new NotImplementedException(); }
    public void RequestModule(string moduleID, ISDKAsyncStatus pSDKAsyncObject) { throw new NotImplementedException(); }
    public void Print(object PrintData, int lType, ISDKAsyncStatus pAsyncStatus) { throw new NotImplementedException(); }
    public string GetInstanceRelatedPath() { throw new NotImplementedException(); }
    public string GetProjectRelatedPath() { throw new NotImplementedException(); }
    public enumSDKQueryDisconnectResult DestroyModule(string moduleID) { throw new NotImplementedException(); }
    public object DeviceComm { get { throw new NotImplementedException(); } }
    public void ProgressBar(string moduleID, string bstrTitle, short sValue, bool bShow) { throw new NotImplementedException(); }
    public void ErrorMessage(string moduleID, string bstrErrorText) { throw new NotImplementedException(); }
    public enumSDKMessageBoxButton InputBox(string moduleID, string bstrText, enumSDKMessageBoxTypes enType, enumSDKMessageBoxButtonGroup enButtons, enumSDKMessageBoxButton enDefault, object varDefault, out object varResult) { throw new NotImplementedException(); }
    public void RequestExclusive(ISDKAsyncStatus pSDKAsyncObject) { throw new NotImplementedException(); }
    public void ReleaseExclusive() { throw new NotImplementedException(); }
    public void SynchronousTransaction(ISDKAsyncStatus pAsyncStatus, object Data) { throw new NotImplementedException(); }

    private class FakeId : ISDKDDObjectID
    {
        public FakeId(enumSDKAccessType access, string name) { AccessMode = access; Name = name; }
        public enumSDKAccessType AccessMode { get; private set; }
        /// <summary>
        /// Every fake ID reports 0; only Name and AccessMode vary.
        /// </summary>
        public int ID { get { return 0; } }
        public string Name { get; private set; }
    }
}

// An observer of one DD variable: Enable sends the variable's value to the attached callback.
public class FakeObserver : ISDKObjectObserver, ISDKObserver
{
    private readonly FakeSdkManager _manager;
    private ISDKObserverCallback _callback;
    private int _hObserver;
    public readonly string Name;
    public bool Enabled;

    public FakeObserver(FakeSdkManager manager, string name) { _manager = manager; Name = name; }

    /// <summary>
    /// Returns itself for any attribute, so the screen's Attach and Enable land on this observer.
    /// </summary>
    public ISDKObserver GetStdAttributeObserver(enumSDKStdAttributeObserver idStdAttributeObserver) { return this; }
    public ISDKObserver GetAttributeObserver(string strProgID) { throw new NotImplementedException(); }

    public int Attach(int hObserver, ISDKObserverCallback pSDKObserverCallback)
    {
        _hObserver = hObserver;
        _callback = pSDKObserverCallback;
        return 0;
    }

    /// <summary>
    /// Attach must come first, or _callback is null and this throws. The value goes out with the
    /// handle stored by Attach, and hCallback is ignored.
    /// </summary>
    public void Enable(int hCallback)
    {
        Enabled = true;
        _callback.Update(_hObserver, _manager.Values[Name]);
    }

    /// <summary>
    /// Disable only clears the flag. After Detach drops the callback, Enable would throw.
    /// </summary>
    public void Disable(int hCallback) { Enabled = false; }
    public void Detach(int hCallback) { _callback = null; }
}
