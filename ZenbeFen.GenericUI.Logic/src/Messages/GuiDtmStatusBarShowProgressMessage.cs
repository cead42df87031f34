using System;
using CoDIA.Infrastructure.DesignByContract;
using ZenbeFen.GenericUI.Presentation;
using ZenbeFen.GenericUI.Presentation.Controls;
using ZenbeFen.GenericUI.Presentation.Messages;

namespace ZenbeFen.GenericUI.Logic.Messages
{
    /// <summary>
    /// An Gui Message which represents "Show Progress Bar" action.
    /// </summary>
    public class GuiDtmStatusBarShowProgressMessage : GuiMessageBase, IGuiDtmStatusBarShowProgressMessage
    {
        /// <summary>
        /// Contains Progress Bar settings.
        /// </summary>
        private readonly GuiBarProgressItemSettings _Settings;

        /// <summary>
        /// Initializes a new instance of the <see cref="GuiDtmStatusBarShowProgressMessage"/> class.
        /// </summary>
        /// <param name="source">An interface interaction client initiatied "Show Progress Bar" action.</param>
        /// <param name="settings">An gui progress item settings.</param>
        /// <exception cref="ArgumentNullException">If <paramref name="source"/> is <b>null</b>. -or-If <paramref name="settings"/> is <b>null</b>.</exception>
        public GuiDtmStatusBarShowProgressMessage(IGuiInteractionClient source, GuiBarProgressItemSettings settings)
            :
            base(source)
        {
            // Null settings fail the contract, and the base constructor already checked the
            // source.
            DbC.RequireParameterNotNull(this, settings);
            _Settings = settings;
        }

        #region IGuiDtmStatusBarShowProgressMessage Members

        /// <summary>
        /// Gets Progress Bar settings.
        /// </summary>
        /// <value>
        /// The <see cref="GuiBarProgressItemSettings"/> value which describes progress settings.
        /// </value>
        public GuiBarProgressItemSettings Settings
        {
            get { return _Settings; }
        }

        #endregion
    }
}
