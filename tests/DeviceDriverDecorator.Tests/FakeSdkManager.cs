/*
 * Stands in for the SDK manager in driver tests, acting as manager, user interaction,
 * device-description information and communication server at once, so every accessor that hands
 * out one of those roles returns this same instance. Its state is two public collections: an
 * index-to-bytes dictionary that FMS read requests read from and write requests overwrite, and a
 * list of reported error texts. Members the tests need are inert or return fixed values; the rest
 * throw NotSupportedException, so an unexpected call fails the test.
 */
using System;
using System.Collections.Generic;
using SDKFFPROTOCOLLib;
using SDKTYPELIBLib;

namespace DeviceDriverDecorator.Tests
{
    /// <summary>
    /// Plays the SDK manager for the driver: its data path, the error messages it is shown and a
    /// communication server answering FMS read/write index requests from an object dictionary.
    /// </summary>
    internal class FakeSdkManager : ISDKManager, ISDKUserInteraction, ISDKDDInformation, ISDKCommServer
    {
        /// <summary>
        /// Object dictionary keyed by FMS index; it is also the lock object used by
        /// AsynchronousTransaction, and tests may read it to see what the driver wrote.
        /// </summary>
        public readonly Dictionary<uint, byte[]> Indexes = new Dictionary<uint, byte[]>();
        /// <summary>
        /// Receives the text of each ErrorMessage call in call order; the module ID is dropped.
        /// </summary>
        public readonly List<string> Errors = new List<string>();
        private readonly string _DataPath;

        public FakeSdkManager(string dataPath)
        {
            _DataPath = dataPath;
            // Seeds indexes 1010 and 1011 so the driver can read them before any write; other
            // indexes exist only after a write.
            Indexes[1010] = new byte[] { 0x00, 0x00, 0x01, 0x00 };
            Indexes[1011] = new byte[] { 0x00, 0x01 };
        }

        /// <summary>
        /// Completes each request before returning: a read request gets the stored bytes as its
        /// reply, any other request is cast to a write request and stores its data, and then the
        /// status is set to completed.
        /// </summary>
        public void AsynchronousTransaction(ISDKAsyncStatus pAsyncStatus, object Data)
        {
            // Serializes dictionary access between concurrent transactions.
            lock (Indexes)
            {
                if (Data is ISDKFFFmsReadIndexRequest)
                {
                    ISDKFFFmsReadIndexRequest read = (ISDKFFFmsReadIndexRequest)Data;
                    // An index never seeded or written throws KeyNotFoundException here, and the
                    // status is then left unset.
                    read.ReplyData = Indexes[read.Index];
                }
                else
                {
                    // A request that is neither a read nor a write fails this cast with
                    // InvalidCastException.
                    ISDKFFFmsWriteIndexRequest write = (ISDKFFFmsWriteIndexRequest)Data;
                    // Stores the array reference itself, so a later read of the same index returns
                    // that same instance.
                    Indexes[write.Index] = (byte[])write.RequestData;
                }
            }
            pAsyncStatus.Status = enumSDKAsyncStatus.eSDKSts_Completed;
        }

        /// <summary>
        /// Every role lookup returns this instance, so manager, DD information and comm server
        /// share the one dictionary and error list.
        /// </summary>
        public ISDKDDInformation DDInformation { get { return this; } }
        public string DataPath { get { return _DataPath; } }
        public ISDKCommServer CreateCommunicationObject() { return this; }
        public void ErrorMessage(string moduleID, string bstrErrorText) { Errors.Add(bstrErrorText); }

        public ISDKDDProcessing DDProcessing { get { throw new NotSupportedException(); } }
        public void FdtPrint(string xmlDocument, ISDKAsyncStatus pAsyncStatus) { throw new NotSupportedException(); }
        public void LockGUI() { }
        public void UnlockGUI() { }
        public ISDKDDObjectID GetObjectID(enumSDKAccessType enAccessType, string bstrVarName) { throw new NotSupportedException(); }
        public void RequestModule(string moduleID, ISDKAsyncStatus pSDKAsyncObject) { throw new NotSupportedException(); }
        public void Print(object PrintData, int lType, ISDKAsyncStatus pAsyncStatus) { throw new NotSupportedException(); }
        /// <summary>
        /// Both instance and project paths resolve to the data path passed to the constructor.
        /// </summary>
        public string GetInstanceRelatedPath() { return _DataPath; }
        public string GetProjectRelatedPath() { return _DataPath; }
        public ISDKObjectObserver GetObjectObserver(ISDKDDObjectID pDDObject) { throw new NotSupportedException(); }
        public enumSDKQueryDisconnectResult DestroyModule(string moduleID) { throw new NotSupportedException(); }
        public object DeviceComm { get { return null; } }
        public enumSDKMessageBoxButton MessageBox(string moduleID, string bstrText, enumSDKMessageBoxTypes enType, enumSDKMessageBoxButtonGroup enButtons, enumSDKMessageBoxButton enDefault) { throw new NotSupportedException(); }
        public void ProgressBar(string moduleID, string bstrTitle, short sValue, bool bShow) { }
        public bool PrivateDialogEnabled() { return false; }
        public enumSDKMessageBoxButton InputBox(string moduleID, string bstrText, enumSDKMessageBoxTypes enType, enumSDKMessageBoxButtonGroup enButtons, enumSDKMessageBoxButton enDefault, object varDefault, out object varResult) { throw new NotSupportedException(); }
        public int DeviceID { get { return 1; } }
        public string LanguageIdentifier { get { return "en"; } }
        public string DDLVersion { get { return "1"; } }
        public string CompilationTime { get { return string.Empty; } }
        public int ManufacturerID { get { return 0x100; } }
        public int DeviceVersion { get { return 1; } }
        public void Attach(ISDKCommClient pSDKCommClient) { }
        public void Detach() { }
        public void RequestExclusive(ISDKAsyncStatus pSDKAsyncObject) { throw new NotSupportedException(); }
        public void ReleaseExclusive() { }
        public void SynchronousTransaction(ISDKAsyncStatus pAsyncStatus, object Data) { throw new NotSupportedException(); }
    }
}
