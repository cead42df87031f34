/*
 * Builds the tree of functions a DTM offers and turns it into the XML the frame reads. Functions
 * are added through AddStandardFunction or AddUserFunction, which both fill an entry through Add.
 * Groups made by CreateFunctionGroup are nested FunctionInfo objects, so GetFunctionEntry and
 * ToXml walk down through them recursively. The root needs no name or label, because ToXml writes
 * it as a plain "Functions" element.
 */
using System.Collections;
using System.Xml;

namespace ZenbeFen.BaseDefinitions
{
	/// <summary>
	/// The functions the DTM offers to the frame, grouped as the frame shows them.
	/// </summary>
	public class FunctionInfo
	{
		/// <summary>
		/// One function: what the frame shows and the module (ActiveX ProgId and init string) that serves it.
		/// </summary>
		public class FunctionEntry
		{
			public int Id;
			/// <summary>
			/// Only AddStandardFunction sets this, so user functions keep UNDEFINED and get no
			/// applicationId attribute in the XML.
			/// </summary>
			public APPLIDS ApplId = APPLIDS.UNDEFINED;
			public string FdtName;
			public string FdtLabelKey;
			public string HelpKey;
			public STATUS Status;
			public FEATURE Feature;
			public string ProgID;
			public string InitString;
			public DATASET DataSet;
			public string IconPath;
		}

		private readonly string _Label;
		private readonly string _Name;
		private readonly STATUS _Status;
		private readonly ArrayList _Entries = new ArrayList();
		private readonly ArrayList _Groups = new ArrayList();

		public FunctionInfo()
		{
		}

		/// <summary>
		/// Used only by CreateFunctionGroup; the label and name set here are written as the group
		/// folder's attributes.
		/// </summary>
		private FunctionInfo(string strLabel, string strName, STATUS status)
		{
			_Label = strLabel;
			_Name = strName;
			_Status = status;
		}

		public void AddStandardFunction(APPLIDS applId, string strFdtName, string strLabelKey, int iFunctionId, STATUS status,
			FEATURE feature, string strProgId, string strInitString, DATASET dataset, string strIconPath = null)
		{
			// A standard function never has a help key, so null is passed for it.
			FunctionEntry entry = Add(strLabelKey, strFdtName, null, iFunctionId, status, feature, strProgId, strInitString, dataset, strIconPath);
			entry.ApplId = applId;
		}

		public void AddUserFunction(string strLabelKey, string strFdtName, string strHelpKey, int iFunctionId, STATUS status,
			FEATURE feature, string strProgId, string strInitString, DATASET dataset, string strIconPath = null)
		{
			Add(strLabelKey, strFdtName, strHelpKey, iFunctionId, status, feature, strProgId, strInitString, dataset, strIconPath);
		}

		private FunctionEntry Add(string strLabelKey, string strFdtName, string strHelpKey, int iFunctionId, STATUS status,
			FEATURE feature, string strProgId, string strInitString, DATASET dataset, string strIconPath)
		{
			FunctionEntry entry = new FunctionEntry();
			entry.Id = iFunctionId;
			entry.FdtLabelKey = strLabelKey;
			entry.FdtName = strFdtName;
			entry.HelpKey = strHelpKey;
			entry.Status = status;
			entry.Feature = feature;
			entry.ProgID = strProgId;
			entry.InitString = strInitString;
			entry.DataSet = dataset;
			entry.IconPath = strIconPath;
			lock (_Entries)
			{
				_Entries.Add(entry);
			}
			return entry;
		}

		/// <summary>
		/// A folded group of functions below this one; the group's functions are found by GetFunctionEntry as well.
		/// </summary>
		public FunctionInfo CreateFunctionGroup(string strLabel, string strFdtName, string strGroupName, STATUS status)
		{
			// The folder's name attribute comes from strGroupName and its label from strLabel.
			FunctionInfo group = new FunctionInfo(strLabel, strGroupName, status);
			lock (_Groups)
			{
				_Groups.Add(group);
			}
			return group;
		}

		/// <summary>
		/// The entry of the function id here or in a group, null when none has it.
		/// </summary>
		public FunctionEntry GetFunctionEntry(int iFunctionId)
		{
			lock (_Entries)
			{
				// The first match wins. Entries at this level are searched before any group, and
				// groups in the order they were created, so a duplicate id inside a group is found
				// only when no earlier match has it.
				foreach (FunctionEntry entry in _Entries)
				{
					if (entry.Id == iFunctionId)
					{
						return entry;
					}
				}
			}
			foreach (FunctionInfo group in _Groups)
			{
				FunctionEntry entry = group.GetFunctionEntry(iFunctionId);
				if (entry != null)
				{
					return entry;
				}
			}
			return null;
		}

		/// <summary>
		/// The function document for the frame; labels are passed through the DTM's dictionary.
		/// </summary>
		public string ToXml(System.Converter<string, string> dict)
		{
			XmlDocument doc = new XmlDocument();
			XmlElement root = doc.CreateElement("FDT");
			doc.AppendChild(root);
			root.AppendChild(ToXml(doc, doc.CreateElement("Functions"), dict));
			// The result has the shape <FDT><Functions>…</Functions></FDT> with no XML
			// declaration, since none is appended to the document.
			return doc.OuterXml;
		}

		private XmlElement ToXml(XmlDocument doc, XmlElement element, System.Converter<string, string> dict)
		{
			foreach (FunctionEntry entry in _Entries)
			{
				XmlElement function = doc.CreateElement("Function");
				function.SetAttribute("functionId", entry.Id.ToString());
				function.SetAttribute("name", entry.FdtName);
				// A null label key falls back to the FDT name unchanged. Any other key is replaced
				// by what dict returns for it.
				function.SetAttribute("label", entry.FdtLabelKey != null ? dict(entry.FdtLabelKey) : entry.FdtName);
				if (entry.ApplId != APPLIDS.UNDEFINED)
				{
					function.SetAttribute("applicationId", entry.ApplId.ToString());
				}
				function.SetAttribute("dataSet", entry.DataSet.ToString());
				function.SetAttribute("status", entry.Status.ToString());
				element.AppendChild(function);
			}
			foreach (FunctionInfo group in _Groups)
			{
				// Each group becomes a nested Functions element, with its entries first and then
				// its own groups, in the order they were added.
				XmlElement folder = doc.CreateElement("Functions");
				folder.SetAttribute("name", group._Name);
				// Unlike a function's label, a group's label is always passed to dict, with no
				// fallback to the name.
				folder.SetAttribute("label", dict(group._Label));
				element.AppendChild(group.ToXml(doc, folder, dict));
			}
			return element;
		}
	}
}
