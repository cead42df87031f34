/*
 * Marker interface over IEddCommand with nothing beyond the base contract.
 */
namespace ZenbeFen.GenericUI.Commands
{
	public interface IEddRefreshCommand : IEddCommand
	{
	}
}
