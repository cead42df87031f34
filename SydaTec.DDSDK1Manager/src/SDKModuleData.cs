using System.Windows.Forms;
using SDKTYPELIBLib;
using ZenbeFen.BaseDefinitions;
using ZenbeFen.Tracer;

namespace SydaTec.DDSDK1Manager
{
	/// <summary>
	///	<see cref="SDKModuleData"/> represents all provided informations of a module.
	/// </summary>
	public class SDKModuleData
	{
		/// <summary>
		/// Protected so that derived module data classes can set the GUI flag.
		/// </summary>
		protected bool _bIsGUIModule;
		private string _strNameModule;
		private string _strProgID;
		private string _strAssemblyRelPath;
		private string _strAssemblyClassName;
		private string _strInitString;
		private string _strIconPath;
		private bool _bIsStarted;
		private bool _bIsSDKPrintable;
		private bool _bIsInvolvedInImportExport;
		private bool _bIsPrintable;
		/// <summary>
		/// Expected to be unique per module and greater than 999.
		/// </summary>
		private int _iFunctionId;
		private bool _bIsOnline;
		private bool _bIsRequiringOnline;
		private string _strLabelKey;
		/// <summary>
		/// Filled and read only within this assembly; stays null until set.
		/// </summary>
		private byte[] _baPersistentData;
		private bool _bIsStartedDirectly;
		private AUDITTRAIL_STATE _eAuditTrailState;
		private bool _bIsHidden;
		private bool _bIsModal;

