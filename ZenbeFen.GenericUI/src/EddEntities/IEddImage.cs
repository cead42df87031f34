/*
 * An image entity composed of property interfaces, including an image link and an image path.
 */
using ZenbeFen.GenericUI.EddEntities.Properties;

namespace ZenbeFen.GenericUI.EddEntities
{
	public interface IEddImage : IEddEntity, IEddLabelProperty, IEddHelpProperty, IEddValidityProperty, IEddImageLinkProperty, IEddImagePathProperty, IEddMenuQualifiersProperty
	{
	}
}
