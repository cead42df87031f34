using System;
using ZenbeFen.GenericUI.Configuration.Common;
namespace ZenbeFen.GenericUI.Configuration
{
	/// <summary>
	/// Provides navigation support for the Gui configuration.
	/// </summary>
	public class GuiConfigurationNavigator : NavigationItem
	{
		#region Fields

		/// <summary>
		/// The Gui configuration.
		/// </summary>
		private readonly Section _pConfiguration;

		/// <summary>
		/// The representative for the 'DtmSettings' section.
		/// </summary>
		public readonly DtmSettingsNavigationItem _DtmSettings;
		/// <summary>
		/// The representative for the 'HelpSettings' section.
		/// </summary>
		public readonly DtmHelpSettingsNavigationItem _DtmHelpSettings;
		/// <summary>
		/// The representative for the 'PresentationSettings' section.
		/// </summary>
		public readonly PresentationSettingsNavigationItem _PresentationSettings;
		/// <summary>
		/// The representative for the 'ParameterPresentationSettings' section.
		/// </summary>
		public readonly ParameterPresentationSettingsNavigationItem _ParameterPresentationSettings;

		#endregion Fields
		#region Construction

		/// <summary>
		/// Navigator to the root of the Gui configuration.
		/// </summary>
		/// <param name="pConfiguration">The Gui configuration.</param>
		public GuiConfigurationNavigator(Section pConfiguration)
			: base(null, null)
		{
			// The root navigator has no tag name and no parent. This check is the only guard on
			// the section that GetValue hands out, so a constructed navigator never returns null
			// from GetValue.
			if (pConfiguration == null)
			{
				// The string is the parameter name reported by the exception, so keep it in step
				// if the parameter is renamed.
				throw new ArgumentNullException("pConfiguration");
			}

			// The section is stored before any child navigator is created, so it is already set
			// when each child receives this object as its parent.
			this._pConfiguration = pConfiguration;
			// Each child gets a tag string and this object as its parent. The tag name is the
			// string that is passed, not the field name: renaming a field leaves the tag alone,
			// but editing a string changes it.
			_DtmSettings = new DtmSettingsNavigationItem("DtmSettings", this);
			// The tag is 'HelpSettings', while the field and class names carry a 'Dtm' prefix.
			// Keep the string as written.
			_DtmHelpSettings = new DtmHelpSettingsNavigationItem("HelpSettings", this);
			// The two presentation sections are siblings of 'DtmSettings' and 'HelpSettings' under
			// the same root parent.
			_PresentationSettings = new PresentationSettingsNavigationItem("PresentationSettings", this);
			_ParameterPresentationSettings = new ParameterPresentationSettingsNavigationItem("ParameterPresentationSettings", this);
		}

		#endregion Construction
		#region Functions

		/// <summary>
		/// Returns the enclosed 'ConfigurationEntity' object.
		/// </summary>
		/// <returns>Always the enclosed 'ConfigurationEntity' object.</returns>
		protected override ConfigurationEntity GetValue()
		{
			// This is the section given to the constructor. It cannot be null, because null is
			// rejected there, and it stays the same object for the navigator's lifetime because
			// the field is readonly.
			return _pConfiguration;
		}

		#endregion Functions
		#region Navigators

			#region Constant Attribute Sub Configuration Navigators
			/// <summary>
			/// Supplies shortcuts to the attributes of the 'DtmSettings' section.
			/// </summary>
			public class DtmSettingsNavigationItem : NavigationItem
			{
				#region Navigator Construction

				/// <summary>
				/// Creates the navigator for the 'DtmSettings' section.
				/// </summary>
				/// <param name="strName">The tag name.</param>
				/// <param name="pParent">The parent object.</param>
				internal DtmSettingsNavigationItem(string strName, NavigationItem pParent)
					: base(strName, pParent)
				{
					// All eight entries are plain value items. Each is tagged with its own name
					// and has this 'DtmSettings' navigator as parent, not the root.
					CustomProductId = new ValueNavigationItem("CustomProductId", this);
					RootMenuAccess = new ValueNavigationItem("RootMenuAccess", this);
					RootMenu = new ValueNavigationItem("RootMenu", this);
					EditMode = new ValueNavigationItem("EditMode", this);
					// A 'DtmHelpFile' tag also exists under 'HelpSettings'. The two items have
					// different parents and are separate objects, so setting or reading one does
					// not involve the other.
					DtmHelpFile = new ValueNavigationItem("DtmHelpFile", this);
					DirectEditModeType = new ValueNavigationItem("DirectEditModeType", this);
					DefaultLanguageId = new ValueNavigationItem("DefaultLanguageId", this);
					// The tag string and the field name match here and in every other entry of
					// this section. Keep them matched when adding entries so the field shows which
					// tag it reads.
					ToolbarMenu = new ValueNavigationItem("ToolbarMenu", this);
				}

