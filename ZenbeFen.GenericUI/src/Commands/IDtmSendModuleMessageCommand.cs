namespace ZenbeFen.GenericUI.Commands
{
	/// <summary>
	/// Provides an interface that describes a command to send a module message.
	/// </summary>
	public interface IDtmSendModuleMessageCommand : IGuiCommand
	{
		/// <summary>
		/// Gets the target module id.
		/// </summary>
		string TargetModuleId { get; }
		/// <summary>
		/// Message name and data are passed through as given.
		/// </summary>
		string Name { get; }
		object Data { get; }		
	}
}
