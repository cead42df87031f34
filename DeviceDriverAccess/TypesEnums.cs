/*
 * Defines the enumerations shared by the driver interfaces: which copy of a value is meant (online
 * or offline), TLO kinds, parameter and attribute flags, list item flags, method and scope
 * results, variable base types, access handling, and the size, chart, line, waveform, scaling,
 * orientation, relation, visibility and menu item kinds. Most enums first define their distinct
 * values and then add aliases that repeat one of those values under other names, so several names
 * compile to the same number. The four marked [Flags] are combined bitwise; the others hold one
 * value at a time.
 */
using System;

namespace Types
{
	/// <summary>
	/// Selects the online (device) or offline (dataset) copy of a TLO attribute.
	/// </summary>
	public enum eOnOfflineIdx
	{
		/// <summary>
		/// Online is 0, so a default or zero-initialised eOnOfflineIdx selects the online copy.
		/// </summary>
		enOnOfflineOnline = 0,
		enOnOfflineOffline = 1,
		/// <summary>Neither copy is asked for: no online connection is requested and no offline initialisation started.</summary>
		enOnOfflineDontCare = 2,

		/// <summary>
		/// Every alias below equals one of the three values above, so comparing against any alias
		/// is the same as comparing against its base member. Two aliases of one value cannot both
		/// be case labels in one switch, and ToString returns just one of the names for a shared
		/// value.
		/// </summary>
		ONLINE = enOnOfflineOnline,
		OFFLINE = enOnOfflineOffline,
		Online = enOnOfflineOnline,
		Offline = enOnOfflineOffline,
		OnlineValue = enOnOfflineOnline,
		cOnlineItem = enOnOfflineOnline,
		cOfflineItem = enOnOfflineOffline,
		cOnOfflineOnline = enOnOfflineOnline,
		cOnOfflineOffline = enOnOfflineOffline,
		DATA_ONLINE = enOnOfflineOnline,
		DATA_OFFLINE = enOnOfflineOffline,
		ATTR_ONLINE_DATA = enOnOfflineOnline,
		ATTR_OFFLINE_DATA = enOnOfflineOffline,
		kenOnline = enOnOfflineOnline,
		kenOffline = enOnOfflineOffline,
		SED_ONLINE = enOnOfflineOnline,
		SED_OFFLINE = enOnOfflineOffline,
		EOIOnline = enOnOfflineOnline,
		EOIOffline = enOnOfflineOffline,
		OOI_ONLINE = enOnOfflineOnline,
		IS_ONLINE = enOnOfflineOnline,
		IS_OFFLINE = enOnOfflineOffline,
		ONLINE_IDX = enOnOfflineOnline,
		OFFLINE_IDX = enOnOfflineOffline,
		OFFLINE_VALUE_INDEX = enOnOfflineOffline,
		OFFLINE_REFERENCE_VALUE_INDEX = enOnOfflineOffline,
		eONLINEIDX = enOnOfflineOnline,
		eOn = enOnOfflineOnline,
		eOnline = enOnOfflineOnline,
		eOffline = enOnOfflineOffline,
		eOnlineIdx = enOnOfflineOnline,
		eOfflineIdx = enOnOfflineOffline,
		eOnlineIDX = enOnOfflineOnline,
		eOfflineIDX = enOnOfflineOffline,
		eValues_OnLine_IDX = enOnOfflineOnline,
		eValuesOffline_IDX = enOnOfflineOffline,
		OIDX_DONT_CARE = enOnOfflineDontCare,
	}

	/// <summary>
	/// Kind of a top level object (TLO) of the device description.
	/// </summary>
	public enum eTLOKind
	{
		/// <summary>
		/// TLO_NONE is 0 and is what default(eTLOKind) gives; the kinds 0 to 36 are distinct.
		/// </summary>
		TLO_NONE = 0,
		TLO_ITEM = 1,
		TLO_GROUP = 2,
		TLO_MENU = 3,
		TLO_TABLE = 4,
		TLO_METHOD = 5,
		TLO_COMMAND = 6,
		TLO_CMDREQUEST = 7,
		TLO_CMDRESPONCE = 8,
		TLO_TASK = 9,
		TLO_DOMAIN = 10,
		TLO_LINE = 11,
		TLO_BLOCK = 12,
		TLO_DEVICE = 13,
		TLO_TRADEMARK = 14,
		TLO_DICTIONARY = 15,
		TLO_COLLECTION = 16,
		TLO_ARRAY = 17,
		TLO_FILE = 18,
		TLO_CHART = 19,
		TLO_GRAPH = 20,
		TLO_GRID = 21,
		TLO_IMAGE = 22,
		TLO_INFO = 23,
		TLO_REFERENCE = 24,
		TLO_REFRESH = 25,
		TLO_CONSTANT = 26,
		TLO_STIMULATION_CONSTANT = 27,
		TLO_HOST_PARAMETER = 28,
		TLO_EDIT_DISPLAY = 29,
		TLO_AXIS = 30,
		TLO_WAVEFORM = 31,
		TLO_SOURCE = 32,
		TLO_LIST = 33,
		TLO_ID_NOT_VISIBLE = 34,
		TLO_WRITE_AS_ONE = 35,
		TLO_RELATION = 36,

