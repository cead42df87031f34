/*
 * Converts between the SDK's Modbus transaction objects and FDT Modbus communication XML for
 * serial and TCP channels. Outgoing frames are built as strings: ConvertConnectRequest creates the
 * connect frame, ConvertTransactionRequest dispatches on the function code to a Build*Request
 * helper, and ConvertDisconnectRequest wraps the communication reference. Incoming responses are
 * parsed with XmlSeeker into a ModbusTransactionInfo, which ConvertSDKTransactionResponse then
 * copies into the SDK protocol object. The reference taken from the last successful
 * ConvertConnectResponse is kept in _strCommRef and stamped on each transaction
 * ConvertSDKTransactionRequest creates, so the connect response must be processed before
 * transactions are made.
 */
using ZenbeFen.BaseDefinitions;
using ZenbeFen.Tracer;
using SDKTYPELIBLib;
using System;
using System.Text;
using System.Xml;
using System.Xml.Schema;

namespace ZenbeFen.Communication.Modbus
{
    /// <summary>
    /// Carries the caller's slave address alongside the connect request document and invoke id kept
    /// by the base class.
    /// </summary>
    public class CWModbusCommConnectInfo : BaseCommConnectInfo
    {
        //// Failure in reading an SM DTM parameter
        private byte _slaveAddress = 0;
        public byte SlaveAddress { get { return _slaveAddress; } }

        public CWModbusCommConnectInfo(byte slaveAddress, String strConnectRequestDoc, String strInvokeId) : base(strConnectRequestDoc, strInvokeId)
        {
            _slaveAddress = slaveAddress;
        }
    }

    public class CWModbusCommXmlConverter : BaseCommXMLConverter
    {
        // this is only part of the XML so that all namespaces get imported
        private const String _ModbusFDTStartTag = "<FDT xmlns=\"x-schema:FDTModbusCommunicationSchema.xml\" xmlns:fdt=\"x-schema:FDTDataTypesSchema.xml\" xmlns:fdtparam=\"x-schema:DTMParameterSchema.xml\" xmlns:mb=\"x-schema:FDTModbusAddressSchema.xml\"> ";
        /// <summary>
        /// The single error byte given to the SDK object, in place of the stored error code,
        /// whenever a transaction ended with a communication error.
        /// </summary>
        private const Int32 _ModbusFieldDeviceSpecificeResponseCode = 0x81;

        // constants
        private const Int32 _ModbusRegisterByteSize = 2;

        /// <summary>
        /// Byte offsets into a MEI request's RequestData: index 0 holds the ReadDeviceIdCode and
        /// index 1 the object id; at least the data length below must be present before either is
        /// read.
        /// </summary>
        private Int32 _EncapsulatedInterfaceTransportOffsetReadDeviceIdCode = 0;
        private Int32 _EncapsulatedInterfaceTransportOffsetDeviceIdentificationObject = 1;
        private Int32 _EncapsulatedInterfaceTransportDataLength = 2;

        /// <summary>
        /// Turns a count of hex characters into a byte count, e.g. 8 characters give 4 bytes.
        /// </summary>
        private Int32 _HexCharsPerByte = 2;

        private BUSCATEGORIES _busCategory = BUSCATEGORIES.MODBUS;

        /// <summary>
        /// Empty until ConvertConnectResponse succeeds, and reset at the start of each connect
        /// response, so after a failed connect later transactions carry an empty reference.
        /// </summary>
        private String _strCommRef = String.Empty;

        public CWModbusCommXmlConverter(BUSCATEGORIES modbusCategory)
            :base()
        {
            _busCategory = modbusCategory;
        }

        /// <summary>
        /// Replaces the inherited _XmlProvider with a Modbus-specific one when the converter is
        /// initialized.
        /// </summary>
        protected override void OnInitialize()
        {
            // Create the modbus Xml converter
            _XmlProvider = new ModbusXmlProvider();
        }

        public override String ProtocolId
        {
            get
            {
                // Both this value and SDKProtocolName depend on the category passed to the
                // constructor rather than on a fixed constant.
                return BaseFunctions.GetCategoryGUID(this.BusCategory);
            }
        }

        public override String SDKProtocolName
        {
            get
            {
                return BaseFunctions.GetCategoryDescription(this.BusCategory);
            }
        }

