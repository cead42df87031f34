/*
 * Wraps an XML document loaded from a string so that values can be read and written through
 * namespace-qualified XPath expressions, and validates it against XSD schemas. XmlSeekerBase maps
 * each enSchemaAccess value to a namespace prefix, an "x-schema:" URI and an .xsd file name.
 * XmlSeeker loads the document, owns the namespace manager and the schema collection, and reports
 * validation errors through a shared result flag. XmlParameters and XmlFFParameters build their
 * XPath strings once, in static constructors, from those prefixes. Their instance constructors
 * then register the matching namespaces and schemas, so the XPaths only match once those prefixes
 * are registered.
 */
using System;
using System.Xml;
using System.Xml.Schema;
using ZenbeFen.BaseDefinitions;
using ZenbeFen.Tracer;
using System.IO;
using System.ComponentModel;


namespace ZenbeFen.BaseDefinitions
{
/**
* \ingroup BaseDefinitions
*/
	public abstract class XmlSeekerBase 
	{
		/// <summary>
		/// Each member's numeric value is its index into _arSchemaContainer: firstItem and
		/// FDTDataTypes are both 0, and lastItemPlusOne is 12, the number of real entries.
		/// </summary>
		protected enum enSchemaAccess { [EditorBrowsable( EditorBrowsableState.Never )] firstItem, 
			FDTDataTypes = firstItem, FDTParameter,FDTInformation, FDTOperationPhase, FDTUserInformation,
			FDTTopologyScan, FDTHart,FDTHartDevice, FFDataTypes , FFManagment,
			ModbusAddress, ModbusIdent, [EditorBrowsable( EditorBrowsableState.Never )] lastItemPlusOne };

		private struct SchemaContainer
		{
			private string _strNameSpacePrefix;
			private string _strFileName;

			public string Prefix{ get{ return _strNameSpacePrefix;} }
			/// <summary>
			/// For FDTDataTypes this yields "x-schema:FDTDataTypes.xsd", which serves both as the
			/// namespace URI and as the key when the schema is added.
			/// </summary>
			public string URI{ get{ return "x-schema:" + _strFileName;} }
			public string File{ get{ return _strFileName;} }

			public SchemaContainer( string strPrefix, string strFileName ){ _strNameSpacePrefix = strPrefix; _strFileName = strFileName; }
		};

		/// <summary>
		/// The array size comes from lastItemPlusOne, and a constant-size array initializer must
		/// have exactly that many elements, so an enum member added without an entry stops the
		/// build. FDTInformation and FDTUserInformation both map to prefix "UInf", so registering
		/// both leaves the second namespace dismissed by AddNameSpace.
		/// </summary>
		static readonly SchemaContainer[] _arSchemaContainer = new SchemaContainer[ (int)enSchemaAccess.lastItemPlusOne ]
		{
			new SchemaContainer( "fdt", "FDTDataTypes.xsd" ),
			new SchemaContainer( "UPar", "UserParameters.xsd" ),
			new SchemaContainer( "UInf", "UserInformation.xsd" ),
			new SchemaContainer( "OpPh", "OperationPhase.xsd" ),
			new SchemaContainer( "UInf", "UserInformation.xsd" ),
			new SchemaContainer( "TSc", "TopologyScan.xsd" ),
			new SchemaContainer( "HartV", "HartVersionIdent.xsd" ),
			new SchemaContainer( "HartD", "HartDeviceIdent.xsd" ),
			new SchemaContainer( "FFAB", "FFApplicationBlocks.xsd" ),
			new SchemaContainer( "FFMan", "FFManagment.xsd" ), 
			new SchemaContainer( "MBAddr", "ModbusAddressData.xsd" ), 
			new SchemaContainer( "MBIdent", "ModbusIdentParam.xsd" )
		};
		public XmlSeekerBase(){}
		/// <summary>
		/// Only indexes below the array length are accepted; lastItemPlusOne fails this check and
		/// throws ArgumentException.
		/// </summary>
		protected static string GetPrefix( enSchemaAccess access )
		{
			string str = null;

			int intIndex = (int)access;
			if( _arSchemaContainer.Length > intIndex ){ str = _arSchemaContainer[ intIndex ].Prefix; }
			else{ throw new ArgumentException( "Access to Prefix with " + access + " is not allowed", "access" ); }

			return str;
		}
		/// <summary>
		/// Uses the same bounds check as GetPrefix.
		/// </summary>
		protected static string GetURI( enSchemaAccess access )
		{
			string str = null;

			int intIndex = (int)access;
			if( _arSchemaContainer.Length > intIndex ){ str = _arSchemaContainer[ intIndex ].URI; }
			else{ throw new ArgumentException( "Access to URI with " + access + " is not allowed", "access" ); }

			return str;
		}
		/// <summary>
		/// Uses the same bounds check as GetPrefix.
		/// </summary>
		protected static string GetFileName( enSchemaAccess access )
		{
			string str = null;

			int intIndex = (int)access;
			if( _arSchemaContainer.Length > intIndex ){ str = _arSchemaContainer[ intIndex ].File; }
			else{ throw new ArgumentException( "Access to FileName with " + access + " is not allowed", "access" ); }

			return str;
		}
	}

/**
* \ingroup BaseDefinitions
*/
	public class XmlSeeker : XmlSeekerBase
	{
		private			XmlDocument								_XmlDoc;
		private			XmlNamespaceManager						_NameSpaceMgr;
		private			XmlSchemaCollection						_schemaCollection; 
		private			XmlSchemaResolver						_XmlResolver; 
		/// <summary>
		/// Shared between Validate and ValidationCallBack: Validate sets it to true, and the
		/// callback clears it for each validation error reported during the read.
		/// </summary>
		private			bool									_bValidatingResult;
		protected		string									_strSchemaPath;
		protected		string									_strDataPath;
		protected		VeldeLin								_Tracer;

