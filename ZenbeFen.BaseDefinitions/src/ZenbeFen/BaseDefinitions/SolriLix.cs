/*
 * Defines the shared value sets of this namespace: enumerations for application IDs, audit-trail
 * settings, transaction and device states, communication errors, datasets, message-box choices,
 * features, user levels, licensing and languages, plus one event delegate and one
 * asynchronous-status interface. Nothing here executes; every member is a compile-time constant or
 * a signature. Many enums give one number several names, so older and newer spellings compare
 * equal and cast to the same integer. An enum value with several names formats to only one of
 * them, so code that logs or parses these values should not depend on which alias ToString yields.
 * Four enums carry the Flags attribute and hold bit values.
 */
using System;
using System.Runtime;
using System.Runtime.CompilerServices;

using ICSharpCode.SharpZipLib.Zip;

namespace ZenbeFen.BaseDefinitions
{
	#region enums

	#region channelDTM application IDs (APPLIDS)
	/// <summary>
	/// Twelve IDs run from 1 to 12, with UNDEFINED at -1, and every APPLID_ or APP_ID_ member is an
	/// alias: APP_ID_DEVICE_PARALLELPARAMETRATION and APPLID_onlineComplete both equal
	/// ONLINEPARAMETERIZE (12). No member holds 0, so a default-initialized APPLIDS field carries
	/// an unnamed value rather than UNDEFINED.
	/// </summary>
	public enum APPLIDS
	{
		UNDEFINED					= -1,
		ADJUSTSETVALUE				= 1,
		ASSETMANAGEMENT				= 2,
		AUDITTRAIL					= 3,
		MANAGEMENT					= 4,
		CONFIGURATION				= 5,
		DIAGNOSIS					= 6,
		FORCE						= 7,
		OBSERVE						= 8,
		OFFLINECOMPARE				= 9,
		OFFLINEPARAMETERIZE			= 10,
		ONLINECOMPARE				= 11,
		ONLINEPARAMETERIZE			= 12,
		APPLID_onlineComplete		= ONLINEPARAMETERIZE,
		APPLID_offlineDownloaded	= OFFLINEPARAMETERIZE,
		APPLID_onlineProcessView	= OBSERVE,
		APPLID_onlineDiagnosis		= DIAGNOSIS,
		APP_ID_DEVICE_PARALLELPARAMETRATION = ONLINEPARAMETERIZE,
		APP_ID_CROSSMENU_COMPARE	= ONLINECOMPARE,
		APP_ID_DEVICE_OFFLINEPARAMETRATION = OFFLINEPARAMETERIZE,
		APP_ID_COMP_CONFIGURATION	= CONFIGURATION,
		APP_ID_CROSSMENU_ONLINECONDITIONS = OBSERVE,
		APP_ID_CROSSMENU_FORCE		= FORCE,
		APP_ID_CROSSMENU_DIAGNOSIS	= DIAGNOSIS,
		APP_ID_DEVICE_COMMAND		= ADJUSTSETVALUE,
	}
	#endregion channelDTM application IDs (APPLIDS)

	#region Audit Trail (AUDITTRAIL_STATE)
	/// <summary>
	/// defines the possible states of AUDITTRAIL functionality
	/// </summary>
	public enum AUDITTRAIL_STATE
	{
		/// <summary> AUDITTRAIL functionality disabled </summary>
		DISABLED			= 0, 
		/// <summary> AUDITTRAIL functionality for offline (parameter) changes enabled </summary>
		OFFLINE				= 1,
		/// <summary> AUDITTRAIL functionality for online (parameter) changes enabled </summary>
		ONLINE				= 16,
		/// <summary> AUDITTRAIL functionality for offline and online (parameter) changes enabled </summary>
		ONOFFLINE			= 17,
		/// <summary>
		/// ATS_INTERPRETER_DTM is the bit 256, separate from OFFLINE (1) and ONLINE (16); ONOFFLINE
		/// is 1|16 = 17 and ACTIVE_FUNCTION_ONLY is 17|256 = 273. Because ACTIVE and
		/// ACTIVE_FUNCTION_ONLY both contain the online and offline bits, test single bits with
		/// &amp; rather than comparing for equality.
		/// </summary>
		ATS_INTERPRETER_DTM	= 256,
		ATS_SET				= ONOFFLINE,
		ACTIVE				= ATS_SET,
		ACTIVE_FUNCTION_ONLY = ATS_SET | ATS_INTERPRETER_DTM,
	}
	#endregion Audit Trail IDs (AUDITTRAIL_STATE)

