/*
 * A graph entity joins the shared property interfaces with an axis reference, declaring nothing
 * itself.
 */
using ZenbeFen.GenericUI.EddEntities.Properties;

namespace ZenbeFen.GenericUI.EddEntities
{
	public interface IEddGraph : IEddEntity, IEddLabelProperty, IEddHelpProperty, IEddValidityProperty, IEddSizeProperty, IEddMembersProperty, IEddCycleTimeProperty, IEddAxisRefProperty, IEddMenuQualifiersProperty
	{
	}
}
