/*
 * Tags an IEddCommand by type alone; it declares no members of its own.
 */
namespace ZenbeFen.GenericUI.Commands
{
	public interface IEddExecuteCommand : IEddCommand
	{
	}
}