	#region running function IDs (CWFUNCTIONIDS)
	/// <summary>
	/// Only one value exists, 10, under two names.
	/// </summary>
	public enum CWFUNCTIONIDS
	{
		PRINT	= 10,
		Menu_CreateDocumentation = PRINT,
	}
	#endregion IDs of supported running functions (CWFUNCTIONIDS)

	#region status of the runningTransaction (CWSTATUS)
	public enum CWSTATUS
	{
		/// <summary>
		/// The values a C# switch can tell apart run from -1 to 11; a switch cannot list two
		/// aliases as separate case labels because they are the same constant. A
		/// default-initialized CWSTATUS reads as Initialized (0).
		/// </summary>
		min						= -1	,   /* used internally by SolriLix */	
		Error					= -1,	
		Initialized				= 0,
		Queued					= 1,
		Running					= 2,
		Suspended				= 3,
		BreakByCaller			= 4,
		Canceled				= 5,
		Done					= 6,
		DoneSynchronous			= 7,
		/// <summary>
		/// min and max share their values with Error (-1) and DoneSynchronous (7); the CWSTS_
		/// values 8 to 11 lie above max, so a min..max range test excludes them.
		/// </summary>
		max						= 7,		/* used internally by SolriLix */
		/// <summary>
		/// CWSTS_PROCESSING through CWSTS_TIMEOUT are the only members from here on that are not
		/// aliases; the rest reuse earlier values, for example CWS_SUCCESS, SUCCESS and
		/// CWSTS_COMPLETED all equal Done (6).
		/// </summary>
		CWSTS_PROCESSING		= 8,
		CWSTS_RESULTVALID		= 9,
		CWSTS_NORESPONSE		= 10,
		CWSTS_TIMEOUT			= 11,
		CWSTS_ERROR				= Error,
		ERROR					= Error,
		CWS_FAILURE_SERVER_INTERNAL = Error,
		CWSTS_RUNNING			= Running,
		CWSTS_ABORTED			= BreakByCaller,
		CWSTS_REJECTED			= Canceled,
		CWSTS_COMPLETED			= Done,
		CWS_SUCCESS				= Done,
		SUCCESS					= Done,
		INFORMATION				= DoneSynchronous,
	}
	#endregion status of the runningTransaction (CWSTATUS)

	#region possible DTM activities (COMMTYPE)
	/// <summary>
	/// Defines type of activity within the channelDTM interface
	/// </summary>
	public enum COMMTYPE
	{
		REQUIRED				= 0,
		SUPPORTED				= 1,
		/// <summary>
		/// COMM_COM is another name for REQUIRED, so both are also the enum's default value 0.
		/// </summary>
		COMM_COM				= REQUIRED,
	}
	#endregion possible DTM activities (COMMTYPE)

