namespace ZenbeFen.BaseDefinitions
{
	#region enums
	/// <summary>
	/// UNDEFINED is -1, so a default-initialized field (0) reads as DTM_SPECIFIC, not UNDEFINED.
	/// </summary>
	public enum CLASSIFICATION
	{
		UNDEFINED			= -1, 
		DTM_SPECIFIC 		= 0,
		FLOW 				= 1,
		LEVEL 				= 2,
		PRESSURE 			= 3,
		TEMPERATURE 		= 4,
		VALVE 				= 5,
		POSITIONER 			= 6,
		ACTUATOR 			= 7,
		NC_RC 				= 8,		// numerical control computers, ready control computers
		ENCODER 			= 9,
		SPEEDDRIVE			= 10,		// variable speed drives
		HMI					= 11,
		ANALOG_INPUT		= 12,
		ANALOG_OUTPUT		= 13,
		DIGITAL_INPUT		= 14,
		DIGITAL_OUTPUT		= 15,
		ELECTROCHEMICAL_ANALYSER   = 16,
	}

	/// <summary>
	/// The values form a run without gaps from 1001 to 1037. Inserting one would shift every value
	/// that follows.
	/// </summary>
	public enum FDT_STATUS_ICONS
	{
		/// <summary>
		/// wartungsbedarf
		/// </summary>
		IDI_WARTUNGSBEDARF	= 1001,	
		/// <summary>
		/// ausfall
		/// </summary>
		IDI_AUSFALL	= 1002,	
		/// <summary>
		/// communication sympholte
		/// </summary>
		IDI_COMMUNICATION_PROBLEMS	= 1003,	
		/// <summary>
		/// konfiguration
		/// </summary>
		IDI_CONFIGURATION	= 1004,	
		/// <summary>
		/// beim house "anmelden"
		/// </summary>
		IDI_CONNECT	= 1005,	
		/// <summary>
		/// ist aktiviert
		/// </summary>
		IDI_CONNECTED	= 1006,	
		/// <summary>
		/// hammer n' schere
		/// </summary>
		IDI_DEVICE_SPECIFIC_LOGIN_FUNCTION	= 1007,	
		/// <summary>
		/// disekt mode
		/// </summary>
		IDI_DIRECT_MODE	= 1008,	
		/// <summary>
		/// display
		/// </summary>
		IDI_DISPLAY_MEASURED_VALUE	= 1009,	
		/// <summary>
		/// xy-achse
		/// </summary>
		IDI_DISPLAY_TREND	= 1010,	
		/// <summary>
		/// bezug auf einen dynamischen wert
		/// </summary>
		IDI_DYNAMIC_VALUE1	= 1011,	
		/// <summary>
		/// bezug auf einen dynamischen wert
		/// </summary>
		IDI_DYNAMIC_VALUE2	= 1012,	
		/// <summary>
		/// bezug auf einen dynamischen wert
		/// </summary>
		IDI_DYNAMIC_VALUE3	= 1013,	
		/// <summary>
		/// bezug auf einen dynamischen wert
		/// </summary>
		IDI_DYNAMIC_VALUE4	= 1014,	
		/// <summary>
		/// abmelden
		/// </summary>
		IDI_END_CONNECTION	= 1015,	
		/// <summary>
		/// daten vom fd aus herunterladen
		/// </summary>
		IDI_EXPORT_DEVICE_DATA	= 1016,	
		/// <summary>
		/// funktionskontrolle
		/// </summary>
		IDI_FUNKTIONSKONTROLLE	= 1017,	
		/// <summary>
		/// baum geschlossen
		/// </summary>
		IDI_HIDETREE	= 1018,	
		/// <summary>
		/// Import counterpart to IDI_EXPORT_DEVICE_DATA.
		/// </summary>
		IDI_IMPORT_DEVICE_DATA	= 1019,	
		/// <summary>
		/// unsichere werte
		/// </summary>
		IDI_INSECURE_VALUE	= 1020,	
		/// <summary>
		/// ungültige werte
		/// </summary>
		IDI_INVALID_VALUE	= 1021,	
		/// <summary>
		/// keinen denkzettel
		/// </summary>
		IDI_KEINE_MELDUNG	= 1022,	
		/// <summary>
		/// werte vom fd aus laden
		/// </summary>
		IDI_LOAD_VALUES	= 1023,	
		/// <summary>
		/// diagnosewerte laden
		/// </summary>
		IDI_LOAD_DIAGNOSIS	= 1024,	
		/// <summary>
		/// nicht angemeldet
		/// </summary>
		IDI_NO_CONNECTION	= 1025,	
		IDI_START_CALIBRATION	= 1026,	
		IDI_START_RESET	= 1027,	
		/// <summary>
		/// simulation
		/// </summary>
		IDI_START_SIMULATION	= 1028,	
		IDI_STORE_VALUES	= 1029,	
		/// <summary>
		/// parameterwerte entsprechen den werten bei quelle
		/// </summary>
		IDI_VALUE_EQUAL_TO_SOURCE	= 1030,	
		/// <summary>
		/// parameterwerte wurden verändert
		/// </summary>
		IDI_VALUE_CHANGED_BY_USER	= 1031,	
		/// <summary>
		/// parameterwerte entsprechen nicht den werten bei quelle
		/// </summary>
		IDI_VALUE_NOT_EQUAL_TO_SOURCE	= 1032,	
		/// <summary>
		/// parameterwerte werden aus der datenbasis geladen
		/// </summary>
		IDI_VALUES_FROM_DATABASE	= 1033,	
		/// <summary>
		/// parameterwerte werden vom feldgerät mit password geladen
		/// </summary>
		IDI_VALUES_FROM_DEVICE_WITH_PASSWORD	= 1034,	
		/// <summary>
		/// parameterwerte werden vom feldgerät geladen
		/// </summary>
		IDI_VALUES_FROM_DEVICE	= 1035,	
		/// <summary>
		/// parametrierwerte haben password
		/// </summary>
		IDI_VALUES_WITH_PASSWORD	= 1036,	
		/// <summary>
		/// to adjust au jeu
		/// </summary>
		IDI_ADJUST_SET_VALUE	= 1037,	
	}
	#endregion
}
