using System;
using System.Collections;
using System.Xml;
using ZenbeFen.BaseDefinitions;
using CWGenericBase;

namespace SydaTec.DDSDK1Manager
{
	/// <summary>
	/// SDKResourceManager ist die Resource-Komponente für die DD-SDK 1.4 DD
	/// </summary>
	public class SDKResourceManager: CWGenericBase.BaseComponent, IPacResource, ICompResource
	{
		#region member

		// this class belongs to ClassID
		public const string ClassId = "8374C25A-89C8-494d-8597-532F34DB0DB4";

		private const string CATTR_PRINT_MOD_REF = "PRINT_MOD_REF";
		private const string CATTR_MOD_REF = "MOD_REF";

		// this class is running in MCU context

		// general member
		private System.Xml.XmlDocument _Dianav = null;
		private System.Xml.XmlDocument _DianavLoc = null;
		private System.Xml.XmlNamespaceManager _NameSpaceMgrDianav;
		private System.Xml.XmlNamespaceManager _NameSpaceMgrDianavLoc;
		// additional path to check for additional resources (e.g. Supergroups)
		private string _strDataPath;

		private System.Collections.Hashtable _DefaultEnumItemList = null;

		private string _CurrentLanguage = "en";
		private bool _bDianavActivated = false;
		private bool _bDianavLocActivated = false;

		private System.Collections.Hashtable _Labels = null;
		private System.Collections.Hashtable _Tooltips = null;
		private System.Collections.Hashtable _EnumItems = null;
		private System.Collections.Hashtable _EnumItemList = null;

		#endregion


		#region construction

		public SDKResourceManager(string strDataPath)
		{
			_strDataPath = strDataPath;
		}

		#endregion


		#region protected / private methods
		// avoid unnecessary XML-Reading
		private void dynActivateDianav()
		{
			if (false == _bDianavActivated)
			{
				if(ZenbeFen.BaseDefinitions.BaseFunctions.ReadAndValidateXML(_strDataPath + "\\Dianav.xml",
					_strDataPath + "\\Dianav_schema.xsd",
					ref _Dianav,Tracer))
				{
	                _NameSpaceMgrDianav = new System.Xml.XmlNamespaceManager(_Dianav.NameTable);
                    InitializeXMLNSManager(ref _NameSpaceMgrDianav,_Dianav.DocumentElement );
                
                    // The flag is set before the enum list is built, so if that step throws, later
                    // calls skip reactivation and _DefaultEnumItemList stays null.
                    _bDianavActivated = true;
                    
                    // Runs only once, on the first successful read; enum values do not depend on
                    // the language, so SetLanguage does not rebuild them.
                    InitializeDefaultEnumItemList(out _DefaultEnumItemList);
				}
			}
		}

		// avoid unnecessary XML-Reading
		private void dynActivateDianavLoc()
		{
			if (false == _bDianavLocActivated)
			{
				if(ZenbeFen.BaseDefinitions.BaseFunctions.ReadAndValidateXML(_strDataPath + "\\Dianavloc.xml",
					_strDataPath + "\\Dianavloc_schema.xsd",
					ref _DianavLoc, Tracer))
				{
					_NameSpaceMgrDianavLoc = new System.Xml.XmlNamespaceManager(_DianavLoc.NameTable);
					InitializeXMLNSManager(ref _NameSpaceMgrDianavLoc,_DianavLoc.DocumentElement);
					
					_bDianavLocActivated = true;
					// The cache is built only after the flag is set, so a failing read leaves the
					// flag false and the next query tries the read again.
					CreateHashtable(_DianavLoc);
				}
			}
		}

 		

