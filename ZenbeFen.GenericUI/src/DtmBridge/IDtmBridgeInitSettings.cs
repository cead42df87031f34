using ZenbeFen.GenericUI.EddDataTypes;
using ZenbeFen.GenericUI.Core;

namespace ZenbeFen.GenericUI.DtmBridge
{
	/// <summary>
	/// Provides an interface for describing initialization settings.
	/// </summary>
	public interface IDtmBridgeInitSettings
	{
		/// <summary>
		/// Gets the DTM root menu.
		/// </summary>
		string DtmRootMenu { get; }

		/// <summary>
		/// Gets the DTM identification menu.
		/// </summary>
		string DtmIdentificationMenu { get; }

		/// <summary>
		/// Gets the access type.
		/// </summary>
		EddAccessType DtmDataAccessType { get; }

		/// <summary>
		/// Gets the gui layout.
		/// </summary>
		string GuiLayout { get; }

		/// <summary>
		/// Gets the default gui layout.
		/// </summary>
		string DefaultGuiLayout { get; }

		/// <summary>
		/// Gets the DTM configuration path.
		/// </summary>
		string DtmConfigurationPath { get; }

		/// <summary>
		/// Gets the DTM configuration file name.
		/// </summary>
		string DtmConfigurationFileName { get; }

		/// <summary>
		/// Gets the DTM configuration schema file name.
		/// </summary>
		string DtmConfigurationSchemaFileName { get; }

		/// <summary>
		/// Gets the file locator.
		/// </summary>
		FileLocator FileLocator { get; }

		/// <summary>
		/// Toolbar menu name, as in IDtmSettings.ToolbarMenu.
		/// </summary>
		string DtmToolbarMenu { get; }

		/// <summary>
		/// Module load path; the configuration states the default is the plugin's own folder.
		/// </summary>
		string ModulePath { get;  }
		
	}
}
