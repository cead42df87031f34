using System;
using CoDIA.Infrastructure.DesignByContract;
using ZenbeFen.GenericUI.Presentation;
using ZenbeFen.GenericUI.Presentation.Messages;

namespace ZenbeFen.GenericUI.Logic.Messages
{
    /// <summary>
    /// An Gui Message base class.
    /// </summary>
    public abstract class GuiMessageBase : IGuiMessage
    {
        /// <summary>
        /// Contains source.
        /// </summary>
        private IGuiInteractionClient _Source;
        /// <summary>
        /// Initializes a new instance of the <see cref="GuiMessageBase"/> class.
        /// </summary>
        protected GuiMessageBase()
        {
            // The parameterless constructor leaves Source null, so receivers of such messages must
            // not rely on a sender.
            _Source = null;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="GuiMessageBase"/> class.
        /// </summary>
        /// <param name="source">An elements which posted message.</param>
        /// <exception cref="ArgumentNullException">If <paramref name="source"/> is <b>null</b>.</exception>
        protected GuiMessageBase(IGuiInteractionClient source)
        {
            // With this constructor a null source fails the contract, so Source is always set.
            DbC.RequireParameterNotNull(this, source);
            _Source = source;
        }
        #region IGuiMessage Members

        /// <summary>
        /// Gets interaction client.
        /// </summary>
        /// <value>
        /// The <see cref="IGuiInteractionClient"/> interface which describes gui interaction client.
        /// </value>
        public IGuiInteractionClient Source
        {
            get { return _Source; }
        }

        #endregion       
    }
}
