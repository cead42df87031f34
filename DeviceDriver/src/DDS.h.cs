namespace DeviceDriver
{
    /// <summary>
    /// Whether a block always exists or can be instantiated.
    /// </summary>
    public enum BlockPresence
    {
        Permanent = 0,
        Instantiable = 1,
    };

	/// <summary>
	/// Kinds of symbols in a device description; the numeric values are fixed.
	/// </summary>
	public enum enDDSymbolKind
	{
		VarList = 0,		// VarlistItem
		Variable = 1,		// VariableItem
		Member = 2,			// MemberItem
		Block = 3,			// BlockItem
		Record = 4,			// RecordItem
		Unit = 5,			// UnitItem
		Array = 6,			// ArrayItem
		Menu = 7,			// MenuItem
		EditDisplay = 8,	// EditDisplayItem
		Method = 9,			// MethodItem
		Refresh	= 10,		// RefreshItem
		RespCodes = 11,		// ResponseCodeItem
		Collection = 12,	// CollectionItem
		Axis = 13,			// AxisItem
		Chart = 14,			// ChartItem
		File = 15,			// FileItem
		Grid = 16,			// GridItem
		Graph = 17,			// GraphItem
		Image = 18,			// ImageItem
		List = 19,			// ListItem (part of VAR_LISTS)
        /// <summary>
        /// Source, Waveform and Unknown follow on from List, so new kinds must not reuse these
        /// numbers.
        /// </summary>
        Source = 20,
        Waveform = 21,
        Unknown = 22,
	}
}
