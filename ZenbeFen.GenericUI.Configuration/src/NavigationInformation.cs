using ZenbeFen.GenericUI.Configuration.Common;
namespace ZenbeFen.GenericUI.Configuration
{
	/// <summary>
	/// Represents a navigation item that points to a color value.
	/// </summary>
	public class ColorNavigationItem : NavigationItem
	{
		/// <summary>
		/// Instances a color navigation item and sets the navigation tag and parent.
		/// </summary>
		/// <param name="strName">The tag of the desired element.</param>
		/// <param name="pParent">The parent object.</param>
		internal ColorNavigationItem(string strName, NavigationItem pParent)
			: base(strName, pParent)
		{
		}

		/// <summary>
		/// The color value the navigation item points to.
		/// </summary>
		public ColorItem Value
		{
			// 'as' yields null instead of throwing when the entity is missing or is not a
			// ColorItem, so callers must check Value for null.
			get { return GetValue() as ColorItem; }
		}
	} // ColorNavigationItem

	/// <summary>
	/// Represents a navigation item that points to a class.
	/// </summary>
	public class ClassNavigationItem : NavigationItem
	{
		/// <summary>
		/// Instances a class navigation item and sets the navigation tag and parent.
		/// </summary>
		/// <param name="strName">The tag of the desired element.</param>
		/// <param name="pParent">The parent object.</param>
		internal ClassNavigationItem(string strName, NavigationItem pParent)
			: base(strName, pParent)
		{
		}

		/// <summary>
		/// The class value the navigation item points to.
		/// </summary>
		public ClassItem Value
		{
			// Same rule: only a ClassItem comes back, anything else gives null.
			get { return GetValue() as ClassItem; }
		}
	} // ClassNavigationItem

	/// <summary>
	/// Represents a navigation item that points to a font value.
	/// </summary>
	public class FontNavigationItem : NavigationItem
	{
		/// <summary>
		/// Instances a font navigation item and sets the navigation tag and parent.
		/// </summary>
		/// <param name="strName">The tag of the desired element.</param>
		/// <param name="pParent">The parent object.</param>
		internal FontNavigationItem(string strName, NavigationItem pParent)
			: base(strName, pParent)
		{
		}

		/// <summary>
		/// The font value the navigation item points to.
		/// </summary>
		public FontItem Value
		{
			// Same rule: only a FontItem comes back, anything else gives null.
			get { return GetValue() as FontItem; }
		}
	} // FontNavigationItem

	/// <summary>
	/// Represents a navigation item that points to a value.
	/// </summary>
	public class ValueNavigationItem : NavigationItem
	{
		/// <summary>
		/// Instances a value navigation item and sets the navigation tag and parent.
		/// </summary>
		/// <param name="strName">The tag of the desired element.</param>
		/// <param name="pParent">The parent object.</param>
		internal ValueNavigationItem(string strName, NavigationItem pParent)
			: base(strName, pParent)
		{
		}

		/// <summary>
		/// The value the navigation item points to.
		/// </summary>
		public ValueItem Value
		{
			// Same rule: only a ValueItem comes back, anything else gives null. Colour or class
			// entities under a value item therefore read as null.
			get { return GetValue() as ValueItem; }
		}
	} // ValueNavigationItem
} // ZenbeFen.GenericUI.Configuration
