using System;
using System.Xml;

using ZenbeFen.BaseDefinitions;
using ZenbeFen.Tracer;

namespace ZenbeFen.Communication.Hart
{
	/// <summary>
	/// This class is for information carriage to the main FDT application.
	/// It is responsible for providing bus address, bus information 
	/// for the main application. This default implementation is suited for
	/// serial bus.
	/// It contains methods to initialize bus information and for bus address 
	/// translation. 
	/// </summary>
	public class CWHartBusInformation : BaseBusInformation
	{
		#region XML element and attribute names

		private const string _cstrElementSlaveAddress		= "SlaveAddress";

		private const string _cstrAttributeSlaveAddress		= "slaveAddress";

		#endregion XML element and attribute names

		#region Device specific mapping constants

		// HART specific mapping data ids for accessing mapping table.
		private const string _cstrMapBusAddressId			= "BusAddressId";

		// Parameter variable name in scripts.
		public const string _cstrBusAddressVariableName		= "__DDC__BUS_ADDRESS";

		// HART specific mapping data ids for accessing mapping table.
		private const string _cstrMapTagId					= "TagId";

		// Parameter variable name in scripts.
		public const string _cstrTagVariableName			= "__DDC__TAG";

		#endregion device specific mapping constants

		#region dtm parameter file's type descriptor constants

		private const string _cstrParametersXMLElementDTMDevice	= "DtmDevice";

		private const string _cstrParametersXMLAttributeDTMDevice	= "tag";

		#endregion dtm parameter file's type descriptor constants

		/// <summary>
		/// Constructor.
		/// </summary>
		public CWHartBusInformation()
		{
		} // CWHartBusInformation

		/// <summary>
		/// Nothing special needed.
		/// </summary>
		/// <param name="xmlFDTRootElement">Root element for finding the namespace</param>
		public override void AddProtocolNamespaces( XmlElement xmlFDTRootElement )
		{
		} // AddProtocolNamespaces

		/// <summary>
		/// This method builds communication specific busaddress part of a DTM 
		/// parameter document. In this version it builds the full frame on the 
		/// appropriate place of a DTM parameter document. In correct DTM 
		/// parameter doc it does nothing.
		/// </summary>
		/// <param name="xmlParameters">DTM parameter document.</param>
		/// <param name="xmlBusInformationNode">The parent node of the part to build</param>
		/// <param name="tracer">Tracer to use</param>
		/// <param name="strSchemaPath">Path of the schema</param>
		/// <param name="strDataPath">Path of the data</param>
		/// <param name="strProtocolId">protocol ID to check</param>
		public override void AddBusInformationToParameters( ref XmlDocument xmlParameters, XmlNode xmlBusInformationNode, 
			CWTracer tracer, string strSchemaPath, string strDataPath, string strProtocolId )
		{
			// The helper is built from a copy of the document's XML text, so lookups read the
			// parameters as they are now, not later edits to xmlParameters.
			XmlParameters xmlParametersObjekt = new XmlParameters( xmlParameters.InnerXml, tracer, strSchemaPath, strDataPath, strProtocolId );

			// Bus address
            string strParStr = xmlParametersObjekt.GetParameter(GetVariableMapping(_cstrMapBusAddressId));

            // Zero is the fallback address whenever the mapped parameter is missing or is not a
            // valid integer.
            BusAddress = 0;
			
			if (strParStr != null)
			{
                try
                {
                    // Any parse failure or overflow from Convert.ToInt32 is swallowed and leaves
                    // the address at zero.
                    BusAddress = Convert.ToInt32(strParStr);
                }
                catch
                {
                    BusAddress = 0;
                }
			}

            // Slave Address
            XmlElement xmlNode = xmlParameters.CreateElement(_cstrElementSlaveAddress);

            // The element is appended every time this runs, so calling it twice on the same parent
            // yields two SlaveAddress children.
            xmlNode.SetAttribute(_cstrAttributeSlaveAddress, BusAddress.ToString());

						xmlBusInformationNode.AppendChild(xmlNode);

			// Serialize the Tag attribute.
            string strParStrTag = xmlParametersObjekt.GetParameter(GetVariableMapping(_cstrMapTagId));
			// Only the first DtmDevice element gets the tag; when none exists the tag is dropped
			// without notice.
			XmlNodeList xmlChecknode = xmlParameters.GetElementsByTagName( _cstrParametersXMLElementDTMDevice );
			XmlElement xmlTagCheck;
			if( xmlChecknode!= null && xmlChecknode.Count > 0 )
			{
				xmlTagCheck = (XmlElement)xmlChecknode[0];
				if ( xmlTagCheck != null )
				{
					// The tag attribute is written in the FDT data-types namespace; a null tag
					// from GetParameter is passed through as it is.
					xmlTagCheck.SetAttribute( _cstrParametersXMLAttributeDTMDevice, "x-schema:FDTDataTypesSchema.xml", strParStrTag );
				}
			}
		} // AddBusInformationToParameters

		/// <summary>
		/// Retrieves the bus address and the tag from the DTM parameters.
		/// </summary>
		/// <param name="xmlParameters">DTM parameters.</param>
		public override void RetrieveBusInformationFromParameters( XmlParameters xmlParameters )
		{
            // Convert.ToInt32 throws here on a non-numeric slave address, unlike the forgiving
            // parse used when building the parameters.
            BusAddress = Convert.ToInt32(xmlParameters.SlaveAddress);
            xmlParameters.SetParameter(GetVariableMapping(_cstrMapBusAddressId), BusAddress.ToString());

			xmlParameters.SetParameter( GetVariableMapping(_cstrMapTagId), xmlParameters.FDTTag );
		} // RetrieveBusInformationFromParameters

		/// <summary>
		/// Maps general protocol attribute name to device specific one.
		/// </summary>
		/// <param name="strProtocolAttribute">
		/// General protocol attribute name to be converted.
		/// </param>
		/// <returns>
		/// Returns the device specific protocol attribute name.
		/// </returns>
		public override string GetVariableMapping( string strProtocolAttribute )
		{
			// Unknown ids fall through the switch and return null, which callers then pass on as a
			// parameter name.
			string ConvertedAttribute = null;
			switch( strProtocolAttribute )
			{
				case _cstrMapBusAddressId:

					ConvertedAttribute = _cstrBusAddressVariableName;
					break;

				case _cstrMapTagId:

					ConvertedAttribute = _cstrTagVariableName;
					break;
			} // switch
			return ConvertedAttribute;
		} // GetVariableMapping
	} // class CWHartBusInformation
} // namespace ZenbeFen.Communication.hart
