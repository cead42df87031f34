namespace ZenbeFen.GenericUI.EddDataTypes
{
    using System;

    // SUMMARY
    /// <summary>
    /// Describes a line-type element within a EDD-source.
    /// </summary>
    public interface IEddLineType : IComparable{
        EddLineKind Kind { get; }
        /// <summary>
        /// Index of the data line that this line type refers to.
        /// </summary>
        int DataIndex { get; }
    }
}
