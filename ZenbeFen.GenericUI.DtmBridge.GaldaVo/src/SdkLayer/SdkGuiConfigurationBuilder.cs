/*
 * Builds DTM and presentation settings for the SDK bridge by taking the base builder's results and
 * replacing selected values with those from GetInitSettings. CreateDtmSettings keeps the product
 * id, edit mode and direct edit mode type from the base result. It takes the menus and data access
 * type from the init settings and always uses the default language id. CreatePresentationSettings
 * copies the base presentation values and resolves only the layout through a fallback chain.
 */
using System;

using ZenbeFen.GenericUI.Configuration;


namespace ZenbeFen.GenericUI.DtmBridge.GaldaVo.SdkLayer
{
	public class SdkGuiConfigurationBuilder : GuiConfigurationBuilder
	{
		// PUBLIC :


		#region Constructor

		public SdkGuiConfigurationBuilder(SdkDtmBridgeInitSettings settings)
			: base(settings)
		{
		}

		#endregion


		#region Implementation of the abstract method GuiConfigurationBuilder.CreateDtmSettings()

		public override IDtmSettings CreateDtmSettings()
		{
			// The base result is used only as a source of values; a new DtmSettings is built from
			// it.
			IDtmSettings settings = base.CreateDtmSettings();

			// The language id comes from DefaultGuiConfiguration and not from the base settings,
			// so any language set in the base configuration is dropped here.
			return new DtmSettings(settings.CustomProductId,
				GetInitSettings().DtmRootMenu,
				GetInitSettings().DtmIdentificationMenu,
				GetInitSettings().DtmDataAccessType,
				settings.EditMode,
				settings.DirectEditModeType,
				DefaultGuiConfiguration.DefaultLanguageId,
				GetInitSettings().DtmToolbarMenu);
		}

		#endregion


		#region Implementation of the abstract method GuiConfigurationBuilder.CreatePresentationSettings()

		public override IPresentationSettings CreatePresentationSettings()
		{
			IPresentationSettings settings = base.CreatePresentationSettings();

			string guiLayout = GetInitSettings().GuiLayout;
			// The layout falls back from the init settings' GuiLayout to the base
			// DtmUserInterfaceLayout, then to DefaultGuiLayout. Only an exact empty string moves
			// to the next step, so a null layout passes through unchanged. Example: GuiLayout ""
			// with DtmUserInterfaceLayout "X" yields "X".
			if (guiLayout == String.Empty) {
				guiLayout = settings.DtmUserInterfaceLayout; // fallback option for compatibility with previous GUI configuration
				if (guiLayout == String.Empty) {
					guiLayout = GetInitSettings().DefaultGuiLayout;
				}
			}

			// Every argument after the resolved layout is copied unchanged from the base
			// presentation settings.
			return new PresentationSettings(
				guiLayout,
				settings.GuiControlFactoryReference,
				settings.NavigationAreaVariablesVisible,
				settings.NavigationAreaAlwaysShowTabs,
				settings.DisplayAreaUseTabsNavigator,
				settings.IdentificationAreaBackColor,
				settings.IdentificationAreaForeColor,
				settings.IdentificationAreaStyle,
				settings.IdentificationAreaRightImageLink,
				settings.IdentificationAreaLogosDynamicVisible,
				settings.LockIdentificationAreaOnDisconnect,
				settings.StaticTextMinimumWidth,
				settings.ActionAreaVisible,
				settings.NavigationTreeBestFitColumns,
				settings.NavigationTreeBestFitColumnsCount,
				settings.NavigationTreeTrimValueColumn,
				settings.NavigationTreeValueColumnRightAligned,
				settings.NavigationTreeValueColumnNumericValuesRightAligned,
				settings.StatusBarConnectionStateFixedSize,
				settings.NavigationAreaMenusStatusVisible,
				settings.NavigationAreaVariablesStatusVisible,
				settings.DisplayAreaDrawImageBorder,
				settings.DisplayAreaGroupBoxDrawCaption,
				settings.DisplayAreaGroupBoxDrawBorder,
				settings.EddMenuStyleOverride,
				settings.ConnectionNotEstablishedFile);
		}

		#endregion
	}
}
