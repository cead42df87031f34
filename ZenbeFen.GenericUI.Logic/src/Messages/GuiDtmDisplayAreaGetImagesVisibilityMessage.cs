using System;

namespace ZenbeFen.GenericUI.Logic.Messages
{
    using CoDIA.Infrastructure.DesignByContract;
    using ZenbeFen.GenericUI.Presentation;
    using ZenbeFen.GenericUI.Presentation.Messages;

    public class GuiDtmDisplayAreaGetImagesVisibilityMessage : GuiMessageBase, IGuiDtmDisplayAreaGetImagesVisibilityMessage
    {
        private bool _ImagesVisibile;

        /// <summary>
        /// Initializes a new instance of the <see cref="GuiDtmDisplayAreaGetImagesVisibilityMessage"/> class.
        /// </summary>
        /// <param name="source">An interface interaction client initiatied "Images Visibility Get" action.</param>
        /// <exception cref="ArgumentNullException">If <paramref name="source"/> is <b>null</b>.</exception>
        public GuiDtmDisplayAreaGetImagesVisibilityMessage(IGuiInteractionClient source)
            :
            base(source)
        {
            // Images count as visible unless a receiver sets this to false.
            _ImagesVisibile = true;
        }

        /// <summary>
        /// The receiver writes the answer here; the sender reads it after the message is handled.
        /// </summary>
        public bool ImagesVisibile
        {
            get { return _ImagesVisibile; }
            set { _ImagesVisibile = value; }
        }
    }
}
