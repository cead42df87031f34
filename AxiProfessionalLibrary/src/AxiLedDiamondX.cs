/*
 * Hosts an ActiveX control through AxHost with no event wiring: AttachInterfaces only stores the
 * typed interface in ocx, and a failed cast leaves ocx null.
 */
namespace AxiProfessionalLibrary
{
    using System.ComponentModel;


    [AxHost.ClsidAttribute("{7314b3a4-d28b-11d3-85c2-00a0cc3a58c9}")]
    [DesignTimeVisible(true)]
    public class AxiLedDiamondX : AxHost
    {
        private iProfessionalLibrary.IiLedDiamondX ocx;

        public AxiLedDiamondX() :
                base("7314b3a4-d28b-11d3-85c2-00a0cc3a58c9")
        {
        }

        protected override void AttachInterfaces()
        {
            try
            {
                this.ocx = ((iProfessionalLibrary.IiLedDiamondX)(this.GetOcx()));
            }
            catch (System.Exception)
            {
            }
        }
    }
}
