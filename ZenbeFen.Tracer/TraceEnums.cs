/*
 * Module and level numbers for CWTracer, each group followed by many alias names that reuse a
 * primary member's value.
 */
namespace ZenbeFen.Tracer
{
	/// <summary>
	/// Parts of the DTM that write trace lines; each module has its own trace level.
	/// </summary>
	public enum TRACE_MODULE
	{
		GENERAL						= 0,
		BASEDEFINITIONS				= 1,
		XML							= 2,
		COMMUNICATION				= 3,
		PROTOCOL					= 4,
		DTM							= 5,
		SDK_MANAGER					= 6,
		SDK_MOD						= 7,
		SDK_JOB						= 8,
		SDK_PROCESSING				= 9,
		OBSERVER					= 10,
		DeviceDriver				= 11,
		ACTIVEX						= 12,
		AUDITTRAIL					= 13,

		/// <summary>
		/// Aliases share a module's value, and CWTracer keys its level table by that value, so
		/// setting a level for one alias sets it for every name with the same number.
		/// </summary>
		TM_COMMUNICATION_TRACE		= COMMUNICATION,
		CWTRACE_PROTOCOL			= PROTOCOL,
		INTERN						= PROTOCOL,
		TM_ERROR					= PROTOCOL,
		TRACE_MOD_DTM				= DTM,
		CWTRACE_MODULE_CP			= SDK_MANAGER,
		CWTRACE_MODULE_SDK			= SDK_MANAGER,
		TRACE_SDKMANAGER			= SDK_MANAGER,
		TRACE_FOUNDATION			= SDK_MANAGER,
		TRC_MOD_SDK					= SDK_MANAGER,
		DeviceDriverSDK				= SDK_MANAGER,
		TRC_SDKCONTROL				= SDK_MOD,
		TRC_SDK_JOB					= SDK_JOB,
		TR_MOD_MAIN					= SDK_JOB,
		TRACE_SDKPROCESSING			= SDK_PROCESSING,
		DDCMGR						= OBSERVER,
		TM_DDSDKMGR					= OBSERVER,
		TM_DDSDK					= OBSERVER,
		TRACE_MODULE_3				= OBSERVER,
		XPDEVICEDRIVE				= DeviceDriver,
		TRACE_ACTIVEX				= ACTIVEX,
		UIM_MODULE					= AUDITTRAIL,
	}

	/// <summary>
	/// Detail of a trace line: the lower the value, the more important the line.
	/// </summary>
	public enum TRACE_LEVEL
	{
		/// <summary>
		/// CWTracer writes a line when its level is at most the module's level; with WARNING set,
		/// ERROR (1) and WARNING (2) pass and INFORMATIVE (3) is dropped.
		/// </summary>
		ERROR						= 1,
		WARNING						= 2,
		INFORMATIVE					= 3,
		DEBUG						= 4,
		DATAEXCHANGE				= 5,
		/// <summary>
		/// MAX (6) is the highest value, so a module set to MAX lets every level through.
		/// </summary>
		MAX							= 6,

		/// <summary>
		/// Each alias below carries a primary level's value, so TRACE_DEBUG filters exactly like
		/// DEBUG.
		/// </summary>
		TRACE_ERROR					= ERROR,
		TRACE_LEVEL__ERROR			= ERROR,
		TRACE_LEVEL_0				= ERROR,
		TRACE_FUNCTIONS_XML1		= ERROR,
		HIGH						= WARNING,
		TRACE_INFO					= INFORMATIVE,
		TL_INFO						= INFORMATIVE,
		TRC_LVL_NORMAL				= INFORMATIVE,
		APPLICATION					= INFORMATIVE,
		LEVEL3						= INFORMATIVE,
		TRACE_DEBUG					= DEBUG,
		TL_TRACE					= DEBUG,
		TR_DETAIL					= DEBUG,
		TRACE_LEVEL__DATA			= DEBUG,
		LEVEL_4						= DEBUG,
		CWTRACE_LEVEL_DATAEXCHANGE	= DATAEXCHANGE,
		TL_TRACE2					= DATAEXCHANGE,
		TRACE_FUNCTIONS_XML10		= DATAEXCHANGE,
		LEVEL1						= DATAEXCHANGE,
		TRACE_SUPERDEBUG			= MAX,
		TL_TRACE3					= MAX,
		LEVEL_MAX					= MAX,
	}
}
