using System.Windows.Forms;
using ZenbeFen.GenericUI.EddDataTypes;
using ZenbeFen.GenericUI.EddEntities;
using ZenbeFen.GenericUI.DtmBridge;
using ZenbeFen.GenericUI.Presentation.Components;

namespace ZenbeFen.GenericUI.Presentation
{
    /// <summary>
    /// Describes the layout behavior of a container
    /// element extending interfaces IGuiLayoutContainer
    /// and IEddLayoutContainer
    /// </summary>
    public interface IEddMenuLayout
    {
        /// <summary>
        /// Gets the count of columns. If using -1,
        /// the container behaves as unlimited grid (default behavior).
        /// </summary>
        int ColumnCount { get; }

        /// <summary>
        /// Gets or sets the parent container.
        /// </summary>
        IEddMenuLayout ParentLayoutContainer { get; set; }

        /// <summary>
        /// Updates the layout
        /// </summary>
        void UpdateLayout();

    }
}
