using ZenbeFen.GenericUI.DtmDataTypes;
using ZenbeFen.GenericUI.EddDataTypes;

namespace ZenbeFen.GenericUI.Configuration
{
	/// <summary>
	/// Provides an interface for accessing the dtm's settings.
	/// </summary>
	public interface IDtmSettings
	{
		/// <summary>
		/// Get the custom DTM product ID
		/// </summary>
		string CustomProductId{ get;}

		/// <summary>
		/// Get the root menu.
		/// </summary>
		string RootMenu { get; }

		/// <summary>
		/// The designated identification area menu (plugin control format)
		/// </summary>
		string DtmIdentificationAreaMenu { get; }

		/// <summary>
		/// Get the root menu access.
		/// </summary>
		EddAccessType RootMenuAccess { get; }

		/// <summary>
		/// Get the edit mode.
		/// </summary>
		DtmEditMode EditMode { get; }

		/// <summary>
		/// Get the direct edit mode type.
		/// </summary>
		DtmDirectEditModeType DirectEditModeType { get; }

		/// <summary>
		/// Get the default language id.
		/// </summary>
		System.Globalization.CultureInfo DefaultLanguageId { get; }

        /// <summary>
        /// Menu shown as the toolbar.
        /// </summary>
        string ToolbarMenu { get; }
	}
}
