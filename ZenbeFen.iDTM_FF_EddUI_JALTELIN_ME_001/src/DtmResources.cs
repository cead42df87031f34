using CoDIA.Infrastructure.Localization;

namespace ZenbeFen.iDTM_FF_EddUI_JALTELIN_ME_001
{
    /// <summary>
    /// Nested classes group resources by UI area; IdentificationArea holds none.
    /// </summary>
    public class DtmResources
    {
        //Required for code generation
        public DtmResources()
        {
            //Intentionally empty
        }

        public class Common
        {
            //Required for code generation
            public Common()
            {
                //Intentionally empty
            }

            /// <summary>
            /// Static, so every control shares this one instance; GetContentForOnlineProtector
            /// resolves it through the bridge's resource manager.
            /// </summary>
            public static readonly LocalizedImage ConnectionNotEstabilished = new LocalizedImage("ZenbeFen.iDTM_FF_EddUI_JALTELIN_ME_001.Images", "Dtm.NoConnection.Image", "2be91699-3630-4fbf-ac90-480a20475848", "Online connection not established image");
        }
        public class IdentificationArea
        {
            //Required for code generation
            public IdentificationArea()
            {
                //Intentionally empty
            }
        }
    }
}
