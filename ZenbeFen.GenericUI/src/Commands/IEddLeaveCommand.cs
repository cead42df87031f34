/*
 * Empty IEddCommand marker; its type, not any member, identifies the command.
 */
namespace ZenbeFen.GenericUI.Commands
{
	public interface IEddLeaveCommand : IEddCommand
	{
	}
}
