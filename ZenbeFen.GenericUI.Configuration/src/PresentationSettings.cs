using System;

using ZenbeFen.GenericUI.Core;
using CoDIA.Infrastructure.DesignByContract;

using DrawColor = System.Drawing.Color;

namespace ZenbeFen.GenericUI.Configuration
{
	/// <summary>
	/// Provides the default implementation for the 'IPresentationSettings' interface.
	/// </summary>
	public class PresentationSettings : IPresentationSettings
	{
		#region Fields

		/// <summary>
		/// The 'DtmUserInterfaceLayout' parameter of the constructor.
		/// </summary>
		private readonly string _DtmUserInterfaceLayout;

		/// <summary>
		/// The 'ConnectionNotEstablishedFile' parameter of the constructor.
		/// </summary>
		private readonly string _ConnectionNotEstablishedFile;

		/// <summary>
		/// The 'GuiControlFactoryReference' parameter of the constructor.
		/// </summary>
		private readonly DynamicReference _GuiControlFactoryReference;

		/// <summary>
		/// The 'NavigationAreaVariablesVisible' parameter of the constructor.
		/// </summary>
		private readonly bool _NavigationAreaVariablesVisible;

		/// <summary>
		/// The 'DisplayAreaUseTabsNavigator' parameter of the constructor.
		/// </summary>
		private readonly bool _DisplayAreaUseTabsNavigator;

		/// <summary>
		/// The 'NavigationAreaAlwaysShowTabs' parameter of the constructor.
		/// </summary>
		private readonly bool _NavigationAreaAlwaysShowTabs;

		/// <summary>
		/// The 'IdentificationAreaBackColor' parameter of the constructor.
		/// </summary>
		private readonly DrawColor _IdentificationAreaBackColor;

		/// <summary>
		/// The 'IdentificationAreaForeColor' parameter of the constructor.
		/// </summary>
		private readonly DrawColor _IdentificationAreaForeColor;

		/// <summary>
		/// The 'IdentificationAreaStyle' parameter  of the constructor
		/// </summary>
		private readonly IdentificationAreaStyle _IdentificationAreaStyle;

		/// <summary>
		/// The 'IdentificationAreaRightImageLink' parameter of the constructor.
		/// </summary>
		private readonly String _IdentificationAreaRightImageLink;

		/// <summary>
		/// The 'IdentificationAreaLogosDynamicVisible' parameter of the constructor.
		/// </summary>
		private readonly bool _IdentificationAreaLogosDynamicVisible; 

		/// <summary>
		/// The 'LockIdentificationAreaOnDisconnect' parameter of the constructor.
		/// </summary>
		private readonly bool _LockIdentificationAreaOnDisconnect;

		/// <summary>
		/// The 'StaticTextMinimumWidth' parameter of the constructor.
		/// </summary>
		private readonly int _StaticTextMinimumWidth;

		/// <summary>
		/// The 'ActionAreaVisible' parameter of the constructor.
		/// </summary>
		private readonly bool _ActionAreaVisible;

		/// <summary>
		/// The 'NavigationTreeBestFitColumns' parameter of the constructor.
		/// </summary>
		private readonly bool _NavigationTreeBestFitColumns;

		/// <summary>
		/// The 'NavigationTreeBestFitColumnsCount' parameter of the constructor.
		/// </summary>
		private readonly int _NavigationTreeBestFitColumnsCount;

		/// <summary>
		/// The 'NavigationTreeValueColumnRightAligned' parameter of the constructor.
		/// </summary>
		private readonly bool _NavigationTreeValueColumnRightAligned;

		/// <summary>
		/// The 'NavigationTreeTrimValueColumn' parameter of the constructor.
		/// </summary>
		private readonly bool _NavigationTreeTrimValueColumn;

		/// <summary>
		/// The 'NavigationTreeValueColumnNumericValuesRightAligned' parameter of the constructor.
		/// </summary>
		private readonly bool _NavigationTreeValueColumnNumericValuesRightAligned;

