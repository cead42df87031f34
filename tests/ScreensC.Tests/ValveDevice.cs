/*
 * Stands in for the SDK manager, comm server, DD processing and message mediator that a screen is
 * given in Initialize, so tests can feed it values and inspect what it sends. FMS reads and writes
 * go through AsynchronousTransaction and menu writes through ExecuteMenuObject, both under a lock
 * on the device. Observers from GetObjectObserver push Values entries through their callbacks on
 * Enable and on Set. Static helpers give tests reflection access to a screen's controls, private
 * fields and click handlers, plus big-endian encoders and a wait that pumps messages.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using SDKFFPROTOCOLLib;
using SDKTYPELIBLib;
using SDKTYPELIBLib.Extension.InterModuleCommunication.CommonMessages;

// FakeSdkManager as a simple valve for the calibration and configuration screens: DD-menu writes
// set parameters, FMS writes are kept, an index never set reads as zeros. CALIBRATE 1 (stroke) or
// 2 (actuator, stroke and friction) steps one calibration state per read of CALIBRATE (2025) and
// ends at 0 with its results worked out from the valve; 5 aborts.
public class ValveDevice : FakeSdkManager, ISDKManager, ISDKCommServer, ISDKDDProcessing, ISDKInteractionMessageMediator
{
    /// <summary>
    /// Successive replies to reads of 2025 during a stroke calibration: eight non-zero states and
    /// then 0, which repeats on every later read.
    /// </summary>
    private static readonly byte[] StrokeStates = { 20, 22, 23, 25, 28, 43, 45, 49, 0 };
    /// <summary>
    /// The same for an actuator calibration: eleven non-zero states, then 0.
    /// </summary>
    private static readonly byte[] ActuatorStates = { 20, 21, 22, 23, 25, 28, 32, 35, 43, 49, 60, 0 };

    /// <summary>
    /// Every menu write as "name=value", in order, for tests to compare or clear.
    /// </summary>
    public readonly List<string> MenuWrites = new List<string>();
    /// <summary>
    /// The last FMS write per index. The same bytes also go into Indexes, so later reads return
    /// them.
    /// </summary>
    public readonly Dictionary<uint, byte[]> FmsWrites = new Dictionary<uint, byte[]>();
    /// <summary>
    /// Messages the screen sends, and the receivers it registers keyed by module id.
    /// </summary>
    public readonly List<ISDKInteractionMessage> Sent = new List<ISDKInteractionMessage>();
    public readonly Dictionary<string, ISDKInteractionMessageReceiver> Receivers = new Dictionary<string, ISDKInteractionMessageReceiver>();

    /// <summary>
    /// Simulated valve inputs to Calibrate, which tests can change before CALIBRATE is written. A
    /// PRESSURE_SUPPLY_CAL_REF write overwrites SupplyPsi.
    /// </summary>
    public double ClosedCounts = 820, CountsPerInch = 1600, StrokeInches = 1.5;
    public double PortZeroCounts = 310, PortCountsPerPsi = 25, SupplyPsi = 45;
    public double FrictionLbf = 120, AreaSqIn = 46, SpoolOffsetPercent = 51.25;
    /// <summary>
    /// Every observer handed out is kept here after Detach, which only drops its callback.
    /// </summary>
    private readonly List<Observer> _observers = new List<Observer>();
    /// <summary>
    /// The states returned for 2025 and the position reached in them. Each CALIBRATE write resets
    /// both, and before any such write the states are just {0}.
    /// </summary>
    private byte[] _states = new byte[] { 0 };
    private int _step;

    /// <summary>
    /// The mode goes into MODE_BLK.ACTUAL, which the screens observe; tests pass 128 (0x80) or 8.
    /// </summary>
    public ValveDevice(byte mode)
    {
        Values["tag"] = "PV-101";
        Values["XDTB_MAIN[0].PARAM.MODE_BLK.ACTUAL"] = mode;
        // These are the starting bytes for three indexes, and tests may overwrite any of them.
        Indexes[2313] = new byte[] { 3 };
        Indexes[2107] = new byte[] { 0x00 };
        Indexes[2169] = new byte[] { 0x80 };
    }

    /// <summary>
    /// Searches the whole control tree. No match throws on [0], and a match of the wrong type gives
    /// null.
    /// </summary>
    public static T Part<T>(Control screen, string name) where T : class
    {
        return screen.Controls.Find(name, true)[0] as T;
    }

    /// <summary>
    /// Only fields declared on the runtime type are found, because GetField does not return private
    /// fields of base classes. An unknown name fails with a null reference.
    /// </summary>
    public static object Field(object screen, string name)
    {
        return screen.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(screen);
    }

    /// <summary>
    /// Calls the protected OnClick, so the Click handlers run even when the button is disabled or
    /// hidden, unlike PerformClick.
    /// </summary>
    public static void Click(Control screen, string button)
    {
        typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(Part<Control>(screen, button), new object[] { EventArgs.Empty });
    }

    /// <summary>
    /// Rounds the value and encodes it as a big-endian 16-bit number, high byte first: 820 gives 3
    /// as its first byte, and 300 gives 1.
    /// </summary>
    public static byte[] Int16(double value)
    {
        return new[] { (byte)((short)Math.Round(value) >> 8), (byte)Math.Round(value) };
    }

    /// <summary>
    /// Encodes a single-precision float with the bytes reversed from BitConverter's order, so on a
    /// little-endian host the most significant byte comes first: 45 becomes 0x42, 0x34, 0, 0.
    /// </summary>
    public static byte[] Float(double value)
    {
        byte[] bytes = BitConverter.GetBytes((float)value);
        Array.Reverse(bytes);
        return bytes;
    }

    /// <summary>
    /// Pumps the message loop before every check, so the screen's timers and posted work run on
    /// this thread. It gives up after 20 s and returns false.
    /// </summary>
    public static bool Wait(Func<bool> condition)
    {
        return SpinWait.SpinUntil(() => { System.Windows.Forms.Application.DoEvents(); return condition(); }, 20000);
    }

    /// <summary>
    /// Delivers the hosting notification to the receiver the screen registered under that id, and
    /// throws if none is registered.
    /// </summary>
    public void Host(string moduleId)
    {
        Receivers[moduleId].ReceiveMessage(new Message("Host", moduleId, new HostingGuiNotification("Host")));
    }

    /// <summary>
    /// Only GuiNavigationRequest messages count, each as "target:path" in send order, such as
    /// Host:MenuCalibration.
    /// </summary>
    public List<string> Navigations()
    {
        List<string> paths = new List<string>();
        foreach (ISDKInteractionMessage message in Sent)
        {
            if (message.Data is GuiNavigationRequest)
                paths.Add(message.TargetModuleId + ":" + ((GuiNavigationRequest)message.Data).TargetMenuPath);
        }
        return paths;
    }

    /// <summary>
    /// DD processing is this same object, so menu writes land in ExecuteMenuObject.
    /// </summary>
    ISDKDDProcessing ISDKManager.DDProcessing { get { return this; } }

    /// <summary>
    /// The access type is ignored, and the id carries only the variable name.
    /// </summary>
    ISDKDDObjectID ISDKManager.GetObjectID(enumSDKAccessType enAccessType, string bstrVarName)
    {
        return new Id(bstrVarName);
    }

    /// <summary>
    /// Each call makes a new observer that watches the variable by name.
    /// </summary>
    ISDKObjectObserver ISDKManager.GetObjectObserver(ISDKDDObjectID pDDObject)
    {
        Observer observer = new Observer(this, pDDObject.Name);
        _observers.Add(observer);
        return observer;
    }

    // A variable of the valve changes: its observers are told.
    public void Set(string name, object value)
    {
        // Every observer is told of the change, but only one watching this name with a callback
        // attached sends an update.
        Values[name] = value;
        foreach (Observer observer in _observers)
            observer.Changed(name);
    }

    void ISDKCommServer.AsynchronousTransaction(ISDKAsyncStatus pAsyncStatus, object Data)
    {
        // The lock serializes FMS traffic from whatever thread the screen calls on with menu
        // writes, which change _states and Indexes.
        lock (this)
        {
            // Anything that is not a write is taken to be a read, so another request type would
            // fail the cast.
            ISDKFFFmsWriteIndexRequest write = Data as ISDKFFFmsWriteIndexRequest;
            if (write != null)
            {
                FmsWrites[write.Index] = (byte[])write.RequestData;
                Indexes[write.Index] = (byte[])write.RequestData;
            }
            else
            {
                ISDKFFFmsReadIndexRequest read = (ISDKFFFmsReadIndexRequest)Data;
                Reads.Add(read.Index);
                // Each read of 2025 advances one state, and Math.Min holds the last entry, 0, for
                // all later reads. In a stroke run the ninth read is the first to give 0.
                if (read.Index == 2025)
                    Indexes[2025] = new[] { _states[Math.Min(_step++, _states.Length - 1)] };
                // An index never set or written reads as 32 zero bytes.
                read.ReplyData = Indexes.ContainsKey(read.Index) ? Indexes[read.Index] : new byte[32];
            }
        }
        // The request is marked completed only after the reply data or the stored write is in
        // place.
        pAsyncStatus.Status = enumSDKAsyncStatus.eSDKSts_Completed;
    }

    void ISDKDDProcessing.ExecuteMenuObject(ISDKDDObjectID pMenuID, ISDKDDObjectID pElementID, object NewValue, ISDKAsyncStatus pAsyncStatus)
    {
        lock (this)
        {
            // The value is recorded in its string form, such as CALIBRATE=2.
            MenuWrites.Add(pElementID.Name + "=" + NewValue);
            // The supply must be written before CALIBRATE, because Calibrate reads SupplyPsi at
            // that moment.
            if (pElementID.Name == "XDTB_MAIN[0].PARAM.PRESSURE_SUPPLY_CAL_REF")
                SupplyPsi = Convert.ToDouble(NewValue);
            if (pElementID.Name == "XDTB_MAIN[0].PARAM.CALIBRATE")
                Calibrate(Convert.ToInt32(NewValue));
        }
    }

    private void Calibrate(int command)
    {
        // Any command restarts the state sequence from its first entry.
        _step = 0;
        // Any command other than 1 or 2, such as 5, makes 2025 read 0 at once and leaves earlier
        // results in Indexes.
        _states = command == 1 ? StrokeStates : command == 2 ? ActuatorStates : new byte[] { 0 };
        if (command != 1 && command != 2)
            return;
        // With the defaults, open is 820 + 1600 × 1.5 = 3220 and port high is 310 + 25 × 45 =
        // 1435.
        double openCounts = ClosedCounts + CountsPerInch * StrokeInches;
        double portHigh = PortZeroCounts + PortCountsPerPsi * SupplyPsi;
        // The spool offset is stored both as a float and as hundredths, so 51.25 becomes 5125.
        Indexes[2176] = Float(SpoolOffsetPercent);
        Indexes[2202] = Int16(SpoolOffsetPercent * 100);
        Indexes[2203] = Int16(ClosedCounts);
        Indexes[2204] = Int16(openCounts);
        // The stroke range is 3220 − 820 = 2400.
        Indexes[2205] = Int16(openCounts - ClosedCounts);
        // Both ports get the same low, high and range: 310, 1435 and 1125.
        Indexes[2207] = Indexes[2211] = Int16(PortZeroCounts);
        Indexes[2208] = Indexes[2212] = Int16(portHigh);
        Indexes[2209] = Indexes[2213] = Int16(portHigh - PortZeroCounts);
        // Friction in counts is 120 / 46 × 25 ≈ 65.2, which rounds to 65.
        Indexes[2372] = Int16(FrictionLbf / AreaSqIn * PortCountsPerPsi);
    }

    /// <summary>
    /// Menu start, enter and exit complete with nothing done, so only ExecuteMenuObject records
    /// anything.
    /// </summary>
    void ISDKDDProcessing.StartMenu(ISDKDDObjectID pMenuID, ISDKAsyncStatus pAsyncStatus) { }
    void ISDKDDProcessing.EnterMenuObject(ISDKDDObjectID pMenuID, ISDKDDObjectID pElementID, ISDKAsyncStatus pAsyncStatus) { }
    void ISDKDDProcessing.ExitMenuObject(ISDKDDObjectID pMenuID, ISDKDDObjectID pElementID, ISDKAsyncStatus pAsyncStatus) { }
    void ISDKDDProcessing.ExitMenu(ISDKDDObjectID pMenuID, ISDKAsyncStatus pAsyncStatus) { }
    /// <summary>
    /// Write-as-one, edit-display and record calls, and the id lookups, throw
    /// NotImplementedException, so a screen that makes any of them fails its test.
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
    /// Sent keeps every message in order for Navigations. Registering again under the same id
    /// replaces the receiver.
    /// </summary>
    void ISDKInteractionMessageMediator.SendMessage(ISDKInteractionMessage message) { Sent.Add(message); }
    void ISDKInteractionMessageMediator.RegisterReceiver(string moduleID, ISDKInteractionMessageReceiver receiver) { Receivers[moduleID] = receiver; }
    void ISDKInteractionMessageMediator.UnregisterReceiver(string moduleID) { Receivers.Remove(moduleID); }

    /// <summary>
    /// Reports public access and ID 0 for every name.
    /// </summary>
    private class Id : ISDKDDObjectID
    {
        public Id(string name) { Name = name; }
        public enumSDKAccessType AccessMode { get { return enumSDKAccessType.SDKACCESS_PublicAccess; } }
        public int ID { get { return 0; } }
        public string Name { get; private set; }
    }

    // Sends the variable's value on Enable when the valve has one.
    private class Observer : ISDKObjectObserver, ISDKObserver
    {
        private readonly ValveDevice _device;
        private readonly string _name;
        /// <summary>
        /// Set by Attach and cleared by Detach; while it is null, no updates are sent.
        /// </summary>
        private ISDKObserverCallback _callback;
        /// <summary>
        /// The handle given to Attach, passed back with each Update so the screen can tell which
        /// variable changed.
        /// </summary>
        private int _hObserver;

        public Observer(ValveDevice device, string name) { _device = device; _name = name; }

        /// <summary>
        /// Standard attribute observers are this same object, so they share its name and callback.
        /// </summary>
        public ISDKObserver GetStdAttributeObserver(enumSDKStdAttributeObserver idStdAttributeObserver) { return this; }
        public ISDKObserver GetAttributeObserver(string strProgID) { throw new NotImplementedException(); }
        public int Attach(int hObserver, ISDKObserverCallback pSDKObserverCallback) { _hObserver = hObserver; _callback = pSDKObserverCallback; return 0; }
        /// <summary>
        /// Sends the current value at once if Values holds the name. The handle passed in is not
        /// used.
        /// </summary>
        public void Enable(int hCallback)
        {
            Changed(_name);
        }
        /// <summary>
        /// Called on every Set, and names other than this observer's are ignored.
        /// </summary>
        public void Changed(string name)
        {
            if (name == _name && _callback != null && _device.Values.ContainsKey(_name))
                _callback.Update(_hObserver, _device.Values[_name]);
        }
        public void Disable(int hCallback) { }
        public void Detach(int hCallback) { _callback = null; }
    }

    /// <summary>
    /// Name is the data's type name, such as HostingGuiNotification, and there is no async status.
    /// </summary>
    private class Message : ISDKInteractionMessage
    {
        public Message(string sender, string target, object data) { SenderModuleId = sender; TargetModuleId = target; Data = data; Name = data.GetType().Name; }
        public string Name { get; private set; }
        public string SenderModuleId { get; private set; }
        public string TargetModuleId { get; private set; }
        public object Data { get; private set; }
        public ISDKAsyncStatus AsyncStatus { get { return null; } }
    }
}
