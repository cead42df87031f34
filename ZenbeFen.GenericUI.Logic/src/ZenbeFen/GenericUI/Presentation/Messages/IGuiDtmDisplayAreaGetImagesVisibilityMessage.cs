/*
 * Its settable ImagesVisibile flag lets a receiver report whether display area images are visible.
 */
namespace ZenbeFen.GenericUI.Presentation.Messages
{
	public interface IGuiDtmDisplayAreaGetImagesVisibilityMessage : IGuiMessage
	{
		bool ImagesVisibile { get; set; }
	}
}
