/*
 * Holds the constant table, shared field state and window-style interop for the RampTest form
 * module, which derives from AlarmTemplate and implements the SDK comm, observer-callback and
 * interaction interfaces. The constants pair numeric parameter indexes with SDK variable path
 * strings, single-bit signature flag masks with their clearing complements, and byte pressure-unit
 * codes. The fields hold the signature definition, timers, dialog and chart controls, and thrust
 * lists that the class's methods share as instance state. The static constructor configures
 * logging once for the type before the logger is created, so every instance logs through one
 * shared logger.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using C1.Win.C1Report;
using ZenbeFen.JobManager;
using log4net;
using log4net.Core;
using LogHelper;
using SDKTYPELIBLib;
using SDKTYPELIBLib.Extension.InterModuleCommunication;
using System.Threading;
using System.Reflection;
using AxiPlotLibrary;
using ValveSightModules;

namespace RampTest
{
    /// <summary>
    /// For Ramp Test signature:
    /// this tool works in 3 phases, data collection, data quantisation and data recording.
    ///     Data collection:
    ///     When started the tool writes to the setup parameters, one by one, reads the data from various locations and stores
    ///     all data that has been changed into a list. The reading of the data occurs when the timer has elapsed so no data
    ///     is missed. There are three read locations and timers to enable data to be recovered whilst the actuator is moving:
    ///     ReadPos. This coordinates collecting position and command data.
    ///     ReadILPos. This coordinates collecting ILPosition and ILCommand data.
    ///     ReadTemp. This coordinates collecting temperature and pressure data.
    ///     ReadStop. This is a flag which enables the data processing phase to be initiated.
    ///     At any time when the tool is colleting data. The Cancel button can be pressed to abort the test.
    ///     Data quantisation:
    ///     The quantisation phase examines the data collected and identifies sets of data that has been updated at the theoretical
    ///     frequency. This is achieved using a heuristic algorithm which categories the data as 'approximate' or 'exacty'
    ///     It then matches up the categorised data by timestamp.
    ///     Data recording:
    ///     This phase writes the quantised (matched up) data into an array.
    ///     
    /// For writing data out (Write button)
    ///     It is a requirement that signatures collected are kept separately.
    ///     To achieve this the signature is written out via a second list to an array.
    ///     Then it is written to a memory stream using the following format
    ///     uint32 _numberOfSamples
    ///     byte[26]
    ///     byte _sigFlags
    ///     single _sigStart
    ///     single _sigStop
    ///     single _sigIndex
    ///     single _sigHold
    ///     single _sigDuration
    ///     single _actuatorArea
    ///     single _asukToPsi
    ///     single _psiToAsuk
    ///     short _sigCoun
    ///     reversed Signatures arranged in groups of five samples...
    ///     single _Position
    ///     single _Command
    ///     single _ILPosition
    ///     single _ILCommand
    ///     single _P1
    ///     single _P2
    ///     single _pressureSupply
    /// </summary>
    public partial class RampTest : ValveSightModules.AlarmTemplate, ISDKCommClient, ISDKObserverCallback, ISDKInteractionClient, ISDKInteractionMessageReceiver
    {
        #region Constants
        /// <summary>
        /// Passed as the index to GetWindowLongA and SetWindowLong, -20 selects the Win32 extended
        /// window style word rather than the base style.
        /// </summary>
        const int _ciGWL_EXSTYLE = -20;   //used to set parent
        /// <summary>
        /// Win32 extended-style bit that lets Tab navigation move among a window's child controls;
        /// as a single bit it must be OR-ed into the value read with GetWindowLongA before writing
        /// back, or every other extended bit would be cleared.
        /// </summary>
        const int _ciWS_EX_CONTROLPARENT = 0x00010000;

        /// <summary>
        /// Twenty-six consecutive indexes, each one above the previous, so ciSigDataN equals 2237 +
        /// N; for example ciSigData10 is 2237 + 10 = 2247.
        /// </summary>
        const uint ciSigData1 = 2238;
        const uint ciSigData2 = 2239;
        const uint ciSigData3 = 2240;
        const uint ciSigData4 = 2241;
        const uint ciSigData5 = 2242;
        const uint ciSigData6 = 2243;
        const uint ciSigData7 = 2244;
        const uint ciSigData8 = 2245;
        const uint ciSigData9 = 2246;
        const uint ciSigData10 = 2247;
        const uint ciSigData11 = 2248;
        const uint ciSigData12 = 2249;
        const uint ciSigData13 = 2250;
        const uint ciSigData14 = 2251;
        const uint ciSigData15 = 2252;
        const uint ciSigData16 = 2253;
        const uint ciSigData17 = 2254;
        const uint ciSigData18 = 2255;
        const uint ciSigData19 = 2256;
        const uint ciSigData20 = 2257;
        const uint ciSigData21 = 2258;
        const uint ciSigData22 = 2259;
        const uint ciSigData23 = 2260;
        const uint ciSigData24 = 2261;
        const uint ciSigData25 = 2262;
        /// <summary>
        /// Last of the run; adding a further index means continuing at 2264 to keep the block
        /// contiguous.
        /// </summary>
        const uint ciSigData26 = 2263;


        /// <summary>
        /// Six distinct negative even keys spaced by 2, from -2 to -12, one per channel named Pos,
        /// ILCOM, ILPOS, P1, P2 and Supply; being negative, they cannot clash with the positive
        /// parameter indexes below.
        /// </summary>
        const int ciIndexPos = -2;
        const int ciIndexILCOM = -4;
        const int ciIndexILPOS = -6;
        const int ciIndexP1 = -8;
        const int ciIndexP2 = -10;
        const int ciIndexSupply = -12;

        /// <summary>
        /// Single-bit masks with no bits in common. cuiBlockModeAuto is uint while cuiBlockModeOOS
        /// is byte, so an expression that combines the byte _blockMode with cuiBlockModeAuto is
        /// evaluated as uint.
        /// </summary>
        const uint cuiBlockModeAuto = 0x08;
        const byte cuiBlockModeOOS = 0x80;

        /// <summary>
        /// Indexes 2056 to 2061 form one contiguous run: start, stop, ramp rate, hold, index and
        /// flags.
        /// </summary>
        const uint ciSigStart = 2056; //19-A34-001-P27
        const uint ciSigStop = 2057; //19-A34-001-P28
        const uint ciSIG_HOLD = 2059; //19-A34-001-P30
        const uint ciRampRate = 2058; //19-A34-001-P29
        const uint ciSigFlags = 2061; //19-A34-001-P30
        const uint ciSig_Index = 2060; //19-A34-001-P31
        const uint ciPressureUnits = 2063; //19-A34-001-P34
        const uint ciSigCounter = 2101; //19-A34-001-P44
        const uint ciSigDataOLD = 2112; //19-A34-001-P67
        /// <summary>
        /// kpa_Convert is exactly Bar_Convert divided by 100, matching 100 kPa per bar, so a
        /// reading of 2 bar and one of 200 kPa give the same product, 128.992.
        /// </summary>
        const double Bar_Convert = 64.496;
        const double kpa_Convert = 0.64496;
        const double kg_Convert = 63.265;
        const UInt32 ciTBBlockMode = 2005;		// index 17
        /// <summary>
        /// Paired with ciTBBlockMode, so the two values together address a single sub-item rather
        /// than the whole parameter.
        /// </summary>
        const uint ciTBBlockModeSubIndex = 1;
        //Actuator setup consts
        const uint ciActArea = 2095;//19-A34-001-P38
        const uint ciPRESSURE_SUPPLY_CAL_REF = 2040;//19-A34-001-P98
        const uint ciActManuf = 2089;//19-A34-001-P35
        const uint ciActModel = 2094;//19-A34-001-P36
        const uint ciActType = 2093;//19-A34-001-P37
        const uint ciSpringType = 2096;//19-A34-001-P39
        const uint ciActFailAction = 2090;//19-A34-001-P40
        const uint ciValveModel = 2072;//19-A34-001-P65
        const uint ciValveSize = 2073;//19-A34-001-P66
        const uint ciValveDirection = 2079;
        const uint ciStrokeLength = 2047; //19-A34-001-P24
        /// <summary>
        /// These are small int values, not uint parameter indexes like those above: 6 to 9 cover
        /// port 1 and port 2 for opening and closing, and 21 and 22 follow the same scheme for
        /// thrust.
        /// </summary>
        const int ciPort1Opening = 6;
        const int ciPort2Opening = 7;
        const int ciPort1Closing = 8;
        const int ciPort2Closing = 9;
        const int ciThrustOpen = 21; // Adding to the Thrust at Position Open list
        const int ciThrustClosing = 22; // Adding to the Thrust at Position Close list

        /// <summary>
        /// The set masks are six distinct single bits, 0x02, 0x08, 0x10, 0x20, 0x40 and 0x80, so
        /// OR-ing any of them into a flags byte leaves the other bits unchanged; the wide hex
        /// literal still fits in a byte because its value is 8.
        /// </summary>
        const byte ciSigFlagRunRamp = 0x00000008;
        const byte ciSigFlagComplete = 0x00000002;
        const byte ciSigFlagStepRamp = 0x00000010;
        /// <summary>
        /// Each Del mask is the byte complement of its set mask: 239 is 0xEF, the complement of
        /// 0x10, and 223, 191 and 127 clear 0x20, 0x40 and 0x80. AND-ing with one clears just that
        /// bit, so 0x18 &amp; 239 gives 0x08, which drops step ramp and keeps run ramp.
        /// </summary>
        const byte ciSigFlagDelStepRamp = 239;
        const byte ciSigFlagSigComplete = 32;
        const byte ciSigFlagDelSigComplete = 223;
        const byte ciSigFlagPressMeas = 64;
        const byte ciSigFlagDelPressMeas = 191;
        const byte ciSigFlagBeginSig = 128;
        const byte ciSigFlagDelBeginSig = 127;


        /// <summary>
        /// The first data line, 7, is one past the six-line header count, so data lines directly
        /// follow the header.
        /// </summary>
        const byte ciSigFileFirstDataLine = 7;
        const byte ciSigFileDTMHeaderCount = 6;
        const byte ciSigFileDataCount = 5;
        /// <summary>
        /// Five distinct unit codes, typed byte to match the _pressUnit, _pressUnitFromFile and
        /// b_ciPressureUnits fields they can be compared with without a cast.
        /// </summary>
        const byte c_bPressUnitPsi = 0x06;
        const byte c_bPressUnitBar = 0x07;
        const byte c_bPressUnitKGCM = 0x0A;
        const byte c_bPressUnitKpa = 0x0C;
        const byte c_bPressUnitPercent = 0x39;
        /// <summary>
        /// Distinct integer ids, one per observed variable named below; they must stay unique,
        /// because two variables sharing an id could not be told apart. ActualMode's 1000 is kept
        /// apart from the run 1 to 5.
        /// </summary>
        const int c_hObserverActualMode = 1000;
        const int c_hObserverSigFlags = 1;
        const int c_hObserverPressUnits = 2;
        const int c_hObserverUserMode = 3;
        const int c_hObserverTag = 4;
        const int c_hObserverUSER_INTERFACE_ACTIVE = 5;

        // placeholder strings for SDK access

        const string c_sVarTag = "tag";

        const int SAMPLES_PER_SIGNATURE = 208;

        // placeholder strings for SDK access
        const string c_sVarActualMode = "XDTB_MAIN[0].PARAM.MODE_BLK.ACTUAL";
        /// <summary>
        /// Target and actual mode sit under the same MODE_BLK of XDTB_MAIN[0]; the c_hObserver ids
        /// above share their suffixes with these path names.
        /// </summary>
        const string c_sVarTargetModeTB = "XDTB_MAIN[0].PARAM.MODE_BLK.TARGET";
        const string c_sMenuRootTB = "XDTB_MAIN[0].HANDCRAFTED_BLOCK_NIVIEW_MENU";
        const string c_sVarSigFlags = "XDTB_MAIN[0].PARAM.SIG_FLAGS";
        const string c_sVarPressUnits = "XDTB_MAIN[0].PARAM.PRESSURE_UNITS";
        /// <summary>
        /// Unlike the block parameter paths, the user mode comes from the __DDC_ADDONS namespace,
        /// and the next line reads from XDTB_TECH[0] rather than XDTB_MAIN[0].
        /// </summary>
        const string c_sVarUserMode = "__DDC_ADDONS.0.__DDC__FDTUserLevel";
        const string c_sVarUSER_INTERFACE_ACTIVE = "XDTB_TECH[0].PARAM.USER_INTERFACE_ACTIVE";
        /// <summary>
        /// These are plain menu identifiers, not dotted parameter paths, so they are not resolved
        /// like the variable strings above.
        /// </summary>
        const string c_sMenuDiagnosticsOffline = "MenuDiagnosticsOffline";
        const string c_sMenuDiagnosticsOnline = "MenuDiagnosticsOnline";
        #endregion

        #region Private Members
        private uint _addToIndex = 0;
        private int nWriteSigCount = 0;

        private bool isValveInitialized = false;
        private bool IsReverseSignature = false;

        /// <summary>
        /// As a readonly field with no initializer, it can be assigned only in a constructor and
        /// stays null until one does.
        /// </summary>
        private readonly ZenbeFen.JobManager.clsJobManager _JobManager;
        /// <summary>
        /// Starts true, so job manager use is on unless code turns it off.
        /// </summary>
        private bool _bEnableJobManager = true;
        /// <summary>
        /// Null until a wrapper is assigned, so code that uses it before then must check for null.
        /// </summary>
        private SDKModuleObserverWrapper _SDKWrapper = null;
        private int _indexOfProgressBar;

        /// <summary>
        /// Two separate indexes into collected data, each starting at 0 as the int default.
        /// </summary>
        private int _indexOfData;
        private int _secondIndexOfData;
        private float _actuatorArea;
        private float _StrokeLength;

        private float _pressureReference;

        //signature definition consts
        private int _sig_index;

        /// <summary>
        /// Starts false and ElapsedTime starts at 0, so a new instance begins with no elapsed time
        /// and the close-first option off.
        /// </summary>
        private bool IsCloseFirst = false;
        private int ElapsedTime = 0;
        /// <summary>
        /// Signature definition: positions and times are float, while _sigFlag is a byte so the
        /// byte flag masks apply to it directly.
        /// </summary>
        private float _sigStart;
        private float _sigStop;
        private byte _sigFlag;
        private float _holdTime;
        private float _durationRamp;
        private int _numberOfSamples;
        private int _totalTestTime;
        /// <summary>
        /// Starts false; reset it before each run so a previous abort does not carry over.
        /// </summary>
        private bool _bAborted = false;
        /// <summary>
        /// Starts at 0, a value that matches none of the c_bPressUnit codes.
        /// </summary>
        private byte pressUnitSwitch = 0;
        private byte _pressUnit;
        private byte _pressUnitFromFile;
        private bool _signatureFromFile;
        private byte b_ciPressureUnits;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.ComponentModel.IContainer components;

        //write method
        private System.Threading.Timer timerElapsedTime;
        /// <summary>
        /// System.Threading.Timer callbacks run on thread-pool threads, so any control update from
        /// them has to be marshalled to the UI thread with Invoke or BeginInvoke, and a timer keeps
        /// firing until it is changed or disposed.
        /// </summary>
        private System.Threading.Timer timerReadSigData;
        private System.Threading.Timer timerReadSigFlags;
        private System.Windows.Forms.PrintPreviewDialog printPreviewDialog1;

        /// <summary>
        /// Unsigned 16-bit counter starting at 0; an unchecked increment past 65535 wraps back to
        /// 0.
        /// </summary>
        private ushort _sigCounter = 0;
        /// <summary>
        /// Starts false, so reading signature data on finish is off unless set.
        /// </summary>
        private bool _readSigOnFinish = false;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage Ramp;
        private System.Windows.Forms.TabPage Compare;
        private System.Windows.Forms.Button buttonPrint;
        /// <summary>
        /// Main chart for the Ramp tab; axiXYPlotXCompare and axiXYPlotXTemp are separate chart
        /// instances.
        /// </summary>
        private AxiPlotLibrary.AxiXYPlotX axiXYPlotX1;
        private System.Windows.Forms.Button buttonFriction;
        private System.Windows.Forms.Button buttonBack;
        private System.Windows.Forms.GroupBox groupBoxMonitors;
        private System.Windows.Forms.Label labelSec3;
        private System.Windows.Forms.Label labelElapsedTime;
        private System.Windows.Forms.Label labelElapsedTimes;
        private System.Windows.Forms.Label labelRamptestProgress;
        private System.Windows.Forms.Label lblTestStatus;
        private System.Windows.Forms.Label labelTestStatus;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.GroupBox groupBoxGraphSettings;
        private System.Windows.Forms.CheckBox ILPosition;
        private System.Windows.Forms.CheckBox ILCommand;
        private System.Windows.Forms.CheckBox Port2;
        private System.Windows.Forms.CheckBox Port1;
        private System.Windows.Forms.CheckBox Command;
        private System.Windows.Forms.CheckBox Position;
        private System.Windows.Forms.Button AbortButton;
        private System.Windows.Forms.Button StartButton;
        private System.Windows.Forms.Button PositionVsCommandButton;
        private System.Windows.Forms.Button PressureVsPositionButton;
        private System.Windows.Forms.Button RampTestButton;
        private System.Windows.Forms.Button SaveButton;
        private System.Windows.Forms.Button retrieveButton;
        private System.Windows.Forms.GroupBox groupBoxSettings;
        private System.Windows.Forms.NumericUpDown TextBoxDuration;
        private System.Windows.Forms.NumericUpDown TextBoxHoldTime;
        private System.Windows.Forms.NumericUpDown SigStopTextBox;
        private System.Windows.Forms.NumericUpDown SigStartTextBox;
        private System.Windows.Forms.CheckBox cbBiDirectional;
        private System.Windows.Forms.Label labelSec2;
        private System.Windows.Forms.Label labelSec1;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label labelDuration;
        private System.Windows.Forms.Label labelHoldTime;
        private System.Windows.Forms.Label labelStopPosition;
        private System.Windows.Forms.Label labelStartPosition;
        private System.Windows.Forms.GroupBox groupBoxSpringSet;
        private System.Windows.Forms.Label lblActuatorSize;
        private System.Windows.Forms.Label lblStrokeLength;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Label lblSpringInitial;
        private System.Windows.Forms.Label lblSpringRate;
        private System.Windows.Forms.Label lblSpringFinal;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.CheckBox cbPositionDelta;
        private System.Windows.Forms.Button btnFile2;
        private System.Windows.Forms.Button btnFile1;
        private System.Windows.Forms.CheckBox cbCammand2;
        private System.Windows.Forms.CheckBox cbPosition2;
        private System.Windows.Forms.CheckBox cbCammand1;
        private System.Windows.Forms.CheckBox cbPosition1;
        private System.Windows.Forms.Button btnFrictionThrustComapre;
        private System.Windows.Forms.CheckBox cbILPositionDelta;
        private System.Windows.Forms.CheckBox cbILCommandDelta;
        private System.Windows.Forms.CheckBox cbPort2_Delta;
        private System.Windows.Forms.CheckBox cbPort1_Delta;
        private System.Windows.Forms.CheckBox cbCammandDelta;
        private System.Windows.Forms.Button btnSignalCommCompare;
        private System.Windows.Forms.Button btnPresPosCompare;
        private System.Windows.Forms.Button btnRampTestCompare;
        private System.Windows.Forms.Label lblActuatorSizeCompare;
        private System.Windows.Forms.Label lblStrokeLengthComapre;
        private System.Windows.Forms.Label lblTestDurationCompare;
        private System.Windows.Forms.Label lblHoldTimeCompare;
        private System.Windows.Forms.Label lblStopPositionCompare;
        private System.Windows.Forms.Label lblStartPositionCompare;
        private System.Windows.Forms.Label lblSpringFinalCompare;
        private System.Windows.Forms.Label lblSpringInitialCompare;
        private System.Windows.Forms.Label lblSpringRateCompare;
        private System.Windows.Forms.Label lblSingActingCompare;
        private System.Windows.Forms.Label lblSensorAvaCompare;
        private System.Windows.Forms.Label lblBiDirCompare;
        private System.Windows.Forms.Label lblFileNameCompare;
        private System.Windows.Forms.Label lblFileDateCompare;
        private System.Windows.Forms.Label lblTagNameCompare;
        private System.Windows.Forms.Label lblSpringSetText;
        private System.Windows.Forms.GroupBox gbFileInformation;
        private System.Windows.Forms.Button btnPrintCompare;
        private System.Windows.Forms.GroupBox gbGraphSettingsCompare;
        private System.Windows.Forms.CheckBox cbILPosition2;
        private System.Windows.Forms.CheckBox cbILCommand2;
        private System.Windows.Forms.CheckBox cbPort2_2;
        private System.Windows.Forms.CheckBox cbPort1_2;
        private System.Windows.Forms.CheckBox cbILPosition1;
        private System.Windows.Forms.CheckBox cbILCommand1;
        private System.Windows.Forms.CheckBox cbPort2_1;
        private System.Windows.Forms.CheckBox cbPort1_1;
        private System.Windows.Forms.GroupBox gbRampSettingsCompare;
        private AxiPlotLibrary.AxiXYPlotX axiXYPlotXCompare;
        private System.Windows.Forms.Label lblUnit2;
        private System.Windows.Forms.Label lblUnit1;
        private System.Windows.Forms.GroupBox gbSpringSetCompare;
        private System.Windows.Forms.Label lblSec2;
        private System.Windows.Forms.Label lblSec1;
        private System.Windows.Forms.Label txtActuatorSize;
        private System.Windows.Forms.Label txtStrokeLength;
        private System.Windows.Forms.Label txtSpringRate;
        private System.Windows.Forms.Label txtSpringInitial;
        private System.Windows.Forms.Label txtSpringFinal;
        private System.Windows.Forms.Label txtFileName1;
        private System.Windows.Forms.Label txtTagName1;
        private System.Windows.Forms.Label txtFileDate1;
        private System.Windows.Forms.Label txtFileName2;
        private System.Windows.Forms.Label txtTagName2;
        private System.Windows.Forms.Label txtFileDate2;
        private System.Windows.Forms.Label txtStartPosition1Compare;
        private System.Windows.Forms.Label txtStopPosition1Compare;
        private System.Windows.Forms.Label txtHolTimeCompare1;
        private System.Windows.Forms.Label txtDurationCompare1;
        private System.Windows.Forms.Label txtStrokeLengthCompare1;
        private System.Windows.Forms.Label txtActSizeCompare1;
        private System.Windows.Forms.Label txtSensorsAvaCompare1;
        private System.Windows.Forms.Label txBiDirCompare1;
        private System.Windows.Forms.Label txtSingleActingComapre1;
        private System.Windows.Forms.Label txtSensorsAvaCompare2;
        private System.Windows.Forms.Label txBiDirCompare2;
        private System.Windows.Forms.Label txtSingleActingComapre2;
        private System.Windows.Forms.Label txtActSizeCompare2;
        private System.Windows.Forms.Label txtStrokeLengthCompare2;
        private System.Windows.Forms.Label txtDurationCompare2;
        private System.Windows.Forms.Label txtHolTimeCompare2;
        private System.Windows.Forms.Label txtStopPosition2Compare;
        private System.Windows.Forms.Label txtStartPosition2Compare;
        private System.Windows.Forms.Label lblSpringRateCompare2;
        private System.Windows.Forms.Label lblSpringRateCompare1;
        private System.Windows.Forms.Label lblSpringInitialCompare2;
        private System.Windows.Forms.Label lblSpringInitialCompare1;
        private System.Windows.Forms.Label lblSpringFinalCompare2;
        private System.Windows.Forms.Label lblSpringFinalCompare1;
        private AxiPlotLibrary.AxiXYPlotX axiXYPlotXTemp;
        private System.Windows.Forms.Label lblUnitsSR;
        private System.Windows.Forms.Label lblUnitsSI;
        private System.Windows.Forms.Label lblUnitsSF;
        private System.Windows.Forms.Label lblUnitsSL;
        private System.Windows.Forms.Label lblUnitsAS;
        private System.Windows.Forms.Label lblUnitFinal;
        private System.Windows.Forms.Label lblUnitInitial;
        private System.Windows.Forms.Label lblUnitSpringRate;
        /// <summary>
        /// Report component kept as an instance field so it can be reused across prints.
        /// </summary>
        private C1.Win.C1Report.C1Report c1Report1;
        /// <summary>
        /// The open and close thrust lists have no initializer, so they are null until code creates
        /// them.
        /// </summary>
        private List<ThrustvPosData> LstThrustOpen;
        private List<ThrustvPosData> LstThrustClose;
        /// <summary>
        /// Position and thrust pairs for each direction, with CloseIndex and OpenIndex as int
        /// positions; all start at 0 as field defaults.
        /// </summary>
        private double OpenPosition;
        private double OpenThrust;
        private double ClosePosition;
        private double CloseThrust;
        private int CloseIndex;
        private int OpenIndex;
        /// <summary>
        /// Byte-typed so it can be tested directly against cuiBlockModeOOS.
        /// </summary>
        private byte _blockMode;
        #endregion


        #region window style

        /// <summary>
        /// Without ExactSpelling and with the default Ansi character set, the runtime binds this to
        /// user32's GetWindowLongA; it returns 0 on failure, and that can also be a valid style
        /// value.
        /// </summary>
        [DllImport("user32", EntryPoint = "GetWindowLong")]
        private static extern int GetWindowLongA
            (
            IntPtr hWnd,
            int index
            );


        /// <summary>
        /// Returns the previous value of the style word; used after GetWindowLongA as a
        /// read-modify-write, so the value written must include the bits read.
        /// </summary>
        [DllImport("User32", EntryPoint = "SetWindowLong")]
        private static extern int SetWindowLong
            (
            IntPtr hWnd,
            int index,
            int iValue
            );
        #endregion

        // This is the SDK Access Type and determines how this module is started by the SDK
        private enumSDKAccessType _AccessType;
        /// <summary>
        /// Controller used for SDK interaction, paired with the hosting module's id string on the
        /// next line.
        /// </summary>
        private SDKInteractionController _SdkInteractionController;
        private string _HostingGuiSdkModuleID;

        #region Logging
        /// <summary>
        /// Static readonly, so it is assigned only in the static constructor and shared by every
        /// instance.
        /// </summary>
        private static readonly ILog log;


        /// <summary>
        /// Runs once per type, before the first instance is created or any static member is used.
        /// </summary>
        static RampTest()
        {
            // Configures logging before GetLogger runs, so the logger is created against the
            // set-up configuration.
            LogHelper.Helper.setUpLogging();
            // Inside the static constructor, DeclaringType is RampTest, so the logger name is
            // "RampTest.RampTest", made of the namespace plus the class name.
            log = LogManager.GetLogger(
                System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.FullName);
        }
        #endregion
    }
}
