namespace ZenbeFen.GenericUI.Configuration.Common
{
    /// <summary>
    /// Specifies a class or a type configuration entity.
    /// </summary>
    /// <remarks>
    /// This represents the information that make possible locate and create
    /// a runtime instance of the entity, identified by class and assembly names.
    /// It also has inherited configuration item name.
    /// It is one of four items that may be included into the section configuration.
    /// </remarks>
    public class ClassItem
        : ConfigurationEntity
    {
        //*******************************************************************
        #region FIELDS

        /// <summary>
        /// Holds the full class name, includes class name and namespace name.
        /// </summary>
        private readonly string _ClassName;

        /// <summary>
        /// Holds the assembly name.
        /// </summary>
        private readonly string _Assembly;

        #endregion


        //*******************************************************************
        #region CONSTRUCTORS

        /// <summary>
        /// Initializes new instance of the ClassItem class.
        /// </summary>
        /// <remarks>
        /// Parameter className must be a full class name, that includes class name and its namespace name.<br />
        /// Parameter assembly can contain name of the assembly within that the class is declated.
        /// </remarks>
        /// <param name="name">Configuration item name. [inherited]</param>
        /// <param name="className">The runtime class name.</param>
        /// <param name="assembly">The assembly name, contained the specified class declaration.</param>
        /// <exception cref="ZenbeFen.GenericUI.Configuration.Common.ConfigurationArgumentNullException">Thrown if name, className or assembly is <b>null</b> or empty string.</exception>
        public ClassItem(string name, string className, string assembly)
            : base(name)
        {
            // These checks run after the base constructor, so a missing name is reported before a
            // missing class or assembly name.
            if (CfgHelper.IsNullOrEmptyString(className))
                throw new ConfigurationArgumentNullException("className");

            if (CfgHelper.IsNullOrEmptyString(assembly))
                throw new ConfigurationArgumentNullException("assembly");


            // Both values are stored exactly as given, without trimming. Nothing here checks that
            // the class or assembly exists or can be loaded.
            _ClassName = className;
            _Assembly = assembly;
        }

        #endregion


        //*******************************************************************
        #region PROPERTIES

        /// <summary>
        /// Gets the full class name, that is specified in the constructor.
        /// </summary>
        /// <returns>The full class name, include the class name and its namespace name.</returns>
        public string ClassName
        {
            get { return _ClassName; }
        }

        /// <summary>
        /// Gets the assembly name that is specified in the constructor.
        /// </summary>
        /// <returns>The assembly name.</returns>
        public string Assembly
        {
            get { return _Assembly; }
        }

        #endregion
    }
}
