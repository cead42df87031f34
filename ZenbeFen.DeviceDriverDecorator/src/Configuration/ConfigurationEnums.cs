/*
 * Enumerations that the XML serializer maps to and from the decorator configuration schema. Each
 * member name is the exact text that appears in the configuration XML, so renaming a member
 * changes which documents parse. The two choice-type enums are left out of the generated schema
 * and only tell the serializer which element name a mixed item list holds.
 */
using System.Xml.Serialization;

namespace ZenbeFen.DeviceDriverDecorator.Configuration
{
	[XmlType(Namespace = "http://schemas.zenbefen.biz/2012/DeviceDriverDecoratorConfiguration")]
	public enum DeviceDriverDecoratorConfigurationContentSectionAlign
	{
		left,
		center,
		right,
	}

	[XmlType(Namespace = "http://schemas.zenbefen.biz/2012/DeviceDriverDecoratorConfiguration")]
	public enum DeviceDriverDecoratorConfigurationContentType
	{
		online,
		offline,
	}

	/// <summary>
	/// Marks which of the elements Item, Columnbreak or Rowbreak an entry in a mixed list came
	/// from.
	/// </summary>
	[XmlType(Namespace = "http://schemas.zenbefen.biz/2012/DeviceDriverDecoratorConfiguration", IncludeInSchema = false)]
	public enum ItemsChoiceType
	{
		Item,
		Columnbreak,
		Rowbreak,
	}

	/// <summary>
	/// Here Rowbreak is given the same underlying value as RightAlign.
	/// </summary>
	[XmlType(Namespace = "http://schemas.zenbefen.biz/2012/DeviceDriverDecoratorConfiguration", IncludeInSchema = false)]
	public enum ItemsChoiceType1
	{
		RightAlign,
		Button,
		Spacer,
		Rowbreak = RightAlign,
	}

	[XmlType(Namespace = "http://schemas.zenbefen.biz/2012/DeviceDriverDecoratorConfiguration")]
	public enum MenuStyleTypeType
	{
		PAGE,
		WINDOW,
		DIALOG,
		TABLE,
		GROUP,
		MENU,
		EMPTY,
		EMBEDDED_PLUGIN,
	}

	[XmlType(Namespace = "http://schemas.zenbefen.biz/2012/DeviceDriverDecoratorConfiguration")]
	public enum ModuleOverrideBehaviour
	{
		UseDDMenuOnMissingModule,
		InvalidateDDMenuOnMissingModule,
	}
}
