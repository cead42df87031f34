/*
 * Declares the shared state of a partial WinForms class that derives from AlarmTemplate and
 * implements four SDK interfaces. That state includes fixed device parameter numbers, bit masks
 * for a one-byte signature flags value, observer handles that go with device variable paths, the
 * form's controls and three thread-pool timers. Two user32 imports read and write a window's
 * extended style. The static constructor runs logging setup once, before either logger is created,
 * and the rest of the class works through these fields.
 */
namespace StepTest;

using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using AxiPlotLibrary;
using C1.Win.C1Report;
using log4net;
using SDKFFPROTOCOLLib;
using SDKTYPELIBLib;
using SDKTYPELIBLib.Extension.InterModuleCommunication;
using ValveSightModules;

public partial class StepTest :
    AlarmTemplate,
    ISDKCommClient,
    ISDKObserverCallback,
    ISDKInteractionClient,
    ISDKInteractionMessageReceiver
{
    #region Private Constants

    // Parameter Needed to Make Hollow Transparent TabControl
    private const int _ciGWL_EXSTYLE = -20;

    /// <summary>
    /// -20 is the Win32 GWL_EXSTYLE index, which selects the extended style word in GetWindowLong
    /// and SetWindowLong. 0x10000 is WS_EX_CONTROLPARENT, which lets dialog keyboard navigation
    /// move into a window's child controls. To keep the other style bits, OR the flag into the
    /// value read back and then write that value.
    /// </summary>
    private const int _ciWS_EX_CONTROLPARENT = 0x10000;
    #endregion Private Constants

    #region Local Variables

    // General Variables
    private uint _addToIndex;

    private int _indexOfProgressBar;
    private int _indexOfData;
    private float _actuatorArea;
    private float _pressureReference;
    /// <summary>
    /// Twenty-five consecutive parameter numbers run from 2238 to 2262, so constant n equals
    /// ciSigData1 + (n - 1). For example, ciSigData10 is 2238 + 9 = 2247, and an offset can be
    /// added to ciSigData1 instead of naming each constant.
    /// </summary>
    private const uint ciSigData1 = 2238;
    private const uint ciSigData2 = 2239;
    private const uint ciSigData3 = 2240;
    private const uint ciSigData4 = 2241;
    private const uint ciSigData5 = 2242;
    private const uint ciSigData6 = 2243;
    private const uint ciSigData7 = 2244;
    private const uint ciSigData8 = 2245;
    private const uint ciSigData9 = 2246;
    private const uint ciSigData10 = 2247;
    private const uint ciSigData11 = 2248;
    private const uint ciSigData12 = 2249;
    private const uint ciSigData13 = 2250;
    private const uint ciSigData14 = 2251;
    private const uint ciSigData15 = 2252;
    private const uint ciSigData16 = 2253;
    private const uint ciSigData17 = 2254;
    private const uint ciSigData18 = 2255;
    private const uint ciSigData19 = 2256;
    private const uint ciSigData20 = 2257;
    private const uint ciSigData21 = 2258;
    private const uint ciSigData22 = 2259;
    private const uint ciSigData23 = 2260;
    private const uint ciSigData24 = 2261;
    private const uint ciSigData25 = 2262;
    private int _sig_index;
    private int ElapsedTime;

    // For Bench Setup Controls
    private float _sigStart;

    private float _sigStop;
    private byte _sigFlag;
    private float _sampleTime;
    private float _rampRate;
    private int _numberOfSamples;
    private float _signatureTimeDuration;

    private bool _bAborted;
    /// <summary>
    /// Both unit fields are bytes, which is enough for every c_bPressUnit code declared below; the
    /// largest is 0x39.
    /// </summary>
    private byte _pressUnit;
    private byte _pressUnitFromFile;
    /// <summary>
    /// Six negative int values step down by two, from -2 to -12, so none of them can equal a
    /// zero-based or positive index.
    /// </summary>
    private const int ciIndexPos = -2;
    private const int ciIndexILCOM = -4;
    private const int ciIndexILPOS = -6;
    private const int ciIndexP1 = -8;
    private const int ciIndexP2 = -10;
    private const int ciIndexSupply = -12;
    // Definitions
    private const uint cuiBlockModeAuto = 0x8;
    /// <summary>
    /// These are single-bit masks: Auto is bit 3 (0x8) and OOS is bit 7 (0x80). OOS is a byte and
    /// Auto a uint, and in C# a byte &amp; byte expression gives an int, so the result needs a cast
    /// before it goes back into a byte field such as _blockMode.
    /// </summary>
    private const byte cuiBlockModeOOS = 0x80;
    private const uint ciSigStart = 2056;
    private const uint ciSigStop = 2057;
    private const uint ciSIG_HOLD = 2059;
    private const uint ciRampRate = 2058;
    private const uint ciSigFlags = 2061;
    private const uint ciSig_Index = 2060;
    private const uint ciPressureUnits = 2063;
    private const uint ciSigCounter = 2101;
    private const uint ciSigDataOLD = 2112;

    // TB (FF) Parameters
    private const uint ciTBBlockMode = 2005;

    private const uint ciTBBlockModeSubIndex = 1;
    private const uint ciActArea = 2095;
    private const uint ciPRESSURE_SUPPLY_CAL_REF = 2040;
    private const uint ciActManuf = 2089;
    private const uint ciActModel = 2094;
    private const uint ciActType = 2093;
    private const uint ciSpringType = 2096;
    private const uint ciActFailAction = 2090;
    private const uint ciValveModel = 2072;
    private const uint ciValveSize = 2073;
    private const uint ciValveDirection = 2079;
    /// <summary>
    /// Unlike the uint parameter numbers above, these are small ints. As declared, the opening and
    /// closing values interleave by port: port 1 is 6 opening and 7 closing, port 2 is 8 opening
    /// and 9 closing.
    /// </summary>
    private const int ciPort1Opening = 6;
    private const int ciPort2Opening = 8;
    private const int ciPort1Closing = 7;
    private const int ciPort2Closing = 9;
    private const int ciThrustOpen = 21;
    private const int ciThrustClosing = 22;
    /// <summary>
    /// Each signature flag is a distinct single bit (0x02, 0x08, 0x10, 0x20, 0x40, 0x80), so
    /// several can sit together in one byte such as _sigFlag and each can be tested with &amp;.
    /// </summary>
    private const byte ciSigFlagRunRamp = 0x8;
    private const byte ciSigFlagComplete = 0x2;
    private const byte ciSigFlagStepRamp = 0x10;
    /// <summary>
    /// Each Del constant is the byte complement of its partner, for example 0xFF - 0x10 = 239, so
    /// ANDing with it clears only that bit. As a worked case, 0x98 &amp; 239 = 0x88, which leaves
    /// 0x80 and 0x08 set. Bits 0x02 and 0x08 have no complement constant here.
    /// </summary>
    private const byte ciSigFlagDelStepRamp = 239;   // ~ciSigFlagStepRamp
    private const byte ciSigFlagSigComplete = 0x20;
    private const byte ciSigFlagDelSigComplete = 223;// ~ciSigFlagSigComplete
    private const byte ciSigFlagPressMeas = 0x40;
    private const byte ciSigFlagDelPressMeas = 191;  // ~ciSigFlagPressMeas
    private const byte ciSigFlagBeginSig = 0x80;
    private const byte ciSigFlagDelBeginSig = 127;   // ~ciSigFlagBeginSig
    private const byte ciSigFileFirstDataLine = 0x7; //7;
    private const byte ciSigFileDTMHeaderCount = 0x6; //6;
    private const byte ciSigFileDataCount = 0x5; //5
    /// <summary>
    /// The five unit codes 0x6, 0x7, 0xa, 0xc and 0x39 are all distinct, so each can serve as its
    /// own switch label.
    /// </summary>
    private const byte c_bPressUnitPsi = 0x6;
    private const byte c_bPressUnitBar = 0x7;
    private const byte c_bPressUnitKGCM = 0xa;
    private const byte c_bPressUnitKpa = 0xc;
    private const byte c_bPressUnitPercent = 0x39;
    /// <summary>
    /// The field starts out false and stays false until code sets it.
    /// </summary>
    private bool _signatureFromFile = false;
    private ushort _sigCounter;

    // Varriables for Hooking Observer
    private const int c_hObserverActualMode = 0x0;

    /// <summary>
    /// Observer handles are numbered 0 through 4. Their names line up one-to-one with
    /// c_sVarActualMode, c_sVarSigFlags, c_sVarPressUnits, c_sVarUserMode and c_sVarTag.
    /// </summary>
    private const int c_hObserverSigFlags = 0x1;
    private const int c_hObserverPressUnits = 0x2;
    private const int c_hObserverUserMode = 0x3;
    private const int c_hObserverTag = 0x4;
    private const string c_sVarTag = "tag";
    /// <summary>
    /// ACTUAL here and TARGET in c_sVarTargetModeTB are two elements of the same MODE_BLK path.
    /// c_sVarUserMode points into __DDC_ADDONS instead of XDTB_MAIN, and c_sVarTag is the bare name
    /// tag.
    /// </summary>
    private const string c_sVarActualMode = "XDTB_MAIN[0].PARAM.MODE_BLK.ACTUAL";

    // Menu Related
    private const string c_sVarTargetModeTB = "XDTB_MAIN[0].PARAM.MODE_BLK.TARGET";

    private const string c_sMenuRootTB = "XDTB_MAIN[0].HANDCRAFTED_BLOCK_NIVIEW_MENU";
    private const string c_sVarSigFlags = "XDTB_MAIN[0].PARAM.SIG_FLAGS";
    private const string c_sVarPressUnits = "XDTB_MAIN[0].PARAM.PRESSURE_UNITS";
    private const string c_sVarUserMode = "__DDC_ADDONS.0.__DDC__FDTUserLevel";
    private const string c_sMenuDiagnosticsOffline = "MenuDiagnosticsOffline";
    private const string c_sMenuDiagnosticsOnline = "MenuDiagnosticsOnline";
    private bool _readSigOnFinish;

    // Variables used for Bench Set up only
    private byte _blockMode;

    private System.Windows.Forms.OpenFileDialog openFileDialog1;
    private System.Windows.Forms.SaveFileDialog saveFileDialog1;
    private System.Windows.Forms.ToolTip toolTip1;
    private System.ComponentModel.IContainer components;
    private SDKTYPELIBLib.enumSDKAccessType _AccessType;
    private SDKInteractionController _SdkInteractionController;
    private string _HostingGuiSdkModuleID;

    /// <summary>
    /// System.Threading.Timer callbacks run on thread-pool threads, not on the UI thread, so a
    /// callback that updates the form's controls has to go through Invoke or BeginInvoke. Each
    /// timer also has to stay referenced until it is disposed, because an unreferenced
    /// Threading.Timer can be collected and then stops firing.
    /// </summary>
    private System.Threading.Timer timerElapsedTime;
    private System.Threading.Timer timerReadSigData;
    private System.Threading.Timer timerReadSigFlags;
    private static readonly ILog log;

    // Form Controls
    private System.Windows.Forms.PrintPreviewDialog printPreviewDialog1;
    private C1.Win.C1Report.C1Report c1Report1;
    private System.Windows.Forms.TabControl tabControl1;
    private System.Windows.Forms.TabPage tabPage1;
    private System.Windows.Forms.Button buttonPrint;
    private System.Windows.Forms.Button buttonBack;
    private System.Windows.Forms.GroupBox groupBoxMonitors;
    private System.Windows.Forms.Label labelSec2;
    private System.Windows.Forms.Label labelElapsedTime;
    private System.Windows.Forms.Label labelElapsedTimes;
    private System.Windows.Forms.Label labelRamptestProgress;
    private System.Windows.Forms.Label lblTestStatus;
    private System.Windows.Forms.Label labelTestStatus;
    private System.Windows.Forms.ProgressBar progressBar1;
    private System.Windows.Forms.GroupBox groupBoxGraphSettings;
    /// <summary>
    /// This is the main tab's set of six trace check boxes: IL position, IL command, port 2, port
    /// 1, command and position.
    /// </summary>
    private System.Windows.Forms.CheckBox ILPosition;
    private System.Windows.Forms.CheckBox ILCommand;
    private System.Windows.Forms.CheckBox Port2;
    private System.Windows.Forms.CheckBox Port1;
    private System.Windows.Forms.CheckBox Command;
    private System.Windows.Forms.CheckBox Position;
    private System.Windows.Forms.Button AbortButton;
    private System.Windows.Forms.Button StartButton;
    private System.Windows.Forms.Button PressureVsPositionButton;
    private System.Windows.Forms.Button StepTestButton;
    private System.Windows.Forms.Button SaveButton;
    private System.Windows.Forms.Button retrieveButton;
    private AxiPlotX axiPlotX1;
    private System.Windows.Forms.GroupBox groupBoxSettings;
    private System.Windows.Forms.NumericUpDown SampleTimeTextBox;
    private System.Windows.Forms.NumericUpDown SigStopTextBox;
    private System.Windows.Forms.NumericUpDown SigStartTextBox;
    private System.Windows.Forms.Label labelSec1;
    private System.Windows.Forms.Label label6;
    private System.Windows.Forms.Label label5;
    private System.Windows.Forms.Label labelHoldTime;
    private System.Windows.Forms.Label labelStopPosition;
    private System.Windows.Forms.Label labelStartPosition;
    private System.Windows.Forms.GroupBox gbFileInformation;
    private System.Windows.Forms.Label txtFileName2;
    private System.Windows.Forms.Label txtTagName2;
    private System.Windows.Forms.Label txtFileDate2;
    private System.Windows.Forms.Label txtFileName1;
    private System.Windows.Forms.Label txtTagName1;
    private System.Windows.Forms.Label txtFileDate1;
    private System.Windows.Forms.Button btnFile2;
    private System.Windows.Forms.Label lblFileNameCompare;
    private System.Windows.Forms.Label lblFileDateCompare;
    private System.Windows.Forms.Label lblTagNameCompare;
    private System.Windows.Forms.Button btnFile1;
    private System.Windows.Forms.GroupBox gbRampSettingsCompare;
    private System.Windows.Forms.Label txtSensorsAvaCompare2;
    private System.Windows.Forms.Label txtSingleActingComapre2;
    private System.Windows.Forms.Label txtHolTimeCompare2;
    private System.Windows.Forms.Label txtStopPosition2Compare;
    private System.Windows.Forms.Label txtStartPosition2Compare;
    private System.Windows.Forms.Label txtSensorsAvaCompare1;
    private System.Windows.Forms.Label txtSingleActingComapre1;
    private System.Windows.Forms.Label txtHolTimeCompare1;
    private System.Windows.Forms.Label txtStopPosition1Compare;
    private System.Windows.Forms.Label txtStartPosition1Compare;
    private System.Windows.Forms.Label label35;
    private System.Windows.Forms.Label label36;
    private System.Windows.Forms.Label lblSensorAvaCompare;
    private System.Windows.Forms.Label lblSingActingCompare;
    private System.Windows.Forms.Label lblSec1;
    private System.Windows.Forms.Label label29;
    private System.Windows.Forms.Label label30;
    private System.Windows.Forms.Label lblHoldTimeCompare;
    private System.Windows.Forms.Label lblStopPositionCompare;
    private System.Windows.Forms.Label lblStartPositionCompare;
    private System.Windows.Forms.GroupBox gbGraphSettingsCompare;
    private System.Windows.Forms.Label label20;
    private System.Windows.Forms.Label label19;
    private System.Windows.Forms.Label label18;
    /// <summary>
    /// The compare plot has three sets of these six traces, with the suffixes 2, 1 and Delta, and
    /// each set offers the same choices as the main tab's check boxes.
    /// </summary>
    private System.Windows.Forms.CheckBox cbILPosition2;
    private System.Windows.Forms.CheckBox cbILCommand2;
    private System.Windows.Forms.CheckBox cbPort2_2;
    private System.Windows.Forms.CheckBox cbPort1_2;
    private System.Windows.Forms.CheckBox cbCammand2;
    private System.Windows.Forms.CheckBox cbPosition2;
    private System.Windows.Forms.CheckBox cbILPosition1;
    private System.Windows.Forms.CheckBox cbILCommand1;
    private System.Windows.Forms.CheckBox cbPort2_1;
    private System.Windows.Forms.CheckBox cbPort1_1;
    private System.Windows.Forms.CheckBox cbCammand1;
    private System.Windows.Forms.CheckBox cbPosition1;
    private System.Windows.Forms.CheckBox cbILPositionDelta;
    private System.Windows.Forms.CheckBox cbILCommandDelta;
    private System.Windows.Forms.CheckBox cbPort2_Delta;
    private System.Windows.Forms.CheckBox cbPort1_Delta;
    private System.Windows.Forms.CheckBox cbCammandDelta;
    private System.Windows.Forms.CheckBox cbPositionDelta;
    private AxiPlotX axiXYPlotXCompare;
    private System.Windows.Forms.Button StepTestButton2;
    private System.Windows.Forms.Label lblFileNameCompare2;
    private System.Windows.Forms.Label lblFileDateCompare2;
    private System.Windows.Forms.Label lblTagNameCompare2;
    private System.Windows.Forms.Button buttonPrint2;
    private AxiPlotX axiXYPlotXTemp;
    private System.Windows.Forms.TabPage tabPage2;
    private System.Windows.Forms.Button PressureVsPositionButton2;
    private static readonly ILog logTimer;

    #endregion Local Variables

    #region Windows Dll Imports for Hollow Transparent TabControl. Revert back to the

    // previous setting when necessary
    [DllImport("user32", EntryPoint = "GetWindowLong")]
    private static extern int GetWindowLongA(IntPtr hWnd, int index);

    /// <summary>
    /// Both imports pass and return 32-bit ints. Because ExactSpelling is not set and DllImport
    /// defaults to ANSI, the runtime can also bind the A-suffixed exports of GetWindowLong and
    /// SetWindowLong.
    /// </summary>
    [DllImport("User32", EntryPoint = "SetWindowLong")]
    private static extern int SetWindowLong(IntPtr hWnd, int index, int iValue);

    #endregion Windows Dll Imports for Hollow Transparent TabControl. Revert back to the
    /// <summary>
    /// This runs once, before the first instance or static member of StepTest is used, so both
    /// loggers exist before any instance can write to them.
    /// </summary>
    static StepTest()
    {
        // It is called first so that whatever setup it performs comes before the two loggers are
        // requested.
        LogHelper.Helper.setUpLogging();
        // The name resolves to the declaring type's full name, StepTest.StepTest (namespace plus
        // class), and log4net configuration can target this logger by that name. The
        // null-forgiving operators only silence nullable warnings and do not change what runs.
        log = LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod()!.DeclaringType!.FullName!);

        // A second logger with the fixed name LogTimer lets timer output be enabled, filtered or
        // routed in log4net configuration separately from log.
        logTimer = LogManager.GetLogger("LogTimer");
    }
}
