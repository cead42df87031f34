namespace ZenbeFen.GenericUI.Presentation.DxControls.Controls {
    /// <summary>
    /// The predefined button types.
    /// </summary>
    public enum GuiPlotButtonKind {
        /// <summary>
        /// Trace mode switch.
        /// </summary>
        Trace,    // Trace mode switch.
        /// <summary>
        /// Zoom out.
        /// </summary>
        ZoomOut,  // Zoom out.
        /// <summary>
        /// Help.
        /// </summary>
        Help
    }
}
