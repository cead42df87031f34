/*
 * Base message naming the interaction client that sent it.
 */
namespace ZenbeFen.GenericUI.Presentation.Messages
{
	public interface IGuiMessage
	{
		IGuiInteractionClient Source { get; }
	}
}