		/// <summary>
		/// The 'StatusBarConnectionStateFixedSize' parameter of the constructor.
		/// </summary>
		private readonly bool _StatusBarConnectionStateFixedSize; 

		/// <summary>
		/// The 'NavigationAreaVariablesStatusVisible' parameter of the constructor.
		/// </summary>
		private readonly bool _NavigationAreaVariablesStatusVisible;

		/// <summary>
		/// The 'NavigationAreaMenusStatusVisible' parameter of the constructor.
		/// </summary>
		private readonly bool _NavigationAreaMenusStatusVisible;

		/// <summary>
		/// Specifies whether the 'DisplayAreaDrawImageBorder' feature shall be enabled.
		/// </summary>
		private readonly bool _DisplayAreaDrawImageBorder;

		/// <summary>
		/// Specifies whether the 'DisplayAreaGroupBoxDrawBorder' feature shall be enabled.
		/// </summary>
		private readonly bool _DisplayAreaGroupBoxDrawBorder;

		/// <summary>
		/// Specifies whether the 'DisplayAreaGroupBoxDrawCaption' feature shall be enabled.
		/// </summary>
		private readonly bool _DisplayAreaGroupBoxDrawCaption;

		/// <summary>
		/// Is the original value of the 'EddMenuStyleOverride' parameter of the constructor.
		/// </summary>
		private readonly string _EddMenuStyleOverride;

		/// <summary>
		/// The pattern for the EDD menu style override. It will be constructed if the 'EddMenuStyleOverride' string is not empty in the ctor.
		/// </summary>
		private readonly IEddMenuStyleOverrideMap _EddMenuStyleOverrideMap;

		#endregion Fields 
		#region Construction

