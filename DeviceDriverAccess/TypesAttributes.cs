/*
 * Holds attribute indexes within a TLO: eTLOAttribute defines the base numbers, and the other
 * enums and constants repeat them under the names that various callers use, so every value alias
 * equals 7. Menus, methods and grids number their own attributes from 0.
 */
namespace Types
{
	/// <summary>
	/// Index of an attribute inside a TLO; GetTLOAttributeId turns it into an attribute id.
	/// </summary>
	public enum eTLOAttribute
	{
		LABEL = 0,
		HELP = 1,
		ACCESS = 2,
		VALIDITY = 3,
		VALUE = 7,
		ITEM_ARRAY = 8,
		UNIT = 10,
		IDENTIFIER = 11,
		SCALED_VALUE = 13,
		COMMUNICATION_ERROR_STATUS = 14,
		LAST_UPDATE = 15,
		OFFLINE_FLAGS = 16,
		VISIBLE = 17,
		STRING_VALUE = 18,
	}

	/// <summary>
	/// PAI_HANDLING and PAI_MENU_ITEMS both equal 2, one taken from the variable indexes (ACCESS)
	/// and one from the menu indexes (ITEMS), so only the TLO kind tells them apart.
	/// </summary>
	public enum eParamAttributeIndex
	{
		PAI_HANDLING = eTLOAttribute.ACCESS,
		PAI_VALUE = eTLOAttribute.VALUE,
		PAI_UNIT = eTLOAttribute.UNIT,
		PAI_MENU_ITEMS = enumMENU_TLO_ATTRIBUTES.MENU_TLO__ATTR_ITEMS,
	}

	public enum AttributeIndex
	{
		eTLOValue = eTLOAttribute.VALUE,
	}

	public enum eTLOValueAttribIdx
	{
		enValue = eTLOAttribute.VALUE,
	}

	public enum eAttributeType
	{
		eAT_Value = eTLOAttribute.VALUE,
	}

	public enum eaAttribIds
	{
		value = eTLOAttribute.VALUE,
	}

	public enum eAttributeIds
	{
		ATTR_VALUE = eTLOAttribute.VALUE,
	}

	/// <summary>
	/// Built-in attribute indexes of EDD variables and methods.
	/// </summary>
	public static class BltInAttrEDD
	{
		public const short ATTR_VALUE = (short)eTLOAttribute.VALUE;
		/// <summary>
		/// ATTR_METHOD is the same index, 7, as ATTR_VALUE.
		/// </summary>
		public const short ATTR_METHOD = (short)eTLOAttribute.VALUE;
		public const short ATTR_ERROR_INFO = (short)eTLOAttribute.COMMUNICATION_ERROR_STATUS;
	}

	public enum enumVARIABLE_TLO_ATTRIBUTES
	{
		VARIABLE_TLO__ATTR_LABEL = eTLOAttribute.LABEL,
		VARIABLE_TLO__ATTR_TOOLTIP = eTLOAttribute.HELP,
		VARIABLE_TLO__ATTR_ENUMS = eTLOAttribute.ITEM_ARRAY,
	}

	public enum enumMENU_TLO_ATTRIBUTES
	{
		MENU_TLO__ATTR_LABEL = 0,
		MENU_TLO__ATTR_HELP = 1,
		MENU_TLO__ATTR_ITEMS = 2,
	}

	public enum enumMETHOD_TLO_ATTRIBUTES
	{
		METHOD_TLO__ATTR_LABEL = 0,
		METHOD_TLO__ATTR_HELP = 1,
	}

	public enum enumGRID_TLO_ATTRIBUTES
	{
		GRID_TLO__ATTR_LABEL = 0,
	}

	/// <summary>
	/// Attribute indexes of the menus, images and toolbar buttons that the decorator adds.
	/// </summary>
	public enum TLOItemAttributeIndex
	{
		/// <summary>
		/// The first three repeat the menu indexes 0 to 2; 3 to 5 extend that set.
		/// </summary>
		IDAT_LABEL = enumMENU_TLO_ATTRIBUTES.MENU_TLO__ATTR_LABEL,
		IDAT_HELP = enumMENU_TLO_ATTRIBUTES.MENU_TLO__ATTR_HELP,
		IDAT_ITEMS = enumMENU_TLO_ATTRIBUTES.MENU_TLO__ATTR_ITEMS,
		IDAT_VISIBILITY = 3,
		IDAT_OPTIONAL = 4,
		IDAT_FUNCTION = 5,
	}
}

namespace XDCDataAccess
{
	public enum eAttributeId
	{
		/// <summary>
		/// Yet another name for the value index 7, kept in a separate namespace.
		/// </summary>
		ATTR_ValueMenuItem = Types.eTLOAttribute.VALUE,
	}
}
