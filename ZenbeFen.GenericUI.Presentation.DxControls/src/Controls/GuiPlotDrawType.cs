namespace ZenbeFen.GenericUI.Presentation.DxControls.Controls {
    /// <summary>
    /// Type of display update.
    /// </summary>
    public enum GuiPlotDrawType {
        /// <summary>
        /// Unknown type (timing not drawn).
        /// </summary>
        Unknown = 0,
        /// <summary>
        /// Fixed, graph (timing is not displayed).
        /// </summary>
        Graph = 1,
        /// <summary>
        /// Scrolling, strip chart.
        /// </summary>
        Strip = 2,
        /// <summary>
        /// Data is drawn to left of cursor but not scrolled.
        /// </summary>
        Scope = 3,
        /// <summary>
        /// Sweep data display (appended and sweeps full screen).
        /// </summary>
        Sweep = 4,
    }
}
