/*
 * Immutable message that carries a root menu item and has no sender, so Source is null.
 */
namespace ZenbeFen.GenericUI.Logic.Messages
{
    using ZenbeFen.GenericUI.Presentation;
    using ZenbeFen.GenericUI.Presentation.Components;
    using ZenbeFen.GenericUI.Presentation.Messages;

    public class GuiDtmRootMenuMessage : GuiMessageBase, IGuiDtmRootMenuMessage
    {
        private readonly IEddManagedMenuItem _RootMenuItem;

        /// <summary>
        /// The item is stored without a null check, so RootMenuItem may be null.
        /// </summary>
        public GuiDtmRootMenuMessage(IEddManagedMenuItem rootMenuItem)
        {
            _RootMenuItem = rootMenuItem;
        }
        #region IGuiDtmRootMenuMessage Members

        public IEddManagedMenuItem RootMenuItem
        {
            get { return _RootMenuItem; }
        }

        #endregion
    }
}
