/*
 * Interval with Min and Max typed as object, tested by IsValueInRange; one overload also reports a
 * regular-expression match.
 */
namespace ZenbeFen.GenericUI.EddDataTypes
{
    using System;

    public interface IEddRangeInterval : IComparable
    {
        object Min { get; }
        object Max { get; }
        
        bool IsValueInRange(object value);
        bool IsValueInRange(object value, out bool isRegularExpressionMatch);
        bool IsRegularExpression { get; }
    }
}
