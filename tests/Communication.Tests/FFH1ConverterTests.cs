/*
 * Exercises the FF H1 XML converter end to end. Each test builds a transaction, turns it into a
 * request frame and checks fragments of that frame, then feeds a canned response wrapped in the
 * FDT root and checks what lands on the transaction or on an SDK request object. The converter is
 * a field set up in the constructor, so the connection registered by Initiate stays in it for the
 * rest of that test. Later requests on handle 0 go out with the reference the initiate response
 * gave. xUnit builds a new instance per test, so no test sees another's connections. The nested
 * classes implement the SDK request interfaces with auto-properties, so the SDK conversions have
 * objects to read and fill.
 */
using System;
using System.IO;
using SDKFFPROTOCOLLib;
using Xunit;
using ZenbeFen.BaseDefinitions;
using ZenbeFen.Communication;
using ZenbeFen.Communication.FFH1;
using ZenbeFen.Tracer;

namespace Communication.Tests
{
    public class FFH1ConverterTests
    {
        /// <summary>
        /// Opening tag of every response body: the FDT root with the prefixes fdt, fms and fftypes
        /// bound. Bodies can use those prefixes, and Answer only has to append the closing tag.
        /// </summary>
        const string Start = "<FDT xmlns:fdt=\"x-schema:FDTDataTypesSchema.xml\" xmlns=\"x-schema:FdtFFH1CommunicationSchema.xml\" "
            + "xmlns:fms=\"x-schema:FdtFFFmsSchema.xml\" xmlns:fftypes=\"x-schema:FdtFFDataTypesSchema.xml\">";

