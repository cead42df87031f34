/*
 * Carries a list of menus to open in the navigation area. It is built without a sender, so Source
 * stays null.
 */
using CoDIA.Infrastructure.DesignByContract;

namespace ZenbeFen.GenericUI.Logic.Messages
{
    using System.Collections;
    using ZenbeFen.GenericUI.Presentation;
    using ZenbeFen.GenericUI.Presentation.Components;
    using ZenbeFen.GenericUI.Presentation.Messages;

    public class GuiDtmNavigationAreaOpenMenuMessage : GuiMessageBase
    {       
        private ArrayList _menus;
        public GuiDtmNavigationAreaOpenMenuMessage(ArrayList menus)
        {
            // Keeps the caller's list as is, with no copy and no null check.
            _menus = menus;
        }
        
        public ArrayList Menus
        {
            get { return _menus; }
        }
    }
}
