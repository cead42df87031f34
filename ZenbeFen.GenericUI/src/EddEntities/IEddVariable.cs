/*
 * A variable entity composed of property interfaces for value, ranges, enum items, unit and
 * formats. Through IEditableObject it also takes BeginEdit, EndEdit and CancelEdit calls for
 * staged edits.
 */
using System.ComponentModel;
using ZenbeFen.GenericUI.EddEntities.Properties;

namespace ZenbeFen.GenericUI.EddEntities
{
	public interface IEddVariable : IEddEntity, IEditableObject, IEddLabelProperty, IEddHelpProperty, IEddHelpLinkProperty, IEddValidityProperty, IEddHandlingProperty, IEddEntityStatusProperty, IEddStatusHelpProperty, IEddParameterImageProperty, IEddVariableValueProperty, IEddRangesProperty, IEddEnumItemsProperty, IEddUnitProperty, IEddDisplayFormatProperty, IEddEditFormatProperty, IEddStyleProperty, IEddMenuQualifiersProperty, IEddNavigableEntity
	{
	}
}