				#endregion Navigator Construction

				/// <summary>
				/// The 'CustomProductId' section activator.
				/// </summary>
				public readonly ValueNavigationItem CustomProductId;
				/// <summary>
				/// The 'RootMenuAccess' section activator.
				/// </summary>
				public readonly ValueNavigationItem RootMenuAccess;
				/// <summary>
				/// The 'RootMenu' section activator.
				/// </summary>
				public readonly ValueNavigationItem RootMenu;
				/// <summary>
				/// The 'EditMode' section activator.
				/// </summary>
				public readonly ValueNavigationItem EditMode;
				/// <summary>
				/// The 'DTMHelpFile' section activator.
				/// </summary>
				public readonly ValueNavigationItem DtmHelpFile;
				/// <summary>
				/// The 'DirectEditModeType' section activator.
				/// </summary>
				public readonly ValueNavigationItem DirectEditModeType;
				/// <summary>
				/// The 'DefaultLanguageId' section activator.
				/// </summary>
				public readonly ValueNavigationItem DefaultLanguageId;
				/// <summary>
				/// The 'ToolbarMenu' section activator.
				/// </summary>
				public readonly ValueNavigationItem ToolbarMenu;

			} // DtmSettingsNavigationItem

			/// <summary>
			/// Provides help settings
			/// </summary>
			public class DtmHelpSettingsNavigationItem : NavigationItem
			{
				/// <summary>
				/// Creates the navigator for the 'HelpSettings' section.
				/// </summary>
				/// <param name="strName">The tag name.</param>
				/// <param name="pParent">The parent object.</param>
				internal DtmHelpSettingsNavigationItem(string strName, NavigationItem pParent)
					: base(strName, pParent)
				{
					// All three help entries are value items. A colour or class entry would need
					// the matching typed item, because each Value property casts to one entity
					// type only.
					DtmHelpFile = new ValueNavigationItem("DtmHelpFile", this);
					DeviceHelpFile = new ValueNavigationItem("DeviceHelpFile", this);
					// Written with 'this.' unlike its neighbours; it assigns the same kind of
					// field in the same way.
					this.HelpContextMode = new ValueNavigationItem("HelpContextMode", this);
				}

				/// <summary>
				/// The 'DtmHelpFile' section activator.
				/// </summary>
				public readonly ValueNavigationItem DtmHelpFile;

				/// <summary>
				/// The 'DeviceHelpFile' section activator.
				/// </summary>
				public readonly ValueNavigationItem DeviceHelpFile;

				/// <summary>
				/// The 'HelpContextMode' section activator.
				/// </summary>
				public readonly ValueNavigationItem HelpContextMode;
			}

