/*
 * Carries no data and no sender; its type alone asks for tool bar items to be added from
 * configuration.
 */
namespace ZenbeFen.GenericUI.Logic.Messages
{
    using ZenbeFen.GenericUI.Presentation;
    using ZenbeFen.GenericUI.Presentation.Controls;
    using ZenbeFen.GenericUI.Presentation.Messages;

    public class GuiDtmToolBarAddItemsFromConfigurationMessage : GuiMessageBase
    {
        public GuiDtmToolBarAddItemsFromConfigurationMessage()
        {
            
        }
    }
}
