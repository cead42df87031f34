/*
 * Models the bits of a device status byte array as alarm and status objects, and reflects them on
 * display controls as colors or text. A StatusBit picks one bit by byte index and mask. Its state
 * is set from raw status bytes, and each on/off change is written to a shared alarm log. Enable
 * and hardware-enable flags decide whether the bit counts. StatusBitColor and its subclasses hold
 * a reference to a StatusBit and turn its state, enable and hardwareEnable into a control's Color,
 * or into its Value and ErrorText, when updateUI is called.
 */
using System;
using System.Reflection;
using Utility;
using static Utility.Config;
using ZenbeFen.JobManager;
using System.Timers;
using AxisAnalogLibrary;
using System.Drawing;
using AxisDigitalLibrary;
using log4net;
using log4net.Config;

namespace StatusBits {
  /// <summary>
  /// A StatusBit does not read the device itself. Callers push raw bytes in through setState and
  /// setEnable, and those values then drive logging and updateUI.
  /// </summary>
  public class StatusBit {
    protected void setup() { }
    private static ILog log = null;
    /// <summary>
    /// This logger is shared by all instances and subclasses; it is the named "AlarmLog" logger
    /// that receives every state change.
    /// </summary>
    protected static ILog logAlarm = null;

    private int _byteNumber;
    private byte _mask;
    private bool _state;
    /// <summary>
    /// Indexed with Convert.ToInt16 of a bool, so false picks " off" and true picks " on".
    /// </summary>
    private String[] stateText = { " off", " on" };
    private bool _enable = true;
    private String[] enabledText = new String[] { " has been disabled.", " has been enabled." };

    /// <summary>
    /// These are bit values for hardwareFlag; setHardwareEnable tests them against the pressure and
    /// doubleActing arguments.
    /// </summary>
    public static byte hfPressure = 0x01;
    public static byte hfDoubleActing = 0x02;
    private bool _hardwareEnable = true;
    private byte _hardwareFlag;
    private Utility.Config.mdStates _MDLevelRequired;
    private Utility.Config.mdStates _md;
    public String errorText = "";