			/// <summary>
			/// Provides shortcuts to the attributes of the 'PresentationSettings' element.
			/// </summary>
			public class PresentationSettingsNavigationItem : NavigationItem
			{
				/// <summary>
				/// Creates the navigator for the 'PresentationSettings' section.
				/// </summary>
				/// <param name="strName">The tag name.</param>
				/// <param name="pParent">The parent object.</param>
				internal PresentationSettingsNavigationItem(string strName, NavigationItem pParent)
					: base(strName, pParent)
				{
					// Most entries are value items. The control factory and the two identification
					// area colours use typed items whose Value casts to ClassItem or ColorItem.
					// The item type must match the stored entity, otherwise Value yields null.
					NavigationTreeTrimValueColumn = new ValueNavigationItem("NavigationTreeTrimValueColumn", this);
					NavigationTreeValueColumnRightAligned = new ValueNavigationItem("NavigationTreeValueColumnRightAligned", this);
					DisplayAreaUseTabsNavigator = new ValueNavigationItem("DisplayAreaUseTabsNavigator", this);
					DisplayAreaDrawImageBorder = new ValueNavigationItem("DisplayAreaDrawImageBorder", this);
					DisplayAreaGroupBoxDrawCaption = new ValueNavigationItem("DisplayAreaGroupBoxDrawCaption", this);
					DisplayAreaGroupBoxDrawBorder = new ValueNavigationItem("DisplayAreaGroupBoxDrawBorder", this);
					// This is the only class item in the section; its Value is a ClassItem, not a
					// ValueItem.
					GuiControlFactory = new ClassNavigationItem("GuiControlFactory", this);
					ActionAreaVisible = new ValueNavigationItem("ActionAreaVisible", this);
					StaticTextMinimumWidth = new ValueNavigationItem("StaticTextMinimumWidth", this);
					DtmUserInterfaceLayout = new ValueNavigationItem("DtmUserInterfaceLayout", this);
					ConnectionNotEstablishedFile = new ValueNavigationItem("ConnectionNotEstablishedFile", this);
					NavigationAreaVariablesVisible = new ValueNavigationItem("NavigationAreaVariablesVisible", this);
					NavigationAreaAlwaysShowTabs = new ValueNavigationItem("NavigationAreaAlwaysShowTabs", this);
					// Back and fore colours are colour items, so their Value is a ColorItem. A
					// plain value item here would return null for a stored colour entity.
					IdentificationAreaBackColor = new ColorNavigationItem("IdentificationAreaBackColor", this);
					IdentificationAreaForeColor = new ColorNavigationItem("IdentificationAreaForeColor", this);
					IdentificationAreaStyle = new ValueNavigationItem("IdentificationAreaStyle", this);
					IdentificationAreaRightImageLink = new ValueNavigationItem("IdentificationAreaRightImageLink", this);
					NavigationTreeBestFitColumns = new ValueNavigationItem("NavigationTreeBestFitColumns", this);
					// The override is read as a single value string. PresentationSettings turns a
					// string of this form into an EddMenuStyleOverrideMap.
					EddMenuStyleOverride = new ValueNavigationItem("EddMenuStyleOverride", this);
					StatusBarConnectionStateFixedSize = new ValueNavigationItem("StatusBarConnectionStateFixedSize", this);
					NavigationAreaVariablesStatusVisible = new ValueNavigationItem("NavigationAreaVariablesStatusVisible", this);
					// The count has its own tag next to the 'NavigationTreeBestFitColumns' switch.
					// Nothing here ties the two entries together.
					NavigationTreeBestFitColumnsCount = new ValueNavigationItem("NavigationTreeBestFitColumnsCount", this);
					IdentificationAreaLogosDynamicVisible = new ValueNavigationItem("IdentificationAreaLogosDynamicVisible", this);
					LockIdentificationAreaOnDisconnect = new ValueNavigationItem("LockIdentificationAreaOnDisconnect", this);
					NavigationTreeValueColumnNumericValuesRightAligned = new ValueNavigationItem("NavigationTreeValueColumnNumericValuesRightAligned", this);
					NavigationAreaMenusStatusVisible = new ValueNavigationItem("NavigationAreaMenusStatusVisible", this);
				}

				/// <summary>
				/// The 'NavigationTreeTrimValueColumn' section activator.
				/// </summary>
				public readonly ValueNavigationItem NavigationTreeTrimValueColumn;

				/// <summary>
				/// The 'NavigationTreeValueColumnRightAligned' section activator.
				/// </summary>
				public readonly ValueNavigationItem NavigationTreeValueColumnRightAligned;

				/// <summary>
				/// The 'DisplayAreaUseTabsNavigator' section activator.
				/// </summary>
				public readonly ValueNavigationItem DisplayAreaUseTabsNavigator;

				/// <summary>
				/// The 'DisplayAreaDrawImageBorder' section activator.
				/// </summary>
				public readonly ValueNavigationItem DisplayAreaDrawImageBorder;

				/// <summary>
				/// The 'DisplayAreaGroupBoxDrawCaption' section activator.
				/// </summary>
				public readonly ValueNavigationItem DisplayAreaGroupBoxDrawCaption;

				/// <summary>
				/// The 'DisplayAreaGroupBoxDrawBorder' section activator.
				/// </summary>
				public readonly ValueNavigationItem DisplayAreaGroupBoxDrawBorder;

				/// <summary>
				/// The 'GUIControlFactory' section activator.
				/// </summary>
				public readonly ClassNavigationItem GuiControlFactory;

