/*
 * Names the menu to show in the identification area together with its access type, optionally
 * tagged with the sending client.
 */
using CoDIA.Infrastructure.DesignByContract;

namespace ZenbeFen.GenericUI.Logic.Messages
{
    using ZenbeFen.GenericUI.EddDataTypes;
    using ZenbeFen.GenericUI.Presentation;
    using ZenbeFen.GenericUI.Presentation.Messages;

    public class GuiDtmIdentificationAreaUpdateContentMessage : GuiMessageBase, IGuiDtmIdentificationAreaUpdateContentMessage
    {
        private readonly string _IdentificationAreaMenuName;
        private readonly EddAccessType _IdentificationAreaMenuAccessType;        

        /// <summary>
        /// The base constructor rejects a null source. Neither the menu name nor the access type is
        /// checked here, so a null or empty name passes through unchanged.
        /// </summary>
        public GuiDtmIdentificationAreaUpdateContentMessage(IGuiInteractionClient source, string identificationAreaMenuName, EddAccessType accessType)
            :
            base(source)
        {
            _IdentificationAreaMenuName = identificationAreaMenuName;
            _IdentificationAreaMenuAccessType = accessType;
        }

        /// <summary>
        /// The variant with no sender leaves Source null and sets both fields the same way.
        /// </summary>
        public GuiDtmIdentificationAreaUpdateContentMessage(string identificationAreaMenuName, EddAccessType accessType)
        {
            _IdentificationAreaMenuName = identificationAreaMenuName;
            _IdentificationAreaMenuAccessType = accessType;
        }
       
        #region IGuiDtmDisplayAreaVisibilityMessage Members
        /// <summary>
        /// Returned exactly as given to the constructor.
        /// </summary>
        public string IdentificationAreaMenuName
        {
            get { return _IdentificationAreaMenuName; }
        }

        public EddAccessType IdentificationAreaMenuAccessType
        {
            get { return _IdentificationAreaMenuAccessType; }
        }
        #endregion    
    }
}
