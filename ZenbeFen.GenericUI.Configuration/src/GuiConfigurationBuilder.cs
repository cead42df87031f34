/*
 * Reads the GUI configuration once, when the builder is constructed, and turns it into typed
 * settings objects. The DTM bridge init settings supply the directories and file names.
 * CreateGlobalConfigurationSection parses the configuration file into a Section, and the
 * constructor wraps that Section in a GuiConfigurationNavigator. The four Create methods then read
 * values through that shared navigator. Each one starts from the value in
 * DefaultGuiConfiguration.Instance and replaces it only when the configuration defines the entry,
 * in most cases with the expected TypeCode. Each call builds and returns a new settings object.
 */
using System;
using System.Collections.Specialized;
using System.Globalization;
using System.IO;
using ZenbeFen.GenericUI.Configuration.Common;
using ZenbeFen.GenericUI.Core;
using ZenbeFen.GenericUI.DtmBridge;
using ZenbeFen.GenericUI.DtmDataTypes;
using ZenbeFen.GenericUI.EddDataTypes;
using CoDIA.Infrastructure.DesignByContract;
using System.Drawing;
using ZenbeFen.GenericUI;

namespace ZenbeFen.GenericUI.Configuration
{
	/// <summary>
	/// The GUI configuration section is represented by an instance of this class.
	/// </summary>
	public class GuiConfigurationBuilder
	{
		#region Data members
		/// <summary>
		/// The initialization settings for the DTM bridge are provided by 
		/// the DTM Bridge.
		/// </summary>
		private readonly IDtmBridgeInitSettings _DtmBridgeInitSettings = null;

		/// <summary>
		/// Builds up the configuration by parsing the configuration file
		/// of the GUI or using the default values specified in the schema.
		/// </summary>
		private readonly Section _GlobalConfigurationSection = null;

		/// <summary>
		/// Easy and nice access to the values in the global configuration
		/// section.
		/// </summary>
		private readonly GuiConfigurationNavigator _Navigator = null;
		#endregion

		#region Construction
		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="settings"></param>
		public GuiConfigurationBuilder(IDtmBridgeInitSettings settings)
		{
			// Every path and file-name property reads through the settings object, so it must not
			// be null; this check runs before anything uses it.
			DbC.RequireParameterNotNull(this, settings);
			// This must be assigned before the next step, because CreateGlobalConfigurationSection
			// reads ConfigurationDataPath, ModulePath and the file names from these settings.
			_DtmBridgeInitSettings = settings;

			// This calls a virtual method from the constructor. An override in a derived class
			// runs before that class's own constructor body, so it can rely only on state set up
			// by this class.
			_GlobalConfigurationSection = CreateGlobalConfigurationSection();
			// The navigator is built once over the parsed section. All Create methods read through
			// this one instance, so the file is not parsed again when they are called.
			_Navigator = new GuiConfigurationNavigator(_GlobalConfigurationSection);
		}
		#endregion

		#region Properties

		/// <summary>
		/// The path to the section where the module resides.
		/// </summary>
		public string ModulePath
		{
			// This directory is the second place searched for the schema. It is also the base for
			// the configured DTM help file and the only search path given to a configured control
			// factory.
			get
			{
				return _DtmBridgeInitSettings.ModulePath; 
			}
		}

		/// <summary>
		/// The path to the section where the configuration data resides.
		/// </summary>
		public string ConfigurationDataPath
		{
			// Both the configuration file and the first schema candidate are resolved against this
			// directory.
			get
			{
				return _DtmBridgeInitSettings.DtmConfigurationPath; 
			}
		}

		/// <summary>
		/// The name of the configuration file.
		/// </summary>
		public string ConfigurationFileName
		{
			// This returns the same settings value as GuiConfigurationFileName, but parsing uses
			// the virtual property. If a derived class overrides that one, this property still
			// reports the settings value.
			get 
			{
				return _DtmBridgeInitSettings.DtmConfigurationFileName; 
			}
		}

		/// <summary>
		/// The name of the configuration schema file.
		/// </summary>
		public string ConfigurationSchemaFileName
		{
			// This returns the same value as GuiConfigurationSchemaFileName. Schema lookup uses
			// the virtual one, so the two can differ in a derived class.
			get 
			{
				return _DtmBridgeInitSettings.DtmConfigurationSchemaFileName; 
			}
		}

		/// <summary>
		/// A file name locator to localize file names.
		/// </summary>
		public FileLocator FileLocator
		{
			// This is passed straight through from the init settings; nothing in this class uses
			// it.
			get 
			{
				return _DtmBridgeInitSettings.FileLocator; 
			}
		}

		#endregion

		#region Methods
		/// <summary>
		/// Provides access to the initialization settings instance.
		/// </summary>
		/// <returns></returns>
		public IDtmBridgeInitSettings GetInitSettings()
		{
            // The field is readonly and is set only in the constructor after a non-null check, so
            // this requirement holds for any constructed builder.
            DbC.RequireMemberNotNull(
                this,
                _DtmBridgeInitSettings);
            // This returns the same instance the builder reads its paths from, not a copy made by
            // this method.
            return _DtmBridgeInitSettings;
		}

		/// <summary>
		/// Provides access to the default GUI configuration.
		/// </summary>
		public IGuiConfiguration DefaultConfiguration
		{
			get
			{
				// Every fallback value in the Create methods comes from this shared instance,
				// whenever a configured entry is missing or has the wrong type.
				return DefaultGuiConfiguration.Instance;
			}
		}

