using System;
using System.Xml;
using ZenbeFen.Tracer;

namespace ZenbeFen.BaseDefinitions
{
	/// <summary>
	/// Summary description for XmlUserInformation.
	/// </summary>
	public class XmlUserInformation: XmlSeeker
	{
		#region Class Properties
		
		/// <summary>
		/// Xpath expression pointing to the "FDTUserInformation" element
		/// </summary>
		private static readonly string  _cstrXRoot;

		/// <summary>
		/// Xpath expression pointing to the "ProjectName" attribute
		/// </summary>
		private static readonly string _cstrProjectName;

		/// <summary>
		/// Xpath expression pointing to the "UserName" attribute
		/// </summary>
		private static readonly string  _cstrUserName;

		/// <summary>
		/// Xpath expression pointing to the "UserLevel" attribute
		/// </summary>
		private static readonly string  _cstrUserLevel;

		/// <summary>
		/// Xpath expression pointing to the "OemService" attribute
		/// </summary>
		private static readonly string  _cstrOemService;

		/// <summary>
		/// Xpath expression pointing to the "Administrator" attribute
		/// </summary>
		private static readonly string  _cstrAdministrator;

		/// <summary>
		/// Xpath expression pointing to the "LoginTime" attribute
		/// </summary>
		private static readonly string  _cstrLoginTime;

		/// <summary>
		/// Xpath expression pointing to the "LoginLocation" attribute
		/// </summary>
		private static readonly string  _cstrLoginLocation;

		/// <summary>
		/// Xpath expression pointing to the "SessionDescription" attribute
		/// </summary>
		private static readonly string  _cstrSessionDescription;

		#endregion

		#region Instance Properties

		/// <summary>
		/// False by default. When true, the user level, OEM service and administrator properties
		/// ignore the document.
		/// </summary>
		private bool _RestrictUserLevelToObserver;
		
		#endregion

		#region Construction/Destruction

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="xmlDocument">XML Document</param>
		/// <param name="Tracer">Reference to ZenbeFen Tracingcomponent</param>
		/// <param name="strSchemaPath">Path of the FDT schemas</param>
		/// <param name="strDataPath">Path of the FDT datatypes</param>
		public XmlUserInformation( string xmlDocument, VeldeLin Tracer, string strSchemaPath, string strDataPath ) : 
			base( xmlDocument, false, Tracer, strSchemaPath, strDataPath, null )
		{
			AddNameSpaceAndSchema ( XmlSeekerBase.enSchemaAccess.firstItem );	// Default namespace and schema
			AddNameSpaceAndSchema ( XmlSeekerBase.enSchemaAccess.FDTUserInformation );
			_RestrictUserLevelToObserver = false;
		}

		#endregion

		#region Properties
		
		/// <summary>
		/// Attribute projectName
		/// </summary>
		public string ProjectName
		{
			get
			{
				// A missing projectName attribute leaves the node null, and reading InnerXml then
				// throws NullReferenceException. UserName below behaves the same way.
				XmlNode xmlProjectName = SelectSingleNode( _cstrProjectName );
				return xmlProjectName.InnerXml;
			}
		}

		/// <summary>
		/// Attribute userName
		/// </summary>
		public string UserName
		{
			get
			{
				XmlNode xmlUserName = SelectSingleNode( _cstrUserName );
				return xmlUserName.InnerXml;
			}
		}

		/// <summary>
		/// Attribute userLevel
		/// </summary>
		public USERLEVEL UserLevel
		{
			get
			{
				// Observer is the fallback for a restricted user and for any unrecognised level
				// text.
				USERLEVEL usedUserLevel = USERLEVEL.USER_LEVEL_OBSERVER;
				if ( _RestrictUserLevelToObserver == false )
				{
					XmlNode xmlUserLevel = SelectSingleNode( _cstrUserLevel );
					// Matching is case-insensitive through ToUpper, so "planningEngineer" maps to
					// PLANNING_ENGINEER. A missing attribute throws here because the node is not
					// null-checked.
					switch( xmlUserLevel.Value.ToUpper() )
					{
						case "OBSERVER":
							usedUserLevel =  USERLEVEL.USER_LEVEL_OBSERVER;
							break;
						case "OPERATOR":
							usedUserLevel =  USERLEVEL.USER_LEVEL_OPERATOR;
							break;
						case "MAINTENANCE":
							usedUserLevel =  USERLEVEL.USER_LEVEL_MAINTENANCE;
							break;
						case "PLANNINGENGINEER":
							usedUserLevel =  USERLEVEL.USER_LEVEL_PLANNING_ENGINEER;
							break;
						default:
							break;
					}
				}
				
				return usedUserLevel;
			}
		}

