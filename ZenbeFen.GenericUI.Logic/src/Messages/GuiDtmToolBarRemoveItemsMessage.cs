using System;
using CoDIA.Infrastructure.DesignByContract;
using ZenbeFen.GenericUI.Presentation;
using ZenbeFen.GenericUI.Presentation.Controls;
using ZenbeFen.GenericUI.Presentation.Messages;

namespace ZenbeFen.GenericUI.Logic.Messages
{
    /// <summary>
    /// An Gui Message which represents "Remove Tool Bar Items" action.
    /// </summary>
    public class GuiDtmToolBarRemoveItemsMessage : GuiMessageBase, IGuiDtmToolBarRemoveItemsMessage
    {
        /// <summary>
        /// Contains an list of Items for Tool Bar.
        /// </summary>
        private readonly IGuiBarItem[] _Items;

        /// <summary>
        /// Initializes a new instance of the <see cref="GuiDtmToolBarRemoveItemsMessage"/> class.
        /// </summary>
        /// <param name="source">An interface interaction client initiatied "Remove Tool Bar Items" action.</param>
        /// <param name="items">Items which should be removed from Tool Bar.</param>
        /// <exception cref="ArgumentNullException">
        /// If <paramref name="source"/> is <b>null</b>. 
        /// 	<para>-or-</para>
        /// If <paramref name="items"/> is <b>null</b>.
        /// </exception>
        public GuiDtmToolBarRemoveItemsMessage(IGuiInteractionClient source, IGuiBarItem[] items)
            :
            base(source)
        {
            // The array must not be null but may be empty; it is kept by reference.
            DbC.RequireParameterNotNull(this, items);
            _Items = items;
        }

        #region IGuiDtmToolBarRemoveItemsMessage Members
        /// <summary>
        /// Gets Items.
        /// </summary>
        /// <value>
        /// The <see cref="IGuiBarItem"/> value which represents items for Tool Bar.
        /// </value>
        public IGuiBarItem[] Items
        {
            get { return _Items; }
        }
        #endregion
    }
}
