using System;
using System.Globalization;

namespace ZenbeFen.DeviceDriverDecorator
{
	public partial class Conditional
	{
		/// <summary>
		/// Writes an observed value as a JScript literal: numbers and flags as they are, texts
		/// quoted, anything else as null.
		/// </summary>
		private string GetStringValueFromAttr(Types.IAttributeValueBase attributeValue)
		{
			if (attributeValue is Types.IAttrValueBoolean)
			{
				return ((Types.IAttrValueBoolean)attributeValue).GetValue() ? "true" : "false";
			}
			Types.IAttrValueSingleValueBase singleValue = attributeValue as Types.IAttrValueSingleValueBase;
			if (singleValue == null)
			{
				return "null";
			}
			ValueType value = singleValue.GetValueAnyType();
			if (value is bool)
			{
				return (bool)value ? "true" : "false";
			}
			if (value is float || value is double)
			{
				return Convert.ToDouble(value).ToString("R", CultureInfo.InvariantCulture);
			}
			if (value != null && !(value is Enum))
			{
				return Convert.ToString(value, CultureInfo.InvariantCulture);
			}
			string text = singleValue.GetValueString() ?? string.Empty;
			return "\"" + text.Replace("\\", "\\\\").Replace("\"", "\\\"") + "\"";
		}
	}
}
