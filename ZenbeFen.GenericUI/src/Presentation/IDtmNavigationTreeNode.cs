using System;
using ZenbeFen.GenericUI.Presentation.Components;
using ZenbeFen.GenericUI.EddDataTypes;

namespace ZenbeFen.GenericUI.Presentation
{
    /// <summary>
    /// Tree control used in navigation area.
    /// </summary>
    public interface IDtmNavigationTreeNode
        : IDisposable
    {
        /// <summary>
        /// The managed item that this node shows.
        /// </summary>
        IEddManagedItem ManagedItem { get; }

        /// <summary>
        /// Gets or sets the label of the menu item.
        /// </summary>
        string Label { get; set; }

        /// <summary>
        /// Gets or sets the value of the menu item.
        /// </summary>
        string Value { get; set; }

        /// <summary>
        /// Gets or sets the unit of the menu item.
        /// </summary>
        string Unit { get; set; }

        /// <summary>
        /// Gets or sets the position of the item.
        /// </summary>
        int Index { get; set; }

        /// <summary>
        /// Gets or sets the position of the item within all navigation items
        /// </summary>
        int NavTreeIndex { get; set; }

        /// <summary>
        /// Gets or sets expanded node flag.
        /// </summary>
        bool Expanded { get; set; }

        /// <summary>
        /// Gets or sets the visible state of the item.
        /// </summary>
        bool Visible { get; set; }

        /// <summary>
        /// Gets or sets the status state of the item.
        /// </summary>
        int State { get; set; }

        /// <summary>
        /// Sets the status right away without waiting for an observer update.
        /// </summary>
        void ForceStatusChange(EddEntityStatus newStatus);
        /// <summary>
        /// Adds a child node for the given item.
        /// </summary>
        void AppendNode(IEddManagedItem item);

        /// <summary>
        /// Reports whether any key has been pressed, in the same way as the tree.
        /// </summary>
        bool IsAnyKeyPressed { get; }
    }
}
