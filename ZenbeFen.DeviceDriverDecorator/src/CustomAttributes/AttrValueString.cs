/*
 * A text attribute whose value is never null. When it is marked localizable, Localize translates
 * the text through the decorator's dictionary into a new, non-localizable instance with the same
 * attribute id, so localizing that result again returns it unchanged.
 */
using System;
using DeviceDriver;
using ZenbeFen.DeviceDriverDecorator.Interface;
using Types;

namespace ZenbeFen.DeviceDriverDecorator.CustomAttributes
{
	/// <summary>
	/// A text attribute: label, help, style or function of a custom TLO.
	/// </summary>
	public class AttrValueString : AttrValueBase, IAttrValueStringId, ILocalizableAttribute
	{
		private string _Value;
		private bool _Localizable;

		public AttrValueString(string value, bool localizable)
		{
			_Value = value ?? string.Empty;
			_Localizable = localizable;
		}

		public string GetValue()
		{
			return _Value;
		}

		public ValueType GetValueAnyType()
		{
			return null;
		}

		public string GetValueString()
		{
			return _Value;
		}

		public IAttributeValueBase Localize(CDeviceDriver decorator)
		{
			// The factory marks only labels and help texts localizable, so other texts come back
			// as this same object.
			if (!_Localizable)
			{
				return this;
			}
			AttrValueString localized = new AttrValueString(decorator.Dict(_Value), false);
			localized.SetAttrId(AttrId);
			return localized;
		}
	}
}
