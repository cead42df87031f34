using System;
using CoDIA.Infrastructure.DesignByContract;
using ZenbeFen.GenericUI.Presentation;
using ZenbeFen.GenericUI.Presentation.Controls;
using ZenbeFen.GenericUI.Presentation.Messages;

namespace ZenbeFen.GenericUI.Logic.Messages
{
    /// <summary>
    /// Represents massage about "Show DisplayArea Content" action.
    /// </summary>
    [Obsolete]
    public class GuiDisplayAreaShowContentMessage : GuiMessageBase
    {
        /// <summary>
        /// Contains an Item which should be shown in DisplayArea.
        /// </summary>
        private readonly IGuiControl _DisplayAreaContent;
        /// <summary>
        /// Initializes a new instance of the <see cref="GuiDisplayAreaShowContentMessage"/> class.
        /// </summary>
        /// <param name="source">An interface interaction client initiatied "Show DisplayArea Content" action.</param>
        /// <param name="displayAreaContent">An Item which should be shown in DisplayArea.</param>
        /// <exception cref="ArgumentNullException">If <paramref name="source"/> is <b>null</b>.</exception>
        public GuiDisplayAreaShowContentMessage(IGuiInteractionClient source, IGuiControl displayAreaContent)
            :
            base(source)
        {
            // The content is stored as given and may be null; only the source is checked.
            _DisplayAreaContent = displayAreaContent;
        }

        /// <summary>
        /// Gets an Item which should be shown in Data Area.
        /// </summary>
        /// <value>
        /// The <see cref="IGuiControl"/> value which should be shown in Data Area.
        /// </value>
        public IGuiControl DisplayAreaContent
        {
            get { return _DisplayAreaContent; }
        }
    }
}
