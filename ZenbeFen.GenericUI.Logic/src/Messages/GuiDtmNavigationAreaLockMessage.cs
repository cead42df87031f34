/*
 * Tells the navigation area to lock or unlock. It always has a sender, because its only
 * constructor passes the source to a base constructor that requires it to be non-null.
 */
namespace ZenbeFen.GenericUI.Logic.Messages
{
    using ZenbeFen.GenericUI.Presentation;
    using ZenbeFen.GenericUI.Presentation.Messages;

    /// <summary>
    /// Represents message to update tree.
    /// </summary>
    public class GuiDtmNavigationAreaLockMessage : GuiMessageBase
    {
        private readonly bool _SetLock;

        public bool SetLock
        {
            get { return _SetLock; }
        }

        public GuiDtmNavigationAreaLockMessage(IGuiInteractionClient sourse, bool setLock)
            :
            base(sourse)
        {
            _SetLock = setLock;
        }
    }
}