		/// <summary>
		/// The name of the GUI configuration file.
		/// </summary>
		public virtual string GuiConfigurationFileName
		{
			// Overriding this changes which configuration file CreateGlobalConfigurationSection
			// parses. Because that method runs during construction, the override must not depend
			// on derived-class fields set in the derived constructor.
			get
			{
				return _DtmBridgeInitSettings.DtmConfigurationFileName;
			}
		}

		/// <summary>
		/// The name of the GUI configuration schema file.
		/// </summary>
		public virtual string GuiConfigurationSchemaFileName
		{
			// Overriding this changes which schema file name is looked for, first in
			// ConfigurationDataPath and then in ModulePath.
			get
			{
				return _DtmBridgeInitSettings.DtmConfigurationSchemaFileName;
			}
		}

		/// <summary>
		/// The name of the global configuration section in the GUI configuration file.
		/// </summary>
		public virtual string GlobalConfigurationSectionName
		{
			get
			{
				// This is used only as the name given to the Section built from the parsed
				// entities; the parser is not told about it.
				return "GlobalConfigurationSection";
			}
		}

		/// <summary>
		/// The navigator object provides access to the values in the global 
		/// configuration section using well typed properties.
		/// </summary>
		public GuiConfigurationNavigator Navigator
		{
			get
			{
				// This is the same navigator instance for the lifetime of the builder, created
				// once in the constructor.
				return _Navigator;
			}
		}

		/// <summary>
		/// The global configuration section parsed from the configuration file.
		/// </summary>
		public Section GlobalConfigurationSection
		{
			get
			{
				// This is the section parsed during construction; it is not re-read if the files
				// change later.
				return _GlobalConfigurationSection;
			}
		}

		/// <summary>
		/// The configuration file is always taken from ConfigurationDataPath, but the schema is
		/// searched for in order. For example, with data path D, module path M and schema name S,
		/// it tries D combined with S, then M combined with S, and if neither file exists it parses
		/// the configuration without a schema. The configuration file's existence is not checked
		/// here.
		/// </summary>
		protected virtual Section CreateGlobalConfigurationSection()
		{
            // Load the configuration
            string configurationFilePath = Path.Combine(ConfigurationDataPath, GuiConfigurationFileName);
            // Path.Combine returns the second argument alone when it is a rooted path, so an
            // absolute schema name ignores ConfigurationDataPath.
            string configurationSchemaFilePath = Path.Combine(ConfigurationDataPath, GuiConfigurationSchemaFileName);
		    
            ConfigurationEntity[] entities;
            // Only the schema's existence decides which branch runs. A schema in the data
            // directory takes priority over one in the module directory.
            if (File.Exists(configurationSchemaFilePath))
            {
                // This is the first choice: both files come from the configuration data directory.
                entities = ConfigurationParser.Parse(configurationFilePath, configurationSchemaFilePath);
            }
            else
            {
                // The variable is reused, so from here on it holds the module-directory candidate.
                configurationSchemaFilePath = Path.Combine(ModulePath, GuiConfigurationSchemaFileName);
                if (File.Exists(configurationSchemaFilePath))
                {
                    // This is the second choice: the configuration file from the data directory,
                    // checked against the schema shipped with the module.
                    entities = ConfigurationParser.Parse(configurationFilePath, configurationSchemaFilePath);
                }
                else
                {
                    // Neither schema location had the file, so the configuration is parsed on its
                    // own.
                    entities = ConfigurationParser.Parse(configurationFilePath);                    
                }
            }

		    // The parsed entities become the root section. Navigation items look values up by name
		    // inside it.
		    return new Section(GlobalConfigurationSectionName, entities);
		}

		#region Public properties

