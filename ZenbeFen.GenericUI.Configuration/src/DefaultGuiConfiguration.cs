/*
 * Supplies a built-in configuration with fixed values and no file reading. A single instance is
 * created on first access, and its private constructor builds the four settings objects once from
 * hard-coded values. The getters then return those same objects unchanged. The module path and the
 * configuration data path both come from the directory of the assembly that holds this class, and
 * help file names are passed back exactly as given.
 */
using System.Collections.Specialized;
using System.Drawing;
using System.Globalization;
using System.IO;
using ZenbeFen.GenericUI.EddDataTypes;
using ZenbeFen.GenericUI.Configuration.Common;
using ZenbeFen.GenericUI.DtmDataTypes;
using ZenbeFen.GenericUI.Presentation;
using ZenbeFen.GenericUI.Core;

namespace ZenbeFen.GenericUI.Configuration
{
    public sealed class DefaultGuiConfiguration : IGuiConfiguration
    {
        public const string CONFIGURATIONSCHEMAFILENAME = @"DtmGuiConfiguration.xsd";
        public const string CONFIGURATIONFILENAME = @"DtmGuiConfiguration.xml";
        public static readonly CultureInfo DefaultLanguageId = new CultureInfo(@"en-US");

        private readonly IDtmHelpSettings _DtmHelpSettings;
        private readonly IDtmSettings _DtmSettings;
        private readonly IPresentationSettings _PresentationSettings;
        private readonly IParameterPresentationSettings _ParameterPresentationSettings;

        static DefaultGuiConfiguration()
        {
            // Leaves the shared instance unset, so the first read of Instance is the one that
            // builds it.
            _Instance = null;
        }

        private DefaultGuiConfiguration()
        {
            // Empty product id and menus, read-only root menu access, global edit mode, sequential
            // direct edit and en-US as the default language.
            _DtmSettings = new DtmSettings(string.Empty, string.Empty, string.Empty, EddAccessType.READ_ONLY, DtmEditMode.GLOBAL, DtmDirectEditModeType.SEQUENTIAL, DefaultLanguageId, string.Empty);
            _DtmHelpSettings = new DtmHelpSettings(HelpContextMode.TOPIC, string.Empty, string.Empty);
            _PresentationSettings = new PresentationSettings(DtmUserInterfaceLayoutType.TWO_COLUMNS.ToString(), DynamicReference.Empty, false, false, false, Color.White, Color.Black, IdentificationAreaStyle.OFF, string.Empty, false, false, 200, true, true, 0, false, false, true, true, true, true, false, true, true, string.Empty, string.Empty);
            // The last argument reads DefaultPaddedEddDataTypes, so this object receives its own
            // freshly built three-entry collection.
            _ParameterPresentationSettings = new ParameterPresentationSettings(400, 100, 100, false, true, true,false, true, false, false, true, false, true, false, DefaultPaddedEddDataTypes);
        }

        static private IGuiConfiguration _Instance ;

        public static IGuiConfiguration Instance
        {
            get
            {
                // Only the first read constructs the configuration; every later read returns that
                // same object and its settings.
                if (_Instance == null)
                {
                    _Instance = new DefaultGuiConfiguration();
                }
                return _Instance;
            }
        }
        #region IGuiConfiguration Members

        public string ModulePath 
        {
            get
            {
                // Assembly.Location is the loaded file's full path, and GetDirectoryName strips
                // the file name, leaving its folder.
                return Path.GetDirectoryName(typeof(DefaultGuiConfiguration).Assembly.Location);
            }
        }

        public string ConfigurationDataPath
        {
            get
            {
                // Gives the same folder as ModulePath, so the configuration files are expected
                // next to the assembly.
                return Path.GetDirectoryName(typeof(DefaultGuiConfiguration).Assembly.Location);
            }
        }

        public string ConfigurationSchemaFileName
        {
            get
            {
                return CONFIGURATIONSCHEMAFILENAME;
            }
        }
        
        public string ConfigurationFileName
        {
            get
            {
                return CONFIGURATIONFILENAME;
            }
        }

        public IDtmSettings DtmSettings
        {
            get
            {
                return _DtmSettings;
            }
        }

        public IDtmHelpSettings DtmHelpSettings
        {
            get
            {
                return _DtmHelpSettings;
            }
        }

        public IPresentationSettings PresentationSettings
        {
            get
            {
                return _PresentationSettings;
            }
        }
        public IParameterPresentationSettings ParameterPresentationSettings
        {
            get
            {
                return _ParameterPresentationSettings;
            }
        }

        /// <summary>
        /// Performs no search or path resolution: the name given is the name returned.
        /// </summary>
        public string LocateHelpFile(string fileName)
        {
            return fileName;
        }
        #endregion

        /// <summary>
        /// Builds a new collection on each read, so a caller that changes one result does not
        /// affect any other.
        /// </summary>
        private StringCollection DefaultPaddedEddDataTypes
        {
            get
            {
                StringCollection paddedEddDataTypes = new StringCollection();
                paddedEddDataTypes.AddRange(new string[] { @"PACKED_ASCII", @"OCTET", @"VISIBLE"});
                return paddedEddDataTypes;
            }
        }
    }
}