		/// <summary>
		/// Instances a 'PresentationSettings' object.
		/// </summary>
		/// <param name="userInterfaceLayout">The layout for the Dtm user interface; must not be empty.</param>
		/// <param name="guiControlFactoryReference">The reference to the GUI control factory; must not be null.</param>
		/// <param name="navigationAreaVariablesVisible">Whether the variables are shown.</param>
		/// <param name="navigationAreaAlwaysShowTabs">Whether the navigation tabs are always shown.</param>
		/// <param name="displayAreaUseTabsNavigator">Whether the display area uses tab controls.</param>
		/// <param name="identificationAreaBackColor">The background color of the identification area.</param>
		/// <param name="identificationAreaForeColor">The foreground color of the identification area.</param>
		/// <param name="identificationAreaStyle">The style of the identification area.</param>
		/// <param name="identificationAreaRightImageLink">The link of the right image in the identification area.</param>
		/// <param name="identificationAreaLogosDynamicVisible">Whether the logos of the identification area are dynamically visible.</param>
		/// <param name="lockIdentificationAreaOnDisconnect">Whether the identification area is locked on disconnect.</param>
		/// <param name="staticTextMinimumWidth">The minimum width for static text controls.</param>
		/// <param name="actionAreaVisible">Whether the action area is visible.</param>
		/// <param name="navigationTreeBestFitColumns">Whether the navigation tree columns are resized to fit.</param>
		/// <param name="navigationTreeBestFitColumnsCount">The number of columns for the best fit setting.</param>
		/// <param name="navigationTreeTrimValueColumn">Whether the values are displayed truncated.</param>
		/// <param name="navigationTreeValueColumnRightAligned">Whether the values are right aligned.</param>
		/// <param name="navigationTreeValueColumnNumericValuesRightAligned">Whether the numeric values are right aligned.</param>
		/// <param name="statusBarConnectionStateFixedSize">Whether the status bar connection state has a fixed size.</param>
		/// <param name="navigationAreaMenusStatusVisible">If true the menues are dispalyed on the navigation tree</param>
		/// <param name="navigationAreaVariablesStatusVisible">If true the variables are dispalyed on the navigation tree</param>
		/// <param name="displayAreaDrawImageBorder">Whether an image border is drawn.</param>
		/// <param name="displayAreaGroupBoxDrawCaption">Whether group box captions are drawn.</param>
		/// <param name="displayAreaGroupBoxDrawBorder">Whether group box borders are drawn.</param>
		/// <param name="eddMenuStyleOverride">The menu style override string.</param>
		/// <param name="connectionNotEstablishedFile">The name of the connection not established file.</param>
		public PresentationSettings(
			string userInterfaceLayout,
			DynamicReference guiControlFactoryReference,
			bool navigationAreaVariablesVisible,
			bool navigationAreaAlwaysShowTabs,
			bool displayAreaUseTabsNavigator,
			DrawColor identificationAreaBackColor,
			DrawColor identificationAreaForeColor,
			IdentificationAreaStyle identificationAreaStyle,
			String identificationAreaRightImageLink,
			bool identificationAreaLogosDynamicVisible, 
			bool lockIdentificationAreaOnDisconnect,
			int staticTextMinimumWidth,
			bool actionAreaVisible,
			bool navigationTreeBestFitColumns,
			int navigationTreeBestFitColumnsCount,
			bool navigationTreeTrimValueColumn,
			bool navigationTreeValueColumnRightAligned,
			bool navigationTreeValueColumnNumericValuesRightAligned,
			bool statusBarConnectionStateFixedSize,
			bool navigationAreaMenusStatusVisible,
			bool navigationAreaVariablesStatusVisible,
			bool displayAreaDrawImageBorder,
			bool displayAreaGroupBoxDrawCaption,
			bool displayAreaGroupBoxDrawBorder,
			string eddMenuStyleOverride,
			string connectionNotEstablishedFile
			)
		{
			// Preconditions: the layout must be non-empty and the control factory reference
			// non-null. No other argument is checked, so the remaining strings may be null or
			// empty and the ints may take any value.
			DbC.Require(this, !string.IsNullOrEmpty(userInterfaceLayout), "The 'userInterfaceLayout' is an empty string.");
			DbC.RequireParameterNotNull(this, guiControlFactoryReference);

			// Callers pass 26 positional arguments, many of them adjacent bools that still compile
			// when swapped. Parameter order is not field order: menus status comes before
			// variables status, and group box caption before group box border, the reverse of the
			// field declarations.
			_DtmUserInterfaceLayout = userInterfaceLayout;
			_GuiControlFactoryReference = guiControlFactoryReference;
			_NavigationAreaVariablesVisible = navigationAreaVariablesVisible;
			_NavigationAreaAlwaysShowTabs = navigationAreaAlwaysShowTabs;
			_DisplayAreaUseTabsNavigator = displayAreaUseTabsNavigator;
			// Color is a struct, so both identification colours are stored by value, and later
			// changes to the caller's variables do not reach this object.
			_IdentificationAreaBackColor = identificationAreaBackColor;
			_IdentificationAreaForeColor = identificationAreaForeColor;
			_IdentificationAreaStyle = identificationAreaStyle;
			// The right image link is kept as given and may be null or empty.
			_IdentificationAreaRightImageLink = identificationAreaRightImageLink;
			_IdentificationAreaLogosDynamicVisible = identificationAreaLogosDynamicVisible;
			_LockIdentificationAreaOnDisconnect = lockIdentificationAreaOnDisconnect;
			// The static text width and the best fit column count are kept as given, including
			// zero or negative values.
			_StaticTextMinimumWidth = staticTextMinimumWidth;
			_ActionAreaVisible = actionAreaVisible;
			_NavigationTreeBestFitColumns = navigationTreeBestFitColumns;
			_NavigationTreeBestFitColumnsCount = navigationTreeBestFitColumnsCount;
			_NavigationTreeTrimValueColumn = navigationTreeTrimValueColumn;
			_NavigationTreeValueColumnRightAligned = navigationTreeValueColumnRightAligned;
			_NavigationTreeValueColumnNumericValuesRightAligned = navigationTreeValueColumnNumericValuesRightAligned;
			_StatusBarConnectionStateFixedSize = statusBarConnectionStateFixedSize;
			_NavigationAreaMenusStatusVisible = navigationAreaMenusStatusVisible;
			_NavigationAreaVariablesStatusVisible = navigationAreaVariablesStatusVisible;
			_DisplayAreaDrawImageBorder = displayAreaDrawImageBorder;
			_DisplayAreaGroupBoxDrawCaption = displayAreaGroupBoxDrawCaption;
			_DisplayAreaGroupBoxDrawBorder = displayAreaGroupBoxDrawBorder;
			// The raw string is kept alongside the map, so EddMenuStyleOverride returns it
			// unchanged even when it parses to no usable pair.
			_EddMenuStyleOverride = eddMenuStyleOverride;
			_ConnectionNotEstablishedFile = connectionNotEstablishedFile;
			// The map stays null for a null or empty override string, so EddMenuStyleOverrideMap
			// returns null then and callers must check before calling OverrideStyle. A non-empty
			// string always yields a map, even when no pair in it is usable; such a map returns
			// every style unchanged.
			_EddMenuStyleOverrideMap = null;
			if (!String.IsNullOrEmpty(eddMenuStyleOverride))
			{
				// The string is parsed once, here. A style name repeated in the string, compared
				// case-insensitively, makes the map's constructor throw, so that exception comes
				// out of this constructor.
				_EddMenuStyleOverrideMap = new EddMenuStyleOverrideMap(eddMenuStyleOverride);
			}
		}

