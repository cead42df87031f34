/*
 * Line kinds with six distinct values, Data (0) to Transparent (5), followed by aliases.
 */
namespace ZenbeFen.GenericUI.EddDataTypes
{
    // SUMMARY
    /// <summary>
    /// Describes the type of a line within an EDD-source.
    /// </summary>
    public enum EddLineKind {
        Data,
        LowLowLimit,
        LowLimit,
        HighLimit,
        HighHighLimit,
        Transparent,
        /// <summary>
        /// Every alias maps onto one of the six; HorizontalMin and LowerLimit are both 2 like
        /// LowLimit, and SolidThick50Percent is 5 like Transparent.
        /// </summary>
        Normal = Data,
        Line = Data,
        Solid = Data,
        NoLine = Transparent,
        DataOriented1 = Data,
        DataOriented2 = Data,
        DataOriented3 = Data,
        DataOriented4 = Data,
        Cyclic = Data,
        SolidThick50Percent = Transparent,
        HorizontalMin = LowLimit,
        HorizontalMax = HighLimit,
        VerticalMin = LowLowLimit,
        VerticalMax = HighHighLimit,
        LowerLowLimit = LowLowLimit,
        LowerLimit = LowLimit,
        UpperLimit = HighLimit,
        UpperUpperLimit = HighHighLimit,
    }
}
