using ZenbeFen.GenericUI.EddEntities;

namespace ZenbeFen.GenericUI.Commands
{
	/// <summary>
	/// Provides an interface describing the command factory to create command object related to EDD objects.
	/// </summary>
	public interface IEddCommandFactory
	{
		/// <summary>
		/// Each method builds a command bound to one entity; Execute runs it and Finished reports
		/// the outcome.
		/// </summary>
		IEddEnterCommand CreateEddEnterCommand(IEddEntity context);

		IEddLeaveCommand CreateEddLeaveCommand(IEddEntity context);

		IEddWriteCommand CreateEddWriteCommand(IEddEntity context, object value);

		IEddRefreshCommand CreateEddRefreshCommand(IEddEntity context);

		IEddExecuteCommand CreateEddExecuteCommand(IEddEntity context);

		/// <summary>
		/// Menu overload that also chooses modal or non-modal display.
		/// </summary>
		IEddExecuteCommand CreateEddExecuteCommand(IEddMenu context, DisplayMode displayMode); 
	}
}
