using DevExpress.XtraBars;

namespace ZenbeFen.GenericUI.Presentation.DxControls.Controls {
    /// <summary>
    /// Interface for easy 'port' of GuiMenuButton to DevExpress ToolBar.
    /// </summary>
    interface IGuiBarItemLink {
        /// <summary>
        /// Reference to item link from the embedding application.
        /// </summary>
        BarItemLink ItemLink {
            // Can be set by the embedding application, which gives the menu button a DevExpress
            // toolbar link.
            get;
            set;
        }
    }
}
