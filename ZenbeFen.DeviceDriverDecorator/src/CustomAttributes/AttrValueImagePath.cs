/*
 * This image attribute's string value is the file path that ImageInfo picks for the stored
 * language. The factory passes a null language, which gives the first path without a language, or
 * else the first path. Localize returns a new instance for the decorator's current language and
 * leaves this one unchanged.
 */
using System;
using DeviceDriver;
using SDKTYPELIBLib.Extension.Localization;
using ZenbeFen.DeviceDriverDecorator.Configuration;
using ZenbeFen.DeviceDriverDecorator.Interface;
using Types;

namespace ZenbeFen.DeviceDriverDecorator.CustomAttributes
{
	/// <summary>
	/// The image file of a custom image TLO, chosen by the decorator's current language.
	/// </summary>
	public class AttrValueImagePath : AttrValueBase, IAttrValueImagePath, ILocalizableAttribute
	{
		private ImageInfo _ImageInfo;
		private string _LanguageId;

		public AttrValueImagePath(ImageInfo imageInfo, string languageId)
		{
			_ImageInfo = imageInfo;
			_LanguageId = languageId;
		}

		public ValueType GetValueAnyType()
		{
			return null;
		}

		public string GetValueString()
		{
			return _ImageInfo.GetPath(_LanguageId);
		}

		public IAttributeValueBase Localize(CDeviceDriver decorator)
		{
			// A fresh instance lets one ImageInfo serve several languages. Copying the id keeps
			// observers registered under it matching.
			AttrValueImagePath localized = new AttrValueImagePath(_ImageInfo, DDLocalizer.NormalizeLanguageId(decorator.CurrentLanguage));
			localized.SetAttrId(AttrId);
			return localized;
		}
	}
}
