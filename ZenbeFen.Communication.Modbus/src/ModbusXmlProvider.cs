/*
 * Plugs Modbus into the shared communication XML framework: the override builds an
 * XmlModbusParameters from the XML text, tracer, schema and data paths and protocol id.
 */
namespace ZenbeFen.Communication.Modbus
{
	using ZenbeFen.BaseDefinitions;
	using ZenbeFen.Tracer;
	using ZenbeFen.Communication.XmlProvider;

	public class ModbusXmlProvider : BaseCommXmlProvider
	{	
		/// <summary>
		/// Iternal use, hide default constructor from driver developers
		/// </summary>
		internal ModbusXmlProvider() : base()
		{
		}

		public override XmlParameters GetInstance4SetGetParameter(string xmlDocument, CWTracer tracer, string strSchemaPath, string strDataPath, string strProtocolId)
		{
			return new XmlModbusParameters(xmlDocument, tracer, strSchemaPath, strDataPath, strProtocolId);
		}
	}
}
