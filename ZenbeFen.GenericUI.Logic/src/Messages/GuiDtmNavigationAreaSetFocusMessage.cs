/*
 * A focus request with no data that implements the message interface directly, so Source is always
 * null.
 */
namespace ZenbeFen.GenericUI.Logic.Messages
{
    using ZenbeFen.GenericUI.Presentation;
    using ZenbeFen.GenericUI.Presentation.Messages;

    public class GuiDtmNavigationAreaSetFocusMessage : IGuiMessage    
    {
        #region IGuiMessage Members

        public IGuiInteractionClient Source
        {
            get { return null; }
        }

        #endregion
    }
}
