namespace ZenbeFen.GenericUI.EddDataTypes
{
    // SUMMARY
    /// <summary>
    /// Describes the type of a EDD menu-item.
    /// </summary>
    public enum EddMenuItemType {
        /// <summary>
        /// Only EddEntity items carry an entity reference through IEddEntityMenuItem; StaticText
        /// items use IEddStaticTextMenuItem, and breaks and separators carry no data.
        /// </summary>
        EddEntity,            ///< a reference to a EDDL entity (wrapping METHOD, VARIABLE, ...).
        StaticText,           ///< a text shown inbetween user-modifiable menu items.
        ColumnBreak,          ///< break after the current column. Continue beneath top of next column.
        RowBreak,             ///< break after the current row. Continue left of bottom of next row.
        Separator,            ///< separator line. "v" and "h" in EDDL.
        VerticalSeparator,    ///< Vertical separator line.
        HorizontalSeparator,   ///< Horizontal separator line.
        EddStaticText = StaticText,
        EddColumnBreak = ColumnBreak,
        EddRowBreak = RowBreak,
        EddSeparator = Separator,
        EddHorizontalSeparator = HorizontalSeparator,
        EntityType = EddEntity,
        UserItem1 = ColumnBreak,
        UserItem2 = RowBreak,
        UserItem3 = VerticalSeparator,
        Invalid = HorizontalSeparator,
        Column = ColumnBreak,
        Row = RowBreak,
        RowSeparator = Separator,
        ColumnSeparator = VerticalSeparator,
        FrameSeparator = HorizontalSeparator,
        EDD_MENUITEM_ROWBREAK = RowBreak,
        ROWBREAK_3 = RowBreak,
    }
}
