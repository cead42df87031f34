/*
 * Marker interface: an IGuiCommand recognized purely by implementing this type.
 */
namespace ZenbeFen.GenericUI.Commands
{
	public interface IDtmFunctionInvokeCommand : IGuiCommand
	{
	}
}
