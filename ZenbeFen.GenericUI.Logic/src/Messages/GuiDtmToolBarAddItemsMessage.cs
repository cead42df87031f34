using System;
using CoDIA.Infrastructure.DesignByContract;
using ZenbeFen.GenericUI.Presentation;
using ZenbeFen.GenericUI.Presentation.Controls;
using ZenbeFen.GenericUI.Presentation.Messages;

namespace ZenbeFen.GenericUI.Logic.Messages
{
    /// <summary>
    /// An Gui Message which represents "Add Tool Bar Items" action.
    /// </summary>
    public class GuiDtmToolBarAddItemsMessage : GuiMessageBase, IGuiDtmToolBarAddItemsMessage
    {
        /// <summary>
        /// Contains Items for Tool Bar.
        /// </summary>
        private readonly GuiBarItemCollection _Items;

        /// <summary>
        /// Initializes a new instance of the <see cref="GuiDtmToolBarAddItemsMessage"/> class.
        /// </summary>
        /// <param name="source"><see cref="IGuiInteractionClient"/> interface implementer, who post the message.</param>
        /// <param name="items">Items which should be added to Tool Bar.</param>
        /// <exception cref="ArgumentNullException">
        /// If <paramref name="source"/> is <b>null</b>. 
        /// 	<para>-or-</para>
        /// If <paramref name="items"/> is <b>null</b>.
        /// </exception>
        public GuiDtmToolBarAddItemsMessage(IGuiInteractionClient source, GuiBarItemCollection items)
            :
            base(source)
        {
            // Null items fail the contract; the collection is stored by reference.
            DbC.RequireParameterNotNull(this, items);
            _Items = items;
        }

        /// <summary>
        /// This constructor records no sender, so Source is null, but items must still be set.
        /// </summary>
        public GuiDtmToolBarAddItemsMessage(GuiBarItemCollection items)
        {
            DbC.RequireParameterNotNull(this, items);
            _Items = items;
        }
        #region IGuiDtmToolBarAddItemsMessage Members

        /// <summary>
        /// Gets the adding items.
        /// </summary>
        /// <value>
        /// The <see cref="GuiBarItemCollection"/> value represents items.
        /// </value>
        public GuiBarItemCollection Items
        {
            get { return _Items; }
        }
        #endregion        
    }
}
