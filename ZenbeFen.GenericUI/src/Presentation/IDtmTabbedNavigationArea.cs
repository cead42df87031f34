using System;
using ZenbeFen.GenericUI.EddDataTypes;
using ZenbeFen.GenericUI.DtmBridge;
using ZenbeFen.GenericUI.Presentation.Components;
using ZenbeFen.GenericUI.Presentation.Controls;

namespace ZenbeFen.GenericUI.Presentation
{
    /// <summary>
    /// Navigation area that shows the children of the root item as tabs.
    /// </summary>
    public interface IDtmTabbedNavigationArea : IGuiDataControl, IGuiInteractionClient
    {
        IEddManagedMenuItem RootItem { get; set; }

        event EventHandler SelectedTabChanged;

        IEddManagedMenuItem SelectedItem { get; set; }

        /// <summary>
        /// This method is called when the children of the RootItem change.
        /// </summary>
        void OnRootItemChildItemsChanged();
    }
}