		/// <summary>
		/// These are aliases only, each equal to a kind above: Menu, tkMenu and TLO_KIND_MENU all
		/// equal 3, so a test for any one of them also matches the others.
		/// </summary>
		eTLOInvalidKind = TLO_NONE,
		tkUnknown = TLO_NONE,
		kEnumTLO = TLO_NONE,
		TLO_VARIABLE = TLO_ITEM,
		TLOKIND_VARIABLE = TLO_ITEM,
		TLO_KIND__VARIABLE = TLO_ITEM,
		eTLOKind_Variable = TLO_ITEM,
		Variable = TLO_ITEM,
		GERAET_VARIABLE = TLO_ITEM,
		eTLOValue = TLO_ITEM,
		kEnumParameter = TLO_ITEM,
		tkAnalogeEingabe = TLO_ITEM,
		GERAET_GROUP = TLO_GROUP,
		TLOKIND_MENU = TLO_MENU,
		TLO_KIND_MENU = TLO_MENU,
		eTLOMenu = TLO_MENU,
		tloMenu = TLO_MENU,
		Menu = TLO_MENU,
		tkMenu = TLO_MENU,
		TLO_KIND_METHOD = TLO_METHOD,
		Method = TLO_METHOD,
		tkAnalogeAnzeige = TLO_METHOD,
		TLO_KIND_GRID = TLO_GRID,
		tkTrendKreis = TLO_GRID,
		tloImage = TLO_IMAGE,
		tkDokuAnzeige = TLO_IMAGE,
		GERAET_REFERENZ = TLO_REFERENCE,
		REFRESH_ACTION = TLO_REFRESH,
		PROGNOSE_KONSTANTE = TLO_CONSTANT,
		STIMULATION_KONSTANTE = TLO_STIMULATION_CONSTANT,
		kEnumHostParameter = TLO_HOST_PARAMETER,
		tkDbDiagWert = TLO_EDIT_DISPLAY,
		tkDiskrete = TLO_WRITE_AS_ONE,
		tkAGILDPlus = TLO_RELATION,
		tkTrend = TLO_CHART,
		tkTrendBalken = TLO_GRAPH,
		tkGraph = TLO_SOURCE,
		tkGruppenarbeitsplatz = TLO_AXIS,
		tkModulAnzeige = TLO_WAVEFORM,
		tkAnalogerAktor = TLO_LIST,
		tkDigitaleAnzeige = TLO_ARRAY,
		tkDigitaleEingabe = TLO_COLLECTION,
		tkOperatorModul = TLO_FILE,
	}

	/// <summary>
	/// State of a parameter value, sent with every observer update; several flags may be set.
	/// </summary>
	[Flags]
	public enum tParamFlags
	{
		/// <summary>
		/// Each flag is its own bit, so a value that is both valid and online is 0x1 | 0x2 = 0x3,
		/// and a single flag must be tested with a mask rather than with ==.
		/// </summary>
		eParamFlags_None = 0,
		eParamFlags_Valid = 0x00000001,
		eParamFlags_Online = 0x00000002,
		eParamFlags_Offline = 0x00000004,
		eParamFlags_OnlineDisabled = 0x00000008,
		eParamFlags_Available = 0x00000010,
		eParamFlags_GlobalAvailableDisabled = 0x00000020,
		eParamFlags_Inactive = 0x00000040,
		eParamFlags_InactiveWhenResponsibleForDownloadIsIDAsubsystem = 0x00000080,
		eParamFlags_WriteProtected = 0x00000100,
		eParamFlags_ReadProtected = 0x00000200,
		eParamFlags_InvalidData = 0x00000400,
		eParamFlags_DefaultValue = 0x00000800,
		eParamFlags_InvalidValue = 0x00001000,
		eParamFlags_NewValue = 0x00002000,
		eParamFlags_WriteNAck = 0x00004000,
		eParamFlags_CommunicationError = 0x00008000,
		eParamFlags_Dynamic = 0x00010000,
		eParamFlags_ReadOnce = 0x00020000,
		eParamFlags_UpdatePending = 0x00040000,
		eParamFlags_Used = 0x00080000,
		eParamFlags_Transparent = 0x00100000,
		eParamFlags_TransparentActive = 0x00200000,
		eParamFlags_HostParameter = 0x00400000,
		eParamFlags_Text = 0x00800000,
		eParamFlags_ConditionalOnline = 0x01000000,
		eParamFlags_ObserverValuesValid = 0x02000000,
		eParamFlags_AccessRead = 0x04000000,
		eParamFlags_AccessWrite = 0x08000000,
		eParamFlags_SpecialOnOffline = 0x10000000,

