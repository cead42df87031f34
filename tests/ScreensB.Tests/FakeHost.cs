/*
 * Fake SDK manager for the diagnostics and page screens. It keeps one receiver, logs every DD menu
 * call as "verb name", collects sent messages, and lets a test announce a hosting GUI named
 * "HostingGui". Navigations then returns the paths of the requests addressed to that module. Find
 * and Click locate a control anywhere in the screen and raise its click handlers through
 * reflection.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using SDKTYPELIBLib;
using SDKTYPELIBLib.Extension.InterModuleCommunication;
using SDKTYPELIBLib.Extension.InterModuleCommunication.CommonMessages;

// The SDK manager (SydaTec.DDSDK1Manager) for one screen with the parts FakeSdkManager leaves out: the DD menu writes and the
// message mediator that carries navigation requests to the hosting GUI module.
public class FakeHost : FakeSdkManager, ISDKManager, ISDKInteractionMessageMediator, ISDKDDProcessing
{
    /// <summary>
    /// One entry per menu call, such as "Execute name=value"; "null" stands in for a missing id.
    /// </summary>
    public readonly List<string> MenuCalls = new List<string>();
    public readonly List<ISDKInteractionMessage> Sent = new List<ISDKInteractionMessage>();
    /// <summary>
    /// Only one receiver is kept: the module id is ignored, and the last registration wins.
    /// </summary>
    public ISDKInteractionMessageReceiver Receiver;

    public FakeHost()
    {
        Values["tag"] = "PV-101";
        Values["XDTB_MAIN[0].PARAM.MODE_BLK.ACTUAL"] = (byte)8;
        Values["XDTB_MAIN[0].PARAM.BLINK_CODE"] = (byte)255;
        // These index bytes and the blink code differ from ScreenDevice's defaults; PageScreens
        // tests expect reads of 2313, 2107 and 2169.
        Indexes[2313] = new byte[] { 0 };
        Indexes[2107] = new byte[] { 0x04 };
        Indexes[2169] = new byte[] { 0x00 };
    }

    /// <summary>
    /// Hides the base member. Because the class lists ISDKManager again, ISDKManager.DDProcessing
    /// maps to this property, which sends menu calls to the methods below.
    /// </summary>
    public new ISDKDDProcessing DDProcessing { get { return this; } }

    // The hosting GUI announces itself; the screen then sends its navigation requests to it.
    public void AnnounceHostingGui()
    {
        // Throws NullReferenceException when no screen has registered, so Initialize must come
        // first.
        Receiver.ReceiveMessage(new Notification());
    }

    public List<string> Navigations()
    {
        List<string> paths = new List<string>();
        foreach (ISDKInteractionMessage message in Sent)
        {
            // Only requests addressed to the announced "HostingGui" count; the path alone is
            // returned, without a module prefix.
            if (message.TargetModuleId == "HostingGui" && message.Data is GuiNavigationRequest)
            {
                paths.Add(((GuiNavigationRequest)message.Data).TargetMenuPath);
            }
        }
        return paths;
    }

    public static void Click(Control screen, string name)
    {
        Control button = screen.Controls.Find(name, true)[0];
        // Goes through Control's OnClick, so any control type works; the virtual call reaches a
        // Button override as well.
        typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(button, new object[] { EventArgs.Empty });
    }

    public static T Find<T>(Control screen, string name) where T : Control
    {
        // Unlike ScreenDevice.Part, the hard cast throws InvalidCastException when the control is
        // of another type.
        return (T)screen.Controls.Find(name, true)[0];
    }

    private class Notification : ISDKInteractionMessage
    {
        public string Name { get { return "HostingGuiNotification"; } }
        public string SenderModuleId { get { return "HostingGui"; } }
        public string TargetModuleId { get { return null; } }
        /// <summary>
        /// Each read creates a new notification that names "HostingGui" as the host.
        /// </summary>
        public object Data { get { return new HostingGuiNotification("HostingGui"); } }
        public ISDKAsyncStatus AsyncStatus { get { return null; } }
    }

    public void SendMessage(ISDKInteractionMessage message) { Sent.Add(message); }
    public void RegisterReceiver(string moduleID, ISDKInteractionMessageReceiver receiver) { Receiver = receiver; }
    /// <summary>
    /// Unregistering clears the only receiver, whatever id is passed.
    /// </summary>
    public void UnregisterReceiver(string moduleID) { Receiver = null; }

    private static string N(ISDKDDObjectID id) { return id == null ? "null" : id.Name; }
    /// <summary>
    /// The five menu methods log each step in order and never set the async status.
    /// </summary>
    public void StartMenu(ISDKDDObjectID pMenuID, ISDKAsyncStatus pAsyncStatus) { MenuCalls.Add("Start " + N(pMenuID)); }
    public void EnterMenuObject(ISDKDDObjectID pMenuID, ISDKDDObjectID pElementID, ISDKAsyncStatus pAsyncStatus) { MenuCalls.Add("Enter " + N(pElementID)); }
    public void ExecuteMenuObject(ISDKDDObjectID pMenuID, ISDKDDObjectID pElementID, object NewValue, ISDKAsyncStatus pAsyncStatus) { MenuCalls.Add("Execute " + N(pElementID) + "=" + NewValue); }
    public void ExitMenuObject(ISDKDDObjectID pMenuID, ISDKDDObjectID pElementID, ISDKAsyncStatus pAsyncStatus) { MenuCalls.Add("Exit " + N(pElementID)); }
    public void ExitMenu(ISDKDDObjectID pMenuID, ISDKAsyncStatus pAsyncStatus) { MenuCalls.Add("ExitMenu " + N(pMenuID)); }
    /// <summary>
    /// Any other DD processing call throws, so a screen that uses it fails the test.
    /// </summary>
    public void StartWriteAsOne(ISDKDDObjectID a, ISDKAsyncStatus s) { throw new NotImplementedException(); }
    public void EnterWriteAsOneObject(ISDKDDObjectID a, ISDKDDObjectID b, ISDKAsyncStatus s) { throw new NotImplementedException(); }
    public void ExecuteWriteAsOneObject(ISDKDDObjectID a, ISDKDDObjectID b, object v, ISDKAsyncStatus s) { throw new NotImplementedException(); }
    public void ExitWriteAsOneObject(ISDKDDObjectID a, ISDKDDObjectID b, ISDKAsyncStatus s) { throw new NotImplementedException(); }
    public void ExitWriteAsOne(ISDKDDObjectID a, ISDKAsyncStatus s) { throw new NotImplementedException(); }
    public void StartEditDisplay(ISDKDDObjectID a, ISDKAsyncStatus s) { throw new NotImplementedException(); }
    public void EnterEditDisplayObject(ISDKDDObjectID a, ISDKDDObjectID b, ISDKAsyncStatus s) { throw new NotImplementedException(); }
    public void ExecuteEditDisplayObject(ISDKDDObjectID a, ISDKDDObjectID b, object v, ISDKAsyncStatus s) { throw new NotImplementedException(); }
    public void ExitEditDisplayObject(ISDKDDObjectID a, ISDKDDObjectID b, ISDKAsyncStatus s) { throw new NotImplementedException(); }
    public void ExitEditDisplay(ISDKDDObjectID a, ISDKAsyncStatus s) { throw new NotImplementedException(); }
    public void EnterRecordObject(ISDKDDObjectID a, ISDKDDObjectID b, ISDKAsyncStatus s) { throw new NotImplementedException(); }
    public void ExitRecordObject(ISDKDDObjectID a, ISDKDDObjectID b, ISDKAsyncStatus s) { throw new NotImplementedException(); }
    public void ExecuteRecordObject(ISDKDDObjectID a, ISDKDDObjectID b, object v, ISDKAsyncStatus s) { throw new NotImplementedException(); }
    public ISDKDDObjectID GetDDObjectIDFromID(enumSDKAccessType a, int id) { throw new NotImplementedException(); }
    public void ExitRecord(ISDKDDObjectID a, ISDKAsyncStatus s) { throw new NotImplementedException(); }
    public void StartRecord(ISDKDDObjectID a, ISDKAsyncStatus s) { throw new NotImplementedException(); }
    public ISDKDDObjectID GetDDObjectIDFromName(enumSDKAccessType a, string name) { throw new NotImplementedException(); }
}