	#region reasons for exceptions at channelDTM interface (COMMUNICATION_ERROR)
	public enum COMMUNICATION_ERROR
	{
		/// <summary>
		/// NONE (-1) stands for no error, yet ABORT holds 0, so a field left at its default reads
		/// as ABORT; initialize explicitly where no error is meant.
		/// </summary>
		NONE					= -1,
		ABORT					= 0,
		BUSY					= 1,
		INVALID_COMMREF			= 2,
		NO_CONNECTION			= 3,
		NO_PARALLEL_SERVICE		= 4,
		NO_PENDING_REQUEST		= 5,
		UNKNOWN_ERROR			= 6,
		TIMEOUT					= 7,
		DTM_SPECIFIC			= 8,
		UNDEFINED				= NONE,
		COMMERR_NO_ERROR		= NONE,
		COMMERR_ABORT			= ABORT,
		COMMERR_BUSY			= BUSY,
		COMMERR_INVALID_COMMUNICATION_REF = INVALID_COMMREF,
		INVALID_COMMUNICATION_REFERENCE = INVALID_COMMREF,
		COMMERR_NO_CONNECTION	= NO_CONNECTION,
		COMMERR_NO_PARALLEL_SERVICES = NO_PARALLEL_SERVICE,
		NO_PARALLEL_SERVICES	= NO_PARALLEL_SERVICE,
		COMMERR_NO_PENDING_REQUEST = NO_PENDING_REQUEST,
		/// <summary>
		/// Five names collapse onto UNKNOWN_ERROR (6), so after conversion a response error, a
		/// format error and a generic error cannot be told apart.
		/// </summary>
		COMMERR_CW				= UNKNOWN_ERROR,
		ERROR					= UNKNOWN_ERROR,
		NO_VALID_RESPONSE		= UNKNOWN_ERROR,
		COMMERR_RESPONSE_ERROR	= UNKNOWN_ERROR,
		COMMERR_FORMAT_ERROR	= UNKNOWN_ERROR,
		COMMERR_TIMEOUT			= TIMEOUT,
		COMMERR_DTM_SPECIFIC	= DTM_SPECIFIC,
		CE_ERROR_OK				= NONE,
	}
	#endregion reasons for exceptions at channelDTM interface (COMMUNICATION_ERROR)

	#region datasets (DATASET)
	public enum DATASET
	{
		ONLINE					= 0,
		OFFLINE					= 1,
		ONLINE_DS				= ONLINE,
		DST_ONLINE				= ONLINE,
		/// <summary>
		/// USER equals ONLINE (0), so a USER dataset compares equal to the online one.
		/// </summary>
		USER					= ONLINE,
		OFFLINE_DS				= OFFLINE,
		DST_OFFLINE				= OFFLINE,
	}
	#endregion datasets (DATASET)

	#region satus of dataset (DATASET_STATE)
	public enum DATASET_STATE
	{
		DEFAULT					= 0,
		VALID_MODIFIED			= 1,
		INVALID_MODIFIED		= 2,
		ALL_DATA_LOADED			= 3
	}
	#endregion satus of dataset (DATASET_STATE)

	#region known datatypes (DATATYPES)
	/// <summary>
	/// known datatypes within the DTM model
	/// </summary>
	public enum DATATYPES
	{
		/// <summary>
		/// TYPE_STRING has no fixed size, and TYPE_UNDEFINED sits at -1 while the default value 0
		/// is TYPE_BYTE.
		/// </summary>
		TYPE_UNDEFINED			= -1,
		TYPE_BYTE				= 0,	// Type: 1 Byte
		TYPE_INT				= 1,	// Type: 4 Byte
		TYPE_FLOAT				= 2,	// Type: 4 Byte
		TYPE_STRING				= 3,	// Type: XX Byte
		TYPE_USHORT				= 4,	// Type: 2 Byte
		TYPE_SHORT				= 5		// Type: 2 Byte
	}
	#endregion known datatypes (DATATYPES)

	#region parameter handling (HANDLING) within the DTM Model
	/// <summary>
	/// defines access direction of parameter or group of parameters within the DTM Model
	/// </summary>
	public enum HANDLING
	{
		/// <summary>
		/// READWRITE equals READONLY | WRITEONLY (1|2 = 3) and NOTHING is 0, so the values can be
		/// tested as bits even though the enum lacks the Flags attribute.
		/// </summary>
		NOTHING					= 0,
		READONLY				= 1,
		WRITEONLY				= 2,
		READWRITE				= 3
	}
	#endregion parameter handling (HANDLING) within the DTM Model

	#region access direction for method (DTMACCESS)
	public enum DTMACCESS
	{
		/// <summary>
		/// Same numbers as HANDLING but without a 0 member; GLOBAL is another name for READWRITE
		/// (3).
		/// </summary>
		READONLY				= 1, 
		WRITEONLY				= 2,
		READWRITE				= 3,
		GLOBAL					= READWRITE,
	}
	#endregion

	#region internal variables in the context of the modelling (INTERNAL_VARS)
	public enum INTERNAL_VARS
	{
		FDT_USER_LEVEL			= -1,			// internal variable containing the current userlevel
        WAITING_TRANSACTIONS    = -2,           // additional information in the DTM model for debugging
        LOCK_DATASET            = -3            // state of lock of the dataset after loading
	}
	#endregion