				/// <summary>
				/// The 'ActionAreaVisible' section activator.
				/// </summary>
				public readonly ValueNavigationItem ActionAreaVisible;

				/// <summary>
				/// The 'StaticTextMinimumWidth' section activator.
				/// </summary>
				public readonly ValueNavigationItem StaticTextMinimumWidth;

				/// <summary>
				/// The 'DTMUserInterfaceLayout' section activator.
				/// </summary>
				public readonly ValueNavigationItem DtmUserInterfaceLayout;

				/// <summary>
				/// The 'ConnectionNotEstablishedFile' section activator.
				/// </summary>
				public readonly ValueNavigationItem ConnectionNotEstablishedFile;

				/// <summary>
				/// The 'NavigationAreaVariablesVisible' section activator.
				/// </summary>
				public readonly ValueNavigationItem NavigationAreaVariablesVisible;

				/// <summary>
				/// The 'NavigationAreaAlwaysShowTabs' section activator.
				/// </summary>
				public readonly ValueNavigationItem NavigationAreaAlwaysShowTabs;  

				///<summary>
				/// The IdentificationAreaBackColor section activator
				///</summary>
				public readonly ColorNavigationItem IdentificationAreaBackColor;

				///<summary>
				/// The IdentificationAreaForeColor section activator
				///</summary>
				public readonly ColorNavigationItem IdentificationAreaForeColor;

				///<summary>
				/// The IdentificationAreaStyle section activator
				///</summary>
				public readonly ValueNavigationItem IdentificationAreaStyle;

				///<summary>
				/// The IdentificationAreaRightImageLink section activator
				///</summary>
				public readonly ValueNavigationItem IdentificationAreaRightImageLink;

				/// <summary>
				/// The 'NavigationTreeBestFitColumns' section activator.
				/// </summary>
				public readonly ValueNavigationItem NavigationTreeBestFitColumns;

				/// <summary>
				/// The 'EddMenuStyleOverride' section activator.
				/// </summary>
				public readonly ValueNavigationItem EddMenuStyleOverride;

				/// <summary>
				/// The 'StatusBarConnectionStateFixedSize' section activator.
				/// </summary>
				public readonly ValueNavigationItem StatusBarConnectionStateFixedSize;

				/// <summary>
				/// The 'NavigationAreaVariablesStatusVisible' section activator.
				/// </summary>
				public readonly ValueNavigationItem NavigationAreaVariablesStatusVisible;

				/// <summary>
				/// The 'NavigationTreeBestFitColumnsCount' section activator.
				/// </summary>
				public readonly ValueNavigationItem NavigationTreeBestFitColumnsCount;

				/// <summary>
				/// The 'IdentificationAreaLogosDynamicVisible' section activator.
				/// </summary>
				public readonly ValueNavigationItem IdentificationAreaLogosDynamicVisible;

				/// <summary>
				/// Activator for lock identification area on disconnect
				/// </summary>
				public readonly ValueNavigationItem LockIdentificationAreaOnDisconnect;

				/// <summary>
				/// The 'NavigationTreeValueColumnNumericValuesRightAligned' section activator.
				/// </summary>
				public readonly ValueNavigationItem NavigationTreeValueColumnNumericValuesRightAligned;

				/// <summary>
				/// The 'NavigationAreaMenusStatusVisible' section activator.
				/// </summary>
				public readonly ValueNavigationItem NavigationAreaMenusStatusVisible;

			}	// PresentationSettingsNavigationItem

