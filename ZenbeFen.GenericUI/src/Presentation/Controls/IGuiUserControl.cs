/*
 * User control marker over IGuiContainer, with no members added.
 */
namespace ZenbeFen.GenericUI.Presentation.Controls
{
	public interface IGuiUserControl : IGuiContainer
	{
	}
}