	#region type of transaction (TRANSACTION_TYPE)
	public enum TRANSACTION_TYPE
	{
		STANDARD		= 0,
		DOWNLOAD		= 1,
		UPLOAD			= 2,
		VALIDATE		= 3,
		EXCLUSIVE		= 4,
		/// <summary>
		/// TRANSCEIVE aliases STANDARD (0) and TTYPE_COMMUNICATION aliases VALIDATE (3); neither is
		/// a separate type.
		/// </summary>
		TRANSCEIVE		= STANDARD,
		TTYPE_COMMUNICATION = VALIDATE,
	}
	#endregion type of transaction (TRANSACTION_TYPE)

	#region priority of transactions (TRANSACTION_PRIORITY)
	public enum TRANSACTION_PRIORITY
	{

		/// <summary>
		/// Smaller numbers carry the higher-priority names, so sorting ascending by value puts
		/// HIGHEST (0) first and LOWEST (4) last; the default value is HIGHEST.
		/// </summary>
		HIGHEST			= 0,
		HIGH			= 1,
		NORMAL			= 2, 
		LOW				= 3,
		LOWEST			= 4		
		
	}
	#endregion priority of transactions (TRANSACTION_PRIORITY)

	#region attributes of transaction blocks (TBLOCK_ATTRIBUTES)
	[Flags]
	public enum TBLOCK_ATTRIBUTES
	{
		/// <summary>
		/// WAIT_UNTIL_FINISHED | SINGLE_TRANSACTION_ONLY gives 3; NONE and NOTHING are both 0, so
		/// test each attribute with &amp; or HasFlag.
		/// </summary>
		NOTHING					= 0,
		WAIT_UNTIL_FINISHED		= 1,
		SINGLE_TRANSACTION_ONLY	= 2,
		NONE					= NOTHING,
	}
	#endregion attributes of transaction blocks (TBLOCK_ATTRIBUTES)

	#region channelDTM type of devices (DTM_TYPE)
	public enum DTM_TYPE
	{
		DEVICE_DTM				= 0,
		GATEWAY_DTM				= 1,
		COMMUNICATION_DTM		= 2
	}
	#endregion channelDTM type of devices (DTM_TYPE)

	#region states of runningTransaction (TBLOCK_STATE)
	public enum TBLOCK_STATE
	{
		/// <summary>
		/// ABORTED, CANCELLED and ERROR lie below NONE (-1); ERROR is declared last but holds the
		/// lowest value, -4, so value order differs from declaration order. A default-initialized
		/// field reads as WAITING (0), not NONE.
		/// </summary>
		ABORTED					= -3,
		CANCELLED				= -2,
		NONE					= -1,
		WAITING					= 0,
		RUNNING					= 1,
		FINISHED				= 2,
		ZOMBIE					= 3,
		ERROR					= -4,
	}
	#endregion states of runningTransaction (TBLOCK_STATE)

	#region transactionAnalysis (BUSCATEGORIES)
	/// <summary>
	/// busCateoriesLevel1
	/// </summary>
	public enum BUSCATEGORIES
	{
		/// <summary>
		/// Members up to FDT_MODBUS_TCP take implicit values counted from 0, so FDT_HART is 8,
		/// FDT_FF_H1 is 10 and FDT_MODBUS_TCP is 19; inserting a member earlier shifts every later
		/// value, and any value kept as an integer would then change meaning. The four trailing
		/// aliases reuse existing values, e.g. fBUSCAT_Ethernet equals FDT_FF_H1 (10).
		/// </summary>
		FDT_DTM
		,FDT_DEVICE
		,FDT_MODULE
		,FDT_CHANNEL
		,FDT_COMMUNICATION
		,FDT_PRESENTATIONCONTROL
		,FDT_PRESENTATION
		,FDT_PROFIBUS_DPV0
		,FDT_HART
		,FDT_PROFIBUS_DPV1
		,FDT_FF_H1
		,FDT_FF_HSE
		,FDT_FF_STDBLOCK
		,FDT_HART_WIRELESS			// HART wireless direct connection (client / server mode)
		,FDT_HART_RS485				// HART over RS 485
		,FDT_HART_IP				// HART over internet
		,FDT_HART_FSK				// HART over telephone wires
		,FDT_HART_INFRARED			// HART over infrared
		,FDT_MODBUS_SERIAL
		,FDT_MODBUS_TCP
		,HART = FDT_HART
		,BUS_FOUNDATION_FIELDBUS = FDT_FF_H1
		,fBUSCAT_Ethernet = FDT_FF_H1
		,MODBUS = FDT_MODBUS_SERIAL
	}
	#endregion BUSCATEGORIES
	
