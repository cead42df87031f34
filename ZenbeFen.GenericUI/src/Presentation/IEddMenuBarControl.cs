/*
 * Menu bar control marker over IEddMenuControl.
 */
namespace ZenbeFen.GenericUI.Presentation
{
	public interface IEddMenuBarControl : IEddMenuControl
	{
	}
}