		/// <summary>
		/// Provides access to DTM configuration settings.
		/// </summary>
		/// <returns></returns>
		public virtual IDtmSettings CreateDtmSettings()
		{
			// Initialize with default values
			string strCustomProductId = DefaultConfiguration.DtmSettings.CustomProductId;
			// This is the pattern used throughout: IsDefined is true only when the parent section
			// holds an entity with this name. The value replaces the default only if its TypeCode
			// is the expected one, so a value of another type silently keeps the default.
			if (Navigator._DtmSettings.CustomProductId.IsDefined && Navigator._DtmSettings.CustomProductId.Value.TypeCode == TypeCode.String)
				strCustomProductId = (string)Navigator._DtmSettings.CustomProductId.Value.Value;

			// Initialize with default values
			string strRootMenu = DefaultConfiguration.DtmSettings.RootMenu;
			// The root menu name follows the same default-then-override rule, with a string
			// required.
			if (Navigator._DtmSettings.RootMenu.IsDefined && Navigator._DtmSettings.RootMenu.Value.TypeCode == TypeCode.String)
				strRootMenu = (string)Navigator._DtmSettings.RootMenu.Value.Value;

			// Unlike its neighbours, this value is never read from the configuration; it always
			// comes from the defaults.
			string strDtmIdentificationAreaMenu = DefaultConfiguration.DtmSettings.DtmIdentificationAreaMenu;

			// Initialize with default values
			EddAccessType rootMenuAccessType = DefaultConfiguration.DtmSettings.RootMenuAccess;
			// Enum.Parse is called with ignoreCase true, so the name's case does not matter. A
			// string that names no member throws ArgumentException instead of falling back to the
			// default, and a numeric string is accepted as the underlying value.
			if (Navigator._DtmSettings.RootMenuAccess.IsDefined && Navigator._DtmSettings.RootMenuAccess.Value.TypeCode == TypeCode.String)
				rootMenuAccessType = (EddAccessType)Enum.Parse(typeof(EddAccessType), (string)Navigator._DtmSettings.RootMenuAccess.Value.Value, true);

			// Initialize with default values
			DtmEditMode editMode = DefaultConfiguration.DtmSettings.EditMode;
			// This is the same case-insensitive parse as the root menu access; an unknown name
			// throws rather than keeping the default edit mode.
			if(Navigator._DtmSettings.EditMode.IsDefined && Navigator._DtmSettings.EditMode.Value.TypeCode == TypeCode.String)
				editMode = (DtmEditMode) Enum.Parse(typeof(DtmEditMode), (string)Navigator._DtmSettings.EditMode.Value.Value, true);

			// Initialize with default values
			DtmDirectEditModeType directEditColumnMode = DefaultConfiguration.DtmSettings.DirectEditModeType;
			// This is also parsed case-insensitively from a string, with the same behaviour on
			// unknown names.
			if (Navigator._DtmSettings.DirectEditModeType.IsDefined && Navigator._DtmSettings.DirectEditModeType.Value.TypeCode == TypeCode.String)
				directEditColumnMode = (DtmDirectEditModeType) Enum.Parse(typeof(DtmDirectEditModeType), (string)Navigator._DtmSettings.DirectEditModeType.Value.Value, true);
			
			// Initialize with default values
			CultureInfo defaultLanguageId = DefaultConfiguration.DtmSettings.DefaultLanguageId;
			// This is a local alias for the same navigator item used above; it only shortens the
			// following lines.
			GuiConfigurationNavigator.DtmSettingsNavigationItem dtmSettings = Navigator._DtmSettings;
			// The string is passed to the CultureInfo constructor, for example "de-DE". A name the
			// runtime does not recognise throws, while a missing entry keeps the default culture.
			if (dtmSettings.DefaultLanguageId.IsDefined && dtmSettings.DefaultLanguageId.Value.TypeCode == TypeCode.String)
				defaultLanguageId = new CultureInfo((string)dtmSettings.DefaultLanguageId.Value.Value);

			// Initialize with default values
			string strToolbarMenu = DefaultConfiguration.DtmSettings.ToolbarMenu;
			// The toolbar menu name is overridden only by a string value.
			if (Navigator._DtmSettings.ToolbarMenu.IsDefined && Navigator._DtmSettings.ToolbarMenu.Value.TypeCode == TypeCode.String)
				strToolbarMenu = (string)Navigator._DtmSettings.ToolbarMenu.Value.Value;

			// The arguments are positional, so their order must match the DtmSettings constructor.
			return new DtmSettings(strCustomProductId, strRootMenu, strDtmIdentificationAreaMenu, rootMenuAccessType, editMode, 
									directEditColumnMode, defaultLanguageId, strToolbarMenu);
		}

		/// <summary>
		/// Provides access to the DTM help configuration settings.
		/// </summary>
		/// <returns></returns>
		public virtual IDtmHelpSettings CreateDtmHelpSettings()
		{
			// Initialize with default values
			HelpContextMode helpContextMode = DefaultConfiguration.DtmHelpSettings.HelpContextMode;
			// All three help values below are read from this one navigator item.
			GuiConfigurationNavigator.DtmHelpSettingsNavigationItem dtmHelpSettings = 
				Navigator._DtmHelpSettings;
			// A value of a type other than string is ignored, and the default help context mode
			// stays.
			if (dtmHelpSettings.HelpContextMode.IsDefined && dtmHelpSettings.HelpContextMode.Value.TypeCode == TypeCode.String)
			{
				// The cast is safe here because the TypeCode was checked as String just above.
				string helpContextModeAsString = (string) dtmHelpSettings.HelpContextMode.Value.Value;
				// The string is compared exactly and case-sensitively with each member's ToString
				// result. Unlike the Enum.Parse calls elsewhere, a string that matches none of the
				// three members leaves the default in place and does not throw.
				if (helpContextModeAsString == HelpContextMode.Application.ToString())
					helpContextMode = HelpContextMode.Application;
				else if (helpContextModeAsString == HelpContextMode.TechnologyDisplay.ToString())
					helpContextMode = HelpContextMode.TechnologyDisplay;
				else if (helpContextModeAsString == HelpContextMode.FieldCommunicationDisplay.ToString())
					helpContextMode = HelpContextMode.FieldCommunicationDisplay;
			}

			// Initialize with default values
			string strDtmHelpFile = DefaultConfiguration.DtmHelpSettings.GetHelpFile(HelpOrigin.Dtm);
			// Only the configured DTM help file is resolved against the module directory; the
			// default value is used as returned.
			if (dtmHelpSettings.DtmHelpFile.IsDefined && dtmHelpSettings.DtmHelpFile.Value.TypeCode == TypeCode.String)
			{
				// The raw configured name is stored first and then replaced by the combined path
				// on the next line.
				strDtmHelpFile = (string)dtmHelpSettings.DtmHelpFile.Value.Value;
				// A relative name such as "a.chm" becomes ModulePath joined with "a.chm". A rooted
				// name is returned unchanged by Path.Combine.
				strDtmHelpFile = Path.Combine(ModulePath, strDtmHelpFile);
			}

			// Initialize with default values
			string strHelpFileForDeviceSpecificParameters = DefaultConfiguration.DtmHelpSettings.GetHelpFile(HelpOrigin.DeviceSpecific);
			// Unlike the DTM help file, the device help file is used exactly as configured and is
			// not combined with any directory.
			if (dtmHelpSettings.DeviceHelpFile.IsDefined && dtmHelpSettings.DeviceHelpFile.Value.TypeCode == TypeCode.String)
				strHelpFileForDeviceSpecificParameters = (string) dtmHelpSettings.DeviceHelpFile.Value.Value;

			// The arguments are positional: mode, DTM help file, then device help file.
			return new DtmHelpSettings(helpContextMode, strDtmHelpFile, strHelpFileForDeviceSpecificParameters);
		}

