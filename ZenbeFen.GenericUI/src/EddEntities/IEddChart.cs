/*
 * A chart entity is IEddEntity plus property interfaces, adding no members of its own.
 */
using ZenbeFen.GenericUI.EddEntities.Properties;

namespace ZenbeFen.GenericUI.EddEntities
{
	public interface IEddChart : IEddEntity, IEddLabelProperty, IEddHelpProperty, IEddValidityProperty, IEddSizeProperty, IEddMembersProperty, IEddCycleTimeProperty, IEddLengthProperty, IEddChartTypeProperty, IEddMenuQualifiersProperty
	{
	}
}
