/*
 * Reads Modbus connection settings from a bus-parameter XML document; each read-only property runs
 * a fixed XPath through the inherited GetInnerText, so nothing is cached here and every read
 * queries the document again.
 */
using ZenbeFen.Tracer;

namespace ZenbeFen.BaseDefinitions
{
	/// <summary>
	/// Class for reading the Modbus bus parameters from the XmlDocuments
	/// </summary>
	public class XmlModbusParameters:XmlParameters
	{
		#region Private Class Constants
		
		/// <summary>
		/// These XPaths are built once at type load from the inherited bus-information path;
		/// local-name() matches the ModbusTCP element whatever namespace prefix it carries.
		/// </summary>
		private static readonly string _TcpAddressParameterXPath = XmlParameters._cstrUBusInfoXPath + "/*[local-name()='ModbusTCP']/@tcpAddress";
		private static readonly string _TcpPortParameterXPath = XmlParameters._cstrUBusInfoXPath + "/*[local-name()='ModbusTCP']/@tcpPort";
		private static readonly string _TcpSlaveAddressParameterXPath = XmlParameters._cstrUBusInfoXPath + "/*[local-name()='ModbusTCP']/@slaveAddress";
		/// <summary>
		/// The serial slave address sits on a ModbusSerial element, apart from the TCP slaveAddress
		/// that TcpSlaveAddress reads.
		/// </summary>
		private static readonly string _SerialSlaveAddressParameterXPath = XmlParameters._cstrUBusInfoXPath + "/*[local-name()='ModbusSerial']/@slaveAddress";

		#endregion

		#region Properties

		public string TcpAddress
		{
			get
			{
				return GetInnerText( _TcpAddressParameterXPath );
			}
		}

		/// <summary>
		/// The port comes back as a string; no numeric parsing happens here.
		/// </summary>
		public string TcpPort
		{
			get
			{
				return GetInnerText( _TcpPortParameterXPath );
			}
		}

		public string TcpSlaveAddress
		{
			get
			{
				return GetInnerText( _TcpSlaveAddressParameterXPath );
			}
		}

		public string SerialSlaveAddress
		{
			get
			{
				return GetInnerText( _SerialSlaveAddressParameterXPath );
			}
		}

		#endregion

		#region Construction, Destruction, Initialization
		
		//Constructor
		public XmlModbusParameters(string xmlDocument, VeldeLin tracer, string schemaPath, string dataPath, string protocolId):
			base(xmlDocument, tracer, schemaPath, dataPath, protocolId)
		{
		}

		#endregion
	}
}
