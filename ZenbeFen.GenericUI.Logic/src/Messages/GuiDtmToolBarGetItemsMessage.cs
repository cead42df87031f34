using ZenbeFen.GenericUI.Presentation;
using ZenbeFen.GenericUI.Presentation.Controls;
using ZenbeFen.GenericUI.Presentation.Messages;

namespace ZenbeFen.GenericUI.Logic.Messages
{
    /// <summary>
    ///  An Gui Message which represents "Get Items For Tool Bar" action.
    /// </summary>
    /// <remarks>
    /// <para>
    /// Creates by context before "Get Tool Bar Items" action performing.
    /// </para>
    /// <para>
    /// By this message object adapter to request tool bar items.
    /// </para>
    /// </remarks>
    public class GuiDtmToolBarGetItemsMessage : GuiMessageBase, IGuiDtmToolBarGetItemsMessage
    {
        /// <summary>
        /// Contains toolbar items.
        /// </summary>
        /// <value>
        /// The <see cref="GuiBarItemCollection"/> value which represents items which should be added to Tool Bar.
        /// </value>
        private GuiBarItemCollection _Items;
        
        /// <summary>
        /// Initializes a new instance of the <see cref="GuiDtmToolBarGetItemsMessage"/> class.
        /// </summary>
        /// <param name="source">An interface interaction client initiatied "Get Tool Bar Items" action.</param>
        public GuiDtmToolBarGetItemsMessage(IGuiInteractionClient source)
            :
            base(source)
        {
            _Items = null;
        }

        /// <summary>
        /// No sender is recorded here; Items stays null until a receiver fills it in.
        /// </summary>
        public GuiDtmToolBarGetItemsMessage()
        {
            _Items = null;
        }

        #region IGuiDtmToolBarGetItemsMessage Members

        /// <summary>
        /// Gets or sets the in <b>Items</b>
        /// </summary>
        /// <value>
        /// The in <b>Items</b>
        /// </value>
        /// <returns>
        /// A <see cref="GuiBarItemCollection"/> containing the <b>Items</b> If <b>Items</b> is added.
        /// </returns>
        public GuiBarItemCollection Items
        {
            get { return _Items; }
            // The receiver sets this; null means no items were supplied.
            set
            { 
                _Items = value;
            }
        }
        #endregion        
    }
}
