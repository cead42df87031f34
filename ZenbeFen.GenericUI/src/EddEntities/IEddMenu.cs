/*
 * A menu entity built from property interfaces, including menu items, role and style, and marked
 * navigable.
 */
using ZenbeFen.GenericUI.EddEntities.Properties;

namespace ZenbeFen.GenericUI.EddEntities
{
	public interface IEddMenu : IEddEntity, IEddAccessProperty, IEddLabelProperty, IEddHelpProperty, IEddValidityProperty, IEddRoleProperty, IEddMenuItemsProperty, IEddStyleProperty, IEddEntityStatusProperty, IEddMenuQualifiersProperty, IEddNavigableEntity
	{
	}
}
