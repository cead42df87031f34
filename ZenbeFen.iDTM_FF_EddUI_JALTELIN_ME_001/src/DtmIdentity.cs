/*
 * COM identifiers for the user interface; ClassId equals DtmUserInterface's Guid attribute.
 */
namespace ZenbeFen.iDTM_FF_EddUI_JALTELIN_ME_001
{
    public struct DtmIdentity
    {
        public const string ProgId = "DTM.FF.SDKMODULE.EDDUI.JALTELIN_ME_001";
        public const string ClassId = "44955AF8-6805-4DA7-B388-69A537994A38";
    }
}
