using System;
using ZenbeFen.GenericUI.EddDataTypes;
using ZenbeFen.GenericUI.EddEntities;
using ZenbeFen.GenericUI.DtmBridge;
using ZenbeFen.GenericUI.Presentation.Components;
using ZenbeFen.GenericUI.Presentation.Controls;

namespace ZenbeFen.GenericUI.Presentation
{
    /// <summary>
    /// Tree that shows menu items for navigation.
    /// </summary>
    public interface IDtmNavigationTree : IGuiDataControl, IGuiInteractionClient
    {
        IEddManagedMenuItem RootItem { get; set; }
        event EventHandler RootItemChanged;

        IEddManagedItem SelectedItem { get; set; }
        event EventHandler SelectedItemChanged;
        /// <summary>
        /// When true, selection changes may be held back instead of raising SelectedItemChanged at
        /// once.
        /// </summary>
        bool BufferSelectedItemChanges { get; set; }

        /// <summary>
        /// A true argument locks the tree and false unlocks it.
        /// </summary>
        void Lock(bool isLock);

        /// <summary>
        /// Focus this navigation tree.
        /// </summary>
        void Focus();

        /// <summary>
        /// Gets a boolean value, which shows if at least one key
        /// was pressed since application start
        /// </summary>
        bool IsAnyKeyPressed { get; }

        /// <summary>
        /// Gets a boolean value, which shows if this treeview has items,
        /// which can be visible.
        /// </summary>
        bool HasRootMenuVisibleElements { get; }
    }
}
