/*
 * FromXml reads the XML STYLE of an EDD top level object into a base style name, a toolbar item
 * type, plugin identifiers and the raw inner XML of ToolbarItemInitialisationInfo. It is the only
 * way to fill most fields, though ClassName and AssemblyPath can also be set afterwards. The Is
 * properties then classify the object by comparing the stored base style and by testing which
 * plugin identifiers are non-empty.
 */
using System;
using System.Xml;

namespace ZenbeFen.EddCustomStyle
{
	/// <summary>
	/// The custom STYLE of an EDD top level object (menu, variable), written as XML:
	/// <code>
	/// &lt;Style BaseStyle="PAGE" ToolbarItemType="Action"&gt;
	///   &lt;Plugin PROG_ID="..." CLASS_ID="..." ClassName="..." AssemblyPath="..." InitString="..."/&gt;
	///   &lt;ToolbarItemInitialisationInfo&gt;...&lt;/ToolbarItemInitialisationInfo&gt;
	/// &lt;/Style&gt;
	/// </code>
	/// </summary>
	public class TopLevelObjectStyle
	{
		public enum ToolbarItemTypes
		{
			None,
			Action,
		}

		private string _BaseStyle = string.Empty;
		private ToolbarItemTypes _ToolbarItemType = ToolbarItemTypes.None;
		private string _ToolbarItemInitialisationInfo = string.Empty;
		private string _ProgId = string.Empty;
		private string _ClassId = string.Empty;
		private string _ClassName = string.Empty;
		private string _AssemblyPath = string.Empty;
		private string _InitString = string.Empty;

		public static TopLevelObjectStyle FromXml(string xml)
		{
			// Blank or null input gives a style with every text empty, type None and every
			// IsBaseStyle check false.
			if (string.IsNullOrWhiteSpace(xml)) return new TopLevelObjectStyle();
			XmlDocument document = new XmlDocument();
			// LoadXml throws on malformed XML, and nothing here catches it.
			document.LoadXml(xml);
			XmlElement root = document.DocumentElement;
			TopLevelObjectStyle style = new TopLevelObjectStyle();
			// GetAttribute returns an empty string for a missing attribute. Trimming and
			// upper-casing let " page " match IsBaseStylePage.
			style._BaseStyle = root.GetAttribute("BaseStyle").Trim().ToUpperInvariant();
			string itemType = root.GetAttribute("ToolbarItemType");
			if (itemType.Length > 0)
			{
				// Parsing ignores case, so "action" gives Action, and a name that matches no
				// member throws ArgumentException.
				style._ToolbarItemType = (ToolbarItemTypes)Enum.Parse(typeof(ToolbarItemTypes), itemType, true);
			}
			// Only the first Plugin child is read. Without one, all five plugin fields stay empty.
			XmlElement plugin = root["Plugin"];
			if (plugin != null)
			{
				style._ProgId = plugin.GetAttribute("PROG_ID");
				style._ClassId = plugin.GetAttribute("CLASS_ID");
				style._ClassName = plugin.GetAttribute("ClassName");
				style._AssemblyPath = plugin.GetAttribute("AssemblyPath");
				style._InitString = plugin.GetAttribute("InitString");
			}
			XmlElement info = root["ToolbarItemInitialisationInfo"];
			if (info != null)
			{
				// InnerXml keeps the child markup as text, and this class does not parse it.
				style._ToolbarItemInitialisationInfo = info.InnerXml;
			}
			return style;
		}

		/// <summary>
		/// Each check compares exactly against an upper-case name, which holds because FromXml
		/// upper-cases on read.
		/// </summary>
		public bool IsBaseStyleEmpty { get { return _BaseStyle == "EMPTY"; } }
		public bool IsBaseStyleTable { get { return _BaseStyle == "TABLE"; } }
		public bool IsBaseStylePage { get { return _BaseStyle == "PAGE"; } }
		public bool IsBaseStyleGroup { get { return _BaseStyle == "GROUP"; } }
		public bool IsBaseStyleWindow { get { return _BaseStyle == "WINDOW"; } }
		public bool IsBaseStyleDialog { get { return _BaseStyle == "DIALOG"; } }
		public bool IsBaseStyleMenu { get { return _BaseStyle == "MENU"; } }
		public bool IsBaseStyleCollection { get { return _BaseStyle == "COLLECTION"; } }
		public bool IsBaseStylePlugin { get { return _BaseStyle == "PLUGIN"; } }
		public bool IsBaseStyleToolbarItem { get { return _BaseStyle == "TOOLBAR_ITEM"; } }

		public ToolbarItemTypes ToolbarItemType
		{
			get { return _ToolbarItemType; }
		}

		public string ToolbarItemInitialisationInfo
		{
			get { return _ToolbarItemInitialisationInfo; }
		}

		public string PROG_ID
		{
			get { return _ProgId; }
		}

		public string CLASS_ID
		{
			get { return _ClassId; }
		}

		public string ClassName
		{
			get { return _ClassName; }
			// Null becomes empty, so the Length tests below never meet null.
			set { _ClassName = value ?? string.Empty; }
		}

		public string AssemblyPath
		{
			get { return _AssemblyPath; }
			set { _AssemblyPath = value ?? string.Empty; }
		}

		public string InitString
		{
			get { return _InitString; }
		}

		public bool IsProgIdEmpty
		{
			get { return _ProgId.Length == 0; }
		}

		public bool IsClassIdEmpty
		{
			get { return _ClassId.Length == 0; }
		}

		public bool IsDotNetControlPlugin
		{
			get { return _ClassName.Length > 0; }
		}

		/// <summary>
		/// An ActiveX plugin needs only one of the two ids, and a style can count as both a .NET
		/// control and an ActiveX plugin.
		/// </summary>
		public bool IsActiveXPlugin
		{
			get { return !IsClassIdEmpty || !IsProgIdEmpty; }
		}

		public bool IsPluginDefined
		{
			get { return IsDotNetControlPlugin || IsActiveXPlugin; }
		}
	}
}
