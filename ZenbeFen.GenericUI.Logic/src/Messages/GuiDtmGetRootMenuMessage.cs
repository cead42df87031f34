/*
 * A request message with no sender. RootMenuItem starts null and stays null until it is assigned
 * through its setter.
 */
namespace ZenbeFen.GenericUI.Logic.Messages
{
    using ZenbeFen.GenericUI.Presentation;
    using ZenbeFen.GenericUI.Presentation.Components;
    using ZenbeFen.GenericUI.Presentation.Messages;

    public class GuiDtmGetRootMenuMessage : GuiMessageBase
    {
        private IEddManagedMenuItem _RootMenuItem;

        public GuiDtmGetRootMenuMessage()
        {
            _RootMenuItem = null;
        }

        public IEddManagedMenuItem RootMenuItem
        {
            get { return _RootMenuItem; }
            set { _RootMenuItem = value; }
        }
    }
}