        private const String _XMLModbusCommunicationSchema = "<FDT xmlns=\"x-schema:FDTModbusCommunicationSchema.xml\" xmlns:fdt=\"x-schema:FDTDataTypesSchema.xml\">";
        private const String _CommunicationSchema = "FDTModbusCommunicationSchema.xml";
        private const String _AddressSchema = "FDTModbusAddressSchema.xml";

        private const string _SchemaUriPrefix = "x-schema:";

        public override void AddProtocolSchemas()
        {
            //// add communication and address schema
            ////Bug 5680 modbus 
            AddSchema(_SchemaUriPrefix+_CommunicationSchema, _CommunicationSchema);
            // Each schema is registered under the same "x-schema:" URI that the generated frames
            // use as a namespace, so validation can resolve the default and mb namespaces.
            AddSchema(_SchemaUriPrefix+_AddressSchema, _AddressSchema);
        }

        public BUSCATEGORIES BusCategory
        {
            get
            {
                return _busCategory;
            }
        }

        //
        //Initializing a modbus device
        //
        public override String ConvertConnectRequest(object objAddress)
        {
            // The systemTag is always empty, and only the serial category adds a ModbusSerial
            // element; a TCP converter emits a ConnectRequest with no address element at all. For
            // address 5 the serial frame contains <mb:ModbusSerial slaveAddress="5"/>.
            String modbusConnectRequest = "<?xml version=\"1.0\"?>" + _ModbusFDTStartTag + "<ConnectRequest fdt:systemTag=\"\">";
            if (this.BusCategory == BUSCATEGORIES.MODBUS)
            {
                modbusConnectRequest += "<mb:ModbusSerial slaveAddress=\"" + objAddress.ToString() + "\"/>";
            }
            modbusConnectRequest += "</ConnectRequest></FDT>";

            // Validation runs only when ValidateOutgoing is enabled; a frame that fails it is
            // traced as an assertion and replaced with an empty string, which the caller receives
            // instead of the XML.
            if (this.ValidateOutgoing() && !Validate(modbusConnectRequest))
            {
                Tracer.Assert(false, "Internal error: Generated ConnectRequest is not valid!: " + _LastValidationErrorMessage);
                modbusConnectRequest = "";
            }

            return modbusConnectRequest;
        }
        public override String ConvertConnectRequest(object objAddress, BaseCommConnectInfo connectInfo)
        {
            // connectInfo is not consulted; the address alone decides the frame.
            return ConvertConnectRequest(objAddress);
        }

        public override Boolean ConvertConnectResponse(String strConnectResponse, ref BaseCommConnectInfo connectInfo)
        {
            // Cleared before parsing so that a failed or reference-less response never leaves the
            // previous connection's reference in place.
            _strCommRef = string.Empty;
            Boolean bSuccess = base.ConvertConnectResponse(strConnectResponse, ref connectInfo);
            if (bSuccess)
            {
                _strCommRef = GetCommRefInConnectResponse(strConnectResponse);
                // A response the base class accepts but that carries no communication reference
                // still becomes a failure, with connectInfo.CommRef set to null.
                if (_strCommRef != null)
                {
                    connectInfo.CommRef = _strCommRef;
                    bSuccess = true;
                }
                else
                {
                    _strCommRef = String.Empty;
                    connectInfo.CommRef = null;
                    bSuccess = false;
                }
            }
            return bSuccess;
        }

        public override Boolean ConvertTransactionRequest(String strCommunicationReference, BaseTransactionInfo transactionInfo)
        {
            bool success = false;
            // Any other transaction type returns false without touching FieldbusFrameRequest; an
            // exception while building the frame, for example from a null RequestData in the write
            // cases, is also reported as false.
            if (transactionInfo is ModbusTransactionInfo)
            {
                try
                {
                    transactionInfo.FieldbusFrameRequest = BuildModbusTransactionFrame((ModbusTransactionInfo) transactionInfo, strCommunicationReference);
                    success = true;
                }
                catch 
                {                    
                    success = false;
                }
            }
            return success;
        }


		/// <summary>
		/// Overload for responses that ended in a communication error: it changes nothing in
		/// transactionInfo and reports success unconditionally.
		/// </summary>
		public override Boolean ConvertTransactionResponse(ref BaseTransactionInfo transactionInfo, COMMUNICATION_ERROR commError)
		{
			// Needed for tpoint
			return true;
		}