		private void InitializeDefaultEnumItemList(out Hashtable htEnumItemList)
		{
			htEnumItemList = new Hashtable();

			string strXPathVarDecs = "//dn:DIANAV/VARIABLES/VAR_DEC";
			
			System.Xml.XmlNodeList nodesVarDec = _Dianav.SelectNodes(strXPathVarDecs, _NameSpaceMgrDianav);
			if (null != nodesVarDec)
			{
				foreach (System.Xml.XmlNode node in nodesVarDec)
				{
					if(node.NodeType == System.Xml.XmlNodeType.Element)
					{
						System.Xml.XmlElement element = (System.Xml.XmlElement)node;
						//Only variables with a single DATATYPE DD_ENUM
						System.Xml.XmlNodeList nodesDataType = element.GetElementsByTagName("DATATYPE");
						// Matches types whose text starts with "DD_ENUM" and is at least 8
						// characters long, so a bare "DD_ENUM" with nothing after it is not taken.
						if (nodesDataType.Count == 1 &&
							nodesDataType.Item(0).InnerText.Length >= 8 &&
							nodesDataType.Item(0).InnerText.Substring(0,7) == "DD_ENUM")
						{
							System.Xml.XmlNodeList nodesEnumItem = element.GetElementsByTagName("ENUM_ITEM");
							if (nodesEnumItem.Count > 0)
							{
								string strVarID = element.GetAttribute("VAR_ID");
								
								int nIndex = 0;
								int[] arrEnumItemList = new int[nodesEnumItem.Count];
								foreach (System.Xml.XmlElement elemEnumItem in nodesEnumItem)
								{
									// Convert.ToInt32 throws on a non-numeric VALUE; since nothing
									// catches it here, the whole activation fails.
									arrEnumItemList[nIndex++] = Convert.ToInt32(elemEnumItem.GetAttribute("VALUE"));
								}
								// Hashtable.Add throws if two VAR_DEC elements share a VAR_ID.
								htEnumItemList.Add(strVarID, arrEnumItemList);
							}
						}
					}
				}
			}
		}

		internal void SetLanguage(string strNewLang)
		{
			_CurrentLanguage = strNewLang;
			// The caches are rebuilt right away for the new language. Before Dianavloc has been
			// read, AddHashtableItems fails inside its own catch and leaves the tables empty.
			CreateHashtable(_DianavLoc);
		}

		public int[] GetEnumItems (string strObject, ZenbeFen.BaseDefinitions.DATASET dataset)
		{
			// independent of current language and length like right format (dataset)
            
            dynActivateDianav();
			
			int[] arrEnumItems = null;
			// This throws NullReferenceException if Dianav could not be read, because the list is
			// then never created.
			if (_DefaultEnumItemList.Contains(strObject))
			{
				arrEnumItems = (int[]) _DefaultEnumItemList[strObject];
			}
			// Returns null for variables that are not single-DD_ENUM or have no ENUM_ITEM.
			return arrEnumItems;
		}

		private void CreateHashtable(System.Xml.XmlDocument doc)
		{
			_Labels = new Hashtable();
			_Tooltips = new Hashtable();
			_EnumItems = new Hashtable();
			_EnumItemList = new Hashtable();
			// The current language is loaded first, so its entries win. English only fills IDs it
			// leaves open, because each table is checked with Contains before adding.
			AddHashtableItems(_CurrentLanguage);
			if (_CurrentLanguage != "en")
				AddHashtableItems("en");
		}

		private void AddHashtableItems(string strLanguage)
		{
			// Only the GLOBAL scope is cached. Other scopes are reached only through the XPath
			// lookups in GetResourceLabel, and not at all for tooltips or enum texts.
			string strMyXPathTopicBase1 = "//dn:DIANAVLOC/LANG[@ID=\"" +strLanguage+ "\"]/SCOPE[@ID=\"GLOBAL\"]/ID";
			try
			{
				System.Xml.XmlNodeList xNodes1 = _DianavLoc.SelectNodes(strMyXPathTopicBase1, _NameSpaceMgrDianavLoc);
				foreach (System.Xml.XmlNode childNode in xNodes1)
				{
					System.Xml.XmlElement elem = (System.Xml.XmlElement)childNode ;
					string strID = elem.Attributes.GetNamedItem("NAME").InnerText;
					
					if (!_Labels.Contains(strID))
					{
						System.Xml.XmlNodeList nodes = elem.GetElementsByTagName("LABEL");
						if (nodes.Count > 0)
						{
							string strLabel = nodes.Item(0).InnerText;
							_Labels.Add(strID, strLabel);
						}
					}
					if (!_Tooltips.Contains(strID))
					{
						System.Xml.XmlNodeList nodes = elem.GetElementsByTagName("TOOLTIP");
						if (nodes.Count > 0)
						{
							string strTooltip = nodes.Item(0).InnerText;
							_Tooltips.Add(strID, strTooltip);
						}
					}
					// An ID is locked by the first language that has it, even if that language has
					// no ENUM children. In that case the English enum texts are taken for it.
					if (!_EnumItems.Contains(strID))
					{
						Hashtable EnumItemsList = null;
						System.Xml.XmlNodeList nodes = elem.GetElementsByTagName("ENUM");
						if (nodes.Count > 0)
						{
							EnumItemsList = new Hashtable();
							string strEnumItems = "";
							foreach (System.Xml.XmlElement elemENUM in nodes)
							{
								// A non-numeric ID or a duplicate key throws here. The catch below
								// then ends the load, so this ID and every later one in this
								// language stay uncached.
								ulong aKey = Convert.ToUInt64(elemENUM.GetAttribute("ID"));
								string aValue;
								if (null != elemENUM.FirstChild)
								{
									// Only the first child node's value is taken, so mixed or
									// nested content gives just its first text part, or null for
									// an element child.
									aValue = elemENUM.FirstChild.Value; // takes the contained string
								} else {
									aValue = "";
								}
								EnumItemsList.Add(aKey, aValue);
								AddEnumEntryToString(ref strEnumItems, aKey.ToString(), aValue);
							}
							_EnumItems.Add(strID, EnumItemsList);
							_EnumItemList.Add(strID, strEnumItems);
						}
					}
				}
			}
			catch (Exception)
			{
			}
		}

