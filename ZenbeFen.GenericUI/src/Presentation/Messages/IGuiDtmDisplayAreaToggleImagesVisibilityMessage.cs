/*
 * Message with a Visible flag for display-area images.
 */
namespace ZenbeFen.GenericUI.Presentation.Messages
{
	public interface IGuiDtmDisplayAreaToggleImagesVisibilityMessage : IGuiMessage
	{
		bool Visible { get; }
	}
}