	#region layout of observe menu (GUI_CONTAINER)
	public enum GUI_CONTAINER
	{
		/// <summary>
		/// Values run 0 to 3; the digit in CONTAINER7 is not its value, which is 3.
		/// </summary>
		CONTAINER1				= 0,
		CONTAINER2				= 1,
		CONTAINER3				= 2,
		CONTAINER7				= 3
	}

	#endregion layout of observe menu (GUI_CONTAINER)

	#region message box buttons (MSGBOXBTN)
	public enum MSGBOXBTN
	{
		NONE					= 0,
		ABORT					= 1,
		RETRY					= 2,
		IGNORE					= 3,
		OK						= 4,
		CANCEL					= 5,
		YES						= 6,
		NO						= 7,
		MSG_BTN_INVALID			= NONE,
		MSG_BTN_ABORT			= ABORT,
		MSG_BTN_RETRY			= RETRY,
		/// <summary>
		/// MSG_BTN_CONTINUE is an alias of IGNORE (3), not a button of its own.
		/// </summary>
		MSG_BTN_CONTINUE		= IGNORE,
		MSG_BTN_OK				= OK,
		MSG_BTN_CANCEL			= CANCEL,
		MSG_BTN_YES				= YES,
		MSG_BTN_NO				= NO,	
	}
	#endregion radios of message box buttons

	#region grouping of message box buttons (MSGBOXBTNGROUP)
	public enum MSGBOXBTNGROUP
	{
		UNKNOWN					= 0,
		ABORT_RETRY_IGNORE		= 1,
		/// <summary>
		/// MSGBOXBTNGROUP.OK is 2 while MSGBOXBTN.OK is 4, so map between the two enums by name,
		/// never by casting the number.
		/// </summary>
		OK						= 2,
		OK_CANCEL				= 3,
		RETRY_CANCEL			= 4,
		YES_NO					= 5,
		YES_NO_CANCEL			= 6,
		MSG_BTN_GROUP_INVALID	= UNKNOWN,
		MSG_BTN_GROUP_CONTINUEABORT = ABORT_RETRY_IGNORE,
		MSG_BTN_GROUP_OK		= OK,
		MSG_BTN_GROUP_OKCANCEL	= OK_CANCEL,
		MSG_BTN_GROUP_RETRYCANCEL = RETRY_CANCEL,
		MSG_BTN_GROUP_YESNO		= YES_NO,
		MSG_BTN_GROUP_YESNOCANCEL = YES_NO_CANCEL,
	}
	#endregion activity of message box (MSGBOXBTNGROUP)

	#region message box types (MSGBOXTYPE)
	public enum MSGBOXTYPE
	{
		UNKNOWN					= 0,
		EXCLAMATION				= 1,
		INFORMATION				= 2,
		QUESTION				= 3,
		STOP					= 4,
		MSG_BOX_TYPE_UNDEFINED	= UNKNOWN,
		/// <summary>
		/// MSG_BOX_TYPE_ERROR maps to EXCLAMATION (1), not to STOP (4).
		/// </summary>
		MSG_BOX_TYPE_ERROR		= EXCLAMATION,
		MSG_BOX_TYPE_INFORMATION = INFORMATION,
		MSG_BOX_TYPE_QUESTION	= QUESTION,
		MSG_BOX_TYPE_STOP		= STOP,
	}
	#endregion tyeps of message boxes (MSGBOXTYPE)

