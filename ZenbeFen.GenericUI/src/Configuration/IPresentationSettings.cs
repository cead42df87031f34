/*
 * Declares read-only settings that shape how the DTM user interface is laid out and drawn. These
 * include the layout name, a replacement factory reference for GUI controls, navigation-tree and
 * display-area options, identification-area colours and style, and EDD menu style overrides. A
 * small enum for the identification-area style sits beside it. Every member is a getter, so
 * consumers can only read values fixed by whatever implements the interface.
 */
using System.Windows.Forms;
using ZenbeFen.GenericUI.Core;

namespace ZenbeFen.GenericUI.Configuration
{
	/// <summary>
	/// Provides an interface for accessing the dtm's presentation settings.
	/// </summary>
	public interface IPresentationSettings
	{
		string DtmUserInterfaceLayout { get; }
		string ConnectionNotEstablishedFile { get; }
		/// <summary>
		/// Stores the reference for the GuiControl-Factory. If not provided, the Core-GuiControlFactory will be used.
		/// </summary>
		DynamicReference GuiControlFactoryReference { get; }
		bool NavigationAreaVariablesVisible  { get; }       
        bool NavigationAreaMenusStatusVisible { get; }
        bool NavigationAreaVariablesStatusVisible { get; }
        bool NavigationAreaAlwaysShowTabs { get; }
        bool NavigationTreeBestFitColumns { get; }
		/// <summary>
		/// Count that goes with NavigationTreeBestFitColumns; the interface itself sets no range or
		/// default for it.
		/// </summary>
		int NavigationTreeBestFitColumnsCount { get; }
		bool NavigationTreeTrimValueColumn { get; }
        bool NavigationTreeValueColumnRightAligned { get; }
        bool NavigationTreeValueColumnNumericValuesRightAligned { get; }
		bool DisplayAreaUseTabsNavigator { get; }
		bool DisplayAreaDrawImageBorder { get; }
		bool DisplayAreaGroupBoxDrawCaption { get; }
		bool DisplayAreaGroupBoxDrawBorder { get; }
		System.Drawing.Color IdentificationAreaBackColor { get; }
		System.Drawing.Color IdentificationAreaForeColor { get; }
		IdentificationAreaStyle IdentificationAreaStyle { get; }
		string IdentificationAreaRightImageLink { get; }
        bool IdentificationAreaLogosDynamicVisible { get; }
        bool LockIdentificationAreaOnDisconnect { get; }
        bool ActionAreaVisible { get; }
		int StaticTextMinimumWidth { get; }
		bool StatusBarConnectionStateFixedSize { get; }
		/// <summary>
		/// Single style name; the map below is the separate hook for rewriting the style names
		/// found in module maps.
		/// </summary>
		string EddMenuStyleOverride { get; }
		/// <summary>
		/// OverrideStyle on this map is handed each module style name and returns the name to use
		/// instead.
		/// </summary>
		IEddMenuStyleOverrideMap EddMenuStyleOverrideMap { get; }
	}

	#region enum IdentificationAreaStyle
	/// <summary>
	/// Holds only two distinct values; OFF and ChangedByManufacturer are aliases, so an OFF setting
	/// compares equal to Standard, and ToString may print either name of a pair.
	/// </summary>
	public enum IdentificationAreaStyle
	{
		Standard,          // GDS original
		EH,                 // visualisation of the old DTM
		OFF = Standard,
		ChangedByManufacturer = EH,
	}
	#endregion IdentificationAreaStyle
}
