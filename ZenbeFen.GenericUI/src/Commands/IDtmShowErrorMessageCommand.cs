namespace ZenbeFen.GenericUI.Commands
{
    /// <summary>
    /// Provides an interface that describes the command to show an error message.
    /// </summary>
	public interface IDtmShowErrorMessageCommand : IGuiCommand
	{        
        /// <summary>
        /// Gets the error message to be displayed.
        /// </summary>
        string ErrorMessage { get; }
	}
}
