using CoDIA.Infrastructure.DesignByContract;

namespace ZenbeFen.GenericUI.Logic.Messages
{
    using System.Drawing;
    using ZenbeFen.GenericUI.Presentation;
    using ZenbeFen.GenericUI.Presentation.Components;
    using ZenbeFen.GenericUI.Presentation.Messages;

    public class GuiDtmIdentificationAreaCustomUpdateContentMessage : GuiMessageBase, IGuiDtmIdentificationAreaCustomUpdateContentMessage
    {
        /// <summary>
        /// The content
        /// </summary>
        private readonly IEddManagedMenuItem _Content;
        /// <summary>
        /// The logo left side
        /// </summary>
        private readonly Image _LogoLeftSide;
        /// <summary>
        /// The logo right side
        /// </summary>
        private readonly Image _LogoRightSide;
        
        /// <summary>
        /// Initializes a new instance of the <see cref="GuiDtmIdentificationAreaCustomUpdateContentMessage"/> class.
        /// </summary>
        /// <param name="source">The source.</param>
        /// <param name="content">The content.</param>
        /// <param name="logoLeftSide">The logo left side.</param>
        /// <param name="logoRightSide">The logo right side.</param>
        public GuiDtmIdentificationAreaCustomUpdateContentMessage(IGuiInteractionClient source, IEddManagedMenuItem content, Image logoLeftSide, Image logoRightSide)
            :
            base(source)
        {
            // Content and both logos are stored unchecked and may be null.
            _Content = content;
            _LogoLeftSide = logoLeftSide;
            _LogoRightSide = logoRightSide;
        }

        /// <summary>
        /// With this constructor Source is null; content and logos are still unchecked.
        /// </summary>
        public GuiDtmIdentificationAreaCustomUpdateContentMessage(IEddManagedMenuItem content, Image logoLeftSide, Image logoRightSide)
        {
            _Content = content;
            _LogoLeftSide = logoLeftSide;
            _LogoRightSide = logoRightSide;
        }

        /// <summary>
        /// Gets the logo left side.
        /// </summary>
        /// <value>
        /// The logo left side.
        /// </value>
        public Image LogoLeftSide
        {
            get { return _LogoLeftSide; }
        }

        /// <summary>
        /// Gets the logo right side.
        /// </summary>
        /// <value>
        /// The logo right side.
        /// </value>
        public Image LogoRightSide
        {
            get { return _LogoRightSide; }
        }

        /// <summary>
        /// Gets the content.
        /// </summary>
        /// <value>
        /// The content.
        /// </value>
        public IEddManagedMenuItem Content
        {
            get { return _Content; }
        }

    }
}