		public XmlDocument XmlDocument
		{
			get { return _XmlDoc; }
		}
		protected XmlNamespaceManager NameSpaceManager
		{
			get { return _NameSpaceMgr;}
		}

		/// <summary>
		/// Passes null schema and data paths, so any later AddSchema call on this instance throws
		/// NotSupportedException.
		/// </summary>
		public XmlSeeker( string xmlDocument ): this( xmlDocument, true, null, null, null, null ){}
		
		public XmlSeeker( string xmlDocument, bool bUseAutoNamespaceManager, VeldeLin Tracer, string strSchemaPath, string strDataPath, string strProtocolId ) 
		{
			_Tracer = Tracer;

			_XmlDoc = new XmlDocument();
			// Cleared before LoadXml so that loading the string does not resolve external
			// resources such as DTDs. Malformed input makes LoadXml throw, and then no instance is
			// created.
			_XmlDoc.XmlResolver = null;
			_XmlDoc.LoadXml( xmlDocument );
			_NameSpaceMgr = new XmlNamespaceManager( _XmlDoc.NameTable );
			// The manager is passed by ref, so the helper may fill it from the root element or
			// replace it.
			if( bUseAutoNamespaceManager )
			{
				BaseFunctions.InitializeXMLNSManager( ref _NameSpaceMgr, _XmlDoc.DocumentElement );
			}
			else
			{
				// Without the automatic setup, a fresh scope is opened and the prefixes are
				// registered later through AddNameSpaceAndSchema.
				_NameSpaceMgr.PushScope();
			}

			_strSchemaPath = strSchemaPath;
			_strDataPath = strDataPath;
			_schemaCollection =new XmlSchemaCollection();
			// The same resolver is attached to the schema collection here and to the validating
			// reader in Validate, so schema includes resolve against the same paths both times.
			_XmlResolver = new XmlSchemaResolver( strDataPath, strSchemaPath, strProtocolId );
			_XmlResolver.AssignTo( _schemaCollection );
		}
		
		/// <summary>
		/// Prefixes in xmlPath must already be registered in _NameSpaceMgr. An unknown prefix makes
		/// the XPath evaluation throw instead of returning null.
		/// </summary>
		public XmlNode SelectSingleNode( string xmlPath )
		{
			return _XmlDoc.SelectSingleNode( xmlPath, _NameSpaceMgr );
		}

		public XmlNodeList SelectNodes( string xmlPath )
		{
			return _XmlDoc.SelectNodes( xmlPath, _NameSpaceMgr );
		}