		#endregion Construction
		#region Properties

		/// <summary>
		/// The layout for the Dtm user interface.
		/// </summary>
		public string DtmUserInterfaceLayout
		{
			get { return _DtmUserInterfaceLayout; }
		}

		/// <summary>
		/// The name of the connection not established file.
		/// </summary>
		public string ConnectionNotEstablishedFile
		{
			// May be null or empty, because the constructor does not check it.
			get { return _ConnectionNotEstablishedFile; }
		}

		/// <summary>
		/// Determines the 'IGuiControlFactory' object which is required to convert 'IGuiControl' interfaces to .NET 'Control' objects.
		/// </summary>
		public DynamicReference GuiControlFactoryReference
		{
			get { return _GuiControlFactoryReference; }
		}

		/// <summary>
		/// Determines whether the variables are shown.
		/// </summary>
		public bool NavigationAreaVariablesVisible
		{
			get { return _NavigationAreaVariablesVisible; }
		}
      
		/// <summary>
		/// Determines whether the menus are shown in status view.
		/// </summary>
		public bool NavigationAreaMenusStatusVisible
		{
			get { return _NavigationAreaMenusStatusVisible; }
		}

		/// <summary>
		/// Determines whether the variables are shown in  status view.
		/// </summary>
		public bool NavigationAreaVariablesStatusVisible
		{
			get { return _NavigationAreaVariablesStatusVisible; }
		}

		/// <summary>
		/// Determines whether the navigation tabs are shown even if only one page is selected.
		/// </summary>
		public bool NavigationAreaAlwaysShowTabs
		{
			get { return _NavigationAreaAlwaysShowTabs; }
		}

		/// <summary>
		/// Determines whether the columns of the 'NavigationTree' control are automatically resized to fit the widest entries.
		/// </summary>
		public bool NavigationTreeBestFitColumns
		{
			get { return _NavigationTreeBestFitColumns; }
		}

		/// <summary>
		/// Specifies the number of colums for the 'BestFitColumns' setting.
		/// </summary>
		public int NavigationTreeBestFitColumnsCount
		{
			get { return _NavigationTreeBestFitColumnsCount; }
		}

		/// <summary>
		/// Determines whether the parameter values should displayed as truncated or not.
		/// </summary>
		public bool NavigationTreeTrimValueColumn
		{
			get { return _NavigationTreeTrimValueColumn; }
		}

		/// <summary>
		/// Determines whether the values are displayed left or right aligned.
		/// </summary>
		public bool NavigationTreeValueColumnRightAligned
		{
			get { return _NavigationTreeValueColumnRightAligned; }
		}

		/// <summary>
		/// Determines whether the numeric values are displayed left or right aligned.
		/// </summary>
		public bool NavigationTreeValueColumnNumericValuesRightAligned
		{
			get { return _NavigationTreeValueColumnNumericValuesRightAligned; }
		}