		/// <summary>
		/// Initializes a new instance of the <see cref="SDKModuleData"/> class.
		/// </summary> 
		/// <param name="bIsGUIModule">true, if the module implements at least the ISDKGUIModule interface</param>
		/// <param name="iFunctionId">the function id should be a value > 999</param>
		/// <param name="strModuleName">must not be null or empty</param>
		/// <param name="strLabelKey">the key for the compiled label in main assembly, which should be set, must not be null or empty, new lables ages should be put in the beginning of the data table in order to make the extraction of the old labels faster</param>
		/// <param name="strProgId">this string should be used instead of the assembly path and class name, must not be null or empty, example: "BMFileViewer.BMFileViewerClass"</param>
		/// <param name="strInitString">also different systems module needs own initialize strings, null or empty</param>
		/// <param name="strIconPath">path of the icon for the module, null or empty</param>
		/// <param name="bStartedDirectly">true, if the module must not be started automatically by SDK manager</param>
		/// <param name="bPrinting">true, if the module is printable</param>
		/// <param name="bImportExport">true, if the module is involved in import/export operations</param>
		/// <param name="bIsOnline">true, if the module must have online mode</param>
		/// <param name="bRequiresOnline">true, if the module requires an online connection</param>
		/// <param name="eAuditTrailState">an entry in the audit trail in the system will be generated when the status of the Module changes. This will only occur, if parameter is set to Yes</param>
		public SDKModuleData(	bool bIsGUIModule,
								int iFunctionId,
								string strModuleName,
								string strLabelKey,
								string strProgId,
								string strInitString,
								string strIconPath,
								bool bStartedDirectly,
								bool bPrinting,
								bool bImportExport,
								bool bIsOnline, 
								bool bRequiresOnline,
								AUDITTRAIL_STATE eAuditTrailState)
		{

			// Set all members
			_bIsGUIModule = bIsGUIModule;
			// This constructor identifies the module by ProgID, so the assembly path and class
			// name stay null.
			_iFunctionId = iFunctionId;
			_strNameModule = strModuleName;
			_strLabelKey = strLabelKey;
			_strProgID = strProgId;
			_strAssemblyRelPath = null;
			_strAssemblyClassName = null;
			_strInitString = strInitString;
			_bIsStarted = false;
			_bIsStartedDirectly = bStartedDirectly;
			_bIsPrintable = bPrinting;
			// Both printable flags start from the same argument and have no setters here, so they
			// stay equal.
			_bIsSDKPrintable = bPrinting;
			_bIsInvolvedInImportExport = bImportExport;
			_bIsOnline = bIsOnline;
			_bIsRequiringOnline = bRequiresOnline;
			_strIconPath = strIconPath;
			_eAuditTrailState = eAuditTrailState;
			_bIsHidden = false;
			_bIsModal = false;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="SDKModuleData"/> class.
		/// </summary> 
		/// <param name="bIsGUIModule">true, if the module implements at least the ISDKGUIModule interface</param>
		/// <param name="iFunctionId">the function id should be a value > 999</param>
		/// <param name="strModuleName">must not be null or empty</param>
		/// <param name="strLabelKey">the key for the compiled label in main assembly, which should be set, must not be null or empty, new lables ages should be put in the beginning of the data table in order to make the extraction of the old labels faster</param>
		/// <param name="strAssemblyRelPath">path to the compiled assembly, must not be null or empty</param>
		/// <param name="strAssemblyClassName">class of the module implements the interface, must not be null or empty</param>
		/// <param name="strInitString">also different systems module needs own initialize strings, null or empty</param>
		/// <param name="strIconPath">path of the icon for the module, null or empty</param>
		/// <param name="bStartedDirectly">true, if the module must not be started automatically by SDK manager</param>
		/// <param name="bPrinting">true, if the module is printable</param>
		/// <param name="bImportExport">true, if the module is involved in import/export operations</param>
		/// <param name="bIsOnline">true, if the module must have online mode</param>
		/// <param name="bRequiresOnline">true, if the module requires an online connection</param>
		/// <param name="eAuditTrailState">an entry in the audit trail in the system will be generated when the status of the Module changes. This will only occur, if parameter is set to Yes</param>
		public SDKModuleData(	bool bIsGUIModule,
									  int iFunctionId,
									  string strModuleName,
									  string strLabelKey,
									  string strAssemblyRelPath,
									  string strAssemblyClassName,
									  string strInitString,
									  string strIconPath,
									  bool bStartedDirectly,
									  bool bPrinting,
									  bool bImportExport,
									  bool bIsOnline, 
									  bool bRequiresOnline,
									  AUDITTRAIL_STATE eAuditTrailState)
		{

			// Set all members
			_bIsGUIModule = bIsGUIModule;
			// This constructor identifies the module by assembly path and class name, so ProgID
			// stays null.
			_iFunctionId = iFunctionId;
			_strNameModule = strModuleName;
			_strLabelKey = strLabelKey;
			_strProgID = null;
			_strAssemblyRelPath = strAssemblyRelPath;
			_strAssemblyClassName = strAssemblyClassName;
			_strInitString = strInitString;
			_bIsStarted = false;
			_bIsStartedDirectly = bStartedDirectly;
			_bIsPrintable = bPrinting;
			_bIsSDKPrintable = bPrinting;
			_bIsInvolvedInImportExport = bImportExport;
			_bIsOnline = bIsOnline;
			_bIsRequiringOnline = bRequiresOnline;
			_strIconPath = strIconPath;
			_eAuditTrailState = eAuditTrailState;
			// Unlike the ProgID constructor, _bIsModal is not assigned here and keeps its default
			// of false.
			_bIsHidden = false;
		}

		#region public navigation methods
		/// <summary>
		/// Returns if the SDKModule instance of the module is a GUI module or not.
		/// </summary>
		public bool IsGUIModule 
		{ 
			get { return _bIsGUIModule; }
		}
		/// <summary>
		/// Returns module name. This could also be a system module name.
		/// </summary>
		public string ModuleName 
		{ 
			get { return _strNameModule; }
		}
		/// <summary>
		/// Return module prodid. Used by scripting.
		/// </summary>
		public string ProgID 
		{ 
			get { return _strProgID; }
		}
		/// <summary>
		/// Returns the relative path to the assembly in which the module is implemented or null, if none is given.
		/// </summary>
		public string AssemblyRelPath 
		{ 
			get { return _strAssemblyRelPath; }
		}
		/// <summary>
		/// Returns the assembly class name in which the module is implemented or null, if none is given.
		/// </summary>
		public string AssemblyClassName 
		{ 
			get { return _strAssemblyClassName; }
		}
		/// <summary>
		/// Returns module initializing string:
		/// </summary>
		public string InitString 
		{ 
			get { return _strInitString; }
		}
		/// <summary>
		/// Returns if the module is started.
		/// </summary>
		public bool IsStarted 
		{ 
			get { return _bIsStarted; }
		}
		/// <summary>
		/// Returns if the module is printable.
		/// </summary>
		public bool IsSDKPrintable 
		{ 
			get { return _bIsSDKPrintable; }
		}
		/// <summary>
		/// Returns true, if the module is involved in import/export operations.
		/// </summary>
		public bool IsInvolvedInImportExport 
		{ 
			get { return _bIsInvolvedInImportExport; }
		}
		/// <summary>
		/// Returns if the module is printable on reports.
		/// </summary>
		public bool IsPrintable 
		{ 
			get { return _bIsPrintable; }
		}
		/// <summary>
		/// Returns the module function id. Every module must have a unique id greater than 999.
		/// </summary>
		public int FunctionId 
		{ 
			get { return _iFunctionId; }
		}
		/// <summary>
		/// Returns the property, if the module has online mode.
		/// </summary>
		public bool IsOnline 
		{ 
			get { return _bIsOnline; }
		}
		/// <summary>
		/// Returns the property, if the module requires an online connection.
		/// </summary>
		public bool IsRequiringOnline 
		{ 
			get { return _bIsRequiringOnline; }
		}
		/// <summary>
		///	Returns the key of the main label for the module.
		/// </summary>
		public string LabelKey 
		{ 
			get { return _strLabelKey; }
		}
		/// <summary>
		/// Returns if the module is started directly.
		/// </summary>
		public bool IsStartedDirectly 
		{ 
			get { return _bIsStartedDirectly; }
		}
	
		/// <summary>
		/// Returns the icon path for the module.
		/// </summary>
		public string IconPath 
		{ 
			get { return _strIconPath; }
		}

		/// <summary>
		/// Returns the SDK module data's audit trail state member.
		/// </summary>
		public AUDITTRAIL_STATE AuditTrailState
		{
			get { return _eAuditTrailState; }
		}

		internal byte[] PersistentData 
		{ 
			get { return _baPersistentData; }
			set { _baPersistentData = value; }
		}
		/// <summary>
		/// Returns whether or not the module is set to be hidden by the TabPageController.
		/// </summary>
		public bool IsHidden
		{
			// Set from outside after construction; both constructors start it as false.
			get { return _bIsHidden; }
			set { _bIsHidden = value; }
		}
		/// <summary>
		/// Returns whether or not the module is set to be modal by the TabPageController.
		/// </summary>
		public bool IsModal
		{
			get { return _bIsModal; }
			set { _bIsModal = value; }
		}
		#endregion
	}
}