		/// <summary>
		/// Returns true only if the full read raises neither a validation event nor an exception.
		/// Any exception, including a schema load failure, is traced and counted as invalid rather
		/// than rethrown.
		/// </summary>
		public bool Validate()
		{
			_bValidatingResult = true;

			try
			{
				// Validates the serialized text of the current in-memory document, so edits made
				// through SetInnerText or SetParameter are included.
				XmlValidatingReader myReader = new XmlValidatingReader( _XmlDoc.OuterXml, XmlNodeType.Document, null );
				myReader.ValidationType = System.Xml.ValidationType.Schema;
				myReader.XmlResolver = _XmlResolver;

				myReader.Schemas.Add( _schemaCollection );

				myReader.ValidationEventHandler += new ValidationEventHandler( ValidationCallBack );

				// Reading to the end is what drives validation; each error reaches
				// ValidationCallBack while the read continues.
				while( myReader.Read() ){}

				myReader.Close();
			}
			catch( System.Exception ex )
			{
				_bValidatingResult = false;
				if( _Tracer != null )
				{
					_Tracer.Exception( TRACE_MODULE.XML, ex );
				}
			}

			return _bValidatingResult;
		}

		/// <summary>
		/// The namespace is registered before the schema is added. With null paths, AddSchema
		/// throws after the prefix is already in the manager.
		/// </summary>
		protected void AddNameSpaceAndSchema( enSchemaAccess access )
		{
			AddNameSpace(			XmlSeekerBase.GetPrefix( access ), XmlSeekerBase.GetURI( access ) );
			AddSchema(				XmlSeekerBase.GetURI( access ),   XmlSeekerBase.GetFileName( access ) );
		}

		private void AddNameSpace( string nsPrefix, string nsURI )
		{
			// An existing prefix is never overwritten; the first URI registered for it stays, and
			// the duplicate is only traced.
			if( !_NameSpaceMgr.HasNamespace( nsPrefix ) )
			{
				_NameSpaceMgr.AddNamespace( nsPrefix, nsURI);
			}
			else{
				if( _Tracer != null )
				{
					_Tracer.Error( TRACE_MODULE.XML, TRACE_LEVEL.LEVEL_MAX, " Adding namespace dismiss, because the prefix '" + nsPrefix + "' exists");
				}
			}
		}

		/// <summary>
		/// Returns null when no node matches and an empty string when the node exists but has no
		/// text, so callers can tell the two apart.
		/// </summary>
		protected string GetInnerText( string strXPath )
		{
			string strRetVal = null;

			XmlNode node = SelectSingleNode( strXPath );
			if( node != null )
			{
				strRetVal = node.InnerText;
			}

			return strRetVal;
		}

		/// <summary>
		/// A missing node is silently ignored; no element or attribute is created.
		/// </summary>
		protected void SetInnerText( string strXPath, string InnerText )
		{
			XmlNode node = SelectSingleNode(strXPath);
			if( node != null )
			{
				node.InnerText = InnerText;
			}
		}

		private void AddSchema( string strNameSpace, string strFileName )
		{
			// Schema lookup needs both paths, so instances built with the one-argument constructor
			// cannot add schemas.
			if( _strSchemaPath == null || _strDataPath == null )
			{
				throw new NotSupportedException( "This function is without schema path or data path not usable" );
			}

			string strSchemaFullPath = _XmlResolver.ImprovePath( strFileName );

			// A schema file that is not found is skipped without tracing, so Validate then runs
			// without that schema.
			if( File.Exists( strSchemaFullPath ) )
			{
				_schemaCollection.Add( strNameSpace, strSchemaFullPath );
			}
		}

		/// <summary>
		/// Called once for each validation warning or error; any one of them makes Validate return
		/// false.
		/// </summary>
		private void ValidationCallBack(object sender, ValidationEventArgs args)
		{
			_bValidatingResult = false;
  if( _Tracer != null )
  {
			  _Tracer.Exception( TRACE_MODULE.XML, args.Exception );
  }
		}

