/*
 * Drives the HART XML converter through connect, SDK command and error conversions, using canned
 * FDT responses. The converter is initialized from the same Schemas folder as the FF tests. A
 * connect response handled on it supplies the reference that later SDK transactions carry. Each
 * test gets a fresh converter, since xUnit builds a new instance per test.
 */
using System.IO;
using SDKTYPELIBLib;
using Xunit;
using ZenbeFen.BaseDefinitions;
using ZenbeFen.Communication;
using ZenbeFen.Communication.Hart;
using ZenbeFen.Tracer;

namespace Communication.Tests
{
    public class HartConverterTests
    {
        /// <summary>
        /// Opening FDT root with the HART schema as the default namespace and fdt bound; tests
        /// append the body and the closing tag.
        /// </summary>
        const string Start = "<FDT xmlns=\"x-schema:FDTHARTCommunicationSchema.xml\" xmlns:fdt=\"x-schema:FDTDataTypesSchema.xml\">";

        readonly CWHartCommXmlConverter _Conv = new CWHartCommXmlConverter();

        public HartConverterTests()
        {
            _Conv.Initialize(FFH1ConverterTests.SchemaPath, Path.GetTempPath(), new CWTracer(null));
        }

        [Fact]
        public void ConnectRequestByLongAddressValidatesAndTheResponseGivesTheReference()
        {
            // Long address parts given in hex appear as decimals: 0x26 gives manufacturerId 38 and
            // 0x11 gives deviceTypeId 17. The short address 0 and an empty tag are written too.
            BaseCommConnectInfo info = new CWHartCommConnectInfo(0, 0x26, 0x11, 1, 2, 3, null, "1");
            string request = _Conv.ConvertConnectRequest(0, info);
            Assert.Contains("<ConnectRequest fdt:tag=\"\"><LongAddress manufacturerId=\"38\" deviceTypeId=\"17\" address1=\"1\" address2=\"2\" address3=\"3\"/>"
                + "<ShortAddress shortAddress=\"0\"/></ConnectRequest>", request);
            Assert.True(_Conv.ConvertConnectResponse(Start + "<ConnectResponse communicationReference=\"h1\"/></FDT>", ref info));
            Assert.Equal("h1", info.CommRef);
        }

        [Fact]
        public void SdkCommandGoesOutAndTheDeviceReplyComesBack()
        {
            BaseCommConnectInfo info = new CWHartCommConnectInfo(0, null, "1");
            // Registers reference h1 on the converter; the SDK request below picks it up as
            // t.CommRef without being given it.
            _Conv.ConvertConnectResponse(Start + "<ConnectResponse communicationReference=\"h1\"/></FDT>", ref info);
            HartCommand sdk = new HartCommand { Command = 3, RequestData = new byte[0] };
            BaseTransactionInfo t;
            Assert.True(_Conv.ConvertSDKTransactionRequest(sdk, out t));
            Assert.True(_Conv.ConvertTransactionRequest(t.CommRef, t));
            // An empty RequestData gives an empty byteArray.
            Assert.Contains("<DataExchangeRequest commandNumber=\"3\" communicationReference=\"h1\"><fdt:CommunicationData byteArray=\"\"/></DataExchangeRequest>", t.FieldbusFrameRequest);

            Assert.True(_Conv.ConvertTransactionResponse(Start + "<DataExchangeResponse commandNumber=\"3\" communicationReference=\"h1\">"
                + "<fdt:CommunicationData byteArray=\"3f80\"/><Status deviceStatus=\"64\"><CommandResponse value=\"8\"/></Status></DataExchangeResponse></FDT>", ref t));
            // deviceStatus 64 goes to DeviceStatus, CommandResponse 8 goes to ErrorCode, and the
            // hex 3f80 becomes the two reply bytes.
            _Conv.ConvertSDKTransactionResponse(t, sdk);
            Assert.Equal(8, sdk.ErrorCode);
            Assert.Equal(64, sdk.DeviceStatus);
            Assert.Equal(new byte[] { 0x3f, 0x80 }, (byte[])sdk.ReplyData);
        }

        [Fact]
        public void CommunicationErrorGivesTheDeviceSpecificResponseCode()
        {
            HartCommand sdk = new HartCommand { Command = 3 };
            BaseTransactionInfo t;
            _Conv.ConvertSDKTransactionRequest(sdk, out t);
            // There is no connect and no request frame here. The CommunicationError response is
            // still converted (returns true), and busy maps to COMMUNICATION_ERROR.BUSY.
            Assert.True(_Conv.ConvertTransactionResponse(Start + "<fdt:CommunicationError communicationError=\"busy\"/></FDT>", ref t));
            Assert.Equal(COMMUNICATION_ERROR.BUSY, t.CommError);
            _Conv.ConvertSDKTransactionResponse(t, sdk);
            // The communication error reaches the SDK caller as ErrorCode 129.
            Assert.Equal(129, sdk.ErrorCode);
        }

        /// <summary>
        /// Holds what the SDK conversion reads (Command, RequestData) and fills (ReplyData,
        /// ErrorCode, DeviceStatus).
        /// </summary>
        class HartCommand : ISDKHProtocol
        {
            public int Command { get; set; }
            public object RequestData { get; set; }
            public object ReplyData { get; set; }
            public long ErrorCode { get; set; }
            public byte DeviceStatus { get; set; }
        }
    }
}