        /// <summary>
        /// The Schemas folder next to the test binaries; the Hart and Modbus tests reuse it, which
        /// is why it is internal static.
        /// </summary>
        internal static string SchemaPath
        {
            get { return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Schemas"); }
        }

        /// <summary>
        /// One converter per test instance; it keeps connection state across the calls of a test,
        /// such as the reference an initiate response assigns.
        /// </summary>
        readonly CWFFH1CommXmlConverter _Conv = new CWFFH1CommXmlConverter();

        public FFH1ConverterTests()
        {
            // Initialize must run before any conversion; the temp folder is passed as the second
            // path and the tracer is built with null.
            _Conv.Initialize(SchemaPath, Path.GetTempPath(), new CWTracer(null));
            // With full validation, a response that breaks the schema makes
            // ConvertTransactionResponse return false, which
            // ResponseFailingTheSchemaIsMarkedAsResponseError relies on.
            _Conv.SetValidationMode(BaseCommXMLConverter.XC_VALIDATION.ALL);
        }

        /// <summary>
        /// Wraps body in the FDT root, asserts the converter's return value against expected, and
        /// returns the transaction reference as it stands after the ref call.
        /// </summary>
        BaseTransactionInfo Answer(BaseTransactionInfo t, string body, bool expected = true)
        {
            Assert.Equal(expected, _Conv.ConvertTransactionResponse(Start + body + "</FDT>", ref t));
            return t;
        }

        uint Initiate()
        {
            // Locates by PD tag PD1 on node 0x20. In the frame the node appears as nodeId="32",
            // the decimal of 0x20, and this option is written as FBAPConnect.
            BaseTransactionInfo t = new CWFFH1FmsInitiateTransaction(FF_CONNECT_OPTION.FMS_CORRECT_OPTION_LOCATE_BY_PD_TAG, "PD1", 0, 0x20, 0, "VFD1");
            Assert.True(_Conv.ConvertTransactionRequest("c0", t));
            Assert.Contains("<fms:FmsInitiateRequest connectOption=\"FBAPConnect\" fftypes:communicationReference=\"c0\" fdt:tag=\"PD1\" >"
                + "<fftypes:DataLinkAddress linkId=\"0\" nodeId=\"32\" selector=\"0\" /><fftypes:VfdTag vfdTag=\"VFD1\" /></fms:FmsInitiateRequest>",
                t.FieldbusFrameRequest);
            // The response's communicationReference vfd-1 is what later FMS requests on this
            // connection carry, in place of the c0 passed to ConvertTransactionRequest.
            Answer(t, "<fms:FmsInitiateResponse fftypes:communicationReference=\"vfd-1\" fftypes:versionOd=\"1\" fms:profileNumberCalled=\"3\"/>");
            // The handle the converter assigned. The first initiate of a test gets 0, which
            // matches the default VfdHandle of the SDK request classes below.
            return ((CWFFH1FmsInitiateTransaction)t).FmsConnectionHandle;
        }

        [Fact]
        public void ConnectRequestValidatesAndConnectResponseGivesTheReference()
        {
            // A null argument still yields a ConnectRequest element, here an empty one.
            Assert.Contains("<ConnectRequest></ConnectRequest>", _Conv.ConvertConnectRequest(null));
            BaseCommConnectInfo info = new BaseCommConnectInfo(null, "1");
            // ref lets the converter write the reference from the response, c0, into info.CommRef.
            Assert.True(_Conv.ConvertConnectResponse(Start + "<ConnectResponse fftypes:communicationReference=\"c0\"/></FDT>", ref info));
            Assert.Equal("c0", info.CommRef);
            Assert.Contains("<DisconnectRequest fftypes:communicationReference=\"c0\"", _Conv.ConvertDisconnectRequest("c0"));
        }

        [Fact]
        public void SmIdentifyReadsTheEntriesAndTheErrorReply()
        {
            BaseTransactionInfo t = new CWFFH1SmIdentifyTransaction(0, 0x20, 0);
            Assert.True(_Conv.ConvertTransactionRequest("c0", t));
            Assert.Contains("<SmIdentifyRequest fftypes:communicationReference=\"c0\" ><fftypes:DataLinkAddress linkId=\"0\" nodeId=\"32\" selector=\"0\" />", t.FieldbusFrameRequest);
            // A successful identify gives the NO_ERROR reason code and one entry per
            // SmIdentifyResponseEntry, with devID and tag copied over.
            Answer(t, "<SmIdentifyResponse><SmIdentifyResponseEntry fftypes:devID=\"DEV-7\" fdt:tag=\"PD1\"/></SmIdentifyResponse>");
            CWFFH1SmIdentifyTransaction id = (CWFFH1SmIdentifyTransaction)t;
            Assert.Equal(FF_REASON_CODE.SM_IDENTIFY_NO_ERROR, id.ReasonCode);
            Assert.Equal("DEV-7", ((CWFFH1SmIdentifyResponseEntry)id.ResponseEntries[0]).DevId);
            Assert.Equal("PD1", ((CWFFH1SmIdentifyResponseEntry)id.ResponseEntries[0]).PDTag);

            // The second transaction is answered without a request conversion; the standard
            // response's reasonCode text maps onto the matching FF_REASON_CODE value.
            t = new CWFFH1SmIdentifyTransaction(0, 0x21, 0);
            Answer(t, "<SmStandardResponse fftypes:smServiceID=\"SmIdentify\" reasonCode=\"DeviceFailedRespondIdentify\"/>");
            Assert.Equal(FF_REASON_CODE.DEVICEFAILEDRESPONDIDENTIFY, ((CWFFH1SmIdentifyTransaction)t).ReasonCode);
        }

        [Fact]
        public void InitiateRegistersTheConnectionAndAnInitiateErrorFailsIt()
        {
            Assert.Equal(0u, Initiate());
            BaseTransactionInfo t = new CWFFH1FmsInitiateTransaction(FF_CONNECT_OPTION.FBAP_CONNECT, "PD1", 0, 0x20, 0, "VFD1");
            // The conversion itself succeeds (Answer expects true), while the transaction is
            // marked failed and errorClass 6 is copied to ErrorClass.
            Answer(t, "<fms:FmsInitiateError><fms:CommonErrorType><fms:ErrorInfo errorClass=\"6\" errorCode=\"1\"/></fms:CommonErrorType></fms:FmsInitiateError>");
            Assert.False(t.TransactionSuccessful);
            Assert.Equal(6, ((CWFFH1FmsInitiateTransaction)t).ErrorClass);
        }

        [Fact]
        public void SdkReadBySubIndexAndIndexGoesOutAndTheReplyDataComesBack()
        {
            Initiate();
            // ReadRequest carries both index and subindex, so the SDK conversion picks the
            // subindex read, and the frame has SubIndex after AccessSpecificationVar.
            ReadRequest sdk = new ReadRequest { Index = 1001, SubIndex = 2 };
            BaseTransactionInfo t;
            Assert.True(_Conv.ConvertSDKTransactionRequest(sdk, out t));
            Assert.True(_Conv.ConvertTransactionRequest("c0", t));
            Assert.Contains("<fms:FmsReadRequest fftypes:communicationReference=\"vfd-1\" ><fms:AccessSpecificationVar><fftypes:Index fdt:index=\"1001\" />"
                + "</fms:AccessSpecificationVar><fftypes:SubIndex subIndex=\"2\" /></fms:FmsReadRequest>", t.FieldbusFrameRequest);
            // byteArray is read as two hex digits per byte: 3f800000 becomes 0x3f, 0x80, 0, 0 in
            // ReplyData.
            Answer(t, "<fms:FmsReadResponse><fdt:CommunicationData byteArray=\"3f800000\"/></fms:FmsReadResponse>");
            Assert.True(_Conv.ConvertSDKTransactionResponse(t, sdk));
            Assert.Equal(enumSDKFFFmsErrorType.enumSDKFFFmsErrorNoError, sdk.ErrorType);
            Assert.Equal(new byte[] { 0x3f, 0x80, 0, 0 }, (byte[])sdk.ReplyData);

            // Without a subindex, the read request closes right after AccessSpecificationVar.
            Assert.True(_Conv.ConvertSDKTransactionRequest(new ReadIndexRequest { Index = 1001 }, out t));
            Assert.True(_Conv.ConvertTransactionRequest("c0", t));
            Assert.Contains("<fftypes:Index fdt:index=\"1001\" /></fms:AccessSpecificationVar></fms:FmsReadRequest>", t.FieldbusFrameRequest);
        }

        [Fact]
        public void SdkWriteByIndexAndSubIndexGoesOutAndAnOdErrorComesBack()
        {
            Initiate();
            WriteRequest sdk = new WriteRequest { Index = 1005, RequestData = new byte[] { 1, 0xab } };
            BaseTransactionInfo t;
            Assert.True(_Conv.ConvertSDKTransactionRequest(sdk, out t));
            Assert.True(_Conv.ConvertTransactionRequest("c0", t));
            // Request bytes are written as lowercase hex pairs: {1, 0xab} gives 01ab.
            Assert.Contains("<fftypes:Index fdt:index=\"1005\" /></fms:AccessSpecificationVar><fdt:CommunicationData byteArray=\"01ab\"/></fms:FmsWriteRequest>", t.FieldbusFrameRequest);
            Answer(t, "<fms:FmsStandardResponse responseType=\"FmsWrite\"/>");
            Assert.True(t.TransactionSuccessful);

            // The subindex write puts SubIndex between the access specification and the data; the
            // single byte 9 is padded to 09.
            Assert.True(_Conv.ConvertSDKTransactionRequest(new WriteSubIndexRequest { Index = 1005, SubIndex = 3, RequestData = new byte[] { 9 } }, out t));
            Assert.True(_Conv.ConvertTransactionRequest("c0", t));
            Assert.Contains("</fms:AccessSpecificationVar><fftypes:SubIndex subIndex=\"3\" /><fdt:CommunicationData byteArray=\"09\"/>", t.FieldbusFrameRequest);

            // A fresh transaction from the same SDK object, answered with an OD error and no
            // request conversion.
            Assert.True(_Conv.ConvertSDKTransactionRequest(sdk, out t));
            Answer(t, "<fms:FmsServiceError><fms:OdErrorType><fms:ErrorInfo errorClass=\"5\" errorCode=\"0\" additionalCode=\"7\" additionalDescription=\"range\"/>"
                + "<fftypes:Index fdt:index=\"1005\"/></fms:OdErrorType></fms:FmsServiceError>");
            Assert.False(t.TransactionSuccessful);
            // The SDK conversion still returns true and moves the error details onto the SDK
            // object: class 5, additional code 7, index 1005, and a description that starts with
            // the response text followed by a backslash separator.
            Assert.True(_Conv.ConvertSDKTransactionResponse(t, sdk));
            Assert.Equal(enumSDKFFFmsErrorType.enumSDKFFFmsErrorOd, sdk.ErrorType);
            Assert.Equal(5, sdk.ErrorClass);
            Assert.Equal(7, sdk.ErrorAdditionalCode);
            Assert.Equal(1005u, sdk.ErrorOdIndex);
            Assert.StartsWith("range \\ ", sdk.ErrorAdditionalDesc);
        }

        [Fact]
        public void AbortGoesOutOnTheConnectionAndItsAcknowledgeIsAccepted()
        {
            uint handle = Initiate();
            // Aborts on the handle from Initiate, so the frame carries vfd-1.
            BaseTransactionInfo t = new CWFFH1FmsAbortRequestTransaction(handle, false, FF_ABORT_IDENTIFIER.FMSUSER, 0);
            Assert.True(_Conv.ConvertTransactionRequest("c0", t));
            Assert.Contains("<fms:FmsAbortRequest fftypes:communicationReference=\"vfd-1\" ></fms:FmsAbortRequest>", t.FieldbusFrameRequest);
            Answer(t, "<fms:FmsStandardResponse responseType=\"FmsAbort\"/>");
            // For the abort transaction, a standard response that names a different service,
            // FmsWrite, is rejected.
            Answer(t, "<fms:FmsStandardResponse responseType=\"FmsWrite\"/>", false);
        }

        [Fact]
        public void ResponseFailingTheSchemaIsMarkedAsResponseError()
        {
            uint handle = Initiate();
            // Built directly on the handle; no request frame is needed before a response is
            // converted.
            BaseTransactionInfo t = new CWFFH1FmsReadRequestTransaction(handle, 1001);
            // fdt:Unknown is not allowed by the schema, so the conversion returns false, the
            // transaction gets COMMERR_RESPONSE_ERROR and ErrorClass becomes 255.
            Answer(t, "<fms:FmsReadResponse><fdt:Unknown/></fms:FmsReadResponse>", false);
            Assert.Equal(COMMUNICATION_ERROR.COMMERR_RESPONSE_ERROR, t.CommError);
            Assert.Equal(255, ((CWFFH1FmsReadRequestTransaction)t).ErrorClass);
        }

        [Fact]
        public void CommunicationErrorOfTheFrameIsMapped()
        {
            uint handle = Initiate();
            BaseTransactionInfo t = new CWFFH1FmsReadRequestTransaction(handle, 1001);
            // A CommunicationError body is still converted (Answer expects true); its text timeout
            // maps to COMMUNICATION_ERROR.TIMEOUT and fails the transaction.
            Answer(t, "<fdt:CommunicationError communicationError=\"timeout\"/>");
            Assert.Equal(COMMUNICATION_ERROR.TIMEOUT, t.CommError);
            Assert.False(t.TransactionSuccessful);
        }

        /// <summary>
        /// Holds what the SDK conversion reads (VfdHandle, Index) and fills (the error fields).
        /// VfdHandle left at 0 selects the connection the first Initiate made.
        /// </summary>
        class ServiceError : ISDKFFFmsServiceError
        {
            public enumSDKFFFmsErrorType ErrorType { get; set; }
            public int ErrorClass { get; set; }
            public int ErrorCode { get; set; }
            public int ErrorAdditionalCode { get; set; }
            public string ErrorAdditionalDesc { get; set; }
            public uint ErrorOdIndex { get; set; }
            public uint VfdHandle { get; set; }
            public uint Index { get; set; }
        }

        class ReadIndexRequest : ServiceError, ISDKFFFmsReadIndexRequest
        {
            public object ReplyData { get; set; }
        }

        /// <summary>
        /// Derives from ReadIndexRequest, so one object answers to both read interfaces.
        /// </summary>
        class ReadRequest : ReadIndexRequest, ISDKFFFmsReadSubIndexRequest
        {
            public uint SubIndex { get; set; }
        }

        class WriteRequest : ServiceError, ISDKFFFmsWriteIndexRequest
        {
            public object RequestData { get; set; }
        }

        /// <summary>
        /// Derives from WriteRequest, so one object answers to both write interfaces.
        /// </summary>
        class WriteSubIndexRequest : WriteRequest, ISDKFFFmsWriteSubIndexRequest
        {
            public uint SubIndex { get; set; }
        }
    }
}
