namespace ZenbeFen.GenericUI.Presentation.DxControls.Controls {
    /// <summary>
    /// 2D chart source values container interface.
    /// </summary>
    public interface IGuiChartSourceValuesContainer {
        /// <summary>
        /// Sets the specified values in the container object.
        /// </summary>
        /// <param name="values">An array of GuiChartSourceValue struct.</param>
        void SetValues(GuiChartSourceValue[] values);
    }
}