		/// <summary>
		/// A missing file counts as a wrong schema (true). Otherwise the text is searched for the
		/// token FDTVersion enclosed in double quotes with a leading space.
		/// </summary>
		public static bool IsWrongInformationSchema( string strFullPath )
		{
			bool IsWrongInformationSchema = true;

			if( File.Exists( strFullPath ) )
			{
				string strDoc = FileUtils.LoadTextFile( strFullPath );
				IsWrongInformationSchema = ( strDoc.IndexOf( @""" FDTVersion""" ) > 0 );
			}
			return IsWrongInformationSchema;
		}
	}

/**
* \ingroup BaseDefinitions
*/
	public class XmlParameters : XmlSeeker
	{
		#region XPath definitions
		/// <summary>
		/// These fields are filled in the static constructor below, because they are built from
		/// GetPrefix results.
		/// </summary>
		static readonly string _cstrRootXPath;
		protected static readonly string _cstrBusInfoXPath;
		protected static readonly string _cstrUBusInfoXPath;
		static readonly string _cstrExportedXPath;
		static readonly string _cstrMainDataXPath;
		static readonly string _cstrNumberXPath;
		static readonly string _cstrStringXPath;
		static readonly string _cstrDateTimeXPath;
		static readonly string _cstrBitEnumXPath;
		static readonly string _cstrEnumXPath;
		static readonly string _cstrDataTypeXPath;
		static readonly string _cstrBitEnumEntryIndexXPath;
		static readonly string _cstrEnumEntryIndexXPath;
		static readonly string _cstrFDTTagXPath;
		static readonly string _cstrSlaveAddressXpath;
		static readonly string _cstrDeviceTypeRootXPath;
		static readonly string _cstrDeviceTypeNameXPath;
		#endregion

		public string  FDTTag
		{
			get { return GetInnerText( _cstrFDTTagXPath);}
			set { SetInnerText( _cstrFDTTagXPath, value);}
		}

		public string  SlaveAddress
		{
			get { return GetInnerText( _cstrSlaveAddressXpath);}
			set { SetInnerText( _cstrSlaveAddressXpath, value);}
		}

		private XmlFragmentDeviceType _DeviceType = null;
		public XmlFragmentDeviceType DeviceType
		{
			get
			{
				// The wrapper is created on first access and cached. If the element is absent,
				// null is returned and the lookup runs again on the next access.
				if( _DeviceType == null )
				{
					XmlElement xmlFragmentRoot = SelectSingleNode(_cstrDeviceTypeRootXPath) as XmlElement;
					if( xmlFragmentRoot != null )
					{
						_DeviceType = new XmlFragmentDeviceType( xmlFragmentRoot, NameSpaceManager );
					}
				}
				return _DeviceType;
			}
		}

		public XmlNodeList ExportedVariables { get{ return SelectNodes( _cstrExportedXPath ); } }

		/// <summary>
		/// Opens a plain scope (automatic namespaces off), then registers "fdt" and "UPar", the two
		/// prefixes that every XPath of this class uses.
		/// </summary>
		public XmlParameters( string xmlDocument, VeldeLin Tracer, string strSchemaPath, string strDataPath, string strProtocolId  ) 
			: base( xmlDocument, false, Tracer, strSchemaPath, strDataPath, strProtocolId )
		{
			AddNameSpaceAndSchema( enSchemaAccess.firstItem );
			AddNameSpaceAndSchema( enSchemaAccess.FDTParameter );
		}

		public string GetParameter( string strParamName )
		{
			string strRetVal = null;

			XmlNode xmlNode;
			// For name "Gain" the path ends in
			// "[@name='Gain']/fdt:Value/fdt:Variant/fdt:NumberData/@number". Numeric data is tried
			// before string data, so when both exist the number wins.
			if( ( xmlNode = SelectSingleNode(_cstrExportedXPath + @"[@name='" + strParamName + @"']" + _cstrNumberXPath) ) != null )
			{// Param is an Numeric Value
				strRetVal = xmlNode.InnerText;
			}
			else
				if( ( xmlNode = SelectSingleNode(_cstrExportedXPath + @"[@name='" + strParamName + @"']" + _cstrStringXPath) ) != null )
			{// Param is an String
				strRetVal = xmlNode.InnerText;
			}
			else if( _Tracer != null )
			{
				_Tracer.Trace( TRACE_MODULE.XML, TRACE_LEVEL.LEVEL_4, string.Format( "XmlParameters.GetParameter('{0}') - Unhandled case in GetParameter - return is null!!!!", strParamName ));
			}

			return strRetVal;
		}

