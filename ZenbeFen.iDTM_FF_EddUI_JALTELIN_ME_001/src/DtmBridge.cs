using System;
using ZenbeFen.GenericUI.DtmBridge.GaldaVo;
using ZenbeFen.GenericUI.Presentation;

namespace ZenbeFen.iDTM_FF_EddUI_JALTELIN_ME_001
{
    /// <summary>
    /// Implementation of an Idtm bridge interface (Common Object Model)
    /// </summary>
    class DtmBridge : SdkDtmBridge
    {
        /// <summary>
        /// CreateDtmBridge creates this bridge for the control; all behavior comes from
        /// SdkDtmBridge.
        /// </summary>
        public DtmBridge(IDtmUserInterface dtmUserInterface)
            : base(dtmUserInterface)
        {
            //Intentionally empty: no code to custom initialize
        }
    }
    
}
