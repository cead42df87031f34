/*
 * Holds the help context mode together with two help file names. The names are kept in a two-slot
 * array and looked up by the integer value of a HelpOrigin.
 */
namespace ZenbeFen.GenericUI.Configuration
{
    public class DtmHelpSettings : IDtmHelpSettings
    {
        readonly string[] _HelpFiles;
        HelpContextMode _HelpContextMode;
        
        public DtmHelpSettings(HelpContextMode helpContexMode, string dtmHelpFile, string deviceHelpFile)
        {
            _HelpContextMode = helpContexMode;
            // The array has exactly two slots, so an origin whose integer value is not 0 or 1
            // throws IndexOutOfRangeException, both here and in GetHelpFile.
            _HelpFiles = new string[2];
            _HelpFiles[(int)HelpOrigin.DTM_HELP] = dtmHelpFile;
            _HelpFiles[(int)HelpOrigin.DEVICE_HELP] = deviceHelpFile;
        }

        #region IDtmHelpSettings Members

        public string GetHelpFile(HelpOrigin helpOrigin)
        {
            // Returns whatever the constructor stored for that origin, which may be null.
            return _HelpFiles[(int)helpOrigin];
        }

        public HelpContextMode HelpContextMode
        {
            get
            {
                return _HelpContextMode;
            }
        }

        #endregion
    }
}
