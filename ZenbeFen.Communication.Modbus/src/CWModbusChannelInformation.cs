/*
 * Parses an FDT ConnectRequest for a Modbus channel into a connect-info object, and supplies the
 * converter that creates it. CWModbusChannelXmlConverter.ConvertConnectRequest first checks the
 * protocol id and schema validity. Only then does it construct CWModbusChannelConnectInfo, whose
 * constructor reads the system tag, slave address, TCP host and port with XPath queries. The
 * converter's other conversion methods return null without doing any work.
 */
using ZenbeFen.BaseDefinitions;
using Jigfdt.Fdt100;
using System;
using System.Xml;
using System.Xml.Schema;

namespace ZenbeFen.Communication.Modbus
{
    /// <summary>
    /// Fields keep their defaults (0 or null) when the matching attribute is absent, so a serial
    /// request leaves TCPAddress null and TCPPort 0.
    /// </summary>
    public class CWModbusChannelConnectInfo : BaseChannelConnectInfo
    {
        private byte _slaveAddress = 0;
        public byte SlaveAddress
        {
            get
            {
                return _slaveAddress;
            }
        }

        private string _tcpAddress = null;
        public string TCPAddress
        {
            get { return _tcpAddress; }
        }

        private ushort _tcpPort = 0;
        public ushort TCPPort
        {
            get { return _tcpPort; }
        }

        //// No POLL information transmitted when connecting to Modbus TCP Device
        private string _systemTag = null;
        public string SystemTag
        {
            get { return _systemTag; }
        }

        public CWModbusChannelConnectInfo(IFdtCommunicationEvents callBack, String invokeId, String strConnectRequestDoc)
            : base(callBack, invokeId, strConnectRequestDoc)
        {
            XmlSeeker xmlModbusSeeker = new XmlSeeker(strConnectRequestDoc);

            XmlNode xmlModbusNode = null;
            if ((xmlModbusNode = xmlModbusSeeker.SelectSingleNode("//x:FDT/x:ConnectRequest/@fdt:systemTag")) != null)
            {
                this._systemTag = xmlModbusNode.InnerText;
            }
            //// modbusserial
            if ((xmlModbusNode = xmlModbusSeeker.SelectSingleNode("//x:FDT/x:ConnectRequest/mb:ModbusSerial/@mb:slaveAddress")) != null ||
                (xmlModbusNode = xmlModbusSeeker.SelectSingleNode("//x:FDT/x:ConnectRequest/mb:ModbusTCP/@mb:slaveAddress")) != null)
            {
                // The serial attribute is tried first, and the TCP one only if the serial one is
                // missing; Convert.ToByte throws for text that is not a number from 0 to 255, e.g.
                // "300", and that exception leaves the constructor.
                this._slaveAddress = Convert.ToByte(xmlModbusNode.InnerText);
            }
            
            //// modbustcp
            if ((xmlModbusNode = xmlModbusSeeker.SelectSingleNode("//x:FDT/x:ConnectRequest/mb:ModbusTCP/@mb:tcpAddress")) != null)
            {
                this._tcpAddress = xmlModbusNode.InnerText;
            }
            if ((xmlModbusNode = xmlModbusSeeker.SelectSingleNode("//x:FDT/x:ConnectRequest/mb:ModbusTCP/@mb:tcpPort")) != null)
            {
                // Convert.ToUInt16 accepts 0 to 65535, so "502" becomes 502; out-of-range or
                // non-numeric text throws out of the constructor.
                this._tcpPort = Convert.ToUInt16(xmlModbusNode.InnerText);
            }
        }
    }

    public class CWModbusChannelXmlConverter : BaseChannelXMLConverter
    {
        public CWModbusChannelXmlConverter()
            : base()
        {
        }

        /// <summary>
        /// Return the protocol id ( = guid per protocol) for your protocol.
        /// </summary>
        public override String ProtocolId
        {
            get
            {
                // Always the MODBUS category id, so ConvertConnectRequest rejects a request tagged
                // with any other category's id.
                return BaseFunctions.GetCategoryGUID(BUSCATEGORIES.MODBUS);
            }
        }

        public override BaseChannelConnectInfo ConvertConnectRequest(IFdtCommunicationEvents callback, String invokeId, String protocolId, String strConnectRequest)
        {
            // Both the protocol id check and schema validation must pass; a mismatch or an invalid
            // document yields null rather than an exception, though the constructor's parsing can
            // still throw.
            if ((protocolId == ProtocolId) && (Validate(strConnectRequest)))
            {
                return new CWModbusChannelConnectInfo(callback, invokeId, strConnectRequest);
            }
            return null;
        }

        public override BaseTransactionInfo ConvertTransactionRequest(String strTransactionRequest)
        {
            return null;
        }

        public override BaseDisconnectInfo ConvertDisconnectRequest(String strTransactionRequest)
        {
            return null;
        }

        public override String GetCommRefInDisconnectRequest(String strTransaction)
        {
            return null;
        }

        public override String GetCommRefInTransactionRequest(String strDisconnect)
        {
            return null;
        }

        public override String GetCommRefInAbort(String strAbort)
        {
            return null;
        }

        public override String ConvertConnectResponse(BaseChannelConnectInfo connectInfo, bool bSuccess)
        {
            return null;
        }

        public override String ConvertTransactionResponse(BaseTransactionInfo transactionInfo)
        {
            return null;
        }

        public override String ConvertDisconnectResponse(BaseDisconnectInfo disconnectInfo, bool bSuccess)
        {
            return null;
        }

        public override String AddSchemata(ref XmlSchemaCollection schemaCollection)
        {
            // Registers the communication schema from DataPath under that name so Validate can
            // check incoming connect requests; the null return carries no information.
            schemaCollection.Add("FDTModbusCommunicationSchema", this.DataPath + "\\FDTModbusCommunicationSchema.xml");
            return null;
        }
    } // class CWModbusChannelXmlConverter

} // namespace ZenbeFen.Communication.Modbus
