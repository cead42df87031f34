/*
 * Adds no members to IGuiCommand, so implementing it only tags the command's kind.
 */
namespace ZenbeFen.GenericUI.Commands
{
	public interface IDtmFunctionCancelCommand : IGuiCommand
	{
	}
}
