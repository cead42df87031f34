namespace StatusBits
{
    /// <summary>
    /// Bits of the calibration flags byte (PRESSURE_STATUS, index 2171) read while a calibration runs.
    /// </summary>
    internal enum CalibrationFlags : byte
    {
        gcfSUPPLY_LOW_ALARM = 0x01,
        gcfSUPPLY_HIGH_WARNING = 0x02,
        gcfSUPPLY_LOW_WARNING = 0x04,
        gcfPORT1_VALUE_OUT_OF_RANGE = 0x08,
        gcfPORT2_VALUE_OUT_OF_RANGE = 0x10,
        gcfSENSOR_RANGE_TOO_SMALL = 0x20,
        gcfSENSOR_RANGE2_TOO_SMALL = 0x40,
    }
}
