/*
 * Message with a Visible flag for the identification area.
 */
namespace ZenbeFen.GenericUI.Presentation.Messages
{
	public interface IGuiDtmIdentificationAreaToggleVisibilityMessage : IGuiMessage
	{
		bool Visible { get; }
	}
}
