/*
 * A grid entity: IEddEntity plus handling, orientation and vectors properties, with no members of
 * its own.
 */
using ZenbeFen.GenericUI.EddEntities.Properties;

namespace ZenbeFen.GenericUI.EddEntities
{
	public interface IEddGrid : IEddEntity, IEddLabelProperty, IEddHelpProperty, IEddValidityProperty, IEddHandlingProperty, IEddSizeProperty, IEddGridOrientationProperty, IEddGridVectorsProperty, IEddMenuQualifiersProperty
	{
	}
}