		private void AddEnumEntryToString(ref string strEnumItems, string strKey, string strValue)
		{
			// build item KEY=VALUE|...
			if (strEnumItems.Length > 0)
				strEnumItems += "|";
			// esc VALUEs containing '|'
			for (int i=0; ; )
			{
				// Each '|' in a value is doubled so it can be told apart from the item separator;
				// "a|b" becomes "a||b". Setting i = n + 2 moves past both characters.
				int n = strValue.IndexOf('|', i);
				if (n < 0)
					break;
				strValue = strValue.Insert(n, "|");
				i = n + 2;
			}
			// The full format is "KEY=VALUE|KEY=VALUE", for example "0=Off|1=On". Keys are decimal
			// ulong strings.
			strEnumItems += strKey + "=" + strValue;
		}

		/// ---------------------------------------------------------------------------
		/// <summary>
		/// Initializes the node namespace manager by getting all namespace declarations from the given
		/// node and adds them to the node namespace manager. A given default alias is used for the
		/// (unnamed) default namespace.
		/// In the (modified) document this default namespace is indexed by "xmlns". Since the xml
		/// parser doesn't allow to declare a default namespace, this method is used to replace this
		/// index with the given default alias.
		/// </summary>
		/// <param name="nsMgr">Namespace manager that should be initialized from the given node.</param>
		/// <param name="node">Node that contains the used namespace declarations.</param>
		/// <param name="DefaultAlias">Alias to be used for the default namespace.</param>
		/// ---------------------------------------------------------------------------
		public static bool InitializeXMLNSManager (ref System.Xml.XmlNamespaceManager nsMgr, System.Xml.XmlNode node, string DefaultAlias)
		{
			bool bDefaultNamespaceDeclaration = false;
	        
			//If no default namespace alias is given, take 'x'
			if (DefaultAlias == "")
				DefaultAlias = "x";
	    
			//Build new namespace manager and fill it with namespaces (incl. default alias
			System.Xml.XmlAttributeCollection attributes = node.Attributes;

			foreach (System.Xml.XmlAttribute attr in attributes)
			{
				// Prefixed declarations (xmlns:p) keep their own prefix. The unprefixed xmlns
				// declaration is mapped to DefaultAlias instead, because XPath cannot address a
				// default namespace.
				if (attr.Prefix == "xmlns")
				{
					nsMgr.AddNamespace(attr.LocalName, attr.Value);
				}
				else if (attr.LocalName == "xmlns")
				{
					bDefaultNamespaceDeclaration = true;
					nsMgr.AddNamespace(DefaultAlias, attr.Value);
				}
			}
	        
			//Set default alias if no default namespace has been declared.
			if (false == bDefaultNamespaceDeclaration)
			{
				// If the element declares no default namespace, the dianavloc URI is bound as the
				// fallback, even when this is used for Dianav.
				nsMgr.AddNamespace(DefaultAlias, "http://www.zenbefen.biz/2003/dianavloc");
			}
	        
			return true;
		}