		/// <summary>
		/// Determines whether the display are is drawn as native tab controls or 
		/// a custom drawn rollup view.
		/// </summary>
		public bool DisplayAreaUseTabsNavigator
		{
			get { return _DisplayAreaUseTabsNavigator; }
		}

		/// <summary>
		/// Decides whether an image border should visually be drawn or not.
		/// </summary>
		public bool DisplayAreaDrawImageBorder
		{
			get { return _DisplayAreaDrawImageBorder; }
		}

		/// <summary>
		/// Explicit interface implementation: this flag is readable only through an
		/// IPresentationSettings reference, not through a PresentationSettings variable.
		/// </summary>
		bool IPresentationSettings.DisplayAreaGroupBoxDrawCaption
		{
			get { return _DisplayAreaGroupBoxDrawCaption; }
		}

		/// <summary>
		/// Also explicit, so like the caption flag it is reachable only through
		/// IPresentationSettings.
		/// </summary>
		bool IPresentationSettings.DisplayAreaGroupBoxDrawBorder
		{
			get { return _DisplayAreaGroupBoxDrawBorder; }
		}

        #region Identification Area

		/// <summary>
		/// Determines the background color for the 'IdentificationArea'.
		/// </summary>
		public DrawColor IdentificationAreaBackColor
		{
			get { return _IdentificationAreaBackColor; }
		}

		/// <summary>
		/// Determines the foreground color for the 'IdentificationArea'.
		/// </summary>
		public DrawColor IdentificationAreaForeColor
		{
			get { return _IdentificationAreaForeColor; }
		}

		/// <summary>
		/// Determines the style for the 'IdentificationArea'.
		/// </summary>
		public IdentificationAreaStyle IdentificationAreaStyle
		{
			get { return _IdentificationAreaStyle; }
		}

		/// <summary>
		/// Determines the link of the right image for the 'IdentificationArea'.
		/// </summary>
		public String IdentificationAreaRightImageLink
		{
			get { return _IdentificationAreaRightImageLink; }
		}

		/// <summary>
		/// Determines whether the logos of the 'IdentificationArea' are dynamically visible.
		/// </summary>
		public bool IdentificationAreaLogosDynamicVisible
		{
			get { return _IdentificationAreaLogosDynamicVisible; }
		}

		/// <summary>
		/// Determines whether the identification area is locked or not on disconnect
		/// from a Device
		/// </summary>
		public bool LockIdentificationAreaOnDisconnect
		{
			get { return _LockIdentificationAreaOnDisconnect; }
		}

        #endregion

		/// <summary>
		/// Determines whether the action area is visible at all or not.
		/// </summary>
		public bool ActionAreaVisible
		{
			get { return _ActionAreaVisible; }
		}

		/// <summary>
		/// Determines the minimum width for static text controls.
		/// </summary>
		public int StaticTextMinimumWidth
		{
			get { return _StaticTextMinimumWidth; }
		}

		/// <summary>
		/// Determines whether the status bar's connection state is fixed to a certain size or not.
		/// </summary>
		public bool StatusBarConnectionStateFixedSize
		{
			get { return _StatusBarConnectionStateFixedSize; }
		}

		/// <summary>
		/// The original 'EDD-Item -> Menu-Style' override string which provides a styling for several menus.
		/// </summary>
		public string EddMenuStyleOverride
		{
			// This is the unparsed string exactly as passed to the constructor, possibly null or
			// empty.
			get { return _EddMenuStyleOverride; }
		}

		/// <summary>
		/// A map which provides styling for menus of EDDs organized by DD path.
		/// </summary>
		public IEddMenuStyleOverrideMap EddMenuStyleOverrideMap
		{
			// Null when the override string was null or empty; otherwise a map built once from
			// EddMenuStyleOverride.
			get { return _EddMenuStyleOverrideMap; }
		}

		#endregion Properties 
	
	} // PresentationSettings 
} // ZenbeFen.GenericUI.Configuration
