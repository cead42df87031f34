namespace ZenbeFen.GenericUI.Configuration
{
	/// <summary>
	/// Provides an interface for accessing the gui configuration settings.
	/// </summary>
	public interface IGuiConfiguration
	{
		/// <summary>
		/// Gets the path to the configuration xml file.
		/// </summary>
		string ConfigurationDataPath { get; }

		/// <summary>
		/// Gets the name of the schema xsd file.
		/// </summary>
		string ConfigurationSchemaFileName { get; }

		/// <summary>
		/// Gets the name of the configuration xml file.
		/// </summary>
		string ConfigurationFileName { get; }

		/// <summary>
		/// Specifies the path where modules are to be loaded from, default is the path where the plugin is located
		/// </summary>
		string ModulePath { get; }

		/// <summary>
		/// Provides settings for the dtm itself.
		/// </summary>
		IDtmSettings DtmSettings { get; }

		/// <summary>
		/// Provides settings for the dtm help.
		/// </summary>
		IDtmHelpSettings DtmHelpSettings { get; }

		/// <summary>
		/// Provides the settings for dtm layout performance.
		/// </summary>
		IPresentationSettings PresentationSettings { get; }

        /// <summary>
        /// Provides settings for the edd parameter presentation.
        /// </summary>
        IParameterPresentationSettings ParameterPresentationSettings { get; }

        /// <summary>
		/// Locate the help file.
		/// </summary>
		/// <param name="fileName">The filename to locate.</param>
		/// <returns>The located file.</returns>
		string LocateHelpFile(string fileName);
	}
}
