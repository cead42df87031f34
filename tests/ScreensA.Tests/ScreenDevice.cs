/*
 * Extends FakeSdkManager so that the alarm and menu screens can run without a device. It answers
 * FMS reads from its Indexes table and fails reads of missing indexes. FMS writes update that
 * table and are logged. DD menu executions are logged as "name=value". Observers push a single
 * value from Values. Interaction messages are collected in Sent, and receivers are kept by module
 * id. Tests call Host to send the hosting notification, then read the navigation requests back
 * through Navigations.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using SDKFFPROTOCOLLib;
using SDKTYPELIBLib;
using SDKTYPELIBLib.Extension.InterModuleCommunication.CommonMessages;

// FakeSdkManager with what the screens add: DD-menu writes, FMS writes, observers of one
// attribute (name + "/" + attribute when it is not the value) and the message mediator.
public class ScreenDevice : FakeSdkManager, ISDKManager, ISDKCommServer, ISDKDDProcessing, ISDKInteractionMessageMediator
{
    /// <summary>
    /// One "element=value" entry per ExecuteMenuObject call, in call order.
    /// </summary>
    public readonly List<string> MenuWrites = new List<string>();
    /// <summary>
    /// Index of each FMS write, in the order the screen issued them; a repeated write appears
    /// twice.
    /// </summary>
    public readonly List<uint> FmsWrites = new List<uint>();
    public readonly List<ISDKInteractionMessage> Sent = new List<ISDKInteractionMessage>();
    /// <summary>
    /// Receivers are keyed by module id; registering the same id again replaces the earlier
    /// receiver.
    /// </summary>
    public readonly Dictionary<string, ISDKInteractionMessageReceiver> Receivers = new Dictionary<string, ISDKInteractionMessageReceiver>();

    public ScreenDevice()
    {
        // Defaults every screen observes at start-up; Enable looks its key up in Values, so each
        // observed attribute needs an entry, even a null one.
        Values["tag"] = "PV-101";
        Values["XDTB_MAIN[0].PARAM.MODE_BLK.ACTUAL"] = (byte)8;
        Values["XDTB_MAIN[0].HANDCRAFTED_BLOCK_NIVIEW_MENU"] = null;
        // Default FMS index contents; tests that need other bytes overwrite or remove entries
        // before initializing the screen.
        Indexes[2313] = new byte[] { 3 };
        Indexes[2107] = new byte[] { 0x00 };
        Indexes[2169] = new byte[] { 0x80 };
    }

    public static T Part<T>(Control screen, string name) where T : class
    {
        // Searches all nested children and takes the first match; `as` gives null for a control of
        // another type, and no match fails on the empty array.
        return screen.Controls.Find(name, true)[0] as T;
    }

    public static object Call(object screen, string method, params object[] args)
    {
        // Invokes a non-public instance method by name through reflection; the arguments must
        // match its parameters exactly.
        return screen.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(screen, args);
    }

    public static void Click(Control screen, string button)
    {
        // Calls Button's protected OnClick, which raises the Click handlers directly, without a
        // shown window or mouse input.
        typeof(Button).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(Part<Button>(screen, button), new object[] { EventArgs.Empty });
    }

    public void Host(string moduleId)
    {
        // Throws KeyNotFoundException when no receiver registered under moduleId, so the screen
        // must be initialized first.
        Receivers[moduleId].ReceiveMessage(new Message("Host", moduleId, new HostingGuiNotification("Host")));
    }

    public List<string> Navigations()
    {
        // Keeps only navigation requests, as "target:path", in the order they were sent; other
        // messages are skipped.
        List<string> paths = new List<string>();
        foreach (ISDKInteractionMessage message in Sent)
        {
            if (message.Data is GuiNavigationRequest)
                paths.Add(message.TargetModuleId + ":" + ((GuiNavigationRequest)message.Data).TargetMenuPath);
        }
        return paths;
    }

    /// <summary>
    /// Returning this routes the screens' DD menu calls to the ExecuteMenuObject below.
    /// </summary>
    ISDKDDProcessing ISDKManager.DDProcessing { get { return this; } }

    ISDKObjectObserver ISDKManager.GetObjectObserver(ISDKDDObjectID pDDObject)
    {
        // Each call gets a new observer that is keyed by the DD object's name.
        return new AttributeObserver(this, pDDObject.Name);
    }

    void ISDKCommServer.AsynchronousTransaction(ISDKAsyncStatus pAsyncStatus, object Data)
    {
        ISDKFFFmsWriteIndexRequest write = Data as ISDKFFFmsWriteIndexRequest;
        if (write == null)
        {
            // Anything that is not a write is cast as a read, so any other request type throws
            // InvalidCastException here.
            ISDKFFFmsReadIndexRequest read = (ISDKFFFmsReadIndexRequest)Data;
            if (Indexes.ContainsKey(read.Index))
            {
                // The unqualified call resolves to the base class's AsynchronousTransaction, which
                // answers known indexes; this explicit implementation cannot call itself this way.
                AsynchronousTransaction(pAsyncStatus, Data);
                return;
            }
            // An unknown index is logged in Reads and answered with error class 6 and an error
            // status; no data comes back.
            Reads.Add(read.Index);
            read.ErrorClass = 6;
            pAsyncStatus.Status = enumSDKAsyncStatus.eSDKSts_Error;
            return;
        }
        FmsWrites.Add(write.Index);
        // The written bytes replace the stored entry, so a later read of the same index returns
        // them.
        Indexes[write.Index] = (byte[])write.RequestData;
        pAsyncStatus.Status = enumSDKAsyncStatus.eSDKSts_Completed;
    }

    void ISDKDDProcessing.ExecuteMenuObject(ISDKDDObjectID pMenuID, ISDKDDObjectID pElementID, object NewValue, ISDKAsyncStatus pAsyncStatus)
    {
        // Only records the execution; pAsyncStatus is left as the caller passed it.
        MenuWrites.Add(pElementID.Name + "=" + NewValue);
    }

    void ISDKDDProcessing.StartMenu(ISDKDDObjectID pMenuID, ISDKAsyncStatus pAsyncStatus) { }
    void ISDKDDProcessing.EnterMenuObject(ISDKDDObjectID pMenuID, ISDKDDObjectID pElementID, ISDKAsyncStatus pAsyncStatus) { }
    void ISDKDDProcessing.ExitMenuObject(ISDKDDObjectID pMenuID, ISDKDDObjectID pElementID, ISDKAsyncStatus pAsyncStatus) { }
    void ISDKDDProcessing.ExitMenu(ISDKDDObjectID pMenuID, ISDKAsyncStatus pAsyncStatus) { }
    /// <summary>
    /// The write-as-one, edit-display, record and lookup members throw, so a screen that reaches
    /// one of them fails the test.
    /// </summary>
    void ISDKDDProcessing.StartWriteAsOne(ISDKDDObjectID pWriteAsOneID, ISDKAsyncStatus pAsyncStatus) { throw new NotImplementedException(); }
    void ISDKDDProcessing.EnterWriteAsOneObject(ISDKDDObjectID pWriteAsOneID, ISDKDDObjectID pElementID, ISDKAsyncStatus pAsyncStatus) { throw new NotImplementedException(); }
    void ISDKDDProcessing.ExecuteWriteAsOneObject(ISDKDDObjectID pWriteAsOneID, ISDKDDObjectID pElementID, object NewValue, ISDKAsyncStatus pAsyncStatus) { throw new NotImplementedException(); }
    void ISDKDDProcessing.ExitWriteAsOneObject(ISDKDDObjectID pWriteAsOneID, ISDKDDObjectID pElementID, ISDKAsyncStatus pAsyncStatus) { throw new NotImplementedException(); }
    void ISDKDDProcessing.ExitWriteAsOne(ISDKDDObjectID pWriteAsOneID, ISDKAsyncStatus pAsyncStatus) { throw new NotImplementedException(); }
    void ISDKDDProcessing.StartEditDisplay(ISDKDDObjectID pEditDisplayID, ISDKAsyncStatus pAsyncStatus) { throw new NotImplementedException(); }
    void ISDKDDProcessing.EnterEditDisplayObject(ISDKDDObjectID pEditDisplayID, ISDKDDObjectID pElementID, ISDKAsyncStatus pAsyncStatus) { throw new NotImplementedException(); }
    void ISDKDDProcessing.ExecuteEditDisplayObject(ISDKDDObjectID pEditDisplayID, ISDKDDObjectID pElementID, object NewValue, ISDKAsyncStatus pAsyncStatus) { throw new NotImplementedException(); }
    void ISDKDDProcessing.ExitEditDisplayObject(ISDKDDObjectID pEditDisplayID, ISDKDDObjectID pElementID, ISDKAsyncStatus pAsyncStatus) { throw new NotImplementedException(); }
    void ISDKDDProcessing.ExitEditDisplay(ISDKDDObjectID pEditDisplayID, ISDKAsyncStatus pAsyncStatus) { throw new NotImplementedException(); }
    void ISDKDDProcessing.EnterRecordObject(ISDKDDObjectID pRecordID, ISDKDDObjectID pElementID, ISDKAsyncStatus pAsyncStatus) { throw new NotImplementedException(); }
    void ISDKDDProcessing.ExitRecordObject(ISDKDDObjectID pRecordID, ISDKDDObjectID pElementID, ISDKAsyncStatus pAsyncStatus) { throw new NotImplementedException(); }
    void ISDKDDProcessing.ExecuteRecordObject(ISDKDDObjectID pRecordID, ISDKDDObjectID pElementID, object NewValue, ISDKAsyncStatus pAsyncStatus) { throw new NotImplementedException(); }
    ISDKDDObjectID ISDKDDProcessing.GetDDObjectIDFromID(enumSDKAccessType AccessMode, int ID) { throw new NotImplementedException(); }
    void ISDKDDProcessing.ExitRecord(ISDKDDObjectID pRecordID, ISDKAsyncStatus pAsyncStatus) { throw new NotImplementedException(); }
    void ISDKDDProcessing.StartRecord(ISDKDDObjectID pRecordID, ISDKAsyncStatus pAsyncStatus) { throw new NotImplementedException(); }
    ISDKDDObjectID ISDKDDProcessing.GetDDObjectIDFromName(enumSDKAccessType AccessMode, string ObjectName) { throw new NotImplementedException(); }

    /// <summary>
    /// Messages are only stored; nothing is delivered to a receiver.
    /// </summary>
    void ISDKInteractionMessageMediator.SendMessage(ISDKInteractionMessage message) { Sent.Add(message); }
    void ISDKInteractionMessageMediator.RegisterReceiver(string moduleID, ISDKInteractionMessageReceiver receiver) { Receivers[moduleID] = receiver; }
    void ISDKInteractionMessageMediator.UnregisterReceiver(string moduleID) { Receivers.Remove(moduleID); }

    private class Message : ISDKInteractionMessage
    {
        /// <summary>
        /// Name is the data's type name, for example "HostingGuiNotification" for the notification
        /// sent by Host.
        /// </summary>
        public Message(string sender, string target, object data) { SenderModuleId = sender; TargetModuleId = target; Data = data; Name = data.GetType().Name; }
        public string Name { get; private set; }
        public string SenderModuleId { get; private set; }
        public string TargetModuleId { get; private set; }
        public object Data { get; private set; }
        /// <summary>
        /// No async status goes with these messages.
        /// </summary>
        public ISDKAsyncStatus AsyncStatus { get { return null; } }
    }

    /// <summary>
    /// Observes one attribute of one DD object and reports its current value from the device's
    /// Values once, when it is enabled.
    /// </summary>
    private class AttributeObserver : ISDKObjectObserver, ISDKObserver
    {
        private readonly ScreenDevice _device;
        private readonly string _name;
        private string _key;
        private ISDKObserverCallback _callback;
        private int _hObserver;

        public AttributeObserver(ScreenDevice device, string name) { _device = device; _name = name; }

        public ISDKObserver GetStdAttributeObserver(enumSDKStdAttributeObserver idStdAttributeObserver)
        {
            // Example: for an object "tag", the value attribute uses key "tag", and any other
            // attribute uses "tag/" followed by that enum member's name.
            _key = idStdAttributeObserver == enumSDKStdAttributeObserver.eSDKStdAttributeObserver_Value ? _name : _name + "/" + idStdAttributeObserver;
            return this;
        }

        public ISDKObserver GetAttributeObserver(string strProgID) { throw new NotImplementedException(); }
        /// <summary>
        /// Keeps the observer handle so that Update reports it back; always returns 0.
        /// </summary>
        public int Attach(int hObserver, ISDKObserverCallback pSDKObserverCallback) { _hObserver = hObserver; _callback = pSDKObserverCallback; return 0; }
        /// <summary>
        /// Pushes the current value once and does not report later changes; a test simulates a
        /// change by calling the screen's Update itself.
        /// </summary>
        public void Enable(int hCallback) { _callback.Update(_hObserver, _device.Values[_key]); }
        public void Disable(int hCallback) { }
        /// <summary>
        /// Dropping the callback stops any further push through this observer.
        /// </summary>
        public void Detach(int hCallback) { _callback = null; }
    }
}