	#region states of object (OBJECT_STATUS)
	/// <summary>
	/// object status
	/// </summary>
	public enum OBJECT_STATUS
	{
		/// <summary>
		/// Fifteen sequential values from 0 to 14; UNDEFINED is the default.
		/// </summary>
		UNDEFINED					= 0,
		ERROR						= 1,
		TO_BE_WRITTEN				= 2,
		DEFAULT						= 3,
		VALID_OFFLINE				= 4,
		VALID_DYN_START				= 5,
		VALID_1						= 6,
		VALID_2						= 7,
		COM_ERROR					= 8,
		COM_WARNING					= 9,
		BLANK						= 10,
		GREY						= 11,
		GREEN						= 12,
		YELLOW						= 13,
		RED							= 14
	}
	#endregion satte of object (OBJECT_STATUS)

	#region operation states of channelDTM (OPERATION_STATE)
	/// <summary>
	/// this enum represents the possible operation states
	/// </summary>
	public enum OPERATION_STATE
	{
		UNDEFINED				= 0,
		NOT_SUPPORTED			= 1,
		ENGINEERING				= 2,
		COMMISSIONING			= 3,
		RUNTIME					= 4
	}
	#endregion operation states of channelDTM (OPERATION_STATE)

	#region applicabilies (FEATURE)
	/// <summary>
	/// features used by interface IDTM
	/// </summary>
	[Flags]
	public enum FEATURE
	{
		/// <summary>
		/// Each base member is one bit; ENABLE_PRINT is 8|16 = 24, so both an equality test and
		/// HasFlag(ENABLE_PRINT) succeed only when both print bits are set.
		/// </summary>
		NOTHING					= 0,
		HASGUI					= 1,
		PRINTABLE				= 2,
		NOT_RESIZABLE			= 4,
		ENABLE_PRINT_ONLINE		= 8,
		ENABLE_PRINT_OFFLINE	= 16,
		ENABLE_PRINT			= ENABLE_PRINT_ONLINE | ENABLE_PRINT_OFFLINE,
		HOSTMENU				= 32,
		DTMMENU					= 64,
		FCT_FEATURE_PARAMETRATION = HASGUI,
		FCT_FEATURE_PRINTALBLE	= PRINTABLE,
		FCT_FEATURE_ONLINEPRINTALBLE = ENABLE_PRINT_ONLINE,
		FCT_FEATURE_OFFLINEPRINTALBLE = ENABLE_PRINT_OFFLINE,
	}
	#endregion applicabilies (FEATURE)

	#region status of entries (STATUS)
	[Flags]
	public enum STATUS
	{
		/// <summary>
		/// ENABLED is 2|4 = 6 and VISIBLE is the same value; FST_INTERNAL equals HIDDEN (16), and
		/// FST_NONE equals NOTHING (0).
		/// </summary>
		NOTHING					= 0,
		CHECKED					= 1,
		ENABLED_OFFLINE			= 2,
		ENABLED_ONLINE			= 4,
		ENABLED					= ENABLED_OFFLINE | ENABLED_ONLINE,
		SEPARATOR				= 8,
		HIDDEN					= 16,
		FAVORITE				= 32,
		FST_NONE				= NOTHING,
		FST_OFFLINE				= ENABLED_OFFLINE,
		FST_ONLINE				= ENABLED_ONLINE,
		VISIBLE					= ENABLED,
		FST_INTERNAL			= HIDDEN,
	}
	#endregion status of entries (STATUS)

	#region export availability (EXPORT)
	/// <summary>
	/// export availability
	/// </summary>
	public enum EXPORT
	{
		EXPLICIT				= 0,
		IMPLICIT				= 1,
		NOTHING					= 2,
		ALL						= 3
	}
	#endregion channelDTM app. for exorting data (EXPORT)

	#region persistency of objects and atoms (PERSISTENT)
	/// <summary>
	/// persistency of objects and atoms
	/// </summary>
	[Flags]
	public enum PERSISTENT
	{
		NOTHING					=0,
		VALUE					=1,
		/// <summary>
		/// ALL = 65535 sets all sixteen low bits, so it contains VALUE and every other bit up to
		/// 32768.
		/// </summary>
		ALL						= 65535
	}
	#endregion persistnency of objects nad atoms (PERSISTENT): 

