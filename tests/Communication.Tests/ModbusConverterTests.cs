/*
 * Checks the Modbus XML converter on register reads, register writes and both kinds of error, with
 * full schema validation. The constructor connects every test instance to slave 17 and registers
 * reference m1, which each SDK transaction then carries. Send runs the conversions in the order a
 * round trip takes: SDK request to transaction, transaction to frame, response frame to
 * transaction, and transaction back onto the SDK object.
 */
using System.IO;
using SDKTYPELIBLib;
using Xunit;
using ZenbeFen.BaseDefinitions;
using ZenbeFen.Communication;
using ZenbeFen.Communication.Modbus;
using ZenbeFen.Tracer;

namespace Communication.Tests
{
    public class ModbusConverterTests
    {
        /// <summary>
        /// Opening FDT root with the Modbus schema as the default namespace and fdt bound.
        /// </summary>
        const string Start = "<FDT xmlns=\"x-schema:FDTModbusCommunicationSchema.xml\" xmlns:fdt=\"x-schema:FDTDataTypesSchema.xml\">";

        /// <summary>
        /// Built for the plain MODBUS bus category.
        /// </summary>
        readonly CWModbusCommXmlConverter _Conv = new CWModbusCommXmlConverter(BUSCATEGORIES.MODBUS);

        public ModbusConverterTests()
        {
            _Conv.Initialize(FFH1ConverterTests.SchemaPath, Path.GetTempPath(), new CWTracer(null));
            _Conv.SetValidationMode(BaseCommXMLConverter.XC_VALIDATION.ALL);
            BaseCommConnectInfo info = new CWModbusCommConnectInfo(17, null, "1");
            // Slave address 17 goes into a ModbusSerial element, and the system tag is written
            // empty.
            Assert.Contains("<ConnectRequest fdt:systemTag=\"\"><mb:ModbusSerial slaveAddress=\"17\"/></ConnectRequest>", _Conv.ConvertConnectRequest(17, info));
            Assert.True(_Conv.ConvertConnectResponse(Start + "<ConnectResponse communicationReference=\"m1\"/></FDT>", ref info));
        }

        /// <summary>
        /// Returns the transaction so callers can check CommError; the result of the SDK response
        /// conversion is not checked.
        /// </summary>
        BaseTransactionInfo Send(ModbusRequest sdk, string request, string response)
        {
            BaseTransactionInfo t;
            Assert.True(_Conv.ConvertSDKTransactionRequest(sdk, out t));
            Assert.True(_Conv.ConvertTransactionRequest(t.CommRef, t));
            Assert.Contains(request, t.FieldbusFrameRequest);
            Assert.True(_Conv.ConvertTransactionResponse(Start + response + "</FDT>", ref t));
            _Conv.ConvertSDKTransactionResponse(t, sdk);
            return t;
        }

        [Fact]
        public void ReadHoldingRegistersReturnsTheRegisterBytes()
        {
            ModbusRequest sdk = new ModbusRequest { FunctionCode = enumSDKModBusFunctionCode.SDK_MODBUS_READ_HOLDING_REGISTERS, RegisterStart = 100, RegisterQuantity = 2 };
            Send(sdk, "<ReadHoldingRegistersReq communicationReference=\"m1\" startAddress=\"100\" quantity=\"2\"/>",
                "<ReadHoldingRegistersRsp registerValues=\"94810234\"/>");
            Assert.Equal(new byte[] { 0x94, 0x81, 0x02, 0x34 }, (byte[])sdk.ReplyData);
            // GetRegister at offset 2 reads bytes 2 and 3 high byte first: 0x02 and 0x34 give
            // 0x0234.
            Assert.Equal(0x0234, CWModbusCommXmlConverter.GetRegister((byte[])sdk.ReplyData, 2));
        }

        [Fact]
        public void WriteSingleAndMultipleRegistersSendTheData()
        {
            ModbusRequest sdk = new ModbusRequest { FunctionCode = enumSDKModBusFunctionCode.SDK_MODBUS_WRITE_SINGLE_REGISTER, RegisterStart = 7, RequestData = new byte[] { 0x12, 0x34 } };
            // The two request bytes become the singleRegister hex 1234; success leaves ErrorCode
            // as an empty byte array.
            Send(sdk, "<WriteSingleRegisterReq communicationReference=\"m1\" outputAddress=\"7\" singleRegister=\"1234\"/>", "<WriteSingleRegisterRsp/>");
            Assert.Empty((byte[])sdk.ErrorCode);

            sdk = new ModbusRequest { FunctionCode = enumSDKModBusFunctionCode.SDK_MODBUS_WRITE_MULTIPLE_REGISTERS, RegisterStart = 8, RequestData = new byte[] { 0, 1, 0xab, 0xcd } };
            // Four bytes make two registers, which the response echoes as quantity 2.
            Send(sdk, "<WriteMultipleRegistersReq communicationReference=\"m1\" outputAddress=\"8\" registerValues=\"0001abcd\"/>", "<WriteMultipleRegistersRsp quantity=\"2\"/>");
            Assert.Empty((byte[])sdk.ErrorCode);
        }

        [Fact]
        public void ExceptionAndCommunicationErrorsReachTheSdkErrorCode()
        {
            ModbusRequest sdk = new ModbusRequest { FunctionCode = enumSDKModBusFunctionCode.SDK_MODBUS_READ_HOLDING_REGISTERS, RegisterStart = 100, RegisterQuantity = 1 };
            // The same SDK object is sent twice, and each response overwrites its ErrorCode. An
            // exception response with code 131 becomes the two bytes 0x01 and 0x31.
            Send(sdk, "quantity=\"1\"", "<ModbusExceptionRsp modbusExceptionCode=\"131\"/>");
            Assert.Equal(new byte[] { 0x01, 0x31 }, (byte[])sdk.ErrorCode);

            // A communication error still converts (Send asserts true), and noConnection reaches
            // the SDK side as the single byte 0x81.
            BaseTransactionInfo t = Send(sdk, "quantity=\"1\"", "<fdt:CommunicationError communicationError=\"noConnection\"/>");
            Assert.Equal(COMMUNICATION_ERROR.NO_CONNECTION, t.CommError);
            Assert.Equal(new byte[] { 0x81 }, (byte[])sdk.ErrorCode);
        }

        /// <summary>
        /// ErrorCode is an object holding a byte array, which is empty on success.
        /// </summary>
        class ModbusRequest : ISDKMODBUSProtocol
        {
            public enumSDKModBusFunctionCode FunctionCode { get; set; }
            public int SubFunction { get; set; }
            public sbyte MEIType { get; set; }
            public int RegisterStart { get; set; }
            public int RegisterQuantity { get; set; }
            public object RequestData { get; set; }
            public object ReplyData { get; set; }
            public object ErrorCode { get; set; }
        }
    }
}
