/*
 * Translates Modbus bus addressing between a device's parameter XML and the FDT bus-information
 * XML, in both directions. AddBusInformationToParameters looks up the slave address (and, for TCP,
 * host and port) in the parameter document through GetVariableMapping and writes them as
 * mb:ModbusSerial or mb:ModbusTCP elements. RetrieveBusInformationFromParameters copies the values
 * an XmlModbusParameters object holds back into the same mapped variables. The category fixed in
 * the constructor picks the branch: MODBUS selects the serial form, and every other category takes
 * the TCP form.
 */
using System;
using System.Xml;

using ZenbeFen.BaseDefinitions;
using ZenbeFen.Tracer;

namespace ZenbeFen.Communication.Modbus
{
    public class CWModbusBusInformation : BaseBusInformation
    {
        /// <summary>
        /// Each private map id is a key that GetVariableMapping accepts, and the public constant
        /// beside it is the parameter variable name it resolves to.
        /// </summary>
        private const String _MapSlaveAddressId = "SlaveAddressId";
        public const String _SlaveAddressVariableName = "__DDC__BUS_ADDRESS";

        private const String _MapTcpAddressId = "TcpAddressId";
        public const String _TcpAddressVariableName = "__DDC__TCP_ADDRESS";

        private const String _MapTcpPortId = "TcpPortId";
        public const String _TcpPortVariableName = "__DDC__TCP_PORT";

        /// <summary>
        /// Set only by the constructor; MODBUS means serial addressing, and any other value is
        /// handled as TCP by the methods below.
        /// </summary>
        private BUSCATEGORIES _busCategory = BUSCATEGORIES.MODBUS;
        public  BUSCATEGORIES BusCategory
        {
            get
            {
                return _busCategory;
            }
        }

        public CWModbusBusInformation(BUSCATEGORIES modbusCategory)
            : base()
        {
            _busCategory = modbusCategory;
        }

        public override void AddProtocolNamespaces(XmlElement xmlFDTRootElement)
        {
            // Declares the mb and modbusident prefixes on the FDT root with the same x-schema URIs
            // that the created elements carry, so a serialized document resolves those prefixes.
            xmlFDTRootElement.SetAttribute("xmlns:mb", "x-schema:FDTModbusAddressSchema.xml");
            xmlFDTRootElement.SetAttribute("xmlns:modbusident", "x-schema:FDTModbusIdentSchema.xml");
        }

        public override void AddBusInformationToParameters(ref XmlDocument xmlParameters, XmlNode xmlBusInformationNode, CWTracer tracer, String schemaPath, String dataPath, String protocolId)
        {
            // Wraps a parsed copy of the document's inner XML so parameters can be read by
            // variable name; all writes below go to xmlParameters and xmlBusInformationNode, not
            // to this copy.
            XmlParameters _xmlParameters = new XmlParameters(xmlParameters.InnerXml, tracer, schemaPath, dataPath, protocolId);
            String strSlaveAddress = _xmlParameters.GetParameter(GetVariableMapping(_MapSlaveAddressId));
            //// Wrong SlaveAddress when scanning a Modbus TCP Device
            this.BusAddress = 1;
            // The default of 1 survives a missing value, a value of zero, and text Convert.ToInt32
            // cannot parse (the exception is caught below); "12" gives 12, while "0" and "abc"
            // both give 1.
            if (strSlaveAddress != null)
            {
                try
                {
                    if (Convert.ToInt32(strSlaveAddress) != 0)
                    {
                        this.BusAddress = Convert.ToInt32(strSlaveAddress);
                    }
                }
                catch
                {
                    this.BusAddress = 1;
                }
            }
            // Add a invariable node so that all transaction info will be added afterwards  
            XmlElement xmlVarElement = xmlParameters.CreateElement("UserDefinedBus");
            xmlBusInformationNode.AppendChild(xmlVarElement);
            
            // Serial devices get their element nested inside UserDefinedBus, whereas the TCP
            // branch appends ModbusTCP directly to xmlBusInformationNode beside it.
            if (this.BusCategory == BUSCATEGORIES.MODBUS)
            {
                XmlElement xmlModbusSerialElement = xmlParameters.CreateElement("mb", "ModbusSerial", "x-schema:FDTModbusAddressSchema.xml");
                xmlVarElement.AppendChild(xmlModbusSerialElement);
                xmlModbusSerialElement.SetAttribute("slaveAddress", this.BusAddress.ToString());
            }
            else
            {
                XmlElement xmlModbusTcpElement = xmlParameters.CreateElement("mb", "ModbusTCP", "x-schema:FDTModbusAddressSchema.xml");
                xmlBusInformationNode.AppendChild(xmlModbusTcpElement);
                // Host and port are copied as stored in the parameter document, unconverted; only
                // the slave address passes through the checks above.
                xmlModbusTcpElement.SetAttribute("tcpAddress", _xmlParameters.GetParameter(GetVariableMapping(_MapTcpAddressId)));
                xmlModbusTcpElement.SetAttribute("tcpPort", _xmlParameters.GetParameter(GetVariableMapping(_MapTcpPortId)));
                xmlModbusTcpElement.SetAttribute("slaveAddress", this.BusAddress.ToString());
            }
        }

        public override void RetrieveBusInformationFromParameters(XmlParameters xmlParameters)
        {
            // Only an XmlModbusParameters instance is handled and any other type is ignored; a
            // property that is null leaves its variable as it was rather than clearing it.
            XmlModbusParameters xmlModbusParameters = xmlParameters as XmlModbusParameters;
            if(xmlModbusParameters != null)
            {
                if (this.BusCategory == BUSCATEGORIES.MODBUS)
                {
                    if (xmlModbusParameters.SerialSlaveAddress != null)
                    {
                        xmlModbusParameters.SetParameter(GetVariableMapping(_MapSlaveAddressId), xmlModbusParameters.SerialSlaveAddress);
                    }
                }
                else
                {
                    if (xmlModbusParameters.TcpSlaveAddress != null)
                    {
                        // In the TCP branch the slave address comes from TcpSlaveAddress but is
                        // stored under the same variable the serial branch uses.
                        xmlModbusParameters.SetParameter(GetVariableMapping(_MapSlaveAddressId), xmlModbusParameters.TcpSlaveAddress);
                    }
                    if (xmlModbusParameters.TcpAddress != null)
                    {
                        xmlModbusParameters.SetParameter(GetVariableMapping(_MapTcpAddressId), xmlModbusParameters.TcpAddress);
                    }
                    if (xmlModbusParameters.TcpPort != null)
                    {
                        xmlModbusParameters.SetParameter(GetVariableMapping(_MapTcpPortId), xmlModbusParameters.TcpPort);
                    }
                }
            }
        }

        // Return the mapping name for the variable with the passed map ID
        public override String GetVariableMapping(String mapId)
        {
            String name = null;
            // An id that matches none of the three map constants falls through the switch, and
            // null is returned.
            switch (mapId)
            {
                case _MapSlaveAddressId:
                    name = _SlaveAddressVariableName;
                    break;
                case _MapTcpAddressId:
                    name = _TcpAddressVariableName;
                    break;
                case _MapTcpPortId:
                    name = _TcpPortVariableName;
                    break;
                    
            }
            return name;
        }
    }
}
