/*
 * Tab control that presents EDD menus and can be embedded in a parent layout. It can select a tab
 * from a managed item and switch touch mode on or off.
 */
using ZenbeFen.GenericUI.EddDataTypes;
using ZenbeFen.GenericUI.EddEntities;
using ZenbeFen.GenericUI.DtmBridge;
using ZenbeFen.GenericUI.Presentation.Components;
using ZenbeFen.GenericUI.Presentation.Controls;

namespace ZenbeFen.GenericUI.Presentation
{
    /// <summary>
    /// Tab control element extending interfaces IEddMenuControl
    /// and IGuiTabControl
    /// </summary>
    public interface IEddMenuTabControl : IEddMenuControl, IGuiTabControl
    {
        /// <summary>
        /// Selects the tab that matches the given managed item rather than selecting by index.
        /// </summary>
        void SelectTabByItem(IEddManagedItem item);

        bool TouchModeEnabled { get; set; }
    }
}
