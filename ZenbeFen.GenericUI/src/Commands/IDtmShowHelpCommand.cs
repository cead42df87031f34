using ZenbeFen.GenericUI.Configuration;

namespace ZenbeFen.GenericUI.Commands
{
	/// <summary>
	/// Provides an interface that describes the command to show the dtm user interface's help.
	/// </summary>
	public interface IDtmShowHelpCommand : IGuiCommand
	{		
		/// <summary>
		/// Gets the help context to display.
		/// </summary>
		string HelpContext { get; }
	}
}