        public override Boolean ConvertTransactionResponse(String transactionResponse, ref BaseTransactionInfo transactionInfo)
        {
            // The cast is unchecked and sits outside the try block, so transactionInfo must be a
            // ModbusTransactionInfo.
            ModbusTransactionInfo tInfo = (ModbusTransactionInfo)transactionInfo;

            bool success = true;
            // Results are reset before parsing so values from an earlier response on the same
            // object cannot leak into this one; the raw XML is kept in FieldbusFrameResponse
            // whatever the outcome.
            tInfo.CommError = COMMUNICATION_ERROR.COMMERR_NO_ERROR;
            tInfo.ErrorCode = new byte[0];
            tInfo.FieldbusFrameResponse = transactionResponse;

            try
            {
                // Response kinds are tried in a fixed order: holding-register read, single write,
                // multiple write, device identification, Modbus exception, then FDT communication
                // error. The first match wins, and a document matching none returns false.
                XmlSeeker xmlTransactionResponseSeaker = new XmlSeeker(transactionResponse);

                XmlNode xmlNode;
                // <ReadHoldingRegistersRsp registerValues="94810234"/>
                xmlNode = xmlTransactionResponseSeaker.SelectSingleNode("//x:FDT/x:ReadHoldingRegistersRsp/@registerValues");
                if (xmlNode != null)
                {
                    ConvertReadHoldingRegistersRsp(xmlNode, ref tInfo);
                }
                else
                {
                    // <WriteSingleRegisterRsp/>
                    xmlNode = xmlTransactionResponseSeaker.SelectSingleNode("//x:FDT/x:WriteSingleRegisterRsp");
                    if (xmlNode != null)
                    {
                        // no reply data to convert
                    }
                    else
                    {
                        // <WriteMultipleRegistersRsp quantity="4"/>
                        xmlNode = xmlTransactionResponseSeaker.SelectSingleNode("//x:FDT/x:WriteMultipleRegistersRsp");
                        if (xmlNode != null)
                        {
                            // no reply data to convert
                        }
                        else
                        {
                            XmlNodeList xmlNodeList;
                            // <ReadDeviceIdentificationRsp><IdentificationObject .../></ReadDeviceIdentificationRsp>
                            xmlNodeList = xmlTransactionResponseSeaker.SelectNodes("//x:FDT/x:ReadDeviceIdentificationRsp/x:IdentificationObject");
                            // Only a list with at least one IdentificationObject counts as a
                            // device identification response; otherwise the search moves on to the
                            // exception check.
                            if (xmlNodeList != null && xmlNodeList.Count > 0)
                            {
                                ConvertReadDeviceIdentificationRsp(xmlNodeList, ref tInfo);
                            }
                            else
                            {
                                // <ModbusExceptionRsp modbusExceptionCode="131"/>
                                xmlNode = xmlTransactionResponseSeaker.SelectSingleNode("//x:FDT/x:ModbusExceptionRsp/@modbusExceptionCode");
                                if (xmlNode != null)
                                {
                                    ConvertModbusExceptionRsp(xmlNode, ref tInfo);
                                }
                                else
                                {
                                    // <fdt:CommunicationError communicationError="invalidCommunicationReference"/>
                                    xmlNode = xmlTransactionResponseSeaker.SelectSingleNode("//x:FDT/fdt:CommunicationError/@communicationError");
                                    if (xmlNode != null)
                                    {
                                        ConvertCommunicationError(xmlNode, ref tInfo);
                                    }
                                    else
                                    {
                                        // Bug 5680 problem in response
                                        success = false;
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception e)
            {
                // Malformed XML, or a missing attribute met while converting, is traced under the
                // protocol module and reported as false; the reset values from above stay in
                // place.
                Tracer.Exception(TRACE_MODULE.CWTRACE_PROTOCOL, e);
                success = false;
            }

            return success;
        }

        private void ConvertReadHoldingRegistersRsp(XmlNode xmlNode, ref ModbusTransactionInfo tInfo)
        {
            // The registerValues text is handed unchanged to
            // BaseFunctions.ConvertStringToByteArray, and the resulting bytes become ReplyData; no
            // register count is checked here.
            tInfo.ReplyData = BaseFunctions.ConvertStringToByteArray(xmlNode.Value);
        }
        //// BUG	5682	UCG: Modbus SM DTM no more shows up in a UCG network scan

        private void ConvertReadDeviceIdentificationRsp(XmlNodeList idObjects, ref ModbusTransactionInfo tInfo)
        {
            // Builds one hex string and converts it once at the end: first the request bytes, then
            // for each object its id text, a two-digit hex byte count and the value text. An
            // object with objectId "01" and an 8-character objectValue adds "01", then "04", then
            // those 8 characters.
            String strParams = String.Empty;
            int iCount = 0;
            StringBuilder idList = new StringBuilder();

            // embed the function code and the ReadDeviceIdCode from the request into the response's data
            idList.Append(BaseFunctions.ConvertByteArrayToString(tInfo.RequestData));

            // idObjects items are pretty simple. They look like this:
            // <IdentificationObject objectId="00" objectValue="737065637472756D" />
            foreach(XmlNode xmlNode in idObjects)
            {
                // for each IdentificationObject:
                // 1 byte object id followed by 1 byte (hex) length followed by the value

                // 1. get the id
                idList.Append(xmlNode.Attributes["objectId"].Value);
  
                // 2. get the length of the value (not yet in bytes)
                strParams = xmlNode.Attributes["objectValue"].Value;
                iCount = strParams.Length;

                // 3. convert to hex digit size
                iCount = iCount / _HexCharsPerByte;

                // 4. format into two hex digits (have we a limit? i hope not.)
                idList.Append(iCount.ToString("X02"));

                // 5. add actual value
                idList.Append(strParams);
            }
            tInfo.ReplyData = BaseFunctions.ConvertStringToByteArray(idList.ToString());
            tInfo.CommError = COMMUNICATION_ERROR.COMMERR_NO_ERROR;
        }

        private void ConvertModbusExceptionRsp(XmlNode xmlNode, ref ModbusTransactionInfo tInfo)
        {
            // A non-empty code is padded to an even number of characters before conversion, so
            // "131" becomes "0131" and "83" stays as it is; an empty code is reported as
            // COMMERR_CW instead. ReplyData is emptied in both cases.
            if (xmlNode.Value.Length > 0)
            {
                string strVal = xmlNode.Value.ToString();
                if ((strVal.Length & 1) != 0)
                {
                    strVal = "0" + strVal;
                }
                tInfo.ErrorCode = BaseFunctions.ConvertStringToByteArray(strVal);
            }
            else
            {
                tInfo.CommError = COMMUNICATION_ERROR.COMMERR_CW;
            }
            tInfo.ReplyData = new byte[0];
        }

        private void ConvertCommunicationError(XmlNode xmlNode, ref ModbusTransactionInfo tInfo)
        {
            // Maps the FDT communicationError text to the SDK enum by exact, case-sensitive match;
            // any other text, including a differently cased one, becomes COMMERR_CW.
            switch (xmlNode.InnerText)
            {
                case "abort":
                    tInfo.CommError = COMMUNICATION_ERROR.COMMERR_ABORT;
                    break;
                case "busy":
                    tInfo.CommError = COMMUNICATION_ERROR.COMMERR_BUSY;
                    break;
                case "invalidCommunicationReference":
                    tInfo.CommError = COMMUNICATION_ERROR.COMMERR_INVALID_COMMUNICATION_REF;
                    break;
                case "noConnection":
                    tInfo.CommError = COMMUNICATION_ERROR.COMMERR_NO_CONNECTION;
                    break;
                case "noParallelServices":
                    tInfo.CommError = COMMUNICATION_ERROR.COMMERR_NO_PARALLEL_SERVICES;
                    break;
                case "noPendingRequest":
                    tInfo.CommError = COMMUNICATION_ERROR.COMMERR_NO_PENDING_REQUEST;
                    break;
                case "timeout":
                    tInfo.CommError = COMMUNICATION_ERROR.COMMERR_TIMEOUT;
                    break;
                case "dtmSpecific":
                    tInfo.CommError = COMMUNICATION_ERROR.COMMERR_DTM_SPECIFIC;
                    break;
                default:
                    tInfo.CommError = COMMUNICATION_ERROR.COMMERR_CW;
                    break;
            }
        }

        //
        //Release a FDT Communication Reference
        //
        public override String ConvertDisconnectRequest(String strCommunicationReference)
        {
            // The reference is written unchanged as the communicationReference attribute, e.g.
            // "abc" gives <DisconnectRequest communicationReference="abc"></DisconnectRequest>; a
            // null reference omits the attribute.
            return BuildModbusDisconnectRequestFrame(strCommunicationReference);
        }

        public override String ConvertDisconnectRequest(BaseDisconnectInfo disconnectInfo)
        {
            // Disconnect info objects are not converted, so callers get null.
            return null;
        }

        /// <summary>
        /// Any CommunicationError element in the response makes the disconnect report false. A
        /// parse exception is traced.
        /// </summary>
        public override Boolean ConvertDisconnectResponse(String strDisconnectResponse, ref BaseDisconnectInfo disconnectInfo)
        {
            bool smooth = true;
            try
            {
                XmlSeeker xmlDisconnectResponseSeeker = new XmlSeeker(strDisconnectResponse);
                XmlNode xmlFDTCommunicationErrorNode = xmlDisconnectResponseSeeker.SelectSingleNode("//x:FDT/fdt:CommunicationError");
                if (xmlFDTCommunicationErrorNode != null)
                {
                    smooth = false;
                }
            }
            catch (Exception e)
            {
                // Only the exception is traced and smooth is still true here, so a response that
                // cannot be parsed reports a smooth disconnect.
                Tracer.Exception(TRACE_MODULE.CWTRACE_PROTOCOL, e);
            }

            return smooth;
        }

        public override Boolean ConvertSDKTransactionRequest(Object oData, out BaseTransactionInfo TInfo)
        {
            Boolean result = true;

            // The method returns true even when oData is not an ISDKMODBUSProtocol; TInfo then
            // stays null, so callers must check TInfo rather than the result.
            TInfo = null;
            if (oData is ISDKMODBUSProtocol)
            {
                // Each transaction gets a fresh lowercase GUID as its id, plus the reference saved
                // by the last successful ConvertConnectResponse, or an empty string if there was
                // none.
                String id = System.Guid.NewGuid().ToString().ToLower();
                TInfo = new ModbusTransactionInfo(id, _strCommRef, (ISDKMODBUSProtocol)oData);
            }

            return result;
        }

        public override bool ConvertSDKTransactionResponse(BaseTransactionInfo TBaseInfo, Object oProtocolData)
        {
            bool result = true;

            if (TBaseInfo is ModbusTransactionInfo)
            {
                ModbusTransactionInfo tInfo = (ModbusTransactionInfo)TBaseInfo;
                if (oProtocolData is ISDKMODBUSProtocol)
                {
                    ISDKMODBUSProtocol pData = (ISDKMODBUSProtocol)oProtocolData;

                    // With no communication error, ErrorCode (an empty array unless a Modbus
                    // exception was parsed) and ReplyData are copied over. Otherwise only
                    // ErrorCode is replaced by the single 0x81 byte, and pData's ReplyData is left
                    // untouched. True is returned in every case.
                    if (tInfo.CommError == COMMUNICATION_ERROR.COMMERR_NO_ERROR)
                    {
                        pData.ErrorCode = tInfo.ErrorCode;
                        pData.ReplyData = tInfo.ReplyData;
                    }
                    else
                    {
                        pData.ErrorCode = new byte[] { _ModbusFieldDeviceSpecificeResponseCode };
                    }
                }
            }

            return result;
        }

        //
        // Functions for building ConnectRequest and ConnectResponse frames
        //
        private String BuildModbusConnectRequestFrame(String strTag, String strPreambleCount, String strPrimaryMaster, String strLongFrameRequired, byte[] byLongAddress, String strShortAddress)
        {
            // Assembles a ConnectRequest from optional attributes and child elements; each helper
            // returns an empty string for a null argument, so only supplied values appear.
            String strConnectRequest;
            strConnectRequest  = "<?xml version=\"1.0\"?>";
            strConnectRequest += "<FDT xmlns=\"x-schema:FDTModbusCommunicationSchema.xml\" xmlns:fdt=\"x-schema:FDTDataTypesSchema.xml\">";
            strConnectRequest +=    "<ConnectRequest";
            strConnectRequest +=       BuildModbusTagAttributeFrame(strTag);
            strConnectRequest +=       BuildModbusPreambleCountAttributeFrame(strPreambleCount);
            strConnectRequest +=       BuildModbusPrimaryMasterAttributeFrame(strPrimaryMaster);
            strConnectRequest +=       BuildModbusLongFrameRequiredAttributeFrame(strLongFrameRequired);
            strConnectRequest +=    ">";
            strConnectRequest +=       BuildModbusLongAddressElementFrame(byLongAddress);
            strConnectRequest +=       BuildModbusShortAddressElementFrame(strShortAddress);
            strConnectRequest +=    "</ConnectRequest>";
            strConnectRequest += "</FDT>";

            return strConnectRequest;
        }

        private String BuildModbusDisconnectRequestFrame(String strCommunicationReference)
        {
            String strDisconnectRequest;
            strDisconnectRequest  = "<?xml version=\"1.0\"?>";
            strDisconnectRequest += "<FDT xmlns=\"x-schema:FDTModbusCommunicationSchema.xml\" xmlns:fdt=\"x-schema:FDTDataTypesSchema.xml\">";
            strDisconnectRequest +=    "<DisconnectRequest";
            strDisconnectRequest +=    BuildModbusCommunicationReferenceAttributeFrame(strCommunicationReference);
            strDisconnectRequest +=    "></DisconnectRequest>";
            strDisconnectRequest += "</FDT>";
            
            return strDisconnectRequest;
        }

        //
        // Functions for building long frame request
        //
        private static String BuildModbusLongAddressElementFrame(byte[] byLongAddress)
        {
            String strLongAddress = "";
            // When not null, the array must hold at least five bytes, each written in decimal;
            // {17, 3, 0, 1, 2} gives manufacturerId="17" deviceTypeId="3" address1="0"
            // address2="1" address3="2".
            if (byLongAddress != null)
            {
                strLongAddress  = "<LongAddress";
                strLongAddress +=    " manufacturerId=\"" + byLongAddress[0].ToString() + "\"";
                strLongAddress +=    " deviceTypeId=\"" + byLongAddress[1].ToString() + "\"";
                strLongAddress +=    " address1=\"" + byLongAddress[2].ToString() + "\"";
                strLongAddress +=    " address2=\"" + byLongAddress[3].ToString() + "\"";
                strLongAddress +=    " address3=\"" + byLongAddress[4].ToString() + "\""; 
                strLongAddress += "/>";
            }
            return strLongAddress;
        }

        private static String BuildModbusShortAddressElementFrame(String strShortAddress)
        {
            String strSortAddress = "";
            if (strShortAddress != null)
            {
                strSortAddress  = "<ShortAddress";
                strSortAddress +=    " shortAddress=\"" + strShortAddress + "\"";
                strSortAddress += "/>";
            }
            return strSortAddress;
        }

        // 
        // Common attributes
        //
        private static String BuildModbusTagAttributeFrame(String strTag)
        {
            // The attribute helpers from here on share one pattern: a null value yields an empty
            // string, so the attribute is left out. A non-null value is inserted as given after a
            // leading space, so it must already be valid attribute text.
            String strTagAttribute = "";
            if (strTag != null)
            {
                strTagAttribute = " fdt:tag=\"" + strTag + "\"";
            }
            return strTagAttribute;

        }

        private static String BuildModbusPreambleCountAttributeFrame(String strPreambleCount)
        {
            String strPreambleCountAttribute = "";
            if (strPreambleCount != null)
            {
                strPreambleCountAttribute = " preambleCount=\"" + strPreambleCount + "\"";
            }
            return strPreambleCountAttribute;
        }

        private static String BuildModbusPrimaryMasterAttributeFrame(String strPrimaryMaster)
        {
            String strPrimaryMasterAttribute = "";
            if (strPrimaryMaster != null)
            {
                strPrimaryMasterAttribute = " primaryMaster=\"" + strPrimaryMaster + "\"";
            }
            return strPrimaryMasterAttribute;
        }

        private static String BuildModbusLongFrameRequiredAttributeFrame(String strLongFrameRequired)
        {
            String strLongFrameRequiredAttribute = "";
            if (strLongFrameRequired != null)
            {
                strLongFrameRequiredAttribute = " longFrameRequired=\"" + strLongFrameRequired + "\"";
            }
            return strLongFrameRequiredAttribute;
        }

        private static String BuildModbusCommunicationReferenceAttributeFrame(String strCommunicationReference)
        {
            String strCommunicationReferenceAttribute = "";
            if (strCommunicationReference != null)
            {
                strCommunicationReferenceAttribute = " communicationReference=\"" + strCommunicationReference + "\"";
            }
            return strCommunicationReferenceAttribute;
        }

        private static String BuildModbusCommandNumberAttributeFrame(String strCommandNumber)
        {
            String strCommandNumberAttribute = "";
            if (strCommandNumber != null)
            {
                strCommandNumberAttribute = " commandNumber=\"" + strCommandNumber + "\"";
            }
            return strCommandNumberAttribute;
        }

        //
        // Functions for building generic communications response frames
        //
        private static String BuildCommunicationStatusElementFrame(String strValue)
        {
            // As with the attribute helpers, a null value yields no element at all.
            String strCommunicationStatus = "";
            if (strValue != null)
            {
                strCommunicationStatus = "<CommunicationStatus value=\"" + strValue + "\"/>";
            }
            return strCommunicationStatus;
        }

        private static String BuildCommandResponseElementFrame(String strValue)
        {
            String strCommandResponse = "";
            if (strValue != null)
            {
                strCommandResponse = "<CommandResponse value=\"" + strValue + "\"/>";
            }
            return strCommandResponse;
        }

        //
        // Functions for building modbus command data request frames
        //
        public String BuildModbusTransactionFrame(ModbusTransactionInfo transaction, String communicationReference)
        {
            // The root declares the default, fdt and mb namespaces; a function code matching no
            // case leaves the FDT element without a request child.
            StringBuilder builder = new StringBuilder();
            builder.Append("<?xml version=\"1.0\"?>");
            builder.Append("<FDT xmlns=\"x-schema:FDTModbusCommunicationSchema.xml\"");
            builder.Append("     xmlns:fdt=\"x-schema:FDTDataTypesSchema.xml\"");
            builder.Append("     xmlns:mb=\"x-schema:FDTModbusAddressSchema.xml\">");
            switch (transaction.FunctionCode)
            {
                case enumSDKModBusFunctionCode.SDK_MODBUS_READ_HOLDING_REGISTERS: //read holding registers
                    builder.Append(this.BuildReadHoldingRegistersRequest(transaction.RegisterStart, transaction.RegisterQuantity, communicationReference));
                    break;
                case enumSDKModBusFunctionCode.SDK_MODBUS_WRITE_SINGLE_REGISTER: //write single register
                    // RequestData is written as two hex digits per byte, so {0x00, 0x2A} gives
                    // "002a"; a null RequestData throws at its Length here.
                    builder.Append(this.BuildWriteSingleRegisterRequest(transaction.RegisterStart, ConvertByteArrayToString(transaction.RequestData,0,transaction.RequestData.Length), communicationReference));
                    break;
                case enumSDKModBusFunctionCode.SDK_MODBUS_WRITE_MULTIPLE_REGISTERS: //write multiple registers
                    builder.Append(this.BuildWriteMultipleRegistersRequest(transaction.RegisterStart, ConvertByteArrayToString(transaction.RequestData, 0, transaction.RequestData.Length), communicationReference));
                    break;
                case enumSDKModBusFunctionCode.SDK_MODBUS_ENCAPSULATED_INTERFACE_TRANSPORT: // MEI
                    builder.Append(this.BuildEncapsulatedInterfaceTransportRequest(transaction.MEIType, transaction.RequestData, communicationReference));
                    break;
            }
            builder.Append("</FDT>");
            return builder.ToString();
        }

        private String BuildReadHoldingRegistersRequest(UInt16 startAddress, UInt16 registersToRead, String commRef)
        {
            StringBuilder builder = new StringBuilder();
            builder.Append("<ReadHoldingRegistersReq communicationReference=\"");
            builder.Append(commRef);
            builder.Append("\" startAddress=\"");
            // startAddress and quantity are appended as decimal numbers, so start 100 with
            // quantity 4 gives startAddress="100" quantity="4".
            builder.Append(startAddress);
            builder.Append("\" quantity=\"");
            builder.Append(registersToRead);
            builder.Append("\"/>");
            return builder.ToString();
        }

        private String BuildWriteSingleRegisterRequest(UInt16 startAddress, string data, String commRef)
        { 
            StringBuilder builder = new StringBuilder();
            builder.Append("<WriteSingleRegisterReq communicationReference=\"");
            builder.Append(commRef);
            builder.Append("\" outputAddress=\"");
            // The register address goes out in decimal as outputAddress, and the data string goes
            // out unchanged as singleRegister.
            builder.Append(startAddress);
            builder.Append("\" singleRegister=\"");
            builder.Append(data);
            builder.Append("\"/>");
            return builder.ToString();
        }

        private String BuildWriteMultipleRegistersRequest(UInt16 startAddress, string data, String commRef)
        { 
            // Same layout as the single write, but the whole data string becomes registerValues;
            // the number of registers is not sent separately.
            StringBuilder builder = new StringBuilder();
            builder.Append("<WriteMultipleRegistersReq communicationReference=\"");
            builder.Append(commRef);
            builder.Append("\" outputAddress=\"");
            builder.Append(startAddress);
            builder.Append("\" registerValues=\"");
            builder.Append(data);
            builder.Append("\"/>");
            return builder.ToString();
        }

        private String BuildEncapsulatedInterfaceTransportRequest(SByte meiType, Byte[] data, String commRef)
        {
            Byte readDeviceIdCode = 0x04; // specific
            Byte deviceIdentificationObject = 0x00; // for meiType = 0x0E

            // The defaults 4 and 0 are replaced by the first two data bytes only when meiType is
            // 0x0E and at least two bytes are present; for any other meiType the request is still
            // built, with the defaults.
            if (data!= null && data.Length >= _EncapsulatedInterfaceTransportDataLength && (meiType == 0x0E))
            {
                readDeviceIdCode = data[_EncapsulatedInterfaceTransportOffsetReadDeviceIdCode];
                deviceIdentificationObject = data[_EncapsulatedInterfaceTransportOffsetDeviceIdentificationObject];
            }

            StringBuilder builder = new StringBuilder();
            builder.Append("<ReadDeviceIdentificationReq communicationReference=\"");
            builder.Append(commRef);
            builder.Append("\" readDeviceIdCode=\"");
            // readDeviceIdCode is appended as a decimal number and objectId as two uppercase hex
            // digits, so data {0x01, 0x0A} gives readDeviceIdCode="1" objectId="0A".
            builder.Append(readDeviceIdCode);
            builder.Append("\" objectId=\"");
            builder.Append(deviceIdentificationObject.ToString("X02"));
            builder.Append("\"/>");
            return builder.ToString();
    }

        public static UInt16 GetRegister(Byte[] data, Int32 start)
        {
            UInt16 reg = 0;
            // Reads the two bytes at start as a big-endian value: the pair is reversed before
            // BitConverter, which follows host byte order, so {0x12, 0x34} gives 0x1234 on a
            // little-endian host. Too few bytes, or a null array, yields 0.
            if (data != null && data.Length >= start + _ModbusRegisterByteSize)
            {
                Byte[] regs = new Byte[_ModbusRegisterByteSize];
                Array.Copy(data, start, regs, 0, _ModbusRegisterByteSize);
                Array.Reverse(regs);
                reg = BitConverter.ToUInt16(regs, 0);
            }
            return reg;
        }

        /// <summary>
        /// Converts a byte array into its string representation.
        /// <b>Description:</b><br>
        /// The byte array is converted into it's string representation, where each element of the array
        /// is stored in the string as two-digit hex value.
        /// <br>
        /// <br>Example:</br>
        /// the byte array {0xAC, 0x02, 0x00, 0x0F} is converted into the string "AC02000F"
        /// <b>Note:</b>
        /// the byte at the lowest array index will be stored in the string at it's leftmost position.
        /// </summary>
        /// <param name="ByteArray">the array to convert</param>
        /// <param name="start">Index of the first array element to convert</param>
        /// <param name="len">number of array elements to convert</param>
        /// <returns>the string representation of the byte array</returns>
        public static String ConvertByteArrayToString(Byte[] ByteArray, int start, int len)
        {
            StringBuilder sb = new StringBuilder(ByteArray != null ? ByteArray.Length * 2 : 0);
            if (ByteArray != null)
            {
                // len becomes an exclusive end index, so start 1 with len 2 converts indexes 1 and
                // 2; a null array gives an empty string.
                len += start;
                for (int i = start; i < len; i++)
                {
                    // Convert.ToString with base 16 yields lowercase digits and drops leading
                    // zeros, so 0x0F becomes "f", which PadLeft turns into "0f".
                    sb.Append(Convert.ToString(ByteArray[i], 16).PadLeft(2, '0'));
                }
            }
            return sb.ToString();
        }
    } // class CWModbusCommInformation

} // namespace ZenbeFen.Communication.Modbus
