/*
 * Empty marker over IGuiCommand; code tells this command apart only by its type.
 */
namespace ZenbeFen.GenericUI.Commands
{
	public interface IDtmCloseUserInterfaceCommand : IGuiCommand
	{
	}
}
