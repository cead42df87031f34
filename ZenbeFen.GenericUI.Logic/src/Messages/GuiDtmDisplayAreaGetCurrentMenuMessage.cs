/*
 * A query message with no sender, so the parameterless base constructor leaves Source null. Both
 * menu fields start null and stay null until set through their properties.
 */
namespace ZenbeFen.GenericUI.Logic.Messages
{
    using ZenbeFen.GenericUI.Presentation;
    using ZenbeFen.GenericUI.Presentation.Components;
    using ZenbeFen.GenericUI.Presentation.Messages;

    public class GuiDtmDisplayAreaGetCurrentMenuMessage : GuiMessageBase
    {
        private IEddManagedMenuItem _CurrentMenu;
        private IEddManagedMenuItem _SelectedTab;

        public IEddManagedMenuItem CurrentMenu
        {
            get { return _CurrentMenu; }
            // Any value is accepted, including null, with no check.
            set { _CurrentMenu = value; }
        }

        public IEddManagedMenuItem SelectedTab
        {
            get { return _SelectedTab; }
            set { _SelectedTab = value; }
        }
    }
}