    /// <summary>
    /// The index is the bit number. For example, masks[3] is 0x08, so a bit position constant below
    /// can be turned into a mask through this table.
    /// </summary>
    public static byte[] masks = { 0x01, 0x02, 0x04, 0x08, 0x10, 0x20, 0x40, 0x80 };
    /// <summary>
    /// Each group opens with a byte index (CONTROLLER_STATUS = 0), followed by bit positions inside
    /// that byte. For example, byte MECHANICAL_STATUS (2) with masks[msFRICTION_HIGH_ALARM]
    /// (masks[4] = 0x10) selects friction high alarm.
    /// </summary>
    public static int
      CONTROLLER_STATUS = 0,
      coINITIALIZING = 0,
      coFACTORY_RESET_STATE= 1,
      coJOG_COMMAND_MODE = 4,
      coSIGNATURE_IN_PROGRESS = 5,
      coCONTINUOUS_FRICTION_MODE = 6;
    public static int
      POSITIONER_STATUS = 1,
      psPOSITION_DEVIATION_ALARM = 0,
      psSOFT_STOP_UPPER_LIMIT = 1,
      psSOFT_STOP_LOWER_LIMIT = 2,
      psPOSITION_UPPER_LIMIT = 3,
      psPOSITION_LOWER_LIMIT = 4,
      psFINAL_VALUE_CUTOFF_ACTIVE = 5,
      psLOACAL_INTERFACE_DISABLED = 6,
      psERROR_HISTORY_RESET = 7;
    public static int
      MECHANICAL_STATUS = 2,
      msACTUATION_RATIO_WARNING = 0,
      msPNEUMATIC_INABILITY_TO_FAIL_SAFE = 1,
      msFRICTION_HIGH_WARNING = 2,
      msFRICTION_LOW_WARNING = 3,
      msFRICTION_HIGH_ALARM = 4,
      msFRICTION_LOW_ALARM = 5,
      msVALVE_CYCLES_WARNING = 6,
      msVALVE_TRAVEL_WARNING = 7;
    public static int
      CALIBRATION_STATUS = 3,
      csSTROKE_CALIBRATION_IN_PROGRESS = 0,
      csPRESSURE_CALIBRATION_IN_PROGRESS = 2,
      csSETTING_INNER_LOOP_OFFSET = 4,
      csPRESSURE_CALIBRATION_REQUIRED = 5,
      csSTROKE_CALIBRATION_REQUIRED = 6;
    public static int
      ELECTRONIC_STATUS = 4,
      esTEMPRATURE_HIGH_WARNING = 0,
      esTEMPRATURE_LOW_WARNING = 1,
      esSHUNT_VOLTAGE_REFERENCE_ERROR = 2,
      esPIEZO_VOLTAGE_ERROR = 3,
      esWATCH_DOG_TIME_OUT = 4,
      esNV_RAM_CHECKSUM_ERROR = 5,
      esLOSS_OF_INTER_PCP_COMMUNICATIONS = 6,
      esELECTRIC_INABILITY_TO_FAIL_SAFE = 7;
    public static int
      PRESSURE_STATUS = 5,
      psSUPPLY_PRESSURE_LOW_ALARM = 0,
      psSUPPLY_PRESSURE_HIGH_WARNING = 1,
      psSUPPLY_PRESSURE_LOW_WARNING = 2,
      psPORT_1_VALUE_OUT_OF_RANGE = 3,
      psPORT_2_VALUE_OUT_OF_RANGE = 4,
      psPORT_1_RANGE_TOO_SMALL = 5,
      psPORT_2_RANGE_TOO_SMALL = 6,
      psPNUMATIC_LEAK_WARNING = 7;
    public static int
      INNERLOOP_STATUS = 6,
      ilSPOOL_STICKING_WARNING = 0,
      ilSPOOL_STICKING_ALARM = 1,
      ilSPOOL_CYCLES_WARNING = 2,
      ilSPOOL_TRAVEL_WARNING = 3,
      ilHALL_SENSOR_UPPER_POSITION = 4,
      ilHALL_SENSOR_LOWER_POSITION = 5;
    public static int
      OUTERLOOP_STATUS = 7,
      olFEEDBACK_RANGE_TOO_SMALL = 0,
      olPOSITION_OUT_OF_RANGE_0 = 1,
      olPOSITION_OUT_OF_RANGE_100 = 2,
      olNO_MOTION_TIME_OUT = 3,
      olNON_SETTLE_TIME_OUT = 4,
      olINNER_LOOP_OFFSET_TIME_OUT = 5,
      olJOG_CALIBRATE_SET_100_POSITION = 6;
    /// <summary>
    /// The byte indices used here are 0 to 7 and 9.
    /// </summary>
    public static int
      CONFIGURATION_STATUS = 9,
      cfPRESSURE_SENSOR_BOARD_PRESENT = 0,
      cfANALOG_OUTPUT_BOARD_PRESENT = 1,
      cfPRESSURE_CONTROL_LOCKED = 2,

      cfREVERSED_POT_ROTATION = 3,
      cfREVERSED_SPRING = 4,
      cfINSUFFICIENT_SPRING = 5,
      cfNO_SPRING = 6;

    /// <summary>
    /// Runs once, before the first use of the type, so both loggers exist before any state setter
    /// logs.
    /// </summary>
    static StatusBit() {
      log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType.FullName);
      logAlarm = LogManager.GetLogger("AlarmLog");
      logAlarm.Debug("DTM Started");
    }
    public StatusBit(int byteNumber, byte mask) {
      this.byteNumber = byteNumber;
      this.mask = mask;
    }
    public StatusBit(int byteNumber, byte mask, byte hardwareFlag) {
      this.byteNumber = byteNumber;
      this.mask = mask;
      this.hardwareFlag = hardwareFlag;
    }
    /// <summary>
    /// Lets subclasses such as StatusBitText build the object first and fill in byteNumber, mask
    /// and hardwareFlag afterwards.
    /// </summary>
    protected StatusBit() { }

