using ZenbeFen.GenericUI.Commands;
using ZenbeFen.GenericUI.DtmBridge.GaldaVo.SdkLayer;
using ZenbeFen.GenericUI.EddEntities;

namespace ZenbeFen.GenericUI.DtmBridge.GaldaVo.Commands
{
	/// <summary>    
	/// The SdkEddMenuExecuteCommand execute command.
	/// </summary>
	/// <remarks>
	/// The SdkEddMenuExecuteCommand is an SDK Dtm specific command.
	/// </remarks>
	public sealed class SdkEddMenuExecuteCommand: SdkEddExecuteCommand
	{  
		//=======================================================================
		// FIELDS
		//	
		
		// The display mode of menu.
		private DisplayMode _displayMode;

		//=======================================================================
		// CONSTRUCTORS / DESTRUCTORS
		//

		// Constructor.
		internal SdkEddMenuExecuteCommand(SdkDtmBridgeBase dtmBridge, IEddEntity context, DisplayMode displayMode):
			base(dtmBridge, context)
		{
			_displayMode = displayMode;
		}

		//=======================================================================
		// METHODS
		//

		/// <summary>
		/// Implements SdkEddExecuteCommand.ModalDisplayMode.
		/// </summary>
		protected override bool ModalDisplayMode
		{
			get
			{	
				// Only Normal display mode opens modally; every other mode opens non-modal,
				// overriding the menu's own style.
				if (_displayMode != DisplayMode.Normal )
				{
					return false;
				}

				return true;
			}
		}
	}
}