		/// <summary>
		/// These aliases reuse single bits: aeErrCommon, aeErrReadCom and aeErrWriteCom all equal
		/// 0x8000, so a set bit cannot tell a read error from a write error.
		/// </summary>
		PARAM_NONE = eParamFlags_None,
		ATTR_FLG_NO_FLAG = eParamFlags_None,
		VARIABLE_FLAG_VALID = eParamFlags_Valid,
		VARIABLE_FLAG_SUCCESS = eParamFlags_Valid,
		aeValid = eParamFlags_Valid,
		eParam_Valid = eParamFlags_Valid,
		eParam_ObserverValuesValid = eParamFlags_ObserverValuesValid,
		aeOnline = eParamFlags_Online,
		VARIABLE_FLAG_ONLINE_VALID = eParamFlags_Online,
		VARIABLE_FLAG_OFFLINE_VALID = eParamFlags_Offline,
		aeNotOnline = eParamFlags_OnlineDisabled,
		cSPECIAL_ON_OFFLINE = eParamFlags_SpecialOnOffline,
		aeConditionalOnline = eParamFlags_ConditionalOnline,
		cHIDDEN_COND = eParamFlags_Inactive,
		eParamEditNotAllowed = eParamFlags_WriteProtected,
		cACCESS_READ = eParamFlags_AccessRead,
		cACCESS_WRITE = eParamFlags_AccessWrite,
		VARIABLE_FLAG_RIGHT_TO_WRITE = eParamFlags_AccessWrite,
		BAD_VALUE = eParamFlags_InvalidData,
		aeErrValue = eParamFlags_InvalidData,
		BAD_VALUE_WITH_ALLOWED_VALUES = eParamFlags_InvalidValue,
		PF_CR_NEW_VALUE = eParamFlags_NewValue,
		MTHRQU_VALUE_NAK = eParamFlags_WriteNAck,
		aeWNAck = eParamFlags_WriteNAck,
		aeWriteNAck = eParamFlags_WriteNAck,
		SED_CAT_ERROR_STATUS = eParamFlags_CommunicationError,
		VARIABLE_FLAG_READ_WRITE_ERROR = eParamFlags_CommunicationError,
		aeErrCommon = eParamFlags_CommunicationError,
		aeErrReadCom = eParamFlags_CommunicationError,
		aeErrWriteCom = eParamFlags_CommunicationError,
		VARIABLE_FLAG_DYNAMIC = eParamFlags_Dynamic,
		VARIABLE_FLAG_READ_ONCE = eParamFlags_ReadOnce,
		VARIABLE_FLAG_UPDATE_PENDING = eParamFlags_UpdatePending,
		VARIABLE_FLAG_USED = eParamFlags_Used,
		eParamTransparent = eParamFlags_Transparent,
		eParamTransparentActive = eParamFlags_TransparentActive,
		kenHostParameter = eParamFlags_HostParameter,
		aeText = eParamFlags_Text,
	}

	/// <summary>
	/// Describes why an attribute update is sent; several flags may be set.
	/// </summary>
	[Flags]
	public enum tAttributeFlags
	{
		/// <summary>
		/// eAFNone is 0, so HasFlag(eAFNone) is true for every value; test for no flags with ==
		/// eAFNone instead.
		/// </summary>
		eAFNone = 0,
		eAttrFlags_InitialUpdate = 0x0001,
		eAttrFlags_ValueChanged = 0x0002,
		eAttrFlags_ParamFlagsChanged = 0x0004,
		eAttrFlags_ValueOk = 0x0008,
		eAttrFlags_Readable = 0x0010,
		eAttrFlags_NoCaching = 0x0020,
		eAttrFlags_NoInitialize = 0x0040,
		eAttrFlags_Error = 0x0080,
		eAttrFlags_Unknown = 0x0100,
		eAttrFlags_OnHost = 0x0200,
		eAttrFlags_InvalidatedSinceRefresh = 0x0400,

