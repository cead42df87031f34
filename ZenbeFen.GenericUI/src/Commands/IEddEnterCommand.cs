/*
 * Marker over IEddCommand; a handler picks it out with a type check.
 */
namespace ZenbeFen.GenericUI.Commands
{
	public interface IEddEnterCommand : IEddCommand
	{
	}
}