		/// ---------------------------------------------------------------------------
		/// <summary>
		/// Initializes the node namespace manager by getting all namespace declarations from the given
		/// node and adds them to the node namespace manager. This method uses 'x' as default alias.
		/// In the (modified) document this default namespace is indexed by "xmlns". Since the xml
		/// parser doesn't allow to declare a default namespace, this method is used to replace this
		/// index with the given default alias.
		/// </summary>
		/// <param name="nsMgr">Namespace manager that should be initialized from the given node.</param>
		/// <param name="node">Node that contains the used namespace declarations.</param>
		/// ---------------------------------------------------------------------------
		public bool InitializeXMLNSManager(ref System.Xml.XmlNamespaceManager nsMgr, System.Xml.XmlNode node)
		{
			return InitializeXMLNSManager(ref nsMgr, node, "x");
		}

		#endregion


		#region public methods

		public string GetResourceLabel(string strScope, string strObjectName, ZenbeFen.BaseDefinitions.DATASET dataset)
		{
			string strLabel = "";
            
            dynActivateDianavLoc();
						
			// A hit in the GLOBAL cache is returned whatever strScope asks for.
			if(_Labels != null)
			{
				if (_Labels.Contains(strObjectName))
				{
					strLabel = (string)_Labels[strObjectName];
					return strLabel;
				}
			}

			// An empty scope is treated as GLOBAL for the XPath queries below.
			if(strScope=="")
				strScope = "GLOBAL";

			string strMyXPathTopicBase1 = "//dn:DIANAVLOC/LANG[@ID=\"" +_CurrentLanguage+ "\"]/SCOPE[@ID=\"" +strScope+ "\"]/ID[@NAME=\"" +strObjectName+ "\"]/LABEL";

			// Scope and name are put straight into the XPath, so a double quote in either one
			// breaks the query.
			System.Xml.XmlNode xTopicBaseNode1 = _DianavLoc.SelectSingleNode(strMyXPathTopicBase1, _NameSpaceMgrDianavLoc);

			// The lookup order is: current language and scope, then English GLOBAL, then English
			// in the given scope, then English GLOBAL again.
			if(xTopicBaseNode1 == null)
			{
				// try english global scope
				if(strScope != "GLOBAL") {
					strMyXPathTopicBase1 = "//dn:DIANAVLOC/LANG[@ID=\"en\"]/SCOPE[@ID=\"GLOBAL\"]/ID[@NAME=\"" +
						strObjectName +
						"\"]/LABEL";
					xTopicBaseNode1 = _DianavLoc.SelectSingleNode(strMyXPathTopicBase1, _NameSpaceMgrDianavLoc);
				}

			}

			// seach in english if the specified language doesn't contain the label
			if(xTopicBaseNode1 == null)
			{
				strMyXPathTopicBase1 = "//dn:DIANAVLOC/LANG[@ID=\"en\"]/SCOPE[@ID=\"" +strScope+ "\"]/ID[@NAME=\"" +strObjectName+ "\"]/LABEL";
				xTopicBaseNode1 = _DianavLoc.SelectSingleNode(strMyXPathTopicBase1, _NameSpaceMgrDianavLoc);
			}

			// search in english as global scope
			if(xTopicBaseNode1 == null)
			{
				if(strScope != "GLOBAL") {
					strMyXPathTopicBase1 = "//dn:DIANAVLOC/LANG[@ID=\"en\"]/SCOPE[@ID=\"GLOBAL\"]/ID[@NAME=\"" +
						strObjectName +
						"\"]/LABEL";
					xTopicBaseNode1 = _DianavLoc.SelectSingleNode(strMyXPathTopicBase1, _NameSpaceMgrDianavLoc);
				}

			}

			if(xTopicBaseNode1 != null)
			{
				// InnerXml keeps any markup inside LABEL; it is not plain text.
				strLabel = xTopicBaseNode1.InnerXml;
			}

			return strLabel;

		}

