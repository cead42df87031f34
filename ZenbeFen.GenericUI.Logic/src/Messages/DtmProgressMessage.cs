using System;
using CoDIA.Infrastructure.DesignByContract;
using ZenbeFen.GenericUI.Presentation.Controls;
using ZenbeFen.GenericUI.Presentation.Messages;

namespace ZenbeFen.GenericUI.Logic.Messages
{
    /// <summary>
    /// Carries progress bar settings with no sender; Source stays null.
    /// </summary>
    public class DtmProgressMessage : GuiMessageBase, IDtmProgressMessage
    {
        private readonly GuiBarProgressItemSettings _ProgressSettings;

        public DtmProgressMessage(GuiBarProgressItemSettings progressSettings)
        {
            // Null settings fail the contract, so ProgressSettings is never null.
            DbC.RequireParameterNotNull(this, progressSettings);
            _ProgressSettings = progressSettings;
        }
        #region IDtmProgressMessage Members

        /// <summary>
        /// Gets Progress Bar Item settings.
        /// </summary>
        /// <value>
        /// The <see cref="GuiBarProgressItemSettings"/> value which describes progress style and initial/maximum values.
        /// </value>
        public GuiBarProgressItemSettings ProgressSettings
        {
            get { return _ProgressSettings; }
        }

        #endregion
    }
}
