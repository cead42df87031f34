/*
 * Asks for tool bar items built from a named menu with a given access type. It is sent without a
 * sender, so Source is null.
 */
namespace ZenbeFen.GenericUI.Logic.Messages
{
    using ZenbeFen.GenericUI.EddDataTypes;
    using ZenbeFen.GenericUI.Presentation;
    using ZenbeFen.GenericUI.Presentation.Controls;
    using ZenbeFen.GenericUI.Presentation.Messages;

    public class GuiDtmToolBarAddItemsFromMenuMessage : GuiMessageBase
    {
        /// <summary>
        /// Contains tool bar menu name.
        /// </summary>
        private readonly string _ToolBarMenuName;
        /// <summary>
        /// The access type that goes with the menu name.
        /// </summary>
        private readonly EddAccessType _ToolBarMenuAccessType;
        /// <summary>
        /// Neither argument is checked; the name and access type are returned exactly as passed.
        /// </summary>
        public GuiDtmToolBarAddItemsFromMenuMessage(string toolBarMenuName, EddAccessType toolBarMenuAccessType)
        {
            _ToolBarMenuName = toolBarMenuName;
            _ToolBarMenuAccessType = toolBarMenuAccessType;
        }
        public string ToolBarMenuName
        {
            get { return _ToolBarMenuName; }
        }

        public EddAccessType ToolBarMenuAccessType
        {
            get { return _ToolBarMenuAccessType; }
        }
    }
}
