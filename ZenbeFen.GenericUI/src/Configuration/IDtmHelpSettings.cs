namespace ZenbeFen.GenericUI.Configuration
{
	/// <summary>
	/// Specifies the help context mode.
	/// </summary>
	public enum HelpContextMode
	{
		/// <summary>
		/// Context sensitive help disabled.
		/// </summary>
		Disabled,

		/// <summary>
		/// Context sensitive help context equals id.
		/// </summary>
		EqualToId,

		/// <summary>
		/// Context sensitive help context from resource.
		/// </summary>
		FromResource,
		Application,
		TechnologyDisplay,
		FieldCommunicationDisplay,
		TOPIC = EqualToId,
		None = Disabled,
	}

	/// <summary>
	/// Specifies the help origin.
	/// </summary>
	public enum HelpOrigin
	{
        /// <summary>
		/// Context-sensitive help for Host Application
		/// </summary>
        DTM,

        /// <summary>
		/// Context-sensitive help for User Interface of Device
		/// </summary>
        Device,
        Dtm = DTM,
        DTM_HELP = DTM,
        Default = DTM,
        Logic = DTM,
        Information = DTM,
        DEVICE_HELP = Device,
        DeviceSpecific = Device,
        DeviceDDLink = Device,
	}

	/// <summary>
	/// Provides an interface for accessing the dtm's help settings.
	/// </summary>
	public interface IDtmHelpSettings
	{
        /// <summary>
        /// Returns the help file for the given origin, host application or device.
        /// </summary>
        string GetHelpFile(HelpOrigin helpOrigin);

	    /// <summary>
		/// Get the help context mode.
		/// </summary>
		HelpContextMode HelpContextMode { get; }
	}
}
