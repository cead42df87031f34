namespace ZenbeFen.GenericUI.Configuration.Common
{
    /// <summary>
    /// Restricted half abstract base class (actually it is intermediate) for
    /// all entity types that present the configuration model of application.
    /// See derived classes.
    /// </summary>
    public abstract class ConfigurationEntity
    {
        //*******************************************************************
        #region FIELDS

        /// <summary>
        /// Holds the configuration item name.
        /// </summary>
        protected readonly string _Name;

        #endregion


        //*******************************************************************
        #region CONSTRUCTORS

        /// <summary>
        /// Initializes new instance of the ConfigurationEntity class.
        /// </summary>
        /// <param name="name">Configuration item name.</param>
        /// <exception cref="ZenbeFen.GenericUI.Configuration.Common.ConfigurationArgumentNullException">Thrown if name is <b>null</b> or empty string.</exception>
        public ConfigurationEntity(string name)
        {
            // Empty is rejected like null and with the same exception type, so every derived item
            // has a non-empty name. Whitespace-only names still pass.
            if (CfgHelper.IsNullOrEmptyString(name))
                throw new ConfigurationArgumentNullException("name");

            // The field is readonly and set only here. Derived classes can read it but cannot
            // reassign it.
            _Name = name;
        }

        #endregion


        //*******************************************************************
        #region PROPERTIES

        /// <summary>
        /// Gets a configuration item name that has been specified in the constructor.
        /// </summary>
        /// <returns>Configuration item name (See the name parameter of constructor).</returns>
        public string Name
        {
            get { return _Name; }
        }

        #endregion
    }
}
