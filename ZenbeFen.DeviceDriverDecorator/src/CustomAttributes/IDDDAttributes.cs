/*
 * A decorator attribute value that carries an id and raises ValueChanged.
 */
using System;
using Types;

namespace ZenbeFen.DeviceDriverDecorator.CustomAttributes
{
	public interface IDDDAttributes : IAttributeValueBase
	{
		event EventHandler ValueChanged;

		int AttrId { get; }

		void SetAttrId(int attrId);
	}
}
