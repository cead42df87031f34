/*
 * Hands the GUI configuration base an SdkGuiConfigurationBuilder made from the bridge init
 * settings, so those settings shape the resulting configuration.
 */
using ZenbeFen.GenericUI.Configuration;


namespace ZenbeFen.GenericUI.DtmBridge.GaldaVo.SdkLayer
{
	public class SdkGuiConfiguration : GuiConfigurationBase
	{
		// PUBLIC :


		#region Constructor

		public SdkGuiConfiguration(SdkDtmBridgeInitSettings settings)
			: base(new SdkGuiConfigurationBuilder(settings))
		{
		}

		#endregion
	}
}
