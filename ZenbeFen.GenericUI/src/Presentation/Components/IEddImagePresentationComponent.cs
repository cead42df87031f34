/*
 * Presentation component whose Image property returns its picture box.
 */
namespace ZenbeFen.GenericUI.Presentation.Components
{
	public interface IEddImagePresentationComponent : IEddPresentationComponent
	{
		IEddImagePictureBox Image { get; }
	}
}