    public int byteNumber {
      get {
        return _byteNumber;
      }
      set {
        _byteNumber = value;
      }
    }
    public byte mask {
      get {
        return _mask;
      }
      set {
        _mask = value;
      }
    }
    public bool state {
      get {
        return _state;
      }
      set {
        // A log entry is made only on a transition; setting the same value again stores it without
        // writing to the log.
        if (_state != value) {
          String str = null;
          // errorText is used only when it is non-blank and not the literal "0". Otherwise a
          // generic message is built from the byte number and the hex mask, e.g. byte 2, mask 0x10
          // gives "Unknown Alarm Byte Number = 2 Bit Mask  = 0x10 ", which then gets " on" or "
          // off".
          if (0 < errorText.Trim().Length && errorText != "0") {
            str = errorText;
          } else {
            str = "Unknown Alarm ";
            String detail = "";
            detail += "Byte Number = " + byteNumber + " ";
            detail += "Bit Mask  = 0x" + Convert.ToString(mask, 16) + " ";
            str += detail;
            // Unidentified bits are also reported as a warning on the class logger, in addition to
            // the alarm log entry below.
            log.Warn(str + detail + stateText[Convert.ToInt16(value)]);
          }
          str += stateText[Convert.ToInt16(value)];
          logAlarm.Info(str);
        }
        _state = value;
      }
    }
    public void setState(byte status) {
      // Any overlap between mask and status sets the state to true. For example, mask 0x10 against
      // status 0x12 gives true, and against 0x02 gives false.
      state = ((mask & status) != 0);
    }
    public void setState(byte[] baStatus) {
      // byteNumber must be a valid index into baStatus, otherwise the array access throws.
      setState(baStatus[byteNumber]);
    }

    public bool enable {
      get {
        return _enable;
      }
      set {
        _enable = value;
      }
    }
    public void setEnable(byte newMask) {
      // Same masking rule as setState: the bit is enabled when the new mask byte has this bit set.
      enable = ((mask & newMask) != 0);
    }
    public void setEnable(byte[] baMask) {
      enable = ((mask & baMask[byteNumber]) != 0);
    }