		/// <summary>
		/// Provides access to the DTM GUI presentation configuration settings.
		/// </summary>
		/// <returns></returns>
		public virtual IPresentationSettings CreatePresentationSettings()
		{
			// Every presentation value below is read through this item.
			GuiConfigurationNavigator.PresentationSettingsNavigationItem presentationSettings = 
				Navigator._PresentationSettings;

			// Initialize with default values
			string strDtmUserInterfaceLayout = DefaultConfiguration.PresentationSettings.DtmUserInterfaceLayout;
			// The layout value is taken only when it is defined and stored as a string.
			if (presentationSettings.DtmUserInterfaceLayout.IsDefined 
				&& presentationSettings.DtmUserInterfaceLayout.Value.TypeCode == TypeCode.String)
			{
				strDtmUserInterfaceLayout = (string)presentationSettings.DtmUserInterfaceLayout.Value.Value;
			}

			// Initialize with default values
			string strConnectionNotEstablishedFile = DefaultConfiguration.PresentationSettings.ConnectionNotEstablishedFile;
			// The file name is used exactly as configured; no directory is combined with it here.
			if (presentationSettings.ConnectionNotEstablishedFile.IsDefined
				&& presentationSettings.ConnectionNotEstablishedFile.Value.TypeCode == TypeCode.String)
			{
				strConnectionNotEstablishedFile = (string)presentationSettings.ConnectionNotEstablishedFile.Value.Value;
			}

			// Initialize with default values
			ZenbeFen.GenericUI.Core.DynamicReference guiControlFactoryReference = DefaultConfiguration.PresentationSettings.GuiControlFactoryReference;
			// Only IsDefined is checked here, with no TypeCode test, because the item exposes
			// ClassName and Assembly directly rather than a typed value.
			if (presentationSettings.GuiControlFactory.IsDefined)
			{
				// A new reference replaces the default one, so the default's settings, including
				// its search paths, do not carry over.
				guiControlFactoryReference = new ZenbeFen.GenericUI.Core.DynamicReference(presentationSettings.GuiControlFactory.Value.ClassName,
                    presentationSettings.GuiControlFactory.Value.Assembly);
				// The configured factory is searched for only in ModulePath.
				guiControlFactoryReference.SearchPaths = new String[] {ModulePath};
			}

			// Initialize with default values
			System.Drawing.Color identificationAreaBackColor = DefaultConfiguration.PresentationSettings.IdentificationAreaBackColor;
			// The item's Value.Value is a Color, so no type check or cast is needed; defining the
			// entry is enough to override the default.
			if (presentationSettings.IdentificationAreaBackColor.IsDefined)
			{
				// This assigns the configured colour directly.
				identificationAreaBackColor = presentationSettings.IdentificationAreaBackColor.Value.Value;
			}

			// Initialize with default values
			System.Drawing.Color identificationAreaForeColor = DefaultConfiguration.PresentationSettings.IdentificationAreaForeColor;
			// This follows the same rule as the back colour: defining the entry is enough to
			// override.
			if (presentationSettings.IdentificationAreaForeColor.IsDefined)
			{
				identificationAreaForeColor = presentationSettings.IdentificationAreaForeColor.Value.Value;
			}

			// Initialize with default values
			IdentificationAreaStyle identificationAreaStyle = DefaultConfiguration.PresentationSettings.IdentificationAreaStyle;
			// There is no TypeCode check here, unlike the string settings around it. A defined
			// value that is not a string fails at the cast on the next line.
			if (presentationSettings.IdentificationAreaStyle.IsDefined)
			{
				// The value must be a string for this cast to succeed.
				string strIdentificationAreaStyle = (string) presentationSettings.IdentificationAreaStyle.Value.Value;
				// Enum.Parse is called without ignoreCase here, so the name must match a member's
				// case exactly. An unknown or differently cased name throws ArgumentException.
				identificationAreaStyle = (IdentificationAreaStyle) Enum.Parse(typeof(IdentificationAreaStyle), strIdentificationAreaStyle);
			}
			
			// Initialize with default values
			string strIdentificationAreaRightImageLink = DefaultConfiguration.PresentationSettings.IdentificationAreaRightImageLink;
			// The image link is overridden only by a string value.
			if (presentationSettings.IdentificationAreaRightImageLink.IsDefined && presentationSettings.IdentificationAreaRightImageLink.Value.TypeCode == TypeCode.String)
				strIdentificationAreaRightImageLink = (string)presentationSettings.IdentificationAreaRightImageLink.Value.Value;
			
			// Initialize with default values
			bool bolidentificationAreaLogosDynamicVisible = 
				DefaultConfiguration.PresentationSettings.IdentificationAreaLogosDynamicVisible;
			// Boolean settings are overridden only when the stored TypeCode is Boolean; a string
			// "true" would keep the default.
			if (presentationSettings.IdentificationAreaLogosDynamicVisible.IsDefined && presentationSettings.IdentificationAreaLogosDynamicVisible.Value.TypeCode == TypeCode.Boolean)
				bolidentificationAreaLogosDynamicVisible = 
					(bool)presentationSettings.IdentificationAreaLogosDynamicVisible.Value.Value;

			// Initialize with default values
			bool bolLockIdentificationAreaOnDisconnect = 
				DefaultConfiguration.PresentationSettings.LockIdentificationAreaOnDisconnect;
			// The lock flag follows the same Boolean-only rule.
			if (presentationSettings.LockIdentificationAreaOnDisconnect.IsDefined 
				&& presentationSettings.LockIdentificationAreaOnDisconnect.Value.TypeCode == TypeCode.Boolean)
				bolLockIdentificationAreaOnDisconnect = 
					(bool)presentationSettings.LockIdentificationAreaOnDisconnect.Value.Value;

			// Initialize with default values
			bool bolNavigationAreaVariablesVisible = 
				DefaultConfiguration.PresentationSettings.NavigationAreaVariablesVisible;
			// A value that is defined but not Boolean leaves the default visibility unchanged.
			if (presentationSettings.NavigationAreaVariablesVisible.IsDefined && presentationSettings.NavigationAreaVariablesVisible.Value.TypeCode == TypeCode.Boolean)
				bolNavigationAreaVariablesVisible = 
					(bool)presentationSettings.NavigationAreaVariablesVisible.Value.Value;

			// Initialize with default values
			bool navigationAreaMenusStatusVisible = 
				DefaultConfiguration.PresentationSettings.NavigationAreaMenusStatusVisible;
			// The menu status flag follows the same Boolean-only rule.
			if (presentationSettings.NavigationAreaMenusStatusVisible.IsDefined && presentationSettings.NavigationAreaMenusStatusVisible.Value.TypeCode == TypeCode.Boolean)
				navigationAreaMenusStatusVisible = 
					(bool)presentationSettings.NavigationAreaMenusStatusVisible.Value.Value;

			// Initialize with default values
			bool bolNavigationAreaVariablesStatusVisible = 
				DefaultConfiguration.PresentationSettings.NavigationAreaVariablesStatusVisible;
			// The variable status flag follows the same Boolean-only rule.
			if (presentationSettings.NavigationAreaVariablesStatusVisible.IsDefined && presentationSettings.NavigationAreaVariablesStatusVisible.Value.TypeCode == TypeCode.Boolean)
				bolNavigationAreaVariablesStatusVisible = 
					(bool)presentationSettings.NavigationAreaVariablesStatusVisible.Value.Value;

			// Initialize with default values
			bool bolNavigationAreaAlwaysShowTabs = 
				DefaultConfiguration.PresentationSettings.NavigationAreaAlwaysShowTabs;
			// The tab display flag follows the same Boolean-only rule.
			if (presentationSettings.NavigationAreaAlwaysShowTabs.IsDefined && presentationSettings.NavigationAreaAlwaysShowTabs.Value.TypeCode == TypeCode.Boolean)
				bolNavigationAreaAlwaysShowTabs = 
					(bool)presentationSettings.NavigationAreaAlwaysShowTabs.Value.Value;

			// Initialize with default values
			bool bolNavigationTreeBestFitColumns = 
				DefaultConfiguration.PresentationSettings.NavigationTreeBestFitColumns;
			// The best-fit flag is read independently of the column count that follows.
			if (presentationSettings.NavigationTreeBestFitColumns.IsDefined && presentationSettings.NavigationTreeBestFitColumns.Value.TypeCode == TypeCode.Boolean)
				bolNavigationTreeBestFitColumns = 
					(bool)presentationSettings.NavigationTreeBestFitColumns.Value.Value;

			// Initialize with default values
			int iNavigationTreeBestFitColumnsCount = 
				DefaultConfiguration.PresentationSettings.NavigationTreeBestFitColumnsCount;
			// Integer settings require TypeCode Int32, so a value stored as another integer type,
			// such as Int64, keeps the default count.
			if (presentationSettings.NavigationTreeBestFitColumnsCount.IsDefined && presentationSettings.NavigationTreeBestFitColumnsCount.Value.TypeCode == TypeCode.Int32)
				iNavigationTreeBestFitColumnsCount = 
					(int)presentationSettings.NavigationTreeBestFitColumnsCount.Value.Value;

			// Initialize with default values
			bool bolNavigationTreeTrimValueColumn = 
				DefaultConfiguration.PresentationSettings.NavigationTreeTrimValueColumn;
			// The trim flag follows the same Boolean-only rule.
			if (presentationSettings.NavigationTreeTrimValueColumn.IsDefined && presentationSettings.NavigationTreeTrimValueColumn.Value.TypeCode == TypeCode.Boolean)
				bolNavigationTreeTrimValueColumn = 
					(bool)presentationSettings.NavigationTreeTrimValueColumn.Value.Value;

			// Initialize with default values
			bool navigationTreeValueColumnRightAligned = 
				DefaultConfiguration.PresentationSettings.NavigationTreeValueColumnRightAligned;
			// The right-alignment flag follows the same Boolean-only rule.
			if (presentationSettings.NavigationTreeValueColumnRightAligned.IsDefined && presentationSettings.NavigationTreeValueColumnRightAligned.Value.TypeCode == TypeCode.Boolean)
				navigationTreeValueColumnRightAligned = 
					(bool)presentationSettings.NavigationTreeValueColumnRightAligned.Value.Value;


			// The numeric-values alignment is read separately from the general value-column
			// alignment above.
			bool navigationTreeValueColumnNumericValuesRightAligned = 
				DefaultConfiguration.PresentationSettings.NavigationTreeValueColumnNumericValuesRightAligned;
			// A defined non-Boolean value leaves the default unchanged.
			if (presentationSettings.NavigationTreeValueColumnNumericValuesRightAligned.IsDefined && presentationSettings.NavigationTreeValueColumnNumericValuesRightAligned.Value.TypeCode == TypeCode.Boolean)
				navigationTreeValueColumnNumericValuesRightAligned = 
					(bool)presentationSettings.NavigationTreeValueColumnNumericValuesRightAligned.Value.Value;
			

			// Initialize with default values
			bool bolDisplayAreaUseTabsNavigator = 
				DefaultConfiguration.PresentationSettings.DisplayAreaUseTabsNavigator;
			// The tabs navigator flag follows the same Boolean-only rule.
			if (presentationSettings.DisplayAreaUseTabsNavigator.IsDefined && presentationSettings.DisplayAreaUseTabsNavigator.Value.TypeCode == TypeCode.Boolean)
				bolDisplayAreaUseTabsNavigator = 
					(bool)presentationSettings.DisplayAreaUseTabsNavigator.Value.Value;

			// The image border flag starts from the default, like the others.
			bool displayAreaDrawImageBorder = 
                DefaultConfiguration.PresentationSettings.DisplayAreaDrawImageBorder;
            // It is overridden only by a Boolean value.
            if (presentationSettings.DisplayAreaDrawImageBorder.IsDefined && presentationSettings.DisplayAreaDrawImageBorder.Value.TypeCode == TypeCode.Boolean)
                displayAreaDrawImageBorder =
					(bool)presentationSettings.DisplayAreaDrawImageBorder.Value.Value;

			// The caption flag starts from the default, like the others.
			bool displayAreaGroupBoxDrawCaption =
				DefaultConfiguration.PresentationSettings.DisplayAreaGroupBoxDrawCaption;
			// The navigator exposes these entries as ValueNavigationItem; the local only avoids
			// repeating the long member access.
			ValueNavigationItem displayAreaGroupBoxDrawCaptionNavItem =
                presentationSettings.DisplayAreaGroupBoxDrawCaption;
            // The same rule applies: the entry must be defined and Boolean.
            if (displayAreaGroupBoxDrawCaptionNavItem.IsDefined
                && displayAreaGroupBoxDrawCaptionNavItem.Value.TypeCode == TypeCode.Boolean)
                displayAreaGroupBoxDrawCaption =
					(bool)displayAreaGroupBoxDrawCaptionNavItem.Value.Value;

			// The group box border flag starts from the default, like the others.
			bool displayAreaGroupBoxDrawBorder =
                DefaultConfiguration.PresentationSettings.DisplayAreaGroupBoxDrawBorder;
			// This local serves the same purpose as the caption item above.
			ValueNavigationItem displayAreaGroupBoxDrawBorderNavItem =
                presentationSettings.DisplayAreaGroupBoxDrawBorder;
			// The border flag is replaced only by a Boolean value.
			if (displayAreaGroupBoxDrawBorderNavItem.IsDefined
				&& displayAreaGroupBoxDrawBorderNavItem.Value.TypeCode == TypeCode.Boolean)
					displayAreaGroupBoxDrawBorder =
						(bool)displayAreaGroupBoxDrawBorderNavItem.Value.Value;


			// Initialize with default values
			bool bolActionAreaVisible = 
				DefaultConfiguration.PresentationSettings.ActionAreaVisible;
			// The action area visibility follows the same Boolean-only rule.
			if (presentationSettings.ActionAreaVisible.IsDefined && presentationSettings.ActionAreaVisible.Value.TypeCode == TypeCode.Boolean)
				bolActionAreaVisible = 
					(bool)presentationSettings.ActionAreaVisible.Value.Value;

			// Initialize with default values
			int iStaticTextMinimumWidth = 
				DefaultConfiguration.PresentationSettings.StaticTextMinimumWidth;
			// The minimum width needs an Int32 value to replace the default.
			if (presentationSettings.StaticTextMinimumWidth.IsDefined && presentationSettings.StaticTextMinimumWidth.Value.TypeCode == TypeCode.Int32)
				iStaticTextMinimumWidth = 
					(int)presentationSettings.StaticTextMinimumWidth.Value.Value;

			// Initialize with default values
			bool bolStatusBarConnectionStateFixedSize = 
				DefaultConfiguration.PresentationSettings.StatusBarConnectionStateFixedSize;
			// The fixed-size flag follows the same Boolean-only rule.
			if (presentationSettings.StatusBarConnectionStateFixedSize.IsDefined && presentationSettings.StatusBarConnectionStateFixedSize.Value.TypeCode == TypeCode.Boolean)
				bolStatusBarConnectionStateFixedSize =
					(bool)presentationSettings.StatusBarConnectionStateFixedSize.Value.Value;

			// Initialize with default values
			string strEddMenuStyleOverride = 
				DefaultConfiguration.PresentationSettings.EddMenuStyleOverride;
			// The menu style override is replaced only by a string value.
			if (presentationSettings.EddMenuStyleOverride.IsDefined && presentationSettings.EddMenuStyleOverride.Value.TypeCode == TypeCode.String)
				strEddMenuStyleOverride = 
					(string)presentationSettings.EddMenuStyleOverride.Value.Value;


			// The arguments are positional and their order differs from the order they were read
			// in. For example, the connection-not-established file is read second but passed last,
			// so any new setting must go into the slot the PresentationSettings constructor
			// expects.
			return new PresentationSettings(strDtmUserInterfaceLayout
											, guiControlFactoryReference
											, bolNavigationAreaVariablesVisible
											, bolNavigationAreaAlwaysShowTabs
											, bolDisplayAreaUseTabsNavigator
											, identificationAreaBackColor
											, identificationAreaForeColor
											, identificationAreaStyle
											, strIdentificationAreaRightImageLink 
											, bolidentificationAreaLogosDynamicVisible 
											, bolLockIdentificationAreaOnDisconnect 
											, iStaticTextMinimumWidth
											, bolActionAreaVisible 
											, bolNavigationTreeBestFitColumns
											, iNavigationTreeBestFitColumnsCount
											, bolNavigationTreeTrimValueColumn
											, navigationTreeValueColumnRightAligned
											, navigationTreeValueColumnNumericValuesRightAligned
											, bolStatusBarConnectionStateFixedSize
											, navigationAreaMenusStatusVisible
											, bolNavigationAreaVariablesStatusVisible
											, displayAreaDrawImageBorder
											, displayAreaGroupBoxDrawCaption
											, displayAreaGroupBoxDrawBorder
											, strEddMenuStyleOverride
											, strConnectionNotEstablishedFile);
		}

