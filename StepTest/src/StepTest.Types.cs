namespace StepTest;

/// <summary>Mode bits of MODE_BLK.ACTUAL that need the user's consent before a test.</summary>
internal enum enumBlockingModeStatus
{
    INHIBIT_AUTO = 0x08,
    INHIBIT_OOS = 0x80,
}

/// <summary>MODE_BLK.TARGET value that takes the block out of automatic control.</summary>
internal enum enumBlockingModeFlags
{
    MANUAL_ONLY = 0x80,
}

/// <summary>SIG_FLAGS control bits; any write without the start bit (0x01) stops the test.</summary>
internal enum PosSigCntrlFlags
{
    Abort = 0x04,
}

/// <summary>Plot channel that carries the test settings of a step test file.</summary>
internal enum enumStepTestChannels
{
    ChannelInfo = 9,
}

/// <summary>X positions of the settings stored on the info channel.</summary>
internal enum enumStrokeValidationDataPoints
{
    ValveStartPosition = 0,
    ValveEndPosition = 1,
    ValveHoldTime = 2,
    CalibrationMonth = 3,
    CalibrationDay = 4,
    CalibrationYear = 5,
    ValveSingleActing = 6,
    ValveSensorAvailable = 7,
    PressureUnits = 8,
}

/// <summary>First channel of file 2 and of the difference curves on the compare plot.</summary>
internal enum enumCompareStepChannels
{
    ChannelData1 = 10,
    ChannelDataDiff = 20,
}

/// <summary>Last channel before file 2 and before the difference curves.</summary>
internal enum CompareGraphSeriesChannels
{
    SeriesNum1 = enumCompareStepChannels.ChannelData1 - 1,
    DifferenceSeries = enumCompareStepChannels.ChannelDataDiff - 1,
}

internal enum enumBOOL
{
    TRUE = 1,
}

/// <summary>PRESSURE_UNITS codes of the positioner.</summary>
internal enum enumPressureUnits
{
    PSI = 0x06,
    BAR = 0x07,
    KG_PER_CM = 0x0A,
    KPA = 0x0C,
    PERCENT = 0x39,
}
