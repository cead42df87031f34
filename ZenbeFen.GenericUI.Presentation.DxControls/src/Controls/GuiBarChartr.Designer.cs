namespace ZenbeFen.GenericUI.Presentation.DxControls.Controls
{
    partial class GuiBarChart
    {
        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            _SourceLabel = new GuiLabel();
            _ChartLayoutPanel = new GuiFlowLayoutPanel();
            SuspendLayout();
            _ChartLayoutPanel.SuspendLayout();
            // 
            //_SourceLabel
            // 
            _SourceLabel.Visible = false;
            // 
            // _ChartLayoutPanel
            // 
            _ChartLayoutPanel.Anchor = System.Windows.Forms.AnchorStyles.None;
            _ChartLayoutPanel.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            // 
            // BarChart
            // 
            ColumnCount = 1;
            RowCount = 2;
            ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
            RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            Controls.Add(_SourceLabel, 0, 0);
            Controls.Add(_ChartLayoutPanel, 0, 1);
            _ChartLayoutPanel.ResumeLayout();
            ResumeLayout();
        }
        #endregion
    }
}
