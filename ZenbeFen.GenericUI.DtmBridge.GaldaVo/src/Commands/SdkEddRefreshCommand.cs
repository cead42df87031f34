using ZenbeFen.GenericUI.Commands;
using ZenbeFen.GenericUI.DtmBridge.GaldaVo.SdkLayer;
using ZenbeFen.GenericUI.DtmBridge.Commands;
using ZenbeFen.GenericUI.EddEntities;

namespace ZenbeFen.GenericUI.DtmBridge.GaldaVo.Commands
{
	/// <summary>    
	/// The SdkEddRefreshCommand refresh command.
	/// </summary>
	/// <remarks>
	/// The SdkEddRefreshCommand is an SDK Dtm specific command.
	/// </remarks>
	public sealed class SdkEddRefreshCommand: SdkEddCommandBase, IEddRefreshCommand
	{  
		//=======================================================================
		// CONSTRUCTORS / DESTRUCTORS
		//

		// Constructor.
		internal SdkEddRefreshCommand(SdkDtmBridgeBase dtmBridge, IEddEntity context):
			base(dtmBridge, context)
		{
		}

		//=======================================================================
		// METHODS
		//

		/// <summary>
		/// Implements CommandBase.ExecuteImpl().
		/// </summary>
		protected override void ExecuteImpl()
		{
			// Always throws, so any refresh request on this bridge ends in a command error.
			throw new GuiCommandException("Unable perform IEddRefreshCommand command. Not " +
				"properly implemented.");
		}	
	}
}
