/*
 * Chart control marker over IEddPresentationElement.
 */
namespace ZenbeFen.GenericUI.Presentation
{
	public interface IEddChartControl : IEddPresentationElement
	{
	}
}
