/*
 * Carries the wanted visibility of the identification area. The constructor that takes a source
 * rejects a null source through the base class, while the one without a source leaves Source null.
 */
namespace ZenbeFen.GenericUI.Logic.Messages
{
    using CoDIA.Infrastructure.DesignByContract;
    using ZenbeFen.GenericUI.Presentation;
    using ZenbeFen.GenericUI.Presentation.Messages;

    public class GuiDtmIdentificationAreaToggleVisibilityMessage : GuiMessageBase, IGuiDtmIdentificationAreaToggleVisibilityMessage
    {
        private readonly bool _Visible;

        public GuiDtmIdentificationAreaToggleVisibilityMessage(IGuiInteractionClient source, bool visible)
            :
            base(source)
        {
            _Visible = visible;
        }

        /// <summary>
        /// For use when there is no sender; only the visibility flag is stored.
        /// </summary>
        public GuiDtmIdentificationAreaToggleVisibilityMessage(bool visible)
        {
            _Visible = visible;
        }
       
        #region IGuiDtmDisplayAreaVisibilityMessage Members
        public bool Visible
        {
            get { return _Visible; }
        }
        #endregion    
    }
}
