namespace ZenbeFen.GenericUI.Commands
{
	/// <summary>
	/// Provides an interface that describes an ommand to perform an operation.
	/// </summary>
	public interface IGuiCommand
	{
		/// <summary>
		/// Performs the command.
		/// </summary>
		void Execute();

		/// <summary>
		/// Event to notify about the command to be finished.
		/// </summary>
		event GuiCommandFinishedEventHandler Finished;

		/// <summary>
		/// Gets a value indicating if the command is executing.
		/// </summary>
		bool IsExecuting { get; }
	}
}
