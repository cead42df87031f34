namespace ZenbeFen.GenericUI.Presentation.DxControls {
    /// <summary>
    /// Time interval units.
    /// </summary>
    public enum IntervalStyle {
        /// <summary>
        /// The numeric values give the order from the smallest unit to the largest.
        /// </summary>
        Millisecond = 0,
        Second = 1,
        Minute = 2,
        Hour = 3,
        Day = 4
    }
}
