/*
 * Forms a configuration whose values all come from a GuiConfigurationBuilder at construction time.
 * Paths, file names, the file locator and the global section are copied from the builder. Each of
 * the four settings objects is requested from its builder Create method exactly once. The getters
 * return these stored values, so repeated reads give the same settings objects. Help file lookup
 * goes through the builder's file locator.
 */
using ZenbeFen.GenericUI.Configuration.Common;
using ZenbeFen.GenericUI.Core;
using CoDIA.Infrastructure.DesignByContract;

namespace ZenbeFen.GenericUI.Configuration
{
    // Implementation of IGuiConfiguration interface.
    public abstract class GuiConfigurationBase : IGuiConfiguration
    {
        private readonly IDtmSettings _DtmSettings;
        private readonly IDtmHelpSettings _DtmHelpSettings;
        private readonly IPresentationSettings _PresentationSettings;
        private readonly IParameterPresentationSettings _ParameterPresentationSettings;
        /// <summary>
        /// Protected, so derived classes may assign these after construction, and the getters will
        /// then return the new values.
        /// </summary>
        protected string _ConfigurationDataPath;
        protected string _ConfigurationFileName;
        protected string _ConfigurationSchemaFileName;

        protected string _ModulePath;
        /// <summary>
        /// Read only by LocateHelpFile.
        /// </summary>
        private FileLocator _FileLocator;
        private Section _GlobalConfigurationSection;

        public Section GlobalConfigurationSection
        {
            get { return _GlobalConfigurationSection; }
        }

        #region Constructors

        protected GuiConfigurationBase(GuiConfigurationBuilder builder)
        {
            // Checks the builder before any of its members are read.
            DbC.RequireParameterNotNull(this, builder);
            _ConfigurationDataPath = builder.ConfigurationDataPath;
            _ConfigurationFileName = builder.ConfigurationFileName;
            _ConfigurationSchemaFileName = builder.ConfigurationSchemaFileName;
            _ModulePath = builder.ModulePath;
            _FileLocator = builder.FileLocator;
            // Each Create call runs once per configuration, and its result is kept for the
            // lifetime of this object.
            _DtmSettings = builder.CreateDtmSettings();
            _DtmHelpSettings = builder.CreateDtmHelpSettings();
            _PresentationSettings = builder.CreatePresentationSettings();
            _ParameterPresentationSettings = builder.CreateParameterPresentationSettings();
            // Taken from the builder as it stands and exposed unchanged through
            // GlobalConfigurationSection.
            _GlobalConfigurationSection = builder.GlobalConfigurationSection;
        }

        #endregion

        #region IGuiConfiguration Members

        public string ModulePath 
        {
            get
            {
                return _ModulePath;
            }
        }

        public string ConfigurationDataPath
        {
            get
            {
                return _ConfigurationDataPath;
            }
        }

        public string ConfigurationFileName
        {
            get
            {
                return _ConfigurationFileName;
            }
        }

        public string ConfigurationSchemaFileName
        {
            get
            {
                return _ConfigurationSchemaFileName;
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

        public string LocateHelpFile(string fileName)
        {
            // Resolution of the name is left entirely to the locator, and if the builder supplied
            // no locator this call throws NullReferenceException.
            return _FileLocator.Locate(fileName);
        }
        #endregion
    }
}
