using System;
using CoDIA.Infrastructure.DesignByContract;
using ZenbeFen.GenericUI.Presentation;
using ZenbeFen.GenericUI.Presentation.Messages;

namespace ZenbeFen.GenericUI.Logic.Messages
{
    /// <summary>
    ///  An Gui Message which represents "Hide Data Area" action.
    /// </summary>
    public class GuiDtmNavigationAreaToggleVisibilityMessage : GuiMessageBase, IGuiDtmNavigationAreaToggleVisibilityMessage
    {
        /// <summary>
        /// Contains a value `indicate whether navigation area should be visible.
        /// </summary>
        private readonly bool _NavigationAreaVisible;
        /// <summary>
        /// Contains a value `indicate whether navigation area tool bar button should be visible.
        /// </summary>
        private readonly bool _NavigationAreaToolBarButtonVisible;

        /// <summary>
        /// Initializes a new instance of the <see cref="GuiDtmNavigationAreaToggleVisibilityMessage"/> class.
        /// </summary>
        /// <param name="source"><see cref="IGuiInteractionClient"/> implementer, who post the message.</param>
        /// <param name="navigationAreaVisible"><b>True</b> if navigation area should be visible; otherwise, <b>false</b>.</param>
        /// <param name="navigationAreaToolBarButtonVisible"><b>True</b> if navigation area tool bar button should be visible; otherwise, <b>false</b>.</param>
        /// <exception cref="ArgumentNullException">If <paramref name="source"/> is <b>null</b>.</exception>
        public GuiDtmNavigationAreaToggleVisibilityMessage(IGuiInteractionClient source, bool navigationAreaVisible, bool navigationAreaToolBarButtonVisible)
            :
            base(source)
        {
            _NavigationAreaVisible = navigationAreaVisible;
            _NavigationAreaToolBarButtonVisible = navigationAreaToolBarButtonVisible;
        }

        /// <summary>
        /// This constructor has no sender and always shows the tool bar button.
        /// </summary>
        public GuiDtmNavigationAreaToggleVisibilityMessage(bool navigationAreaVisible)
        {
            _NavigationAreaVisible = navigationAreaVisible;
            _NavigationAreaToolBarButtonVisible = true;
        }

        #region IGuiDtmNavigationAreaVisibilityMessage Members
        
        /// <summary>
        /// Gets a value `indicate whether navigation area should be visible.
        /// </summary>
        /// <value>
        /// A <see cref="bool"/> value which indicates should this navigation area visible or not.
        /// </value>
        public bool NavigationAreaVisible
        {
            get { return _NavigationAreaVisible; }
        }

        /// <summary>
        /// Gets a value `indicate whether navigation area tool bar button should be visible.
        /// </summary>
        /// <value>
        /// A <see cref="bool"/> value which indicates should navigation area tool bar button visible or not.
        /// </value>
        public bool NavigationAreaToolBarButtonVisible
        {
            get { return _NavigationAreaToolBarButtonVisible; }
        }
        #endregion
    }
}
