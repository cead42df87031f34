/*
 * Serves as the base about box that localizes the Close button text through its own interaction
 * controller. The controller is created in OnInitialized before the base class initializes.
 */
using System.Windows.Forms;
using System.Configuration.Install;
using Microsoft.Win32;
using CWGenericSDKModule;

namespace ZenbeFen.AboutBox
{
	public class iDTM_AboutBox : GenericAboutBox
	{
		SDKTYPELIBLib.Extension.InterModuleCommunication.SDKInteractionController _sdkInteractionController;

		public iDTM_AboutBox()
		{
			//
			// this form inherits from GenericAboutBox
			//
		}

		protected override string GetCloseButtonText()
		{
			return SDKTYPELIBLib.Extension.Localization.DDLocalizer.Localize("[Close]", CurrentLanguageID, _sdkInteractionController);
		}

		protected override void OnInitialized()
		{
			_sdkInteractionController = new SDKTYPELIBLib.Extension.InterModuleCommunication.SDKInteractionController(this.ModuleID, (SDKTYPELIBLib.ISDKInteractionMessageMediator)this.SDKManager);
			base.OnInitialized();
		}

		protected override void OnLangIDChange(string strNewLangId)
		{
			// After a language change, base initialization runs again, but the existing controller
			// is kept.
			base.OnLangIDChange(strNewLangId);
			base.OnInitialized();
		}
	}
}