		public object GetParameterValue( string strParamName )
		{
			object objRetVal = null;

			XmlNode xmlNode;
			if( ( xmlNode = SelectSingleNode(_cstrExportedXPath + @"[@name='" + strParamName + @"']" + _cstrNumberXPath) ) != null )
			{// Param is an Numeric Value => check which type
				// The dataType attribute on the Variant element picks the CLR type of the result;
				// an unlisted type name leaves the result null.
				XmlNode typeNode = SelectSingleNode(_cstrExportedXPath + @"[@name='" + strParamName + @"']" + _cstrDataTypeXPath);
				switch(typeNode.InnerText)
						{
							// Here byte, int and unsigned go through Convert, which parses using
							// the current culture, while float and double use XmlConvert's
							// culture-invariant XML format. For "int" with number "42" the result
							// is a boxed Int32 42.
							case "byte":		
								objRetVal = System.Convert.ToByte(xmlNode.InnerText);
								break;
							case "int":
								objRetVal = System.Convert.ToInt32(xmlNode.InnerText);
								break;
							case "float":
								objRetVal = System.Xml.XmlConvert.ToSingle(xmlNode.InnerText);
								break;
							case "double":
								objRetVal = System.Xml.XmlConvert.ToDouble(xmlNode.InnerText);
								break;
							case "unsigned":
								objRetVal = System.Convert.ToUInt32(xmlNode.InnerText);
								break;
						}
			}
			else if((xmlNode = SelectSingleNode(_cstrExportedXPath + @"[@name='" + strParamName + @"']" + _cstrStringXPath)) != null)
			{// Param is an String
				XmlNode typeNode = SelectSingleNode(_cstrExportedXPath + @"[@name='" + strParamName + @"']" + _cstrDataTypeXPath);
				switch(typeNode.InnerText)
						{
							case "byte":
								objRetVal = System.Xml.XmlConvert.ToByte(xmlNode.InnerText);
								break;
							case "int":
								objRetVal = System.Xml.XmlConvert.ToInt32(xmlNode.InnerText);
								break;
							case "float":
								objRetVal = System.Xml.XmlConvert.ToSingle(xmlNode.InnerText);
								break;
							case "double":
								objRetVal = System.Xml.XmlConvert.ToDouble(xmlNode.InnerText);
								break;
							case "unsigned":
								objRetVal = System.Xml.XmlConvert.ToUInt32(xmlNode.InnerText);
								break;
							// The hex text is turned into bytes and then decoded with the
							// platform's default encoding into a string.
							case "hexString":
								byte[] content = BaseFunctions.ConvertStringToByteArray(xmlNode.InnerText);
								objRetVal = System.Text.Encoding.Default.GetString(content);
								break;
							case "ascii":
							case "packedAscii":
							case "bitString":
							case "date":
							case "time":
							case "dateAndTime":
							case "duration":
							case "dtmSpecific":
								objRetVal = xmlNode.InnerText;
								break;
						}
			}
			else if((xmlNode = SelectSingleNode(_cstrExportedXPath + @"[@name='" + strParamName + @"']" + _cstrDateTimeXPath)) != null)
			{// Param is a Time Value
				objRetVal = xmlNode.InnerText;
			}
			else if((xmlNode = SelectSingleNode(_cstrExportedXPath + @"[@name='" + strParamName + @"']" + _cstrBitEnumXPath)) != null)
			{// Param is a Bit Enumeration
				// The index of every selected entry is ORed together; entries with indexes 1 and 4
				// give 5.
				uint intValue = 0;
				XmlNodeList arNodes = SelectNodes(_cstrExportedXPath + @"[@name='" + strParamName + @"']" + _cstrBitEnumEntryIndexXPath);
				foreach( XmlNode node in arNodes )
				{
					intValue |= System.Convert.ToUInt32( node.InnerText );
				}
				objRetVal = intValue;
			}
			else if( ( xmlNode = SelectSingleNode(_cstrExportedXPath + @"[@name='" + strParamName + @"']" + _cstrEnumXPath) ) != null )
			{// Param is an Enumeration
				uint intValue = 0;
				// Only the first EnumeratorEntry index is read; with no entry the result is 0.
				xmlNode = SelectSingleNode(_cstrExportedXPath + @"[@name='" + strParamName + @"']" + _cstrEnumEntryIndexXPath);
				if( xmlNode != null )
				{
					intValue = System.Convert.ToUInt32( xmlNode.InnerText );
				}
				objRetVal = intValue;
			}
			return objRetVal;
		}