	#region storage state to indicate if dataset is persistent (STORAGE_STATE)
	/// <summary>
	/// handled in CWDataImp
	/// </summary>
	public enum STORAGE_STATE
	{
		TRANSIENT				= 0,
		PERSISTENT				= 1
	}
	#endregion storage state to indicate if dataset is persistent (STORAGE_STATE)

	#region user levels (USERLEVEL)
	/// <summary>
	/// user levels
	/// </summary>
    public enum USERLEVEL
    {
        /// <summary>
        /// Values rise from 0 to 4 in declaration order; four older USERLEVEL_ names alias the
        /// first four levels, and USER_LEVEL_ADMINISTRATOR has no alias.
        /// </summary>
        USER_LEVEL_OBSERVER = 0,
        USER_LEVEL_OPERATOR = 1,
        USER_LEVEL_MAINTENANCE = 2,
        USER_LEVEL_PLANNING_ENGINEER = 3,
        USER_LEVEL_ADMINISTRATOR = 4,
        USERLEVEL_GUEST = USER_LEVEL_OBSERVER,
        USERLEVEL_USER = USER_LEVEL_OPERATOR,
        USERLEVEL_MAINTENANCE = USER_LEVEL_MAINTENANCE,
        USERLEVEL_EXPERT = USER_LEVEL_PLANNING_ENGINEER,
    }
	#endregion user levels (USERLEVEL)


	#region procedural status of connected devices (FDT_STATE)
	/// <summary>
	/// procedural status of a connected device
	/// </summary>
	public enum FDT_STATE
	{
		NOTLOADED		= 0,
		NEWCREATED		= 1,
		EXISTINGCREATED = 2,
		NEWENABLED		= 3,
		RUNNING			= 4,
		CONFIGURED		= 5,
		COMMUNICATIONSET= 6,
		GOINGONLINE		= 7,
		ONLINE			= 8,
		GOINGOFFLINE	= 9,
		DESTROYED		= 10,
		ZOMBIE			= 11,
		ONLINE_VALIDATING = 12,
		FDT_STATE_DOC_IN_PROGRESS = 13,
		PROGRAMMING		= 14,
		/// <summary>
		/// Every member from here on is an alias of one of the base states 0 to 14: PARAMETERIZED,
		/// MANUFACTURERPARAMETERIZED, USERPARAMETERIZED and FDT_STATE_OPEN all equal CONFIGURED
		/// (5), while CONNECTED equals ONLINE_VALIDATING (12), not ONLINE (8).
		/// </summary>
		FDT_STATE_RUN	= RUNNING,
		FDT_STATE_OPEN	= CONFIGURED,
		PARAMETERIZED	= CONFIGURED,
		MANUFACTURERPARAMETERIZED = CONFIGURED,
		USERPARAMETERIZED = CONFIGURED,
		FDT_STATE_OFFLINE = COMMUNICATIONSET,
		LOADED			= COMMUNICATIONSET,
		VERIFIED		= COMMUNICATIONSET,
		FDT_STATE_GOING_ONLINE = GOINGONLINE,
		CONNECTING		= GOINGONLINE,
		CONDITIONS_REACHED = GOINGONLINE,
		FDT_STATE_ONLINE = ONLINE,
		ISS_HEALTHY		= ONLINE,
		FDT_STATE_ONLINE_WITH_ACTIVE_X = ONLINE,
		FDT_STATE_ONLINE_WITHOUT_ACTIVE_X = ONLINE,
		FDT_STATE_RELEASING = GOINGOFFLINE,
		DISCONNECTING	= GOINGOFFLINE,
		CONNECTED		= ONLINE_VALIDATING,
		ISS_UNHEALTHY	= ONLINE_VALIDATING,
		ONLINE_IN_LIMITMODE = ONLINE_VALIDATING,
	}
	#endregion procedural status of connected devices (FDT_STATE)

