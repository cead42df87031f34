/*
 * Type of an EDD variable: type code, native type code string, value range, and a scaling factor
 * with a flag telling whether it is enabled.
 */
namespace ZenbeFen.GenericUI.EddDataTypes
{
    using System;

    // ***************** EDD-VARIABLE-TYPE *********************

    public interface IEddVariableType : IComparable
    {
        EddVariableTypeCode TypeCode { get; }
        string NativeTypeCode { get; }
        IEddRangeInterval TypeRange { get; }
        double ScalingFactor { get; }
        bool ScalingFactorEnabled { get; }
    }
}
