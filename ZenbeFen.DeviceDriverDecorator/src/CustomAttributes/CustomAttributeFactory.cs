using System;
using System.Collections;
using DeviceDriver;
using ZenbeFen.DeviceDriverDecorator.Configuration;
using Types;

namespace ZenbeFen.DeviceDriverDecorator.CustomAttributes
{
	/// <summary>
	/// Turns the values the configuration parser sets (texts, flags, item lists, images and
	/// validity conditions) into attribute values of custom or redefined TLOs.
	/// </summary>
	public class CustomAttributeFactory
	{
		private CDeviceDriver _Decorator;

		public CustomAttributeFactory(CDeviceDriver decorator)
		{
			_Decorator = decorator;
		}

		/// <summary>
		/// Returns null for a null value; labels and help texts are localized when observed.
		/// </summary>
		public IDDDAttributes CreateAttribute(eTLOKind tloKind, short attributeIndex, object attributeValue, Hashtable conditionals)
		{
			if (attributeValue == null)
			{
				return null;
			}
			if (attributeValue is typeValidity)
			{
				return new AttrValueBoolean((typeValidity)attributeValue, conditionals);
			}
			if (attributeValue is bool)
			{
				return new AttrValueBoolean((bool)attributeValue);
			}
			if (attributeValue is string[])
			{
				return new AttrValueMenuItems((string[])attributeValue, _Decorator);
			}
			if (attributeValue is ImageInfo)
			{
				return new AttrValueImagePath((ImageInfo)attributeValue, null);
			}
			if (attributeValue is string)
			{
				bool localizable = attributeIndex == (short)TLOItemAttributeIndex.IDAT_LABEL || attributeIndex == (short)TLOItemAttributeIndex.IDAT_HELP;
				return new AttrValueString((string)attributeValue, localizable);
			}
			throw new NotSupportedException(string.Format("Attribute {0} of a {1} TLO cannot take a value of type {2}.",
				attributeIndex, tloKind, attributeValue.GetType().Name));
		}
	}
}