    public byte hardwareFlag {
      get {
        return _hardwareFlag;
      }
      set {
        _hardwareFlag = value;
      }
    }
    public mdStates MDLevelRequired {
      get {
        return _MDLevelRequired;
      }
      set {
        _MDLevelRequired = value;
      }
    }
    public mdStates md {
      get {
        return _md;
      }
      set {
        _md = value;
      }
    }
    public bool hardwareEnable {
      get {
        return _hardwareEnable;
      }
      set {
        _hardwareEnable = value;
      }
    }
    /// <summary>
    /// Starts from true and ANDs in each requirement. The md argument must reach MDLevelRequired,
    /// and when hardwareFlag has a flag bit, the matching argument must be true. For example,
    /// hardwareFlag 0x03 with pressure true and doubleActing false gives false. The md argument is
    /// compared here, not the md property.
    /// </summary>
    public void setHardwareEnable(mdStates md, bool pressure, bool doubleActing) {
      hardwareEnable = true;
      if (MDLevelRequired <= md) {
        hardwareEnable &= true;
      } else {
        hardwareEnable &= false;
      }
        if ((hardwareFlag & hfPressure) != 0) {
        hardwareEnable &= pressure;
      }
      if ((hardwareFlag & hfDoubleActing) != 0) {
        hardwareEnable &= doubleActing;
      }
    }
    /// <summary>
    /// mask is printed in decimal, e.g. "Status Bit[2,16] + Enable = True hardware enable = False".
    /// </summary>
    public string toString() {
      String str = "Status Bit[";
      str += byteNumber;
      str += ",";
      str += mask;
      str += "] + Enable = ";
      str += enable;
      str += " hardware enable = ";
      str += hardwareEnable;
      return str;
    }
  }
  /// <summary>
  /// Uses a separate StatusBit, given through bit, as the data source, so one bit can drive several
  /// displays.
  /// </summary>
  public class StatusBitColor : StatusBit {
    private void setup() {
      base.setup();
      colorEnableActive = Color.Yellow;
      colorEnableUnactive = Color.Lime;
      colorDisableActive = Color.DarkGreen;
      colorDisableUnactive = Color.DarkGreen;
      colorDisableHardware = Color.Gray;
    }
    /// <summary>
    /// updateUI reads this reference rather than this object's own inherited state.
    /// </summary>
    protected StatusBit bit;
    private AxisAnalogLibrary.AxiEditX _uiElement;
    private Color _colorEnableActive;
    private Color _colorEnableUnactive;
    private Color _colorDisableActive;
    private Color _colorDisableUnactive;
    private Color _colorDisableHardware;
    protected StatusBitColor() {
      setup();
    }
    public StatusBitColor(AxisAnalogLibrary.AxiEditX uiElement, StatusBit baseBit) {
      setup();
      this.uiElement = uiElement;
      this.bit = baseBit;
    }
    /// <summary>
    /// Hardware disable takes priority and shows its own color whatever enable and state are.
    /// Otherwise enable and state together pick one of the four other colors. By default an active
    /// enabled bit is yellow, inactive is lime, disabled is dark green, and hardware-disabled is
    /// gray.
    /// </summary>
    public virtual void updateUI() {
      if(bit.hardwareEnable) {
        if (bit.enable) {
          if (bit.state) {
            uiElement.Color = colorEnableActive;
          } else {
            uiElement.Color = colorEnableUnactive;
          }
        } else {
          if (bit.state) {
            uiElement.Color = colorDisableActive;
          } else {
            uiElement.Color = colorDisableUnactive;
          }
        }
      } else {
        uiElement.Color = colorDisableHardware;
      }
    }
    public AxisAnalogLibrary.AxiEditX uiElement {
      get {
        return _uiElement;
      }
      set {
        _uiElement = value;
      }
    }
    public Color colorEnableActive {
      get {
        return _colorEnableActive;
      }
      set {
        _colorEnableActive = value;
      }
    }
    public Color colorEnableUnactive {
      get {
        return _colorEnableUnactive;
      }
      set {
        _colorEnableUnactive = value;
      }
    }

    public Color colorDisableActive {
      get {
        return _colorDisableActive;
      }
      set {
        _colorDisableActive = value;
      }
    }
    public Color colorDisableUnactive {
      get {
        return _colorDisableUnactive;
      }
      set {
        _colorDisableUnactive = value;
      }
    }
    public Color colorDisableHardware {
      get {
        return _colorDisableHardware;
      }
      set {
        _colorDisableHardware = value;
      }
    }
  }
  /// <summary>
  /// Same display logic as StatusBitColor, but an active enabled bit is shown in red.
  /// </summary>
  public class StatusBitAlarm : StatusBitColor {
    protected void setup() {
      colorEnableActive = Color.Red;
      colorDisableActive = Color.DarkGreen;
    }
    protected StatusBitAlarm() {
      setup();
    }
    public StatusBitAlarm(AxisAnalogLibrary.AxiEditX uiElement, StatusBit baseBit)
      : base(uiElement, baseBit) {
      setup();
    }
  }
  /// <summary>
  /// Shows the bit as text (textTrue or textFalse) instead of as a color; the colors are all set to
  /// white.
  /// </summary>
  public class StatusBitText : StatusBitColor {
    protected void setup() {
      base.setup();
      colorEnableActive = Color.White;
      colorEnableUnactive = Color.White;
      colorDisableActive = Color.White;
      colorDisableUnactive = Color.White;
      colorDisableHardware = Color.White;
    }
    
    private string _textTrue = "";
    private string _textFalse = "";
    protected StatusBitText() {
      setup();
    }
    public StatusBitText(AxisAnalogLibrary.AxiEditX uiElement, StatusBit baseBit)
      : base(uiElement, baseBit) {
      setup();
    }
    public String textTrue {
      get {
        return _textTrue;
      }
      set {
        _textTrue = value;
      }
    }
    public String textFalse {
      get {
        return _textFalse;
      }
      set {
        _textFalse = value;
      }
    }

    /// <summary>
    /// This constructor points bit at the object itself, so updateUI reads this object's own
    /// byte, mask and flag.
    /// </summary>
    public StatusBitText(AxisAnalogLibrary.AxiEditX uiElement, int byteNumber, byte mask, byte hardwareFlag) {
      setup();
      this.bit = this;
      this.uiElement = uiElement;
      this.byteNumber = byteNumber;
      this.mask = mask;
      this.hardwareFlag = hardwareFlag;
    }

    /// <summary>
    /// Enable does not change the text here: both branches write the same strings, so only state
    /// selects the text.
    /// </summary>
    public override void updateUI() {
      if (bit.hardwareEnable) {
        if (bit.enable) {
          if (bit.state) {
            uiElement.Value = textTrue;
            uiElement.ErrorText = textTrue;
          } else {
            uiElement.Value = textFalse;
            uiElement.ErrorText = textFalse;
          }
        } else {
          if (bit.state) {
            uiElement.Value = textTrue;
            uiElement.ErrorText = textTrue;
          } else {
            uiElement.Value = textFalse;
            uiElement.ErrorText = textFalse;
          }
        }
      } else {
        // When hardware is disabled, only the color changes and the text from the last update
        // stays in place.
        uiElement.Color = colorDisableHardware;
      }
    }
  }
  /// <summary>
  /// Adds a second pair of texts that are shown when the bit's md property reaches MDLevelRequired.
  /// </summary>
  public class StatusBitTextMD : StatusBitText {
    private String _textMDTrue;
    private String _textMDFalse;
    protected void setup() {
      base.setup();
    }
    protected StatusBitTextMD() {
      setup();
    }
    public StatusBitTextMD(AxisAnalogLibrary.AxiEditX uiElement, StatusBit baseBit)
      : base(uiElement, baseBit) {
      setup();
    }
    public String textMDTrue {
      get {
        return _textMDTrue;
      }
      set {
        _textMDTrue = value;
      }
    }
    public String textMDFalse {
      get {
        return _textMDFalse;
      }
      set {
        _textMDFalse = value;
      }
    }
    public StatusBitTextMD(AxisAnalogLibrary.AxiEditX uiElement, int byteNumber, byte mask, byte hardwareFlag)
      : base(uiElement, byteNumber, mask, hardwareFlag) {
      setup();
    }

    /// <summary>
    /// hardwareEnable and enable are ignored here; only state and the md level decide the output.
    /// </summary>
    public override void updateUI() {
      if (bit.state) {
        // The md property must be set by the caller, since setHardwareEnable does not store its md
        // argument. When the level is reached, Value shows the MD text while ErrorText keeps the
        // plain text. The MD texts stay null until set.
        if (bit.MDLevelRequired <= bit.md) {
          uiElement.Value = _textMDTrue;
          uiElement.ErrorText = textTrue;
        } else {
          uiElement.Value = textTrue;
          uiElement.ErrorText = textTrue;
        }
      } else {
        if (bit.MDLevelRequired <= bit.md) {
          uiElement.Value = _textMDFalse;
          uiElement.ErrorText = textFalse;
        } else {
          uiElement.Value = textFalse;
          uiElement.ErrorText = textFalse;
        }
      }
    }
  }
}