		/// <summary>
		/// ATT_VALUE_CHANGED, kenValueRelated and enAttribFlagsValue are one bit (0x0002), as are
		/// the three names for 0x0004.
		/// </summary>
		ATT_NONE = eAFNone,
		ATT_VALUE_CHANGED = eAttrFlags_ValueChanged,
		kenValueRelated = eAttrFlags_ValueChanged,
		enAttribFlagsValue = eAttrFlags_ValueChanged,
		ATT_PARAM_FLAGS_CHANGED = eAttrFlags_ParamFlagsChanged,
		kenAttributeRelated = eAttrFlags_ParamFlagsChanged,
		eAttribute_IsAttributeValueOk = eAttrFlags_ValueOk,
		eAttribute_IsReadable = eAttrFlags_Readable,
		NO_CACHING = eAttrFlags_NoCaching,
		NO_INITIALIZE = eAttrFlags_NoInitialize,
		cERROR = eAttrFlags_Error,
		ATTR_ATTRIBUTE_UNKNOWN = eAttrFlags_Unknown,
		kenOnHost = eAttrFlags_OnHost,
		kenValueInvalidatedSinceRefresh = eAttrFlags_InvalidatedSinceRefresh,
	}

	/// <summary>
	/// State of one item of a list attribute.
	/// </summary>
	[Flags]
	public enum tListItemFlags
	{
		/// <summary>
		/// No member is 0, so an item with no flags set prints as the number 0.
		/// </summary>
		ItemAvailable = 0x1,
		LIF_VARIABLE = 0x2,
		eItemSelected = 0x4,

		/// <summary>
		/// VISIBLE, aeValid and cVALID are the same bit as ItemAvailable.
		/// </summary>
		aeValid = ItemAvailable,
		cVALID = ItemAvailable,
		VISIBLE = ItemAvailable,
	}

	/// <summary>
	/// ITEM_LISTENABLE carries the ItemAvailable bit (1) in an enum without [Flags], so comparing
	/// it with a tListItemFlags value needs a cast.
	/// </summary>
	public enum eListItemFlags
	{
		ITEM_LISTENABLE = tListItemFlags.ItemAvailable,
	}

	public enum enumITEM_FLAGS
	{
		ITEM__VISIBLE = tListItemFlags.ItemAvailable,
	}

	/// <summary>
	/// Success is 0, which is also what an uninitialised status holds.
	/// </summary>
	public enum eMethodExecStatus
	{
		eMES_SUCCESS = 0,
		eMES_ERROR = 1,
		eMES_CANCELED = 2,

		/// <summary>
		/// The MTHRET_ names and METHOD_HAS_FINISHED repeat 0, 1 and 2.
		/// </summary>
		MTHRET_COMPLETED = eMES_SUCCESS,
		METHOD_HAS_FINISHED = eMES_SUCCESS,
		MTHRET_ERROR = eMES_ERROR,
		MTHRET_CANCELED = eMES_CANCELED,
	}

	/// <summary>
	/// This is what a tChangeScopeCallback receives: completion is 0, error 1.
	/// </summary>
	public enum eChangeScopeStatus
	{
		SCOPE_COMPLETED = 0,
		SCOPE_ERROR = 1,
	}

	/// <summary>
	/// Base data type of a variable.
	/// </summary>
	public enum tParamType
	{
		/// <summary>
		/// Numbering starts at 1, so 0 (the default) names no base type.
		/// </summary>
		IVT_INTEGER = 1,
		IVT_UNSIGNED = 2,
		IVT_FLOATING = 3,
		IVT_ASCII = 4,
		IVT_TIME_VALUE = 5,

		/// <summary>
		/// Another name for IVT_TIME_VALUE (5).
		/// </summary>
		eVT_TimeValue = IVT_TIME_VALUE,
	}

	public enum tValueClass
	{
		TYPE_NOTYPE = 0,
	}

	/// <summary>
	/// Read and write are separate bits, and eH_DisplayOrEdit is HT_READ | HT_WRITE = 3, so a
	/// handling that allows both tests true for each bit.
	/// </summary>
	[Flags]
	public enum eHandling
	{
		HT_READ = 0x1,
		HT_WRITE = 0x2,

