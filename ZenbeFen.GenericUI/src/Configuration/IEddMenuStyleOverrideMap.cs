namespace ZenbeFen.GenericUI.Configuration
{
	/// <summary>
	/// Describes how to override module styles with DTM styles.
	/// On module creation, each style ID described in a module configuration will be looked up
	/// in the default module style map that can be retrieved as a property of the DTM bridge. 
	/// 
	/// With this "OverrideStyle" you can change any style of the default style map while building the module maps.
	/// If you leave the style map empty, the default styles will be used for the module.
	/// </summary>
	public interface IEddMenuStyleOverrideMap
	{
		/// <summary>
		/// This method is called for all styles in all module maps when they are constructed.
		/// It is not called for the default 'EddMenu' style because this can only be overriden with
		/// the corresponding 'EddMenuStyleOverrride' from the DTM bridge settings.
		/// 
		/// For the default style of all module maps you can use an empty string, for example:
		///
		///       if( style == string.empty))
		///            return "MyOtherDefaultEddMenu"
		/// </summary>
		/// <param name="style">A style name</param>
		/// <returns>An overridden style name</returns>
		string OverrideStyle(string style);
	}
}