		/// <summary>
		/// Only number and string parameters can be written; for other kinds, or an unknown name,
		/// nothing changes and false is returned.
		/// </summary>
		public bool SetParameter( string strParamName, string strValue )
		{
			bool bOk = false;

			XmlNode xmlNode;
			if( ( xmlNode = SelectSingleNode(_cstrExportedXPath + @"[@name='" + strParamName + @"']" + _cstrNumberXPath) ) != null )
			{// Param is an Numeric Value
				// The value is assigned as InnerXml without encoding, while the string branch
				// encodes it first.
				xmlNode.InnerXml = strValue;
				bOk = true;
			}
			else if( ( xmlNode = SelectSingleNode(_cstrExportedXPath + @"[@name='" + strParamName + @"']" + _cstrStringXPath) ) != null )
			{// Param is an String
				xmlNode.InnerXml = BaseFunctions.XMLEncode( strValue );
				bOk = true;
			}

			return bOk;
		}

		/// <summary>
		/// Runs once before first use of the class and builds every path from the prefixes, with
		/// firstItem as "fdt" and FDTParameter as "UPar". _cstrRootXPath, for example, becomes
		/// "//UPar:FDT/UPar:DtmDevice".
		/// </summary>
		static XmlParameters()
		{
_cstrRootXPath		= @"//" + GetPrefix( enSchemaAccess.FDTParameter ) + @":FDT/" + GetPrefix( enSchemaAccess.FDTParameter ) + ":DtmDevice";
_cstrBusInfoXPath	= _cstrRootXPath + @"/" + GetPrefix( enSchemaAccess.FDTParameter ) + ":BusInformation";
_cstrUBusInfoXPath	= _cstrBusInfoXPath + @"/" + GetPrefix( enSchemaAccess.FDTParameter ) + @":UserDefinedBus";
_cstrExportedXPath	= _cstrRootXPath + @"/" + GetPrefix( enSchemaAccess.FDTParameter ) + @":ExportedVariables/" + GetPrefix( enSchemaAccess.firstItem ) + ":DtmVariables/" + GetPrefix( enSchemaAccess.firstItem ) + @":DtmVariable";
_cstrMainDataXPath	= @"/" + GetPrefix( enSchemaAccess.firstItem ) + ":Value/" + GetPrefix( enSchemaAccess.firstItem ) + @":Variant";
_cstrNumberXPath	= _cstrMainDataXPath + @"/" + GetPrefix( enSchemaAccess.firstItem ) + @":NumberData/@number";
_cstrStringXPath	= _cstrMainDataXPath + @"/" + GetPrefix( enSchemaAccess.firstItem ) + @":StringData/@string";
_cstrDateTimeXPath	= _cstrMainDataXPath + @"/" + GetPrefix( enSchemaAccess.firstItem ) + @":TimeData/@time";
_cstrBitEnumXPath	= _cstrMainDataXPath + @"/" + GetPrefix( enSchemaAccess.firstItem ) + @":BitEnumeratorVariable/" + GetPrefix( enSchemaAccess.firstItem ) + @":BitVariable";
_cstrEnumXPath		= _cstrMainDataXPath + @"/" + GetPrefix( enSchemaAccess.firstItem ) + @":EnumeratorVariable/" + GetPrefix( enSchemaAccess.firstItem ) + @":Variable";
_cstrDataTypeXPath	= _cstrMainDataXPath + @"/@dataType";
_cstrBitEnumEntryIndexXPath	= _cstrBitEnumXPath + @"/" + GetPrefix( enSchemaAccess.firstItem ) + @":EnumeratorEntry/@index";
_cstrEnumEntryIndexXPath	= _cstrEnumXPath + @"/" + GetPrefix( enSchemaAccess.firstItem ) + @":EnumeratorEntry/@index";
_cstrFDTTagXPath	= _cstrRootXPath + @"/@" + GetPrefix( enSchemaAccess.firstItem ) + @":tag";
_cstrSlaveAddressXpath= _cstrBusInfoXPath + @"/" + GetPrefix( enSchemaAccess.FDTParameter ) + @":SlaveAddress/@slaveAddress";
_cstrDeviceTypeRootXPath	= @"//" + GetPrefix( enSchemaAccess.FDTParameter ) + @":FDT/" + GetPrefix( enSchemaAccess.firstItem ) + @":DtmDeviceType";
_cstrDeviceTypeNameXPath	= _cstrDeviceTypeRootXPath + @"/" + GetPrefix( enSchemaAccess.firstItem ) + @":VersionInformation/@name";
		}
	}

/**
* \ingroup BaseDefinitions
*/
	public class XmlFFParameters : XmlParameters
	{
		static readonly string _cstrH1NmaXPath;
		static readonly string _cstrAddressAssignXPath;
		static readonly string _cstrPDTagXPath;
		static readonly string _cstrDeviceIDXPath;
		static readonly string _cstrDlmeBasicXPath;
		static readonly string _cstrLinkIDXPath;
		static readonly string _cstrNodeIDXPath;

