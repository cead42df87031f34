using System;

namespace ZenbeFen.GenericUI.Logic.Messages
{
    using CoDIA.Infrastructure.DesignByContract;
    using ZenbeFen.GenericUI.Presentation;
    using ZenbeFen.GenericUI.Presentation.Messages;

    /// <summary>
    /// Represents massage about "Toggle DisplayArea Images Visibility" action.
    /// </summary>
    public class GuiDtmDisplayAreaToggleImagesVisibilityMessage : GuiMessageBase, IGuiDtmDisplayAreaToggleImagesVisibilityMessage
    {
        /// <summary>
        /// Contains a value indicates whether images is visible or should be visible.
        /// </summary>
        private readonly bool _Visible;

        /// <summary>
        /// Initializes a new instance of the <see cref="GuiDtmDisplayAreaToggleImagesVisibilityMessage"/> class.
        /// </summary>
        /// <param name="source">An interface interaction client initiatied "Toggle DisplayArea Images Visibility" action.</param>
        /// <param name="visible"><b>True</b> if <paramref name="source"/> visible property should be <b>true</b>; otherwise, <b>false</b>.</param>
        /// <exception cref="ArgumentNullException">If <paramref name="source"/> is <b>null</b>.</exception>
        public GuiDtmDisplayAreaToggleImagesVisibilityMessage(IGuiInteractionClient source, bool visible)
            :
            base(source)
        {
            // Only the source is checked; the flag is stored as given.
            _Visible = visible;
        }

        /// <summary>
        /// No sender is recorded with this constructor, so Source is null.
        /// </summary>
        public GuiDtmDisplayAreaToggleImagesVisibilityMessage(bool visible)
        {
            _Visible = visible;
        }

        #region IGuiDtmDisplayAreaMenuVisibilityMessage Members
        /// <summary>
        /// Gets a value indicates whether images is visible or should be visible.
        /// </summary>
        /// <value>
        /// A <see cref="bool"/> value which indicates whether images is visible or should be visible.
        /// </value>
        public bool Visible
        {
            get { return _Visible; }
        }
        #endregion
    }
}