		/// <summary>
		/// Provides access to the DTM GUI presentation configuration settings.
		/// </summary>
		/// <returns></returns>
		public virtual IParameterPresentationSettings CreateParameterPresentationSettings()
		{
			// Every parameter presentation value below is read through this item.
			GuiConfigurationNavigator.ParameterPresentationSettingsNavigationItem presentationSettings = 
				Navigator._ParameterPresentationSettings;

			// Initialize with default values
			bool useLabelElementStyle = 
				DefaultConfiguration.ParameterPresentationSettings.UseLabelOverEditorLayout;
			// The local is named useLabelElementStyle but holds UseLabelOverEditorLayout; it is
			// passed as the fourth constructor argument.
			if (presentationSettings.UseLabelOverEditorLayout.IsDefined && presentationSettings.UseLabelOverEditorLayout.Value.TypeCode == TypeCode.Boolean)
				useLabelElementStyle = 
					(bool)presentationSettings.UseLabelOverEditorLayout.Value.Value;

			// Initialize with default values
			bool defaultStatusIconPosition = DefaultConfiguration.ParameterPresentationSettings.DefaultStatusIconPosition;
			// The status icon position is stored as a Boolean and overridden only by a Boolean
			// value.
			if (presentationSettings.DefaultStatusIconPosition.IsDefined && presentationSettings.DefaultStatusIconPosition.Value.TypeCode == TypeCode.Boolean)
				defaultStatusIconPosition =
					(bool)presentationSettings.DefaultStatusIconPosition.Value.Value;

			// Initialize with default values
			bool alingNumericValues = DefaultConfiguration.ParameterPresentationSettings.AlingNumericValues;
			// The member name is spelled AlingNumericValues here and in the navigator, and is used
			// as it stands.
			if (presentationSettings.AlingNumericValues.IsDefined && presentationSettings.AlingNumericValues.Value.TypeCode == TypeCode.Boolean)
				alingNumericValues =
					(bool)presentationSettings.AlingNumericValues.Value.Value;

			// Initialize with default values
			int maximumWidth = DefaultConfiguration.ParameterPresentationSettings.MaximumWidth;
			// The maximum width requires an Int32 value. Nothing here checks it against the
			// minimum widths.
			if (presentationSettings.MaximumWidth.IsDefined && presentationSettings.MaximumWidth.Value.TypeCode == TypeCode.Int32)
				maximumWidth = 
					(int)presentationSettings.MaximumWidth.Value.Value;

			// Initialize with default values
			int minimumWidthOnMethodGUI = DefaultConfiguration.ParameterPresentationSettings.MinimumWidthOnMethodGUI;
			// The method GUI minimum width is read separately from the general minimum width
			// below.
			if (presentationSettings.MinimumWidthOnMethodGUI.IsDefined && presentationSettings.MinimumWidthOnMethodGUI.Value.TypeCode == TypeCode.Int32)
				minimumWidthOnMethodGUI = 
					(int)presentationSettings.MinimumWidthOnMethodGUI.Value.Value;

			// Initialize with default values
			int minimumWidth = DefaultConfiguration.ParameterPresentationSettings.MinimumWidth;
			// The general minimum width is overridden only by an Int32 value.
			if (presentationSettings.MinimumWidth.IsDefined && presentationSettings.MinimumWidth.Value.TypeCode == TypeCode.Int32)
				minimumWidth = 
					(int)presentationSettings.MinimumWidth.Value.Value;

			// Initialize with default values
			bool bestFitComboBoxPopup = DefaultConfiguration.ParameterPresentationSettings.BestFitComboBoxPopup;
			// The combo box best-fit flag follows the same Boolean-only rule.
			if (presentationSettings.BestFitComboBoxPopup.IsDefined && presentationSettings.BestFitComboBoxPopup.Value.TypeCode == TypeCode.Boolean)
				bestFitComboBoxPopup = 
					(bool)presentationSettings.BestFitComboBoxPopup.Value.Value;

			// Initialize with default values
			bool allowAcceptOutOfRangeValues = DefaultConfiguration.ParameterPresentationSettings.AllowAcceptOutOfRangeValues;
			// The out-of-range flag follows the same Boolean-only rule.
			if (presentationSettings.AllowAcceptOutOfRangeValues.IsDefined && presentationSettings.AllowAcceptOutOfRangeValues.Value.TypeCode == TypeCode.Boolean)
				allowAcceptOutOfRangeValues = 
					(bool)presentationSettings.AllowAcceptOutOfRangeValues.Value.Value;

			// Initialize with default values
			bool useEditFormatValidation = DefaultConfiguration.ParameterPresentationSettings.UseEditFormatValidation;
			// The edit format validation flag follows the same Boolean-only rule.
			if (presentationSettings.UseEditFormatValidation.IsDefined && presentationSettings.UseEditFormatValidation.Value.TypeCode == TypeCode.Boolean)
				useEditFormatValidation = 
					(bool)presentationSettings.UseEditFormatValidation.Value.Value;

			// Initialize with default values
			bool showStaticHintOnEdit = DefaultConfiguration.ParameterPresentationSettings.ShowStaticHintOnEdit;
			// The static hint flag follows the same Boolean-only rule.
			if (presentationSettings.ShowStaticHintOnEdit.IsDefined && presentationSettings.ShowStaticHintOnEdit.Value.TypeCode == TypeCode.Boolean)
				showStaticHintOnEdit = 
					(bool)presentationSettings.ShowStaticHintOnEdit.Value.Value;

			// Initialize with default values
			bool showFdtErrorMessageOnWrite = DefaultConfiguration.ParameterPresentationSettings.ShowFDTErrorMessageOnWrite;
			// The error message flag follows the same Boolean-only rule.
			if (presentationSettings.ShowFDTErrorMessageOnWrite.IsDefined && presentationSettings.ShowFDTErrorMessageOnWrite.Value.TypeCode == TypeCode.Boolean)
				showFdtErrorMessageOnWrite = 
					(bool)presentationSettings.ShowFDTErrorMessageOnWrite.Value.Value;

			// Initialize with default values
			bool useUtcTimeForDevice = DefaultConfiguration.ParameterPresentationSettings.UseUtcTimeForDevice;
			// The UTC time flag follows the same Boolean-only rule.
			if (presentationSettings.UseUtcTimeForDevice.IsDefined && presentationSettings.UseUtcTimeForDevice.Value.TypeCode == TypeCode.Boolean)
				useUtcTimeForDevice = 
					(bool)presentationSettings.UseUtcTimeForDevice.Value.Value;

			// Initialize with default values
			bool useIEC64BitTimeValue = 
				DefaultConfiguration.ParameterPresentationSettings.UseIEC64BitTimeValue;
			// The 64-bit time value flag follows the same Boolean-only rule.
			if (presentationSettings.UseIEC64BitTimeValue.IsDefined && presentationSettings.UseIEC64BitTimeValue.Value.TypeCode == TypeCode.Boolean)
				useIEC64BitTimeValue = 
					(bool)presentationSettings.UseIEC64BitTimeValue.Value.Value;

			// Initialize with default values
			bool useCurrentCenturyForDevice = 
				DefaultConfiguration.ParameterPresentationSettings.UseCurrentCenturyForDevice;
			// The current century flag follows the same Boolean-only rule.
			if (presentationSettings.UseCurrentCenturyForDevice.IsDefined && presentationSettings.UseCurrentCenturyForDevice.Value.TypeCode == TypeCode.Boolean)
				useCurrentCenturyForDevice = 
					(bool)presentationSettings.UseCurrentCenturyForDevice.Value.Value;

			// Initialize with default values
			StringCollection padEddDataTypes = DefaultConfiguration.ParameterPresentationSettings.PaddedEddDataTypes;
			// The list comes from a single semicolon-separated string. Any other stored type keeps
			// the default collection.
			if (presentationSettings.PaddedEddDataTypes.IsDefined 
				&& (presentationSettings.PaddedEddDataTypes.Value.TypeCode == TypeCode.String))
			{
				// The cast is safe because the TypeCode was checked as String.
				string strPaddedEddDataTypes = (string)presentationSettings.PaddedEddDataTypes.Value.Value;
				// A fresh collection replaces the default entirely, so configured names are not
				// merged with the default list.
				padEddDataTypes = new StringCollection();
				// Split keeps empty entries and does not trim. For example, "A;B;;C" yields "A",
				// "B", "" and "C", "A; B" keeps the leading space in " B", and an empty string
				// yields one empty entry.
				padEddDataTypes.AddRange(strPaddedEddDataTypes.Split(new char[] {';'}));
			}

			// The arguments are positional. The widths go first in the order maximum, minimum,
			// then minimum on the method GUI, which differs from the order they were read in, so
			// the sequence must match the ParameterPresentationSettings constructor.
			return new ParameterPresentationSettings(
				maximumWidth
				, minimumWidth
				, minimumWidthOnMethodGUI
				, useLabelElementStyle
				, defaultStatusIconPosition
				, alingNumericValues
				, bestFitComboBoxPopup 
				, allowAcceptOutOfRangeValues 
				, useEditFormatValidation 
				, showStaticHintOnEdit 
				, showFdtErrorMessageOnWrite
				, useUtcTimeForDevice 
				, useIEC64BitTimeValue
				, useCurrentCenturyForDevice
				, padEddDataTypes 
				);			
		}
		#endregion

		#endregion
	}
}
