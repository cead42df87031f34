using System.Collections;
using ZenbeFen.BaseDefinitions;

namespace CWGenericBase
{
	public delegate void DelegateStateChanged(FDT_STATE oldState, FDT_STATE newState);
	public delegate void DelegateLanguageChanged(int iNewLang);
	public delegate void DelegateActiveXChange(bool bOpened, int functionId, string instanceId, int nInstances);
	public delegate void DocumentationFinished(string result, bool errorOccured, string errorDescription);

	/// <summary>
	/// A component that offers functions and the modules (ActiveX user interfaces) behind them.
	/// </summary>
	public interface ICompModuleProvider
	{
		void GetFunctions(ref FunctionInfo FuncInfo);
		void StartModule(string strModuleName, string strModuleProgID, string strInitString, long lFlags, ICWAsyncStatus pAsyncStatus);
		bool IsHandlingFunction(int functionId);
		string GetOuterProgID(int functionId);
		string GetOuterGuid(int functionId);
		string GetInnerProgID(int functionId);
		bool IsHandlingControl(object ctrlInner);
		bool StartActiveXModule(string strModuleProgId, int functionId, string invokeId, object ctrlInner);
		bool CloseActiveXModule(int functionId, string strInvokeId);
	}

	public interface ICompModuleProvider2
	{
		bool CanCloseActiveXModule(string invokeId);
	}

	/// <summary>
	/// A component whose data is saved with the DTM's data set.
	/// </summary>
	public interface ICompPersistency
	{
		byte[] GetPersistentData();
		void SetPersistentData(byte[] baData);
	}

	/// <summary>
	/// The structure part of a resource: menus and enumerations.
	/// </summary>
	public interface IPacResource
	{
		string[] GetRootMenus(string strScope, DATASET dataset);
		string[,] GetMenuElements(string strScope, string strMenuName, DATASET dataset);
		int[] GetEnumItems(string strObjectName, DATASET dataset);
		string GetPrintModuleReference(int FunctionID, DATASET dataset);
	}

	/// <summary>
	/// Labels, descriptions, enumeration texts and menus of the DTM and its components.
	/// </summary>
	public interface ICompResource
	{
		string[] GetRootMenus(string strScope, DATASET dataset);
		string[,] GetMenuElements(string strScope, string strMenuName, DATASET dataset);
		int[] GetEnumItems(string strObjectName, DATASET dataset);
		string GetPrintModuleReference(int FunctionID, DATASET dataset);
		string GetResourceLabel(string strScope, string strObjectName, DATASET dataset);
		string GetResourceDescription(string strScope, string strObjectName, DATASET dataset);
		string GetResourceEnumItem(string strScope, string strObjectName, uint iIndex, DATASET dataset);
	}

	public interface IErrorLogger
	{
		ArrayList ErrorLog { get; }
		void Clear();
	}

	/// <summary>
	/// Receives the device object tree while a module is browsed.
	/// </summary>
	public interface IBrowseModuleEvents
	{
		void BeginBrowsing();
		void FoundRootMenus(string[] strRootMenus);
		void EnterMenu(string strMenuId, string strMenuName, int iLevel);
		void FoundVariable(string strVarId, string strVarLabel, string strVarDescription, string strValue, string strUnit);
		void FoundMethod(string strMethodId, string strMethodLabel, string strMethodDescription);
		void ExitMenu(string strMenuId, string strMenuName, int iLevel);
		void EndBrowsing();
	}
}
