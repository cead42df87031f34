/*
 * Declares the grid row, column and edit-text members used through this interface, plus a set of
 * setting enumerations that have no named members.
 */
namespace VSFlex8L
{

    public partial interface IVSFlexGrid
    {
        int Rows { get; set; }

        int FixedRows { get; set; }

        int Row { get; set; }

        int Col { get; set; }

        /// <summary>
        /// Read-only, whereas the other members here can also be assigned.
        /// </summary>
        int SelectedRows { get; }

        string EditText { get; set; }
    }

    /// <summary>
    /// With no members, the only values of this and the following enumerations are integers cast to
    /// them. ArchiveSettings and ArchiveInfoSettings here are different types from those of the
    /// same names in VSPrinter8Lib.
    /// </summary>
    public enum SubtotalSettings
    {
    }

    public enum AlignmentSettings
    {
    }

    public enum CollapsedSettings
    {
    }

    public enum SaveLoadSettings
    {
    }

    public enum ArchiveSettings
    {
    }

    public enum ArchiveInfoSettings
    {
    }

    public enum SortSettings
    {
    }

    public enum DataTypeSettings
    {
    }

    public enum CellPropertySettings
    {
    }

    public enum RowStatusSettings
    {
    }

    public enum NodeTypeSettings
    {
    }
}