		Read = HT_READ,
		Write = HT_WRITE,
		eH_Display = HT_READ,
		eH_Edit = HT_WRITE,
		eH_DisplayOrEdit = HT_READ | HT_WRITE,
	}

	/// <summary>
	/// Unspecified is 0 and is the default; members run without gaps from 0 to 13.
	/// </summary>
	public enum eNamedSize
	{
		Unspecified = 0,
		Auto = 1,
		Small = 2,
		Medium = 3,
		Large = 4,
		XLarge = 5,
		XXLarge = 6,
		eNamedSizeDouble = 7,
		eNamedSizeReal = 8,
		eNamedSizeIndex = 9,
		eNamedSizeEnumeratedData = 10,
		eNamedSizeBitEnumerated = 11,
		eNamedSizeDateAndTime = 12,
		eNamedSizeTime = 13,
	}

	public enum eChartType
	{
		Undefined = 0,
		Gauge = 1,
		Horizontal = 2,
		Scope = 3,
		StripChart = 4,
		Sweep = 5,
		Vertical = 6,
		Data = 7,
		/// <summary>
		/// ScrollingStripChart (8) and Sweep (5) have no eChartType_ alias, and Unknown equals
		/// Undefined (0).
		/// </summary>
		ScrollingStripChart = 8,

		Unknown = Undefined,
		eChartType_Gauge = Gauge,
		eChartType_Horizontal = Horizontal,
		eChartType_Scope = Scope,
		eChartType_Strip = StripChart,
		eChartType_Vertical = Vertical,
		eChartType_Data = Data,
	}

	/// <summary>
	/// Data is 0, so a default line type is Data; IAttrValueLineType returns it together with a
	/// separate int from GetDataLineTypeQualifier.
	/// </summary>
	public enum eLineType
	{
		Data = 0,
		Straight = 1,
		Handdrawn = 2,
		Polyline = 3,
		Ramp = 4,
		S_Curve = 5,
		Bar = 6,
		Horizontal = 7,
		Vertical = 8,
		Spline = 9,

		/// <summary>
		/// eLT_ aliases exist for 0 to 5 only; Bar to Spline (6 to 9) have none.
		/// </summary>
		eLT_DataLineType = Data,
		eLT_Straight = Straight,
		eLT_Handdrawn = Handdrawn,
		eLT_Polyline = Polyline,
		eLT_Ramp = Ramp,
		eLT_S_Curve = S_Curve,
	}

	/// <summary>
	/// YT, XY, Horizontal and Vertical share their names with the four waveform data interfaces in
	/// Types.
	/// </summary>
	public enum eWaveFormType
	{
		YT = 0,
		XY = 1,
		Horizontal = 2,
		Vertical = 3,
		eWaveFormType_Numeric = 4,
		eWaveFormType_Enum = 5,
		eWaveFormType_Text = 6,
		eWaveFormType_Trigger = 7,
	}

	public enum eScaling
	{
		Linear = 0,
		Logarithmic = 1,

		/// <summary>
		/// eScaling_NonLinear is another name for Logarithmic (1).
		/// </summary>
		eScaling_Linear = Linear,
		eScaling_NonLinear = Logarithmic,
	}

	public enum eOrientation
	{
		Horizontal = 0,
		Vertical = 1,
	}

	/// <summary>
	/// IAttrValueRelationInfo.GetRelationType returns this type.
	/// </summary>
	public enum eRelationType
	{
		eRelationGroup = 0,
		eRelationRefresh = 1,
	}

	/// <summary>
	/// Whether an edit display item is shown for editing or for display only.
	/// </summary>
	public enum tScopeVisibility
	{
		/// <summary>
		/// Starts at 1, so a zero value matches neither display nor editable.
		/// </summary>
		cVISIBILITY_SCOPE_DISPLAY = 1,
		cVISIBILITY_SCOPE_EDITABLE = 2,
	}

	/// <summary>
	/// IAttrValueMenuItems.GetItemAttribute_Qualifier returns this for each menu entry; eNone (0)
	/// is the default.
	/// </summary>
	public enum eMenuItemQualifier
	{
		eNone = 0,
		eContainsMenu = 1,
		eContainsWindow = 2,
		eContainsDialog = 3,
		eContainsMenuToolbar = 4,
		eContainsSeparator = 5,
		eOneOfMenu = 6,
		eDefaultHandler = 7,
	}
}
