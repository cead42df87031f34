using System;
using System.IO;
using System.Runtime.InteropServices;
using CWGenericBase;
using Types;
using DeviceDriverAccess;

namespace DDFDTFrameWork
{
	/// <summary>
	/// TextExport sample implementation.
	/// </summary>
	[ComVisibleAttribute(false)]
	public class TextExport :  CWGenericBase.IBrowseModuleEvents
	{
		#region private member

		private StreamWriter _streamWriter = null;
		private int _nRootMenus = 0;
		private CWBaseDTM _DTMModule;
		private int _nMenusDone = 0;
		private int _iCurrentLevel = 0;
		private string _strPrefix = "";

		#endregion

		#region IHostTextImpEx Members

		/// <summary>
		/// Initializations in constructor.
		/// </summary>
		/// <param name="strFileName">FileName where the export should write to.</param>
		/// <param name="DTMModule">instance of DD specific DTM module</param>
		public TextExport(string strFileName, CWBaseDTM DTMModule)
		{
			// Creates or overwrites the file; it stays open until Release is called.
			_streamWriter = File.CreateText(strFileName);
			_DTMModule = DTMModule;
		}

		/// <summary>
		/// Called by DD specific DTM if device object tree browsing has been terminated.
		/// </summary>
		public void Release()
		{
			_streamWriter.Close();
			_streamWriter = null;
		}

		/// <summary>
		/// Called by DD specific DTM to signal start of device object tree enumeration.
		/// </summary>
		public void BeginBrowsing()
		{
			_DTMModule.Events.OnProgress("Export ...", 0, true);
		}

		/// <summary>
		/// Called by DD specific DTM for root menu enumeration.
		/// </summary>
		/// <param name="strRootMenus">list of root device object</param>
		public void FoundRootMenus(string[] strRootMenus)
		{
			// store number of root menus to get a progress bar
			_nRootMenus= strRootMenus.Length;
		}

		/// <summary>
		/// Called by DD specific DTM for variable type device objects.
		/// </summary>
		/// <param name="strVarId">variable qualifier</param>
		/// <param name="strVarLabel">variable label/name</param>
		/// <param name="strVarDescription">variable description</param>
		/// <param name="strValue">current value of the variable, usually enum or string</param>
		/// <param name="strUnit">unit of the variable if numeric</param>
		public void FoundVariable(string strVarId, string strVarLabel, string strVarDescription, string strValue, string strUnit)
		{
			// Writes label, value and unit indented by the current menu depth; description and id
			// are not written.
			_streamWriter.WriteLine(_strPrefix + strVarLabel + ": " + strValue + " " + strUnit);
		}

		/// <summary>
		/// Called by DD specific DTM when entering a menu.
		/// Note, EnterMenu and FoundVariable, FoundMethod, FoundGrid, ... are alternating.
		/// </summary>
		/// <param name="strMenuId">menu qualifier</param>
		/// <param name="strMenuName">menu label/name</param>
		/// <param name="iLevel">depth of the menu</param>
		public void EnterMenu(string strMenuId, string strMenuName, int iLevel)
		{
			// The header uses the prefix of the enclosing level; only the lines after it get the
			// new depth's indent.
			_streamWriter.WriteLine(_strPrefix + "--- " + strMenuName + "---");
			_strPrefix = "";
			// Two spaces per level, e.g. level 2 gives four spaces.
			for (int i = 0; i < iLevel; i++)
			{
				_strPrefix = _strPrefix + "  ";
			}
			_iCurrentLevel = iLevel;
		}

		/// <summary>
		/// Called by DD specific DTM for method type device objects.
		/// </summary>
		/// <param name="strMethodId">method qualifier</param>
		/// <param name="strMethodLabel">method label/name</param>
		/// <param name="strMethodDescription">method description</param>
		public void FoundMethod(string strMethodId, string strMethodLabel, string strMethodDescription)
		{
		}

		
		/// <summary>
		/// Called by DD specific DTM when exiting a menu.
		/// </summary>
		/// <param name="strMenuId">menu qualifier</param>
		/// <param name="strMenuName">menu label/name</param>
		/// <param name="iLevel">depth of the menu</param>
		public void ExitMenu(string strMenuId, string strMenuName, int iLevel)
		{
			_strPrefix = "";
			// Resets the indent to the parent level, e.g. leaving level 2 gives two spaces.
			for (int i = 0; i < iLevel-1; i++)
			{
				_strPrefix = _strPrefix + "  ";
			}
			_streamWriter.WriteLine("  ");
			_iCurrentLevel = iLevel-1;

			// Only leaving a level 0 menu counts as one finished root menu for the progress bar.
			if (iLevel==0)
			{
				_nMenusDone++;
				// Progress is done root menus as a percent of the root menu count, e.g. 2 of 4
				// gives 50; a zero count from FoundRootMenus makes this division throw.
				_DTMModule.Events.OnProgress("Export ...", System.Convert.ToInt16(_nMenusDone*100/_nRootMenus), true);
			}
		}

		/// <summary>
		/// Called by DD specific DTM to signal end of device object tree enumeration.
		/// </summary>
		public void EndBrowsing()
		{
			_DTMModule.Events.OnProgress("Export ...",100, false);
		}
		#endregion
	}
}
