/*
 * Separator presentation, exposing its managed separator and a row-break flag.
 */
namespace ZenbeFen.GenericUI.Presentation.Components
{
	public interface IEddSeparatorPresentationComponent : IEddPresentationComponent
	{
		IEddManagedSeparatorItem Separator { get; }
		bool IsRowBreak { get; }
	}
}
