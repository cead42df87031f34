using System;
using CoDIA.Infrastructure.DesignByContract;
using ZenbeFen.GenericUI.DtmBridge;
using ZenbeFen.GenericUI.Presentation;
using ZenbeFen.GenericUI.Presentation.Messages;

namespace ZenbeFen.GenericUI.Logic.Messages
{
    /// <summary>
    /// An Gui Message which represents "Initialize Data Control" action.
    /// </summary>
    public class GuiInitializeDataControlMessage : GuiMessageBase, IGuiInitializeDataControlMessage
    {
        /// <summary>
        /// Contains Dtm Bridge.
        /// </summary>
        private readonly IDtmBridge _DtmBridge;

        /// <summary>
        /// Initializes a new instance of the <see cref="GuiInitializeDataControlMessage"/> class.
        /// </summary>
        /// <param name="source">An interface interaction client initiatied "Initialize Data Control" action.</param>
        /// <param name="dtmBridge">Contains DTM bridge.</param>
        /// <exception cref="ArgumentNullException">
        ///     If <paramref name="source"/> is <b>null</b>.
        ///     <para>-or-</para>
        ///     If <paramref name="dtmBridge"/> is <b>null</b>.
        /// </exception>
        public GuiInitializeDataControlMessage(IGuiInteractionClient source, IDtmBridge dtmBridge)
            :
            base(source)
        {
            // The bridge must not be null in either constructor.
            DbC.RequireParameterNotNull(this, dtmBridge);
            _DtmBridge = dtmBridge;
        }

        /// <summary>
        /// This constructor records no sender, so Source is null.
        /// </summary>
        public GuiInitializeDataControlMessage(IDtmBridge dtmBridge)
        {
            DbC.RequireParameterNotNull(this, dtmBridge);
            _DtmBridge = dtmBridge;            
        }
        #region IGuiInitializeDataControlMessage Members

        /// <summary>
        /// Gets the <see cref="IDtmBridge"/> interface object.
        /// </summary>
        /// <value>
        /// The <see cref="IDtmBridge"/> which represented the DTM bridge.
        /// </value>
        public IDtmBridge DtmBridge
        {
            get { return _DtmBridge; }
        }

        #endregion
    }
}
