/*
 * Four distinct waveform kinds, XY (0) to Vertical (3); every alias except Argument, which is 1
 * like YT, equals XY.
 */
namespace ZenbeFen.GenericUI.EddDataTypes
{
    // ****************** Wafeformtypen  ************************

    public enum EddWaveFormType
    {
        XY,
        YT,
        Horizontal,
        Vertical,
        None = XY,
        Line = XY,
        SingleBit = XY,
        DoubleBit = XY,
        MultiBit = XY,
        Undefined = XY,
        ThinLine = XY,
        Argument = YT,
    }
}
