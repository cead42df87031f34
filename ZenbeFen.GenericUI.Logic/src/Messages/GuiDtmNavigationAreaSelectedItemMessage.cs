using System;
using CoDIA.Infrastructure.DesignByContract;
using ZenbeFen.GenericUI.Presentation;
using ZenbeFen.GenericUI.Presentation.Components;
using ZenbeFen.GenericUI.Presentation.Messages;

namespace ZenbeFen.GenericUI.Logic.Messages
{
    /// <summary>
    /// Implements an GuiNDtmNavigationAreaSelectedItemMessage interface.
    /// </summary>
    public class GuiDtmNavigationAreaSelectedItemMessage : GuiMessageBase, IGuiDtmNavigationAreaSelectedItemMessage
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="GuiDtmNavigationAreaSelectedItemMessage"/> class.
        /// </summary>
        /// <param name="source"><see cref="IGuiInteractionClient"/> implementer, who post the message.</param>
        /// <param name="selectedNavigationTree"><see cref="IDtmNavigationTree"/> value which describes navigation tree which contains selected item.</param>
        /// <param name="selectedItem"><see cref="IEddManagedItem"/> value which describes selected item.</param>
        /// <exception cref="ArgumentNullException">If <paramref name="source"/> is <b>null</b>.-or-If <paramref name="selectedNavigationTree"/> is <b>null</b>.</exception>
        public GuiDtmNavigationAreaSelectedItemMessage(IGuiInteractionClient source, IDtmNavigationTree selectedNavigationTree, IEddManagedItem selectedItem)
            :
            base(source)
        {
            // A selected item requires its tree, but a tree with no item, or neither, is allowed;
            // a null item means nothing is selected.
            DbC.Require
                (
                    this,
                    selectedItem == null || selectedNavigationTree != null,
                    "The 'selectedNavigationTree' must be initialized too when the 'selectedItem' is initialized."
                );
            _SelectedNavigationTree = selectedNavigationTree;
            _SelectedItem = selectedItem;
        }

        #region IGuiNDtmNavigationAreaSelectedItemMessage Members
        /// <summary>
        /// Gets the <see cref="IDtmNavigationTree"/> value which contains selected item.
        /// </summary>
        /// <value>
        /// The <see cref="IDtmNavigationTree"/> value which contains selected item.
        /// </value>
        public IDtmNavigationTree SelectedNavigationTree
        {
            get { return _SelectedNavigationTree; }
        }

        /// <summary>
        /// Gets the <see cref="IEddManagedItem"/> value which describes selected item.
        /// </summary>
        /// <value>
        /// The <see cref="IEddManagedItem"/> value which describes selected item.
        /// </value>
        public IEddManagedItem SelectedItem
        {
            get { return _SelectedItem; }
        }
        #endregion

        /// <summary>
        /// Contains navigation tree which contains selected item.
        /// </summary>
        private readonly IDtmNavigationTree _SelectedNavigationTree;
        /// <summary>
        /// Contains an selected item.
        /// </summary>
        private readonly IEddManagedItem _SelectedItem;
    }
}