			/// <summary>
			/// Provides shortcuts to the attributes of the 'ParameterPresentationSettings' element.
			/// </summary>
			public class ParameterPresentationSettingsNavigationItem : NavigationItem
			{
				/// <summary>
				/// Creates the navigator for the 'ParameterPresentationSettings' section.
				/// </summary>
				/// <param name="strName">The tag name.</param>
				/// <param name="pParent">The parent object.</param>
				internal ParameterPresentationSettingsNavigationItem(string strName, NavigationItem pParent)
					: base(strName, pParent)
				{
					// Fields below are declared in a different order from their creation here.
					// Each field is assigned exactly once, so the two orders need not match.
					MinimumWidthOnMethodGUI = new ValueNavigationItem("MinimumWidthOnMethodGUI", this);
					MinimumWidth = new ValueNavigationItem("MinimumWidth", this);
					MaximumWidth = new ValueNavigationItem("MaximumWidth", this);
					AllowAcceptOutOfRangeValues = new ValueNavigationItem("AllowAcceptOutOfRangeValues", this);
					UseEditFormatValidation = new ValueNavigationItem("UseEditFormatValidation", this);
					UseLabelOverEditorLayout = new ValueNavigationItem("UseLabelOverEditorLayout", this);
					DefaultStatusIconPosition = new ValueNavigationItem("DefaultStatusIconPosition", this);
					BestFitComboBoxPopup = new ValueNavigationItem("BestFitComboBoxPopup", this);
					// Keep the tag string exactly as written. The same name is used by the
					// property and the constructor parameter of ParameterPresentationSettings.
					AlingNumericValues = new ValueNavigationItem("AlingNumericValues", this);
					ShowStaticHintOnEdit = new ValueNavigationItem("ShowStaticHintOnEdit", this);
					ShowFDTErrorMessageOnWrite = new ValueNavigationItem("ShowFDTErrorMessageOnWrite", this);
					UseUtcTimeForDevice = new ValueNavigationItem("UseUtcTimeForDevice", this);
					UseIEC64BitTimeValue = new ValueNavigationItem("UseIEC64BitTimeValue", this);
					UseCurrentCenturyForDevice = new ValueNavigationItem("UseCurrentCenturyForDevice", this);
					// This entry is read through a value item like the flags, while
					// ParameterPresentationSettings holds padded type names as a StringCollection.
					PaddedEddDataTypes = new ValueNavigationItem("PaddedEddDataTypes", this);
				}

				/// <summary>
				/// The 'MinimumWidthOnMethodGUI' section activator.
				/// </summary>
				public readonly ValueNavigationItem MinimumWidthOnMethodGUI;
				/// <summary>
				/// The 'MinimumWidth' section activator.
				/// </summary>
				public readonly ValueNavigationItem MinimumWidth;
				/// <summary>
				/// The 'MaximumWidth' section activator.
				/// </summary>
				public readonly ValueNavigationItem MaximumWidth;
				/// <summary>
				/// The 'AllowAcceptOutOfRangeValues' section activator.
				/// </summary>
				public readonly ValueNavigationItem AllowAcceptOutOfRangeValues;
				/// <summary>
				/// The 'UseEditFormatValidation' section activator.
				/// </summary>
				public readonly ValueNavigationItem UseEditFormatValidation;
				/// <summary>
				/// The 'UseLabelOverEditorLayout' section activator.
				/// </summary>
				public readonly ValueNavigationItem UseLabelOverEditorLayout;
				/// <summary>
				/// The 'DefaultStatusIconPosition' section activator.
				/// </summary>
				public readonly ValueNavigationItem DefaultStatusIconPosition;
				/// <summary>
				/// The 'ShowStaticHintOnEdit' section activator.
				/// </summary>
				public readonly ValueNavigationItem ShowStaticHintOnEdit;
				/// <summary>
				/// The 'ShowFDTErrorMessageOnWrite' section activator.
				/// </summary>
				public readonly ValueNavigationItem ShowFDTErrorMessageOnWrite;
				/// <summary>
				/// The 'BestFitComboBoxPopup' section activator.
				/// </summary>
				public readonly ValueNavigationItem BestFitComboBoxPopup;
				/// <summary>
				/// The 'AlingNumericValues' section activator.
				/// </summary>
				public readonly ValueNavigationItem AlingNumericValues;

				/// <summary>
				/// The 'UseUtcTimeForDevice' section activator.
				/// </summary>
				public readonly ValueNavigationItem UseUtcTimeForDevice;

				/// <summary>
				/// The 'UseIEC64BitTimeValue' section activator.
				/// </summary>
				public readonly ValueNavigationItem UseIEC64BitTimeValue;

				/// <summary>
				/// The 'UseCurrentCenturyForDevice' section activator.
				/// </summary>
				public readonly ValueNavigationItem UseCurrentCenturyForDevice;

				/// <summary>
				/// The 'PaddedEddDataTypes' section activator.
				/// </summary>
				public readonly ValueNavigationItem PaddedEddDataTypes;

			}	// ParameterPresentationSettingsNavigationItem

			#endregion Constant Attribute Sub Configuration Navigators
		#endregion Navigators
	} // GuiConfigurationNavigator
} // ZenbeFen.GenericUI.Configuration