		/// <summary>
		/// Attribute oemService
		/// </summary>
		public bool IsOemService
		{
			get
			{
				bool IsOemService = false;
				if ( _RestrictUserLevelToObserver == false )
				{
					XmlNode xmlOemService = SelectSingleNode( _cstrOemService );
					if ( xmlOemService != null )
					{
						// Only the exact text "1" counts as true. "true" or " 1" yields false.
						IsOemService = xmlOemService.Value == "1" ? true : false; 
					}
				}
				return IsOemService;
			}
		}

		/// <summary>
		/// Attribute administrator
		/// </summary>
		public bool IsAdministrator
		{
			get
			{
				bool IsAdministrator = false;
				if ( _RestrictUserLevelToObserver == false )
				{
					XmlNode xmlAdministrator = SelectSingleNode( _cstrAdministrator );
					if ( xmlAdministrator != null )
					{
						// This reads InnerXml, whereas IsOemService reads Value. For an attribute
						// node both give the text, and again only "1" is true.
						IsAdministrator = xmlAdministrator.InnerXml == "1" ? true : false; 
					}
				}
				return IsAdministrator;
			}
		}

		/// <summary>
		/// Attribute loginTime
		/// </summary>
		public DateTime LoginTime
		{
			get
			{
				// If the attribute is absent, the current local time is returned rather than a
				// fixed value.
				DateTime loginTime = System.DateTime.Now;
				XmlNode xmlLogintime = SelectSingleNode( _cstrLoginTime );
				if ( xmlLogintime != null )
				{
					string strLoginTime = xmlLogintime.Value;
					// Fixed character positions assume the form yyyy-MM-ddTHH:mm:ss. For example,
					// "2004-03-15T08:30:05" gives year 2004, month 3, day 15, and time 08:30:05.
					// Fractional seconds and zone suffixes are ignored. A shorter string throws
					// ArgumentOutOfRangeException.
					loginTime = new DateTime(
						Convert.ToInt32( strLoginTime.Substring(0,4) ),
						Convert.ToInt32( strLoginTime.Substring(5,2) ),
						Convert.ToInt32( strLoginTime.Substring(8,2) ),
						Convert.ToInt32( strLoginTime.Substring(11,2) ),
						Convert.ToInt32( strLoginTime.Substring(14,2) ),
						Convert.ToInt32( strLoginTime.Substring(17,2) ) );
				}
				return loginTime;
			}
		}

		/// <summary>
		/// Attribute loginLocation
		/// </summary>
		public string LoginLocation
		{
			get
			{
				// An absent attribute yields an empty string, not null. SessionDescription behaves
				// the same way.
				string strLoginLocation = "";
				XmlNode xmlLoginLocation = SelectSingleNode( _cstrLoginLocation );
				if ( xmlLoginLocation != null )
				{
					strLoginLocation = xmlLoginLocation.Value;
				}
				return strLoginLocation;
			}
		}

		/// <summary>
		/// Attribute sessionDescription
		/// </summary>
		public string SessionDescription
		{
			get
			{
				string strSessionDescription = "";
				XmlNode xmlSessionDescription = SelectSingleNode( _cstrSessionDescription );
				if ( xmlSessionDescription != null )
				{
					strSessionDescription = xmlSessionDescription.Value;
				}
				return strSessionDescription;
			}
		}

		/// <summary>
		/// Overrides the user level with the value "observer". 
		/// This property can be used if the user is not valid. 
		/// </summary>
		public bool RestrictUserLevelToObserver
		{
			get
			{
				return _RestrictUserLevelToObserver;
			}
			set
			{
				_RestrictUserLevelToObserver = value;
			}
		}

		#endregion

		static XmlUserInformation()
		{
			// Every attribute path is rooted at FDT/FDTUserInformation under the
			// FDTUserInformation prefix, and ends in "/" so each name can be appended directly.
			_cstrXRoot = "//" + XmlSeekerBase.GetPrefix( XmlSeekerBase.enSchemaAccess.FDTUserInformation ) + ":FDT/" + XmlSeekerBase.GetPrefix( XmlSeekerBase.enSchemaAccess.FDTUserInformation ) + ":FDTUserInformation/";
			_cstrProjectName			= _cstrXRoot + "@projectName";
			_cstrUserName				= _cstrXRoot + "@userName";
			_cstrUserLevel				= _cstrXRoot + "@userLevel";
			_cstrOemService				= _cstrXRoot + "@oemService";
			_cstrAdministrator			= _cstrXRoot + "@administrator";
			_cstrLoginTime				= _cstrXRoot + "@loginTime";
			_cstrLoginLocation			= _cstrXRoot + "@loginLocation";
			_cstrSessionDescription		= _cstrXRoot + "@sessionDescription";
		}
	}
}