	#region language identifiers (LANGUAGE_ID)
	/// <summary>
	/// language identifiers
	/// </summary>
	public enum LANGUAGE_ID
	{
		/// <summary>
		/// Every member has an explicit, non-contiguous value, so the set cannot be walked by
		/// incrementing; fLANG_EN, an alias of ENGLISH_US, is the only duplicate.
		/// </summary>
		AFRIKAANS				= 1078,
		ALBANIAN				= 1052,
		ARABIC_SA				= 1025,
		ARMENIAN				= 1067,
		AZERI					= 1068,
		BASQUE					= 1069,
		BELARUSIAN				= 1059,
		BULGARIAN				= 1026,
		CATALAN					= 1027,
		CHINESE_CN				= 2052,
		CHINESE_TW				= 1028,
		CROATIAN				= 1050,
		CZECH					= 1029,
		DANISH					= 1030,
		DUTCH_NL				= 1043,
		ENGLISH_US				= 1033,
		ESTONIAN				= 1061,
		FARSI					= 1065,
		FINNISH					= 1035,
		FAROESE					= 1080,
		FRENCH_FR				= 1036,
		GAELIC_GD				= 1084,
		GERMAN_GER				= 1031,
		GREEK					= 1032,
		HEBREW					= 1037,
		HINDI					= 1081,
		HUNGARIAN				= 1038,
		ICELANDIC				= 1039,
		INDONESIAN				= 1057,
		ITALIEN_IT				= 1040,
		JAPANESE				= 1041,
		KOREAN					= 1042,
		LATVIAN					= 1062,
		LITHUANIAN				= 1063,
		FYRO_MACEDONIA			= 1071,
		MALAY_MY				= 1086,
		MALTESE					= 1082,
		MARATHI					= 1102,
		NORWEGIAN_NO			= 1044,
		POLISH					= 1045,
		PORTUGESE_PT			= 2070,
		RAETO_RM				= 1047,
		ROMANIAN				= 1048,
		RUSSIAN					= 1049,
		SANKRIT					= 1103,
		SETSUANA				= 1074,
		SLOVENIAN				= 1060,
		SLOVAK					= 1051,
		SORBIAN					= 1070,
		SPANISH_ES				= 1034,
		SWAHILI					= 1089,
		SWEDISH_SE				= 1053,
		TAMIL					= 1097,
		TATAR					= 1092,
		THAI					= 1054,
		TURKISH					= 1055,
		TSONGA					= 1073,
		UKRAINIAN				= 1058,
		URDU					= 1056,
		UZBEK					= 1091,
		VIETNAMESE				= 1066,
		XHOSA					= 1076,
		YIDDISH					= 1085,
		ZULU					= 1077,
		fLANG_EN				= ENGLISH_US,
	}
	#endregion language identifiers (LANGUAGE_ID)

	#region lock level counting
	/// <summary>
	/// Handlers receive the LockLevelCounter that raised the event together with an instance id
	/// string, and return nothing.
	/// </summary>
	public delegate void LockLevelCounterEventHandler(LockLevelCounter sender, string instanceId);
	#endregion lock level counting

	#region license info
	/// <summary>
	/// informs about license status
	/// </summary>
	public enum enumLicenseStatus
	{
		/// <summary>
		/// Hidden is 0 and therefore the value of an uninitialized field.
		/// </summary>
		Hidden				= 0,
		OnlineLicense		= 1,
		TestLicense			= 2,
		DefaultLicense		= 3,
		EvaluationLicense	= 4
	}
	/// <summary>
	/// informs about the specific license operations (cp of FF ARC 3.0 API_7-24)
	/// </summary>
	public enum LICENSE_OPERATION
	{
		SAVE							= 0,
		PRINT							= 1,
		ONLINE							= 2,
		MODULE							= 3,
        INSTANTIATION                   = 4
	}
	#endregion license info
	#endregion enums

	#region asynchronous call result
	/// <summary>
	/// Result, Status and ErrorInformation all have public getters and setters, so any holder of
	/// this interface can change the reported outcome; Status takes its values from CWSTATUS.
	/// </summary>
	public interface ICWAsyncStatus
	{
		object Result
		{	// public accessor for the object CWAsyncStatus that was returned during asynchronous call
			set;
			get;
		}
		CWSTATUS Status
		{
			set;
			get;
		}

		string ErrorInformation
		{
			set;
			get;
		}
	}

	#endregion 

}