		public string[,] GetMenuElements(string strScope, string strMenuName, ZenbeFen.BaseDefinitions.DATASET dataset)
		{
			string strXPath1 =  "//dn:DIANAV/MODULES/MODULE_DEC[@MOD_ID=\"" +
				strScope +
				"\"]/NAVIGATION_AREA/MENU_DEC[@MENU_ID=\"" +
				strMenuName +
				"\"]/*";

			string[,] arrElements = null;
            
            dynActivateDianav();
						
			System.Xml.XmlNodeList xNodes1 = null;

			xNodes1 = _Dianav.SelectNodes(strXPath1, _NameSpaceMgrDianav);
            
			if(xNodes1 != null)
			{
				// Rows keep the document order of every child of the menu. Children of any other
				// element type leave all three columns null.
				arrElements = new string[xNodes1.Count, 3];
				int i = 0;
				// The cast throws if a child node is not an element.
				foreach (System.Xml.XmlElement elem in xNodes1)
				{
					switch (elem.LocalName)
					{
						case "VARIABLE_NAV":
							arrElements[i, 0] = elem.GetAttribute("VAR_REF");
							arrElements[i, 1] = "VAR";
							arrElements[i, 2] = elem.GetAttribute("LABEL_REF");
							break;
						case "METHOD_NAV":
							arrElements[i, 0] = elem.GetAttribute("MET_REF");
							arrElements[i, 1] = "MET";
							arrElements[i, 2] = string.Empty;
							break;
						case "MENU":
							arrElements[i, 0] = elem.GetAttribute("MENU_REF");
							arrElements[i, 1] = "MENU";
							arrElements[i, 2] = string.Empty;
							break;
					}
					i++;
				}
			}

			return arrElements;
		}

		public string GetResourceDescription(string strScope, string strObjectName, ZenbeFen.BaseDefinitions.DATASET dataset)
		{
			string strDescription = "";
            
            dynActivateDianavLoc();
                        
			if(_Tooltips != null)
			{
				// Only tooltips from the GLOBAL cache are found. strScope is ignored, and a
				// missing entry gives an empty string.
				if (_Tooltips.Contains(strObjectName))
				{
					strDescription = (string)_Tooltips[strObjectName];
				}
			}
            
			return strDescription;

		}

		public string[] GetRootMenus(string strScope, ZenbeFen.BaseDefinitions.DATASET dataset)
		{

			// The path starts with a single slash, so only a DIANAV root element matches, unlike
			// the '//' used in the other queries.
			string strXRxMENUsPath = "/dn:DIANAV/MODULES/MODULE_DEC[@MOD_ID=\"" +strScope+ "\"]/NAVIGATION_AREA/MENU";

			string[] arrMenuNames=null;
        
			dynActivateDianav();
			System.Xml.XmlNodeList xNRxMENUs = null;

			xNRxMENUs = _Dianav.SelectNodes(strXRxMENUsPath, _NameSpaceMgrDianav);
        
			if(xNRxMENUs != null)
			{
				arrMenuNames = new string[xNRxMENUs.Count];
				int i=0;
				foreach (System.Xml.XmlElement elem in xNRxMENUs)
				{
					arrMenuNames[i++] = elem.GetAttribute("MENU_REF");
				}
			}
        
			return arrMenuNames;
		}

		public string GetResourceEnumItem (string strScope, string strObjectName, uint uiIndex, ZenbeFen.BaseDefinitions.DATASET dataset)
		{
			string strEnumItem = null;
			// The key is widened to ulong because the cache keys are boxed ulong. A boxed uint
			// would never match them.
			ulong ulIndex = Convert.ToUInt64(uiIndex);
            
            dynActivateDianavLoc();
            
			if(_EnumItems != null)
			{
				if (_EnumItems.Contains(strObjectName))
				{
					Hashtable htEnumItems = (Hashtable)_EnumItems[strObjectName];

					if(htEnumItems != null)
					{
						if (htEnumItems.Contains(ulIndex))
						{
							strEnumItem = (string)htEnumItems[ulIndex];
						}
					}
				}
			}

			// Returns null, not an empty string, when the text is missing.
			return strEnumItem;

		}

        public string GetPrintModuleReference(int FunctionID, DATASET dataset)
        {
            string ModuleName = string.Empty;
            
            string strXpathFunctionID = "//dn:DIANAV/FUNCTION_IDS/FUNCTION_ID[@ID=\"" + FunctionID.ToString() + "\"]/MODULE";

            dynActivateDianav();

            XmlNode xNode1 = _Dianav.SelectSingleNode(strXpathFunctionID, _NameSpaceMgrDianav);
            if (xNode1 != null)
            {
                // PRINT_MOD_REF takes priority, and MOD_REF is the fallback. If both are missing,
                // reading .Value throws NullReferenceException.
                XmlAttribute xAttribPrintModuleID = xNode1.Attributes[CATTR_PRINT_MOD_REF];
                if (xAttribPrintModuleID != null)
                    ModuleName = xAttribPrintModuleID.Value;
                else
                    ModuleName = xNode1.Attributes[CATTR_MOD_REF].Value;
            }

            return  ModuleName;

        }
        
		#endregion
	}
}