		public string PDTag
		{
			get { return GetInnerText( _cstrPDTagXPath);}
		}

		public string DeviceID
		{
			get { return GetInnerText( _cstrDeviceIDXPath);}
		}

		public string LinkID
		{
			get { return GetInnerText( _cstrLinkIDXPath);}
		}

		public string NodeID
		{
			get { return GetInnerText( _cstrNodeIDXPath);}
		}

		/// <summary>
		/// The base constructor has already registered "fdt" and "UPar"; this adds "FFMan" and
		/// "FFAB", which the FF paths below need.
		/// </summary>
		public XmlFFParameters( string xmlDocument, VeldeLin tracer, string strSchemaPath, string strDataPath, string strProtocolId  ) : base( xmlDocument, tracer, strSchemaPath, strDataPath, strProtocolId )
		{
			AddNameSpaceAndSchema( enSchemaAccess.FFManagment );
			AddNameSpaceAndSchema( enSchemaAccess.FFDataTypes );
		}
		/// <summary>
		/// Reading XmlParameters._cstrUBusInfoXPath makes the base class's static constructor run
		/// first, so the inherited path is already built here.
		/// </summary>
		static XmlFFParameters()
		{
			_cstrH1NmaXPath			= XmlParameters._cstrUBusInfoXPath + @"/" + GetPrefix( enSchemaAccess.FFManagment ) + @":ListOfH1NmaVfds/" + GetPrefix( enSchemaAccess.FFManagment ) + @":H1NmaVfd";
			_cstrAddressAssignXPath	= _cstrH1NmaXPath + @"/" + GetPrefix( enSchemaAccess.FFManagment ) + ":SMIB/" + GetPrefix( enSchemaAccess.FFManagment ) + @":AddressAssignment";
			// The tag attribute uses the "fdt" prefix, while PdTag uses "FFAB", so all three
			// namespaces must be registered for this path to match.
			_cstrPDTagXPath			= _cstrAddressAssignXPath + @"/" + GetPrefix( enSchemaAccess.FFDataTypes ) + ":PdTag/@" + GetPrefix( enSchemaAccess.firstItem ) + ":tag";
			_cstrDeviceIDXPath		= _cstrAddressAssignXPath + @"/" + GetPrefix( enSchemaAccess.firstItem ) + ":DeviceId/@devID";
			_cstrDlmeBasicXPath		= _cstrH1NmaXPath + @"/" + GetPrefix( enSchemaAccess.FFManagment ) + @":NMIB/" + GetPrefix( enSchemaAccess.FFManagment ) + @":DlmeBasic/" + GetPrefix( enSchemaAccess.FFManagment ) + @":DlmeBasicInfo";
			_cstrLinkIDXPath		= _cstrDlmeBasicXPath + @"/" + GetPrefix( enSchemaAccess.FFManagment ) + @":ThisLink/@thisLink";
			_cstrNodeIDXPath		= _cstrDlmeBasicXPath + @"/" + GetPrefix( enSchemaAccess.FFManagment ) + @":ThisNode/@thisNode";
		}
	}
}
