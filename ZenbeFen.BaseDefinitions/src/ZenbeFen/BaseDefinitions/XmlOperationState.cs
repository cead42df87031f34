using System;
using System.Xml;
using ZenbeFen.Tracer;

namespace ZenbeFen.BaseDefinitions
{
	/// <summary>
	/// Class for handling the XmlDocuments concerning operation phase
	/// </summary>
	public class XmlOperationState: XmlSeeker
	{
		#region Own Classproperties
		
		/// <summary>
		/// Xpath expression pointing to the operation phase attribute 
		/// </summary>
		private static readonly string _cstrOperationPhaseAttr		= "//" + XmlSeekerBase.GetPrefix( XmlSeekerBase.enSchemaAccess.FDTOperationPhase ) + ":FDT/@operationPhase";

		#endregion

		#region Own Instanceproperties
		
		/// <summary>
		/// UNDEFINED marks the value as not read yet. Once a known phase has been parsed, it is
		/// cached for the life of this object.
		/// </summary>
		private OPERATION_STATE _OperationState = OPERATION_STATE.UNDEFINED;
		
		#endregion

		#region Construction/Destruction

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="xmlDocument">XML Document</param>
		/// <param name="Tracer">Reference to ZenbeFen Tracingcomponent</param>
		/// <param name="strSchemaPath">Path of the FDT schemas</param>
		/// <param name="strDataPath">Path of the FDT datatypes</param>
		public XmlOperationState( string xmlDocument, VeldeLin Tracer, string strSchemaPath, string strDataPath ) : 
			base( xmlDocument, false, Tracer, strSchemaPath, strDataPath, null )
		{
			// The default namespace is registered first and the operation phase prefix second. The
			// XPath built from GetPrefix depends on that prefix having been added.
			AddNameSpaceAndSchema ( XmlSeekerBase.enSchemaAccess.firstItem );	// Default namespace and schema
			AddNameSpaceAndSchema ( XmlSeekerBase.enSchemaAccess.FDTOperationPhase );
		}

		#endregion

		#region Properties
		
		/// <summary>
		/// Attribute operationPhase
		/// </summary>
		public OPERATION_STATE OperationState
		{
			get
			{
				// If the attribute is missing or unrecognised, the state stays UNDEFINED. The
				// document is then queried again on every call.
				if( _OperationState == OPERATION_STATE.UNDEFINED )
				{
					XmlNode xmlOperationStateAttr = SelectSingleNode( _cstrOperationPhaseAttr );
					if( xmlOperationStateAttr != null )
					{
						// The match is case-sensitive, so "Runtime" falls through to default and
						// leaves the state UNDEFINED.
						switch( xmlOperationStateAttr.InnerText )
						{
							case "notSupported":
								_OperationState = OPERATION_STATE.NOT_SUPPORTED;
								break;
							case "engineering":
								_OperationState = OPERATION_STATE.ENGINEERING;
								break;
							case "commissioning":
								_OperationState = OPERATION_STATE.COMMISSIONING;
								break;
							case "runtime":
								_OperationState = OPERATION_STATE.RUNTIME;
								break;
							default:
								break;
						}
					}
				}
				
				return _OperationState;
			}
		}

		#endregion
	}
}
