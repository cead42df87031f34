/*
 * Presentation component giving access to its IEddChartControl through Chart.
 */
namespace ZenbeFen.GenericUI.Presentation.Components
{
	public interface IEddChartPresentationComponent : IEddPresentationComponent
	{
		IEddChartControl Chart { get; }
	}
}
