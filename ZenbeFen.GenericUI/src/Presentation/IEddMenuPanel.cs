/*
 * Menu panel marker over IEddMenuControl.
 */
namespace ZenbeFen.GenericUI.Presentation
{
	public interface IEddMenuPanel : IEddMenuControl
	{
	}
}
