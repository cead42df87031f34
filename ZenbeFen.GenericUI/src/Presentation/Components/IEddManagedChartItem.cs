/*
 * Managed entity item tagged by type as a chart; it declares nothing new.
 */
namespace ZenbeFen.GenericUI.Presentation.Components
{
	public interface IEddManagedChartItem : IEddManagedEntityItem
	{
	}
}
