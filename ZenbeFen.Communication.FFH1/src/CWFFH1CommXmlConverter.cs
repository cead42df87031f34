/*
 * Translates Foundation Fieldbus H1 communication in both directions between transaction objects
 * and FDT XML documents, and connects the SDK request and response objects to those transactions.
 * Outgoing conversions build each XML request by string concatenation inside a shared FDT start
 * tag and, when enabled, check it against the registered schemas. Incoming conversions optionally
 * validate, then pick out elements and attributes with XmlSeeker and copy them onto the
 * transaction. FMS connections are tracked in a table keyed by a numeric handle: an initiate
 * response registers the connection id, and later read, write, identify, status, abort and
 * object-dictionary requests look it up by handle. A disconnect clears the table, so an initiate
 * must succeed before any handle-based FMS request can be converted.
 */
using System;
using System.Xml;
using System.Collections;

using ZenbeFen.Tracer;
using ZenbeFen.BaseDefinitions;

namespace ZenbeFen.Communication.FFH1
{
    /// <summary>
    /// State kept between calls is the FMS connection table and the handle counter below.
    /// Handle_OnDisconnect resets both together, so handles issued before a disconnect do not
    /// resolve after it.
    /// </summary>
    public class CWFFH1CommXmlConverter : BaseCommXMLConverter
    {
        /// <summary>
        /// Opening FDT element shared by every generated request. It declares the default namespace
        /// and the fdt, fms and fftypes prefixes that the request bodies use, so each builder
        /// appends its body after it and closes with "&lt;/FDT&gt;". Changing a prefix in any
        /// builder requires the same prefix to be declared here.
        /// </summary>
        private const string _cstrFFFDTStartTag		= @"<FDT "
            + @" xmlns:fdt=""x-schema:FDTDataTypesSchema.xml"" "
            + @" xmlns=""x-schema:FdtFFH1CommunicationSchema.xml"" "
            + @"  xmlns:fms=""x-schema:FdtFFFmsSchema.xml"" "
            + @"  xmlns:fftypes=""x-schema:FdtFFDataTypesSchema.xml""" + @"> ";

        /// <summary>
        /// Immutable record of one FMS connection. It holds the handle handed to callers, the
        /// connection id reported in the initiate response, and the VFD tag taken from the initiate
        /// transaction. Later FMS requests write the id as their communicationReference. Instances
        /// are created in ConvertInitiateResponse and found again by handle, by id, or by VFD tag.
        /// </summary>
        internal class FmsConnectionData
        {
            private uint _uiHandle;
            private string _strId;
            private string _strVfdTag;

            public uint Handle { get { return _uiHandle; } }
            public string Id { get { return _strId; } }
            public string VfdTag { get { return _strVfdTag; } }

            internal FmsConnectionData(uint uiHandle, string strId, string strVfdTag)
            {
                _uiHandle = uiHandle;
                _strId = strId;
                _strVfdTag = strVfdTag;
            }
        }

        const string CSCHEMA_DATATYPES           = "FdtFFDataTypesSchema.xml";
        const string CSCHEMA_COMMUNICATION    = "FdtFFH1CommunicationSchema.xml";
        const string CSCHEMA_FMSSCHEMA          = "FdtFFFmsSchema.xml";
        const string CSCHEMA_PARAMETER        = "DTMParameterSchema.xml";
        const string CSCHEMA_FFH1Management  = "FdtFFH1ManagementSchema.xml";
        const string CSCHEMA_DTMINFORMATION  = "DTMInformationSchema.xml";
        const string CSCHEMA_DTMDoucment         = "DTMDocumentationSchema.xml";

        /// <summary>
        /// Maps a handle to its FmsConnectionData. Keys are stored as boxed uint values and looked
        /// up with the uint FmsConnectionHandle. Hashtable compares keys with Equals, and a boxed
        /// int never equals a boxed uint, so the key type must stay uint.
        /// </summary>
        private Hashtable _htFmsConnectionIds;
        /// <summary>
        /// Next handle to assign. ConvertInitiateResponse post-increments it, so handles run 0, 1,
        /// 2, and this field is one past the newest handle added.
        /// </summary>
        private uint _uiLastHandle = 0;

        public CWFFH1CommXmlConverter()
        {
            _htFmsConnectionIds = new Hashtable();
        }

        #region overrided from Base
        /// <summary>
        /// Installs the FFH1-specific XML provider into the base class field _XmlProvider as part
        /// of the base initialize hook.
        /// </summary>
        override protected void OnInitialize()
        {
            _XmlProvider = new FFH1XmlProvider.FFH1XmlProvider();
        }

        /// <summary>
        /// The protocol id is the category GUID string that BaseFunctions returns for the
        /// Foundation Fieldbus bus category.
        /// </summary>
        public override string ProtocolId
        {
            get
            {
                return BaseFunctions.GetCategoryGUID(BUSCATEGORIES.BUS_FOUNDATION_FIELDBUS);
            }
        }

        public override string SDKProtocolName
        {
            get
            {
                return "FFH1";
            }
        }

        /// <summary>
        /// Pairs each schema file name with the "x-schema:" namespace URI that documents use to
        /// refer to it, which is the same URI form declared in _cstrFFFDTStartTag.
        /// </summary>
        public override void AddProtocolSchemas()
        {
            AddSchema("x-schema:" + CSCHEMA_DATATYPES, CSCHEMA_DATATYPES);
            AddSchema("x-schema:" + CSCHEMA_COMMUNICATION, CSCHEMA_COMMUNICATION);
            AddSchema("x-schema:" + CSCHEMA_FMSSCHEMA, CSCHEMA_FMSSCHEMA);
            AddSchema("x-schema:" + CSCHEMA_PARAMETER, CSCHEMA_PARAMETER);
            AddSchema("x-schema:" + CSCHEMA_FFH1Management, CSCHEMA_FFH1Management);
            AddSchema("x-schema:" + CSCHEMA_DTMINFORMATION, CSCHEMA_DTMINFORMATION);
            AddSchema("x-schema:" + CSCHEMA_DTMDoucment, CSCHEMA_DTMDoucment);
        }

        /// <summary>
        /// Forgets every FMS connection and restarts handle numbering at 0. After this,
        /// handle-based requests that carry earlier handles fail their lookup and assert, until a
        /// new initiate response registers a connection.
        /// </summary>
        override public void Handle_OnDisconnect()
        {
            _htFmsConnectionIds.Clear();
            _uiLastHandle = 0;
        }

        /// <summary>
        /// Builds a fixed, empty ConnectRequest. When outgoing validation is on and the document
        /// fails the schema check, an assertion is raised and an empty string is returned in place
        /// of the XML, so an empty result signals that case.
        /// </summary>
        public override string ConvertConnectRequest(object objAddress)
        {
            // Create connect request
            string strConnectRequest = "<?xml version=\"1.0\"?>" + _cstrFFFDTStartTag + @"<ConnectRequest></ConnectRequest></FDT>";		         
            if (ValidateOutgoing())
            {
                if (!Validate(strConnectRequest))
                {
                    Tracer.Assert(false, "Internal error: Generated ConnectRequest is not valid!: " + _LastValidationErrorMessage);
                    strConnectRequest = "";
                }
            }
            return strConnectRequest;
        }

        /// <summary>
        /// Delegates to the single-argument overload; the connect info adds nothing to the request.
        /// </summary>
        public override string ConvertConnectRequest(object objAddress, BaseCommConnectInfo connectInfo)
        {
            return ConvertConnectRequest(objAddress);
        }

        /// <summary>
        /// Accepts the response when incoming validation is off or the document validates. On
        /// acceptance the raw XML is stored on connectInfo even if no usable communication
        /// reference is found. The result is true only when GetCommRefInConnectResponse returns a
        /// non-null reference. A schema failure asserts and returns false without touching
        /// connectInfo.
        /// </summary>
        public override bool ConvertConnectResponse(string strConnectResponse, ref BaseCommConnectInfo connectInfo)
        {
            bool ret = false;
            if (!ValidateIncoming() || Validate(strConnectResponse))
            {
                connectInfo.FieldbusFrameResponse = strConnectResponse;
                connectInfo.CommRef = GetCommRefInConnectResponse(strConnectResponse);
                // CommRef is null when the attribute is missing, when it equals the all-zero GUID
                // text, or when the XML could not be parsed.
                if (null != connectInfo.CommRef)
                {
                    ret = true;
                }
            }
            else
            {
                Tracer.Assert(false, "Internal error: ConnectResponse is not valid! " + _LastValidationErrorMessage);
            }
            return ret;
        }

        /// <summary>
        /// Reads the communicationReference attribute of ConnectResponse under the FDT root. Any
        /// exception from parsing or from the XPath query is swallowed and yields null, so a
        /// malformed response looks the same to the caller as one without a reference.
        /// </summary>
        override protected string GetCommRefInConnectResponse(string strConnect)
        {
            string strCommRef = null;
            try
            {
                XmlSeeker xmlSeeker = new XmlSeeker(strConnect);
                XmlNode tmpNode = xmlSeeker.SelectSingleNode("//x:FDT/x:ConnectResponse/@fftypes:communicationReference");

                if (null != tmpNode)
                {
                    // A reference equal to the all-zero GUID text is treated as no reference and
                    // leaves the result null.
                    if ("00000000-0000-0000-0000-000000000000" != tmpNode.Value)
                    {
                        strCommRef = tmpNode.Value;
                    }
                }
            }
            catch
            {
                strCommRef = null;
            }
            return strCommRef;
        }


        /// <summary>
        /// Handle of the most recently added FMS connection, derived from the counter. For example,
        /// after handles 0 and 1 were assigned, _uiLastHandle is 2 and this returns 1. Reusing an
        /// existing connection in ConvertInitiateResponse does not advance the counter, so this
        /// keeps naming the newest added entry, not the last one initiated.
        /// ConvertSDKTransactionRequest stamps this handle on every FMS transaction it creates.
        /// </summary>
        private uint LastHandle
        {
            get
            {
                return _uiLastHandle - 1;
            }
        }

        /// <summary>
        /// Dispatches on the runtime type of transactionInfo to the matching request builder, which
        /// writes FieldbusFrameRequest and reports success. The tests run top to bottom and the
        /// first match wins. A type that matches none of them leaves the result false and the frame
        /// unset. SM requests and the initiate request carry strCommunicationReference directly.
        /// The other FMS requests take their connection id from the table by handle instead.
        /// </summary>
        public override bool ConvertTransactionRequest(string strCommunicationReference, BaseTransactionInfo transactionInfo)
        {
            bool ret = false;

            if (transactionInfo is CWFFH1SmIdentifyTransaction)
            {
                ret = ConvertSmIdentifyRequest(strCommunicationReference, transactionInfo);
            }
            else if (transactionInfo is CWFFH1SmFindFBTagTransaction)
            {
                ret = ConvertSmFindFBTagRequest(strCommunicationReference, transactionInfo);
            }
            else if (transactionInfo is CWFFH1SmFindPDTagTransaction)
            {
                ret = ConvertSmFindPDTagRequest(strCommunicationReference, transactionInfo);
            }
            else if (transactionInfo is CWFFH1FmsInitiateTransaction)
            {
                ret = ConvertInitiateRequest(strCommunicationReference, transactionInfo);
            }
            else if (transactionInfo is CWFFH1FmsAbortRequestTransaction)
            {
                ret = ConvertFmsAbortRequest(strCommunicationReference, transactionInfo);
            }
            else if (transactionInfo is CWFFH1FmsReadRequestTransaction)
            {
                ret = ConvertReadRequest(strCommunicationReference, transactionInfo);
            }
            else if (transactionInfo is CWFFH1FmsWriteRequestTransaction)
            {
                ret = ConvertWriteRequest(strCommunicationReference, transactionInfo);
            }
            else if (transactionInfo is CWFFH1FmsIdentifyTransaction)
            {
                ret = ConvertFmsIdentifyRequest(strCommunicationReference, transactionInfo);
            }
            else if (transactionInfo is CWFFH1FmsStatusTransaction)
            {
                ret = ConvertFmsStatusRequest(strCommunicationReference, transactionInfo);
            }
            else if (transactionInfo is CWFFH1FmsGetODTransaction)
            {
                ret = ConvertFmsGetODRequest(strCommunicationReference, transactionInfo);
            }
            // Outgoing validation runs only on a frame that was built successfully. On a schema
            // failure the method asserts and returns false, but the rejected XML remains in
            // FieldbusFrameRequest.
            if (ret && ValidateOutgoing())
            {
                if (!Validate(transactionInfo.FieldbusFrameRequest))
                {
                    Tracer.Assert(false, "Internal error: Generated TransactionRequest is not valid! " + _LastValidationErrorMessage);
                    ret = false;
                }

            }
            return ret;
        }

        /// <summary>
        /// Stores the raw response on the transaction first, so it is kept even when validation or
        /// conversion fails. The specific converter for the transaction type then fills in its
        /// fields. When that converter returns false, because the expected element is absent or
        /// could not be interpreted, the base class is given the same XML.
        /// </summary>
        public override bool ConvertTransactionResponse(string strTransactionResponse, ref BaseTransactionInfo transactionInfo)
        {
            bool ret = false;
            
            transactionInfo.FieldbusFrameResponse = strTransactionResponse;
            //	Xml validation
            bool success = false;
            // The flag becomes true only when incoming validation is enabled and the document
            // fails it. With validation off it stays false, and conversion proceeds on unchecked
            // XML.
            if (ValidateIncoming())
            {
                success = !Validate(strTransactionResponse);
            }

            // false here means the document was not rejected by validation, so this branch is the
            // normal conversion path.
            if (success == false)
            {
                //	Convert xml to transactionInfo
                if (transactionInfo is CWFFH1SmIdentifyTransaction)
                {
                    ret = ConvertSmIdentifyResponse(strTransactionResponse, ref transactionInfo);
                }
                else if (transactionInfo is CWFFH1SmFindFBTagTransaction)
                {
                    ret = ConvertSmFindFBTagResponse(strTransactionResponse, ref transactionInfo);
                }
                else if (transactionInfo is CWFFH1SmFindPDTagTransaction)
                {
                    ret = ConvertSmFindPDTagResponse(strTransactionResponse, ref transactionInfo);
                }
                else if (transactionInfo is CWFFH1FmsInitiateTransaction)
                {
                    ret = ConvertInitiateResponse(strTransactionResponse, ref transactionInfo);
                }
                else if (transactionInfo is CWFFH1FmsAbortRequestTransaction)
                {
                    ret = ConvertFmsAbortResponse(strTransactionResponse, ref transactionInfo);
                }
                else if (transactionInfo is CWFFH1FmsReadRequestTransaction)
                {
                    ret = ConvertReadResponse(strTransactionResponse, ref transactionInfo);
                }
                else if (transactionInfo is CWFFH1FmsWriteRequestTransaction)
                {
                    ret = ConvertWriteResponse(strTransactionResponse, ref transactionInfo);
                }
                else if (transactionInfo is CWFFH1FmsIdentifyTransaction)
                {
                    ret = ConvertFmsIdentifyResponse(strTransactionResponse, ref transactionInfo);
                }
                else if (transactionInfo is CWFFH1FmsStatusTransaction)
                {
                    ret = ConvertFmsStatusResponse(strTransactionResponse, ref transactionInfo);
                }
                else if (transactionInfo is CWFFH1FmsGetODTransaction)
                {
                    ret = ConvertFmsGetODResponse(strTransactionResponse, ref transactionInfo);
                }

                // Also reached for a transaction type that matched no test above, because ret is
                // still false then.
                if (ret == false)
                {
                    ret = base.ConvertTransactionResponse(strTransactionResponse, ref transactionInfo);
                }
            }
            else
            {
                // Rejected response: after the assertion, the transaction is marked with a
                // response error so that callers see a failure instead of fields from an unchecked
                // document.
                Tracer.Assert(false, "incoming xml is not valid! " + _LastValidationErrorMessage);

                SetInvalidXmlResponse(ref transactionInfo);
                ret = false;
            }
            return ret;
        }

        /// <summary>
        /// Marks a transaction whose response failed schema validation. CommError is set for every
        /// type. Transactions that expose ICWFFH1ErrorInfo also get error class and code 255,
        /// additional code 0xFFFF and the validation message, and then return early. The
        /// system-management reason code below is therefore set only for objects that do not
        /// implement that interface.
        /// </summary>
        private void SetInvalidXmlResponse(ref BaseTransactionInfo baseTransactionInfo)
        {
            baseTransactionInfo.CommError = COMMUNICATION_ERROR.COMMERR_RESPONSE_ERROR;

            ICWFFH1ErrorInfo e = baseTransactionInfo as ICWFFH1ErrorInfo;
            if (null != e)
            {
                e.ErrorClass = 255;
                e.ErrorCode = 255;
                e.AdditionalCode = 0xFFFF;
                e.AdditionalDescription = "XML Validation failed: " + _LastValidationErrorMessage;
                return;
            }

            // System-management transactions without FMS error info record the unspecified reason
            // code instead.
            CWFFH1SmStandardResponse sr = baseTransactionInfo as CWFFH1SmStandardResponse;
            if (null != sr)
            {
                sr.ReasonCode = FF_REASON_CODE.ERRORDLLREASONUNSPECIFIED;
            }
        }   
        
        /// <summary>
        /// This conversion, driven by a communication error, changes nothing on the transaction and
        /// reports success.
        /// </summary>
        public override bool ConvertTransactionResponse(ref BaseTransactionInfo transactionInfo, COMMUNICATION_ERROR commError)
        {
            return true;
        }

        #endregion


        /// <summary>
        /// Converting of InitiateRequest Transaction 
        /// </summary>
        /// <param name="strCommunicationReference">CommunicationReference</param>
        /// <param name="transactionInfo">Object comparended as structure for HI request</param>
        /// <returns>True if function runned succesful</returns>
        private bool ConvertInitiateRequest(string strCommunicationReference, BaseTransactionInfo transactionInfo)
        {

            // Builds an FmsInitiateRequest with the caller's communication reference, the PD tag,
            // the data-link address (link id, node id, selector) and the VFD tag. Unlike the other
            // FMS builders it needs no handle, because a handle is created only when the initiate
            // response arrives. ConvertInitiateResponse then stores the transaction's VfdTag with
            // the new connection.
            bool ret = false;
            
            string strTransactionRequest = null;

            CWFFH1FmsInitiateTransaction cwTransaction = (CWFFH1FmsInitiateTransaction)transactionInfo;

            strTransactionRequest = "<?xml version=\"1.0\"?>" + _cstrFFFDTStartTag
                + "<fms:FmsInitiateRequest ";

            // Only the three listed options produce a connectOption attribute; any other value
            // omits the attribute entirely.
            switch (cwTransaction.ConnectOption)
            {
                case FF_CONNECT_OPTION.VCR_SELECTOR:
                    strTransactionRequest += "connectOption=\"VCRSelector\" ";
                    break;
                case FF_CONNECT_OPTION.NMA_ACCESS:
                    strTransactionRequest += "connectOption=\"NMAAccess\" ";
                    break;
                case FF_CONNECT_OPTION.FBAP_CONNECT:
                    strTransactionRequest += "connectOption=\"FBAPConnect\" ";
                    break;
                default:
                    //No parameters
                    break;
            }

            // Attribute values are inserted through their default string form. The fftypes and fdt
            // prefixes used here must match the declarations in _cstrFFFDTStartTag, or outgoing
            // validation, when on, rejects the document.
            strTransactionRequest += "fftypes:communicationReference=\"" + strCommunicationReference + "\" "
                + "fdt:tag=\"" + cwTransaction.PDTAG + "\" "
                + ">"
                + "<fftypes:DataLinkAddress "
                + "linkId=\"" + cwTransaction.LinkId + "\" "
                + "nodeId=\"" + cwTransaction.NodeId + "\" "
                + "selector=\"" + cwTransaction.Selector + "\" "
                + "/>"
                + "<fftypes:VfdTag "
                + "vfdTag=\"" + cwTransaction.VfdTag + "\" "
                + "/>"
                + "</fms:FmsInitiateRequest>"
                + "</FDT>";

            transactionInfo.FieldbusFrameRequest = strTransactionRequest;
            ret = true;         
            // exit function and return
            return ret;
        }

        /// <summary>
        /// Converting of ReadRequest Transaction 
        /// </summary>
        /// <param name="strCommunicationReference">CommunicationReference</param>
        /// <param name="transactionInfo">Object comparended as structure for HI request</param>
        /// <returns>True if function runned succesful</returns>
        private bool ConvertReadRequest(string strCommunicationReference, BaseTransactionInfo transactionInfo)
        {
            bool ret = false;

            string strTransactionRequest = null;
             CWFFH1FmsReadRequestTransaction cwTransaction = (CWFFH1FmsReadRequestTransaction)transactionInfo;
            // The handle must have been registered by an earlier initiate response. Otherwise the
            // method asserts and returns false without setting FieldbusFrameRequest, and
            // ConvertTransactionRequest skips validation.
            if (_htFmsConnectionIds.Contains(cwTransaction.FmsConnectionHandle))
            {
                FmsConnectionData fmsConnectionData = (FmsConnectionData)_htFmsConnectionIds[cwTransaction.FmsConnectionHandle];
                // The stored connection id becomes the communicationReference attribute, which
                // ties the read to that FMS connection.
                strTransactionRequest = "<?xml version=\"1.0\"?>" + _cstrFFFDTStartTag
                    + "<fms:FmsReadRequest "
                    + "fftypes:communicationReference=\"" + fmsConnectionData.Id + "\" "
                    + ">"
                    +"<fms:AccessSpecificationVar>"
                    + "<fftypes:Index "
                    + "fdt:index=\"" + cwTransaction.Index + "\" "
                    + "/>"
                    + "</fms:AccessSpecificationVar>";
                
                // The SubIndex element is appended after AccessSpecificationVar has been closed,
                // as its sibling inside FmsReadRequest. When IsSubIndexUsed is false, the request
                // carries the index alone.
                if (cwTransaction.IsSubIndexUsed == true)
                {
                    strTransactionRequest = strTransactionRequest 	+ "<fftypes:SubIndex "
                        + "subIndex=\"" + cwTransaction.SubIndex + "\" "
                        + "/>";
                }

                strTransactionRequest = strTransactionRequest
                    + "</fms:FmsReadRequest>"
                    + "</FDT>";

                transactionInfo.FieldbusFrameRequest = strTransactionRequest;
                ret = true;
            }
            else
            {
                // Reached when no initiate response has registered this handle, or when
                // Handle_OnDisconnect has cleared the table since then.
                Tracer.Assert(false, "Error: FmsConnectionHanlde not found!");
            }
            return ret;
        }


        /// <summary>
        /// Converting of WriteRequest Transaction 
        /// </summary>
        /// <param name="strCommunicationReference">CommunicationReference</param>
        /// <param name="transactionInfo">Object comparended as structure for HI request</param>
        /// <returns>True if function runned succesful</returns>
        private bool ConvertWriteRequest(string strCommunicationReference, BaseTransactionInfo transactionInfo)
        {
            // Uses the same addressing as ConvertReadRequest: the connection id found by handle,
            // the index, and an optional sub-index. The payload follows in a CommunicationData
            // element whose byteArray text comes from BaseFunctions.ConvertByteArrayToString
            // applied to DataRequest. An unknown handle asserts and returns false.
            bool ret = false;
            
            string strTransactionRequest = null;
            CWFFH1FmsWriteRequestTransaction cwTransaction = (CWFFH1FmsWriteRequestTransaction)transactionInfo;
            if (_htFmsConnectionIds.Contains(cwTransaction.FmsConnectionHandle))
            {
                FmsConnectionData fmsConnectionData = (FmsConnectionData)_htFmsConnectionIds[cwTransaction.FmsConnectionHandle];

                strTransactionRequest = "<?xml version=\"1.0\"?>" + _cstrFFFDTStartTag
                    + "<fms:FmsWriteRequest "
                    + "fftypes:communicationReference=\"" + fmsConnectionData.Id + "\" "
                    + ">"
                    +"<fms:AccessSpecificationVar>"
                    + "<fftypes:Index "
                    + "fdt:index=\"" + cwTransaction.Index + "\" "
                    + "/>"
                    + "</fms:AccessSpecificationVar>";
                
                if (cwTransaction.IsSubIndexUsed == true)
                {
                    strTransactionRequest = strTransactionRequest 	+ "<fftypes:SubIndex "
                        + "subIndex=\"" + cwTransaction.SubIndex + "\" "
                        + "/>";
                }


                //Write specific
                strTransactionRequest = strTransactionRequest
                    + "<fdt:CommunicationData "
                    + "byteArray=\"" + BaseFunctions.ConvertByteArrayToString(cwTransaction.DataRequest) + "\""
                    + "/>";

                // The closing tags come after CommunicationData, so the payload is the last child
                // of FmsWriteRequest, after the optional SubIndex.
                strTransactionRequest = strTransactionRequest
                    + "</fms:FmsWriteRequest>"
                    + "</FDT>";

                transactionInfo.FieldbusFrameRequest = strTransactionRequest;
                ret = true;
            }
            else
            {
                Tracer.Assert(false, "Error: FmsConnectionHanlde not found!");
            }
            return ret;
        }


        /// <summary>
        /// Converting of FmsIdentifyRequestTransaction
        /// </summary>
        /// <param name="strCommunicationReference">CommunicationReference</param>
        /// <param name="transactionInfo">Object comparended as structure for HI request</param>
        /// <returns>True if function runned succesful</returns>
        private bool ConvertFmsIdentifyRequest(string strCommunicationReference, BaseTransactionInfo transactionInfo)
        {
            // Identify, status and abort requests share one shape: a request element whose single
            // attribute is the connection id found by handle, with no child elements. An unknown
            // handle asserts and returns false.
            bool ret = false;

            string strTransactionRequest = null;
            CWFFH1FmsIdentifyTransaction cwTransaction = (CWFFH1FmsIdentifyTransaction)transactionInfo;
            if (_htFmsConnectionIds.Contains(cwTransaction.FmsConnectionHandle))
            {
                FmsConnectionData fmsConnectionData = (FmsConnectionData)_htFmsConnectionIds[cwTransaction.FmsConnectionHandle];

                strTransactionRequest = "<?xml version=\"1.0\"?>" + _cstrFFFDTStartTag
                    + "<fms:FmsIdentifyRequest "
                    + "fftypes:communicationReference=\"" + fmsConnectionData.Id + "\" "
                    + ">"
                    + "</fms:FmsIdentifyRequest>"
                    + "</FDT>";

                transactionInfo.FieldbusFrameRequest = strTransactionRequest;
                ret = true;
            }
            else
            {
                Tracer.Assert(false, "Error: FmsConnectionHanlde not found!");
            }
            return ret;
        }

        private bool ConvertFmsStatusRequest(string strCommunicationReference, BaseTransactionInfo transactionInfo)
        {
            // Same shape as the identify request, with FmsStatusRequest as the element.
            bool ret = false;
            
            string strTransactionRequest = null;
            CWFFH1FmsStatusTransaction cwTransaction = (CWFFH1FmsStatusTransaction)transactionInfo;
            if (_htFmsConnectionIds.Contains(cwTransaction.FmsConnectionHandle))
            {
                FmsConnectionData fmsConnectionData = (FmsConnectionData)_htFmsConnectionIds[cwTransaction.FmsConnectionHandle];
                
                strTransactionRequest = "<?xml version=\"1.0\"?>" + _cstrFFFDTStartTag
                    + "<fms:FmsStatusRequest "
                    + "fftypes:communicationReference=\"" + fmsConnectionData.Id + "\" "
                    + ">"
                    + "</fms:FmsStatusRequest>"
                    + "</FDT>";
                
                transactionInfo.FieldbusFrameRequest = strTransactionRequest;
                ret = true;
            }
            else
            {
                Tracer.Assert(false, "Error: FmsConnectionHanlde not found!");
            }
            return ret;
        }

        private bool ConvertFmsAbortRequest(string strCommunicationReference, BaseTransactionInfo transactionInfo)
        {
            // Abort uses the same handle lookup. The table entry is not removed here, so the
            // connection stays listed, and its handle stays valid, until Handle_OnDisconnect.
            bool ret = false;

            string strTransactionRequest = null;
            CWFFH1FmsAbortRequestTransaction cwTransaction = (CWFFH1FmsAbortRequestTransaction)transactionInfo;
            if (_htFmsConnectionIds.Contains(cwTransaction.FmsConnectionHandle))
            {
                FmsConnectionData fmsConnectionData = (FmsConnectionData)_htFmsConnectionIds[cwTransaction.FmsConnectionHandle];
                
                strTransactionRequest = "<?xml version=\"1.0\"?>" + _cstrFFFDTStartTag
                    + "<fms:FmsAbortRequest "
                    + "fftypes:communicationReference=\"" + fmsConnectionData.Id + "\" "
                    + ">"
                    + "</fms:FmsAbortRequest>"
                    + "</FDT>";

                transactionInfo.FieldbusFrameRequest = strTransactionRequest;
                ret = true;
            }
            else
            {
                Tracer.Assert(false, "Error: FmsConnectionHanlde not found!");
            }
            return ret;
        }

        private bool ConvertFmsAbortResponse(string strTransactionResponse, ref BaseTransactionInfo transactionInfo)
        {
            // Succeeds only for an FmsStandardResponse whose responseType attribute reads
            // "FmsAbort". A standard response for another service returns false without looking
            // for a service error. An FmsServiceError is turned into error fields on the
            // transaction by ConvertServiceError.
            bool ret = false;
            XmlSeeker xmlSeeker = new XmlSeeker(strTransactionResponse);
            XmlNode tmpNode = null;           

            if (xmlSeeker.SelectSingleNode("//x:FDT/fms:FmsStandardResponse") != null)
            {
                tmpNode = xmlSeeker.SelectSingleNode("//x:FDT/fms:FmsStandardResponse/@responseType");
                // For an attribute node, InnerXml gives its value text, so this compares the
                // attribute value with the service name.
                if ((tmpNode != null) && (tmpNode.InnerXml ==  "FmsAbort"))
                {
                    ret = true;
                }
            }            

            else
            {
                if (xmlSeeker.SelectSingleNode("//x:FDT/fms:FmsServiceError") != null)
                {
                    ret = ConvertServiceError(xmlSeeker, strTransactionResponse, ref transactionInfo);
                }
            }
            return ret;
        }

        /// <summary>
        /// Converting of SmIdentifyRequest Transaction 
        /// </summary>
        /// <param name="strCommunicationReference">CommunicationReference</param>
        /// <param name="transactionInfo">Object comparended as structure for HI request</param>
        /// <returns>True if function runned succesful</returns>
        private bool ConvertSmIdentifyRequest(string strCommunicationReference, BaseTransactionInfo transactionInfo)
        {
            // SM identify is addressed by data-link address and the caller's communication
            // reference. It does not use the FMS connection table, so it can be built before any
            // initiate.
            bool ret = false;

            string strTransactionRequest = null;
            CWFFH1SmIdentifyTransaction cwTransaction = (CWFFH1SmIdentifyTransaction)transactionInfo;

            strTransactionRequest = "<?xml version=\"1.0\"?>" + _cstrFFFDTStartTag
                + "<SmIdentifyRequest "
                + "fftypes:communicationReference=\"" + strCommunicationReference + "\" "
                + ">"
                + "<fftypes:DataLinkAddress "
                + "linkId=\"" + cwTransaction.LinkId + "\" "
                + "nodeId=\"" + cwTransaction.NodeId + "\" "
                + "selector=\"" + cwTransaction.Selector + "\" "
                + "/>"
                + "</SmIdentifyRequest>"
                + "</FDT>";

            transactionInfo.FieldbusFrameRequest = strTransactionRequest;
            ret = true;

            return ret;
        }

        /// <summary>
        /// Converting of SmFindFBTagRequest Transaction 
        /// </summary>
        /// <param name="strCommunicationReference">CommunicationReference</param>
        /// <param name="transactionInfo">Object comparended as structure for HI request</param>
        /// <returns>True if function runned succesful</returns>
        private bool ConvertSmFindFBTagRequest(string strCommunicationReference, BaseTransactionInfo transactionInfo)
        {
            // The FB and PD tag queries build the same SmFindTagQuery wrapper and differ only in
            // the child element. This one uses SmQueryFB, whose fdt:tag attribute carries the tag
            // to search for.
            bool ret = false;

            string strTransactionRequest = null;
            CWFFH1SmFindFBTagTransaction cwTransaction = (CWFFH1SmFindFBTagTransaction)transactionInfo;

            strTransactionRequest = "<?xml version=\"1.0\"?>" + _cstrFFFDTStartTag
                + "<SmFindTagQuery "
                + "fftypes:communicationReference=\"" + strCommunicationReference + "\" "
                + ">"
                + "<fftypes:DataLinkAddress "
                + "linkId=\"" + cwTransaction.LinkId + "\" "
                + "nodeId=\"" + cwTransaction.NodeId + "\" "
                + "selector=\"" + cwTransaction.Selector + "\" "
                + "/>"
                + "<SmQueryFB "
                + "fdt:tag=\"" + cwTransaction.Tag + "\">"
                + "</SmQueryFB>"
                + "</SmFindTagQuery>"
                + "</FDT>";

            transactionInfo.FieldbusFrameRequest = strTransactionRequest;
            ret = true;

            return ret;
        }

        /// <summary>
        /// Converting of SmFindPDTagRequest Transaction 
        /// </summary>
        /// <param name="strCommunicationReference">CommunicationReference</param>
        /// <param name="transactionInfo">Object comparended as structure for HI request</param>
        /// <returns>True if function runned succesful</returns>
        private bool ConvertSmFindPDTagRequest(string strCommunicationReference, BaseTransactionInfo transactionInfo)
        {
            // Physical-device variant of the query built by ConvertSmFindFBTagRequest; the child
            // element is SmQueryPhysicalDevice.
            bool ret = false;

            string strTransactionRequest = null;
            CWFFH1SmFindPDTagTransaction cwTransaction = (CWFFH1SmFindPDTagTransaction)transactionInfo;

            strTransactionRequest = "<?xml version=\"1.0\"?>" + _cstrFFFDTStartTag
                + "<SmFindTagQuery "
                + "fftypes:communicationReference=\"" + strCommunicationReference + "\" "
                + ">"
                + "<fftypes:DataLinkAddress "
                + "linkId=\"" + cwTransaction.LinkId + "\" "
                + "nodeId=\"" + cwTransaction.NodeId + "\" "
                + "selector=\"" + cwTransaction.Selector + "\" "
                + "/>"
                + "<SmQueryPhysicalDevice "
                + "fdt:tag=\"" + cwTransaction.Tag + "\">"
                + "</SmQueryPhysicalDevice>"
                + "</SmFindTagQuery>"
                + "</FDT>";

            transactionInfo.FieldbusFrameRequest = strTransactionRequest;
            ret = true;

            return ret;
        }

        private bool ConvertFmsGetODRequest(string strCommunicationReference, BaseTransactionInfo transactionInfo)
        {
            // Builds an FmsGetOdRequest for the connection found by handle. The two flags are
            // written as 1 or 0, because Convert.ToByte maps true to 1 and false to 0. For
            // example, AllAttributes true with StartFlag false yields allAttributes="1"
            // startFlag="0".
            bool ret = false;

            string strTransactionRequest = null;
            CWFFH1FmsGetODTransaction cwTransaction = (CWFFH1FmsGetODTransaction)transactionInfo;
            if (_htFmsConnectionIds.Contains(cwTransaction.FmsConnectionHandle))
            {
                FmsConnectionData fmsConnectionData = (FmsConnectionData)_htFmsConnectionIds[cwTransaction.FmsConnectionHandle];

                strTransactionRequest = "<?xml version=\"1.0\"?>" + _cstrFFFDTStartTag
                    + "<fms:FmsGetOdRequest "
                    + "fftypes:communicationReference=\"" + fmsConnectionData.Id + "\" "
                    + "allAttributes=\"" + Convert.ToByte(cwTransaction.AllAttributes).ToString() + "\" "
                    + "startFlag=\"" + Convert.ToByte(cwTransaction.StartFlag).ToString() + "\""
                    + ">";

                strTransactionRequest += "<fms:AccessSpecificationOd>";
                // The access type selects the addressing child. The index and startIndex types use
                // the numeric Index; the five name-based types use Name. Only the Index element
                // carries the fftypes prefix; the others are unprefixed and so fall in the default
                // namespace declared by the start tag.
                switch (cwTransaction.OdAccessType)
                {
                    case enumFmsOdAccessSpecification.index:
                        strTransactionRequest += "<fftypes:Index "
                            + "fdt:index=\"" + cwTransaction.Index + "\"/>";
                        break;

                    case enumFmsOdAccessSpecification.startIndex:
                        strTransactionRequest += "<StartIndex "
                            + "fdt:index=\"" + cwTransaction.Index + "\"/>";
                        break;

                    case enumFmsOdAccessSpecification.variableName:
                        strTransactionRequest += "<VariableName "
                            + "fdt:name=\"" + cwTransaction.Name + "\"/>";
                        break;

                    case enumFmsOdAccessSpecification.variableListName:
                        strTransactionRequest += "<VariableListName "
                            + "fdt:name=\"" + cwTransaction.Name + "\"/>";
                        break;

                    case enumFmsOdAccessSpecification.domainName:
                        strTransactionRequest += "<DomainName "
                            + "fdt:name=\"" + cwTransaction.Name + "\"/>";
                        break;

                    case enumFmsOdAccessSpecification.eventName:
                        strTransactionRequest += "<EventName "
                            + "fdt:name=\"" + cwTransaction.Name + "\"/>";
                        break;

                    case enumFmsOdAccessSpecification.piName:
                        strTransactionRequest += "<PiName "
                            + "fdt:name=\"" + cwTransaction.Name + "\"/>";
                        break;

                    // An unlisted access type leaves AccessSpecificationOd empty, and the request
                    // is still reported as built.
                    default:
                        break;

                }
                strTransactionRequest += "</fms:AccessSpecificationOd>";

                strTransactionRequest = strTransactionRequest
                    + "</fms:FmsGetOdRequest>"
                    + "</FDT>";

                transactionInfo.FieldbusFrameRequest = strTransactionRequest;
                ret = true;
            }
            else
            {
                Tracer.Assert(false, "Error: FmsConnectionHanlde not found!");
            }
            return ret;
        }

        private bool ConvertSmIdentifyResponse(string strTransactionResponse, ref BaseTransactionInfo transactionInfo)
        {
            // A SmIdentifyResponse sets ReasonCode to SUCCESS and returns true, even when it holds
            // no entries. An SmStandardResponse is passed to ConvertSmStandardResponse. Any other
            // document returns false, so the caller falls back to the base conversion.
            bool ret = false;
          
            CWFFH1SmIdentifyTransaction cwTransaction = (CWFFH1SmIdentifyTransaction)transactionInfo;
            XmlSeeker xmlSeeker = new XmlSeeker(strTransactionResponse);
            XmlNode xmlNode = null;

            //Check is Identiy response
            if (xmlSeeker.SelectSingleNode("//x:FDT/x:SmIdentifyResponse") != null)
            {
                //Find all identifyType
                XmlNodeList xmlNL;
                if ((xmlNL = xmlSeeker.SelectNodes("//x:FDT/x:SmIdentifyResponse/x:SmIdentifyResponseEntry")) != null)
                {
                    string strDeviceId;
                    string strTag;
                    //Fetch all ID's and tags
                    foreach (XmlNode xmlNd in xmlNL)
                    {
                        // Attributes are fetched by local name plus namespace URI: devID in the
                        // fftypes data-types namespace, tag in the fdt one. An entry missing
                        // either attribute is skipped silently; one with both is appended through
                        // AddResponseEntry in document order.
                        xmlNode = xmlNd.Attributes.GetNamedItem("devID", "x-schema:FdtFFDataTypesSchema.xml");
                        if (xmlNode != null)
                        {
                            strDeviceId = xmlNode.InnerText;
                            xmlNode = xmlNd.Attributes.GetNamedItem("tag", "x-schema:FDTDataTypesSchema.xml");
                            if (xmlNode != null)
                            {
                                strTag = xmlNode.InnerText;
                                cwTransaction.AddResponseEntry(strDeviceId, strTag);
                            }
                        }
                    }
                }
                cwTransaction.ReasonCode = FF_REASON_CODE.SUCCESS;
                ret = true;
            }
            else
            {
                //chech weter this it isn't Standard response
                if (xmlSeeker.SelectSingleNode("//x:FDT/x:SmStandardResponse") != null)
                {
                    // In this case success depends on the SM service id and the reason code
                    // carried by the standard response.
                    ret = ConvertSmStandardResponse(xmlSeeker, ref transactionInfo);
                }
            }
            return ret;
        }

        private bool ConvertSmFindFBTagResponse(string strTransactionResponse, ref BaseTransactionInfo transactionInfo)
        {
            // The result reports whether a SmFindTagReply element is present; no values are read
            // from it here.
            bool ret = false;          
            XmlSeeker xmlSeeker = new XmlSeeker(strTransactionResponse);

            //Check is FindTag reply
            if (xmlSeeker.SelectSingleNode("//x:FDT/x:SmFindTagReply") != null)
            {
                ret = true;
            }
            return ret;
        }

        private bool ConvertSmFindPDTagResponse(string strTransactionResponse, ref BaseTransactionInfo transactionInfo)
        {
            // Same check as the FB tag response; both query kinds expect a SmFindTagReply element.
            bool ret = false;
            XmlSeeker xmlSeeker = new XmlSeeker(strTransactionResponse);

            //Check is FindTag reply
            if (xmlSeeker.SelectSingleNode("//x:FDT/x:SmFindTagReply") != null)
            {
                ret = true;
            }
            return ret;
        }

        private bool ConvertInitiateResponse(string strTransactionResponse, ref BaseTransactionInfo transactionInfo)
        {
            // On an FmsInitiateResponse, the returned communication reference becomes the
            // transaction's FmsConnectionId and is bound to a handle. The optional OD version,
            // profile number and access-protection flag are then copied. An FmsInitiateError fills
            // the error fields, marks the transaction unsuccessful, and still returns true because
            // the response was understood. Any other document returns false.
            bool ret = false;
            
            CWFFH1FmsInitiateTransaction cwTransaction = (CWFFH1FmsInitiateTransaction)transactionInfo;
            XmlSeeker xmlSeeker = new XmlSeeker(strTransactionResponse);
            XmlNode xmlNode = null;

            //Check is Initiate response
            if (xmlSeeker.SelectSingleNode("//x:FDT/fms:FmsInitiateResponse") != null)
            {
                //Set values from response
                
                xmlNode = xmlSeeker.SelectSingleNode("//x:FDT/fms:FmsInitiateResponse/@fftypes:communicationReference");
                if (null != xmlNode)
                {
                    // Without this attribute no handle is assigned, yet the method still returns
                    // true, and FmsConnectionHandle keeps its earlier value.
                    cwTransaction.FmsConnectionId = xmlNode.InnerText;
                    bool exists = false;

                    // Linear search by connection id. If the device reports an id already in the
                    // table, the existing handle is reused instead of adding a duplicate entry,
                    // and the VFD tag stored earlier is kept.
                    foreach (DictionaryEntry de in _htFmsConnectionIds)
                    {
                        FmsConnectionData fmsConnectionData = (FmsConnectionData)de.Value;
                        if (fmsConnectionData.Id == cwTransaction.FmsConnectionId)
                        {
                            cwTransaction.FmsConnectionHandle = (uint)de.Key;
                            exists = true;
                            break;
                        }
                    }
                    if (false == exists)
                    {
                        // A new id takes the next handle and advances the counter. For example,
                        // with _uiLastHandle at 3 the connection gets handle 3 and the counter
                        // becomes 4. The entry records the transaction's VfdTag so that
                        // ConvertSDKTransactionRequest can later find it by tag.
                        cwTransaction.FmsConnectionHandle = _uiLastHandle++;
                        _htFmsConnectionIds.Add(cwTransaction.FmsConnectionHandle, new FmsConnectionData(cwTransaction.FmsConnectionHandle, cwTransaction.FmsConnectionId, cwTransaction.VfdTag));
                    }
                }

                xmlNode = xmlSeeker.SelectSingleNode("//x:FDT/fms:FmsInitiateResponse/@fftypes:versionOd");
                if (null != xmlNode)
                {
                    // Numeric attributes are parsed with Convert. A value that is not a number in
                    // range throws, and nothing on this path catches it, so the exception leaves
                    // ConvertTransactionResponse.
                    cwTransaction.VersionOd = Convert.ToInt16(xmlNode.InnerText);
                }

                xmlNode = xmlSeeker.SelectSingleNode("//x:FDT/fms:FmsInitiateResponse/@fms:profileNumberCalled");
                if (null != xmlNode)
                {
                    // The values named "called" in the response are stored in the transaction's
                    // "Calling" properties.
                    cwTransaction.ProfileNumberCalling = Convert.ToUInt16(xmlNode.InnerText);
                }

                xmlNode = xmlSeeker.SelectSingleNode("//x:FDT/fms:FmsInitiateResponse/@fms:accessProtectionSupportedCalled");
                if (null != xmlNode)
                {
                    cwTransaction.AccessProtectionSupportedCalling = GetBoolean(xmlNode.InnerText);
                }

                ret = true;
            }
            else
            {
                // else if error
                if (xmlSeeker.SelectSingleNode("//x:FDT/fms:FmsInitiateError") != null)
                {
                    // The initiate error's details sit under CommonErrorType; ConvertErrorInfo
                    // reads them relative to the path given.
                    ConvertErrorInfo(xmlSeeker, "//x:FDT/fms:FmsInitiateError/fms:CommonErrorType", ref transactionInfo);
                    SetTransactionSuccessful(cwTransaction, false);
                    ret = true;
                }

            }

            return ret;
        }

        private bool ConvertReadResponse(string strTransactionResponse, ref BaseTransactionInfo transactionInfo)
        {
            // Copies the byteArray text of CommunicationData into DataResponse via
            // BaseFunctions.ConvertStringToByteArray and traces it. A response without that
            // element still succeeds and leaves DataResponse as it was. Service errors are
            // converted by ConvertServiceError.
            bool ret = false;
            
            CWFFH1FmsReadRequestTransaction cwTransaction = (CWFFH1FmsReadRequestTransaction)transactionInfo;
            XmlSeeker xmlSeeker = new XmlSeeker(strTransactionResponse);
            XmlNode xmlNode = null;

            //Check is ReadResponse response
            if (xmlSeeker.SelectSingleNode("//x:FDT/fms:FmsReadResponse") != null)
            {
                //Set values from response
                xmlNode = xmlSeeker.SelectSingleNode("//x:FDT/fms:FmsReadResponse/fdt:CommunicationData/@byteArray");
                if (xmlNode != null)
                {
                    cwTransaction.DataResponse = BaseFunctions.ConvertStringToByteArray(xmlNode.InnerText);
                    // The trace line is the decimal index and sub-index, each left-padded with
                    // zeros to four characters, followed by the raw data text. Index 5 with
                    // sub-index 12 gives "0005:0012 " and then the data; wider numbers are not cut
                    // short.
                    Tracer.Trace( TRACE_MODULE.TM_COMMUNICATION_TRACE,
                        TRACE_LEVEL.TL_INFO,
                        string.Format( "{0}:{1} {2}",
                        cwTransaction.Index.ToString().PadLeft( 4, '0' ),
                        cwTransaction.SubIndex.ToString().PadLeft( 4, '0' ),
                        xmlNode.InnerText ) );
                }

                ret = true;
            }
            else
            {
                // else if error
                if (xmlSeeker.SelectSingleNode("//x:FDT/fms:FmsServiceError") != null)
                {
                    // The failure trace uses the same index prefix followed by "-- failed --".
                    Tracer.Trace(TRACE_MODULE.TM_COMMUNICATION_TRACE,
                        TRACE_LEVEL.TL_INFO,
                        cwTransaction.Index.ToString().PadLeft( 4, '0' ) + ":" + cwTransaction.SubIndex.ToString().PadLeft( 4, '0' ) + " -- failed --" );
                    ret = ConvertServiceError(xmlSeeker, strTransactionResponse, ref transactionInfo);
                }
            }

            return ret;
        }

        private bool ConvertWriteResponse(string strTransactionResponse, ref BaseTransactionInfo transactionInfo)
        {
            // Mirrors ConvertFmsAbortResponse: success needs an FmsStandardResponse whose
            // responseType is "FmsWrite". A standard response for another service returns false
            // without looking for a service error.
            bool ret = false;
            XmlSeeker xmlSeeker = new XmlSeeker(strTransactionResponse);
            XmlNode tmpNode = null;

            if (xmlSeeker.SelectSingleNode("//x:FDT/fms:FmsStandardResponse") != null)
            {
                tmpNode = xmlSeeker.SelectSingleNode("//x:FDT/fms:FmsStandardResponse/@responseType");
                if ((tmpNode != null) && (tmpNode.InnerXml ==  "FmsWrite"))
                {
                    ret = true;
                }
            }            
            else
            {
                if (xmlSeeker.SelectSingleNode("//x:FDT/fms:FmsServiceError") != null)
                {
                    ret = ConvertServiceError(xmlSeeker, strTransactionResponse, ref transactionInfo);
                }
            }
            return ret;
        }


        private bool ConvertFmsIdentifyResponse(string strTransactionResponse, ref BaseTransactionInfo transactionInfo)
        {
            // Vendor, model name and revision are copied as text when their attributes are
            // present; absent ones keep their previous values. Only vendor carries the fdt prefix
            // in the path; model name and revision are unprefixed attributes. A service error goes
            // through ConvertServiceError.
            bool ret = false;

            CWFFH1FmsIdentifyTransaction cwTransaction = (CWFFH1FmsIdentifyTransaction)transactionInfo;
            XmlSeeker xmlSeeker = new XmlSeeker(strTransactionResponse);
            XmlNode xmlNode = null;

            //Check is Identify response
            if (xmlSeeker.SelectSingleNode("//x:FDT/fms:FmsIdentifyResponse") != null)
            {
                //Set values from response
                xmlNode = xmlSeeker.SelectSingleNode("//x:FDT/fms:FmsIdentifyResponse/@fdt:vendor");
                if (xmlNode != null)
                {
                    cwTransaction.Vendor = xmlNode.InnerText;
                }

                xmlNode = xmlSeeker.SelectSingleNode("//x:FDT/fms:FmsIdentifyResponse/@modelName");
                if (xmlNode != null)
                {
                    cwTransaction.ModelName = xmlNode.InnerText;
                }

                xmlNode = xmlSeeker.SelectSingleNode("//x:FDT/fms:FmsIdentifyResponse/@revision");
                if (xmlNode != null)
                {
                    cwTransaction.Revision = xmlNode.InnerText;
                }

                ret = true;
            }
            else
            {
                // else if error
                if (xmlSeeker.SelectSingleNode("//x:FDT/fms:FmsServiceError") != null)
                {
                    ret = ConvertServiceError(xmlSeeker, strTransactionResponse, ref transactionInfo);
                }
            }

            return ret;
        }

        private bool ConvertFmsStatusResponse(string strTransactionResponse, ref BaseTransactionInfo transactionInfo)
        {
            // Logical and physical status are matched against fixed strings. A value outside the
            // four known ones leaves that property unchanged instead of failing. Service errors go
            // through ConvertServiceError as for the other FMS services.
            bool ret = false;
            CWFFH1FmsStatusTransaction cwTransaction = (CWFFH1FmsStatusTransaction)transactionInfo;
            XmlSeeker xmlSeeker = new XmlSeeker(strTransactionResponse);
            XmlNode xmlNode = null;

            //Check is Status response
            if (xmlSeeker.SelectSingleNode("//x:FDT/fms:FmsStatusResponse") != null)
            {
                xmlNode = xmlSeeker.SelectSingleNode("//x:FDT/fms:FmsStatusResponse/@fdt:logicalStatus");
                if (xmlNode != null)
                {
                    if (xmlNode.InnerText == "stateChangesAllowed")
                    {
                        cwTransaction.LogicalStatus = enumFmsLogicalStatus.stateChangesAllowed;
                    }
                    else if (xmlNode.InnerText == "limitedServicesPermitted")
                    {
                        cwTransaction.LogicalStatus = enumFmsLogicalStatus.limitedServicesPermitted;
                    }
                    else if (xmlNode.InnerText == "odLoadingNonInteracting")
                    {
                        cwTransaction.LogicalStatus = enumFmsLogicalStatus.odLoadingNonInteracting;
                    }
                    else if (xmlNode.InnerText == "odLoadingInteracting")
                    {
                        cwTransaction.LogicalStatus = enumFmsLogicalStatus.odLoadingInteracting;
                    }
                }

                // Like the logical status, the physical status is matched case-sensitively, so for
                // example "Operational" with a capital letter leaves PhysicalStatus untouched.
                xmlNode = xmlSeeker.SelectSingleNode("//x:FDT/fms:FmsStatusResponse/@physicalStatus");
                if (xmlNode != null)
                {
                    if (xmlNode.InnerText == "operational")
                    {
                        cwTransaction.PhysicalStatus = enumFmsPhysicalStatus.operational;
                    }
                    else if (xmlNode.InnerText == "partiallyOperational")
                    {
                        cwTransaction.PhysicalStatus = enumFmsPhysicalStatus.partiallyOperational;
                    }
                    else if (xmlNode.InnerText == "inoperable")
                    {
                        cwTransaction.PhysicalStatus = enumFmsPhysicalStatus.inoperable;
                    }
                    else if (xmlNode.InnerText == "needsCommissioning")
                    {
                        cwTransaction.PhysicalStatus = enumFmsPhysicalStatus.needsCommissioning;
                    }
                }

                xmlNode = xmlSeeker.SelectSingleNode("//x:FDT/fms:FmsStatusResponse/@localDetail");
                if (xmlNode != null)
                {
                    // Unlike the two status fields, LocalDetail is reset to null when the
                    // attribute is missing.
                    cwTransaction.LocalDetail = BaseFunctions.ConvertStringToByteArray(xmlNode.InnerText);
                }
                else
                {
                    cwTransaction.LocalDetail = null;
                }

                ret = true;
            }
            else
            {
                if (xmlSeeker.SelectSingleNode("//x:FDT/fms:FmsServiceError") != null)
                {
                    ret = ConvertServiceError(xmlSeeker, strTransactionResponse, ref transactionInfo);
                }
            }

            return ret;
        }

        private bool ConvertFmsGetODResponse(string strTransactionResponse, ref BaseTransactionInfo transactionInfo)
        {
            // On an FmsGetOdResponse, the object-description bytes, the moreFollows flag and the
            // description count are copied when present. An empty byteArray value makes the method
            // return false at once, before the flag and count are read, so the caller passes the
            // document to the base conversion.
            bool ret = false;

            CWFFH1FmsGetODTransaction cwTransaction = transactionInfo as CWFFH1FmsGetODTransaction;
            XmlSeeker xmlSeeker = new XmlSeeker(strTransactionResponse);
            XmlNode xmlNode = null;

            //Check is GetOd response
            if (xmlSeeker.SelectSingleNode("//x:FDT/fms:FmsGetOdResponse") != null)
            {
                xmlNode = xmlSeeker.SelectSingleNode("//x:FDT/fms:FmsGetOdResponse/fdt:CommunicationData/@byteArray");
                if (xmlNode != null)
                {
                    string val = xmlNode.InnerText;
                    // An attribute that exists but is empty counts as failure, while a response
                    // with no CommunicationData element at all still counts as success.
                    if (val == "")
                    {
                        ret = false;
                        return ret;
                    }

                    cwTransaction.DataResponse = BaseFunctions.ConvertStringToByteArray(val);
                    
                    // The trace uses a fixed "0000:0000" prefix, because a GetOD transaction is
                    // not traced by index and sub-index as a read is.
                    Tracer.Trace(TRACE_MODULE.TM_COMMUNICATION_TRACE, TRACE_LEVEL.TL_INFO, "0000:0000 " + xmlNode.InnerText);
                }

                xmlNode = xmlSeeker.SelectSingleNode("//x:FDT/fms:FmsGetOdResponse/@moreFollows");
                if (xmlNode != null)
                {
                    cwTransaction.MoreFollows = GetBoolean(xmlNode.InnerText);
                }

                xmlNode = xmlSeeker.SelectSingleNode("//x:FDT/fms:FmsGetOdResponse/@numberOfObjectDescriptions");
                if (xmlNode != null)
                {
                    cwTransaction.NumObjectDescriptions = Convert.ToUInt32(xmlNode.InnerText);
                }

                ret = true;
            }
            else
            {
                if (xmlSeeker.SelectSingleNode("//x:FDT/fms:FmsServiceError") != null)
                {
                    Tracer.Trace(TRACE_MODULE.TM_COMMUNICATION_TRACE, TRACE_LEVEL.TL_INFO, "0000:0000 -- failed --");
                    ret = ConvertServiceError(xmlSeeker, strTransactionResponse, ref transactionInfo);
                }
            }
            
            return ret;
        }


        /// <summary>
        /// Converts an FmsServiceError into error fields, provided the transaction is a
        /// CWFFH1FmsServiceError. CommonErrorType is tested before OdErrorType, and for an OD error
        /// the failing object index is also copied when present. It returns false when the
        /// transaction type does not fit or neither error kind is present, which sends
        /// ConvertTransactionResponse on to the base conversion.
        /// </summary>
        private bool ConvertServiceError(XmlSeeker xmlSeeker, string strTransactionResponse, ref BaseTransactionInfo transactionInfo)
        {
            bool ret = false;

            if (transactionInfo is CWFFH1FmsServiceError)
            {
                CWFFH1FmsServiceError cwTransaction = (CWFFH1FmsServiceError)transactionInfo;
                // Each recognized error kind sets ErrorType first, so the SDK conversion later
                // knows whether to copy the OD index as well.
                if (xmlSeeker.SelectSingleNode("//x:FDT/fms:FmsServiceError/fms:CommonErrorType") != null)
                {
                    cwTransaction.ErrorType = FF_ERROR_TYPE.COMMON_ERROR;
                    ConvertErrorInfo(xmlSeeker, "//x:FDT/fms:FmsServiceError/fms:CommonErrorType", ref transactionInfo);
                    SetTransactionSuccessful(cwTransaction, false);
                    ret = true;
                }
                else if (xmlSeeker.SelectSingleNode("//x:FDT/fms:FmsServiceError/fms:OdErrorType") != null)
                {
                    cwTransaction.ErrorType = FF_ERROR_TYPE.OD_ERROR;
                    ConvertErrorInfo(xmlSeeker, "//x:FDT/fms:FmsServiceError/fms:OdErrorType", ref transactionInfo);
                    XmlNode xmlNode = xmlSeeker.SelectSingleNode("//x:FDT/fms:FmsServiceError/fms:OdErrorType/fftypes:Index/@fdt:index");
                    if (xmlNode != null)
                    {
                        cwTransaction.OdIndex = Convert.ToUInt32(xmlNode.InnerText);
                    }

                    SetTransactionSuccessful(cwTransaction, false);
                    ret = true;
                }
            }
            return ret;
        }

        /// <summary>
        /// Checks that the standard response's SM service id matches the transaction. Only
        /// "SmIdentify" paired with a CWFFH1SmIdentifyTransaction passes; every other listed id
        /// falls through to default and fails. The reasonCode attribute is then parsed into
        /// ReasonCode, and a missing or unparseable value also fails.
        /// </summary>
        private bool ConvertSmStandardResponse(XmlSeeker xmlSeeker, ref BaseTransactionInfo transactionInfo)
        {
            bool ret = false;

            XmlNode xmlNode = null;
            CWFFH1SmStandardResponse cwTransaction = transactionInfo as CWFFH1SmStandardResponse;


            //Get Sm service name
            if ((xmlNode = xmlSeeker.SelectSingleNode("//x:FDT/x:SmStandardResponse/@fftypes:smServiceID")) != null)
            {
                // IsInterned returns the pooled instance for text equal to an interned string, and
                // null otherwise. The case labels are literals and so are in the pool, so matching
                // text reaches its case and null goes to default.
                switch (string.IsInterned(xmlNode.InnerText))
                {
                    case "SmIdentify":
                        ret = transactionInfo is CWFFH1SmIdentifyTransaction; break;
                    case "SmSetPDTag":
                    case "SmSetAddress":
                    case "SmClearAddress":
                    case "SmFindTagQuery":
                    case "SmClearAssignmentInfo":
                    case "SmSetAssignmentInfo":
                    default: break;
                }
            }

            if (true == ret)
            {
                // Reset so that success now depends on the reason code alone.
                ret = false;
                if ((xmlNode = xmlSeeker.SelectSingleNode("//x:FDT/x:SmStandardResponse/@reasonCode")) != null)
                {
                    try
                    {
                        // Enum.Parse ignores case here and also accepts a numeric string or
                        // comma-separated names. A text that matches none of these throws
                        // ArgumentException, which becomes false.
                        cwTransaction.ReasonCode = (FF_REASON_CODE)Enum.Parse(typeof(FF_REASON_CODE), xmlNode.InnerText, true);
                        ret = true;
                    }
                    catch (ArgumentException)
                    {
                        ret = false;
                    }
                }
            }
            return ret;
        }

        /// <summary>
        /// Fills ErrorClass, ErrorCode, AdditionalCode and AdditionalDescription from the ErrorInfo
        /// attributes under XmlRootPath. It then builds a readable description from the class and
        /// code enums and merges it into AdditionalDescription. Callers pass the path of the
        /// error-type element, so the same routine serves initiate errors and both service-error
        /// kinds.
        /// </summary>
        private void ConvertErrorInfo(XmlSeeker xmlSeeker, string XmlRootPath, ref BaseTransactionInfo transactionInfo)
        {
            #region fetch error info

            ICWFFH1ErrorInfo iinfo = transactionInfo as ICWFFH1ErrorInfo;
            XmlNode xmlNode;
            // Each attribute is optional. A missing one keeps the value already on the
            // transaction, and that value then feeds the description below.
            if ((xmlNode = xmlSeeker.SelectSingleNode(XmlRootPath + "/fms:ErrorInfo/@errorClass")) != null)
            {
                iinfo.ErrorClass = Convert.ToByte(xmlNode.InnerText);
            }

            if ((xmlNode = xmlSeeker.SelectSingleNode(XmlRootPath + "/fms:ErrorInfo/@errorCode")) != null)
            {
                iinfo.ErrorCode = Convert.ToByte(xmlNode.InnerText);
            }

            if ((xmlNode = xmlSeeker.SelectSingleNode(XmlRootPath + "/fms:ErrorInfo/@additionalCode")) != null)
            {
                iinfo.AdditionalCode = Convert.ToUInt16(xmlNode.InnerText);
            }

            if ((xmlNode = xmlSeeker.SelectSingleNode(XmlRootPath + "/fms:ErrorInfo/@additionalDescription")) != null)
            {
                iinfo.AdditionalDescription = xmlNode.InnerText;
            }

            #endregion

            #region generate additional description if needed

            string strServiceErrorClassDescription	= string.Empty;
            string strServiceErrorCodeDescription	= string.Empty;
            string strServiceErrorDescription	    = string.Empty;

            // ErrorClass selects the enum used to name ErrorCode. The casts from byte do not check
            // the value, so an undefined class matches no case and yields no description, and an
            // undefined code prints as its number through ToString.
            switch ((FF_ERROR_CLASS)iinfo.ErrorClass)
            {
                case FF_ERROR_CLASS.ACCESS:
                    switch ((FF_ACCESS_ERROR_CODE)iinfo.ErrorCode)
                    {
                        // For the access-denied code, a fixed explanatory sentence is used and the
                        // class description stays empty.
                        case FF_ACCESS_ERROR_CODE.OBJECT_ACCESS_DENIED:
                            strServiceErrorCodeDescription = "Object access denied. Maybe block Mode is not in OOS or device is looked!";
                            break;
                        default:
                            strServiceErrorClassDescription = FF_ERROR_CLASS.ACCESS.ToString();
                            strServiceErrorCodeDescription = ((FF_ACCESS_ERROR_CODE)iinfo.ErrorCode).ToString();
                            break;
                    }
                    break;
                case FF_ERROR_CLASS.APPLICATION_REFERENCE:
                    strServiceErrorClassDescription = FF_ERROR_CLASS.APPLICATION_REFERENCE.ToString();
                    strServiceErrorCodeDescription = ((FF_APPLICATION_REFERENCE_ERROR_CODE)iinfo.ErrorCode).ToString();
                    break;
                case FF_ERROR_CLASS.DEFINITION:
                    strServiceErrorClassDescription = FF_ERROR_CLASS.DEFINITION.ToString();
                    strServiceErrorCodeDescription = ((FF_DEFINITION_ERROR_CODE)iinfo.ErrorCode).ToString();
                    break;
                case FF_ERROR_CLASS.OD:
                    strServiceErrorClassDescription = FF_ERROR_CLASS.OD.ToString();
                    strServiceErrorCodeDescription = ((FF_OD_ERROR_CODE)iinfo.ErrorCode).ToString();
                    break;
                case FF_ERROR_CLASS.RESOURCE:
                    strServiceErrorClassDescription = FF_ERROR_CLASS.RESOURCE.ToString();
                    strServiceErrorCodeDescription = ((FF_RESOURCE_ERROR_CODE)iinfo.ErrorCode).ToString();
                    break;
                case FF_ERROR_CLASS.SERVICE:
                    strServiceErrorClassDescription = FF_ERROR_CLASS.SERVICE.ToString();
                    strServiceErrorCodeDescription = ((FF_SERVICE_ERROR_CODE)iinfo.ErrorCode).ToString();
                    break;
                case FF_ERROR_CLASS.VFD_STATE:
                    strServiceErrorClassDescription = FF_ERROR_CLASS.VFD_STATE.ToString();
                    strServiceErrorCodeDescription = ((FF_VFD_STATE_ERROR_CODE)iinfo.ErrorCode).ToString();
                    break;
            }

            // Joins the parts. With both set, the result is the class name, " - ", then the code
            // name. With only the code set, it is the code text alone. If the code part is empty,
            // the result is empty even when a class was named.
            strServiceErrorDescription = strServiceErrorClassDescription !=
                string.Empty ? strServiceErrorClassDescription + " - " : string.Empty;
            strServiceErrorDescription = strServiceErrorCodeDescription !=
                string.Empty ? strServiceErrorDescription + strServiceErrorCodeDescription : string.Empty;

            // Merges with any description taken from the XML. An empty or null incoming text is
            // replaced by the generated one. A non-empty one gets the generated text appended
            // after " \ ". An empty generated text leaves it unchanged. Example: incoming
            // "timeout" plus generated "RESOURCE - X" gives "timeout \ RESOURCE - X".
            iinfo.AdditionalDescription = ((iinfo.AdditionalDescription == null) || (iinfo.AdditionalDescription == string.Empty)) ?
                strServiceErrorDescription :
                strServiceErrorDescription != string.Empty ?
                iinfo.AdditionalDescription + @" \ " + strServiceErrorDescription :
                iinfo.AdditionalDescription;

            #endregion
        }






        /// <summary>
        /// Convert disconnect request for Foundation Fieldbus
        /// </summary>
        /// <param name="strCommunicationReference">communication reference returned on connect command</param>
        /// <returns>Ready disconnect request string</returns>
        public override string ConvertDisconnectRequest(string strCommunicationReference)
        {
            // The disconnect request names the communication reference obtained from the connect
            // response. As with the connect request, a schema failure under outgoing validation
            // asserts and yields an empty string.
            string strDisconnectRequest = "<?xml version=\"1.0\"?>" + _cstrFFFDTStartTag 
                + @"<DisconnectRequest fftypes:communicationReference=""" + strCommunicationReference + @""" " + @" /></FDT>";
              
            if (ValidateOutgoing())
            {
                if (!Validate(strDisconnectRequest))
                {
                    Tracer.Assert(false, "Internal error: Generated ConnectRequest is not valid! " + _LastValidationErrorMessage);
                    strDisconnectRequest = "";
                }
            }
            return strDisconnectRequest;
        }

        /// <summary>
        /// Takes the reference from the disconnect info and builds the same request as the string
        /// overload.
        /// </summary>
        public override string ConvertDisconnectRequest(BaseDisconnectInfo disconnectInfo)
        {
            return ConvertDisconnectRequest(disconnectInfo.CommunicationReference);
        }

        /// <summary>
        /// Convert disconnect response for Foundation Fieldbus
        /// </summary>
        /// <param name="strDisconnectResponse">xml formated disconnect response</param>
        /// <param name="disconnectInfo">disconnect information associated with the disconnect request</param>
        /// <returns>Always true</returns>
        public override bool ConvertDisconnectResponse(string strDisconnectResponse, ref BaseDisconnectInfo disconnectInfo)
        {
            // The response text is not inspected here, and the FMS connection table is left as it
            // is; clearing it happens in Handle_OnDisconnect.
            return true;
        }


        /// <summary>
        /// Turns an SDK request object into the matching FMS transaction, bound to the newest
        /// handle from LastHandle. The recognized types are tested in order, so an object
        /// implementing both the sub-index and the index interface is treated as the sub-index
        /// variant. Create-virtual-link and unrecognized objects leave TInfo null, and the return
        /// value is true in every case, so a null TInfo is the only sign that no transaction was
        /// built.
        /// </summary>
        public override bool ConvertSDKTransactionRequest(object data, out BaseTransactionInfo TInfo)
        {
            bool ret = true;
            TInfo = null;

            if (data is SDKFFPROTOCOLLib.ISDKFFFmsReadSubIndexRequest)
            {
                SDKFFPROTOCOLLib.ISDKFFFmsReadSubIndexRequest sdkRequest = data as SDKFFPROTOCOLLib.ISDKFFFmsReadSubIndexRequest;
                TInfo = new CWFFH1FmsReadRequestTransaction(LastHandle,  sdkRequest.Index, sdkRequest.SubIndex);
            }
            else if (data is SDKFFPROTOCOLLib.ISDKFFFmsReadIndexRequest)
            {
                SDKFFPROTOCOLLib.ISDKFFFmsReadIndexRequest sdkRequest = data as SDKFFPROTOCOLLib.ISDKFFFmsReadIndexRequest;
                TInfo = new CWFFH1FmsReadRequestTransaction(LastHandle,  sdkRequest.Index);
            }
            else if (data is SDKFFPROTOCOLLib.ISDKFFFmsWriteSubIndexRequest)
            {
                SDKFFPROTOCOLLib.ISDKFFFmsWriteSubIndexRequest sdkRequest = data as SDKFFPROTOCOLLib.ISDKFFFmsWriteSubIndexRequest;
                // RequestData is cast directly to byte[]; a value of another type throws
                // InvalidCastException here.
                TInfo = new CWFFH1FmsWriteRequestTransaction(LastHandle,  
                    sdkRequest.Index, 
                    sdkRequest.SubIndex, 
                    (byte[])sdkRequest.RequestData);
            }
            else if (data is SDKFFPROTOCOLLib.ISDKFFFmsWriteIndexRequest)
            {
                SDKFFPROTOCOLLib.ISDKFFFmsWriteIndexRequest sdkRequest = data as SDKFFPROTOCOLLib.ISDKFFFmsWriteIndexRequest;
                TInfo = new CWFFH1FmsWriteRequestTransaction(LastHandle,  sdkRequest.Index, (byte[])sdkRequest.RequestData);
            }
            else if (data is SDKFFPROTOCOLLib.ISDKFFFmsCreateVirtualLink)
            {
                // No transaction is built for a virtual link; the request is answered here by
                // writing a matching entry's handle into VfdHandle. When no entry has an equal VFD
                // tag, VfdHandle is left unchanged. Hashtable enumeration order is unspecified, so
                // if several entries share a tag, any of them may be picked.
                SDKFFPROTOCOLLib.ISDKFFFmsCreateVirtualLink sdkRequest = data as SDKFFPROTOCOLLib.ISDKFFFmsCreateVirtualLink;

                //	Reuse the handle of an existing connection with the same VfdTag
                foreach (DictionaryEntry de in _htFmsConnectionIds)
                {
                    FmsConnectionData fmsConnectionData = (FmsConnectionData)de.Value;
                    if (fmsConnectionData.VfdTag == sdkRequest.VfdTag)
                    {
                        sdkRequest.VfdHandle = fmsConnectionData.Handle;
                        break;
                    }
                }

            }
                
            else if (data is SDKFFPROTOCOLLib.ISDKFFFmsGetOdRequest)
            {
                SDKFFPROTOCOLLib.ISDKFFFmsGetOdRequest sdkRequest = data as SDKFFPROTOCOLLib.ISDKFFFmsGetOdRequest;
                // Index-based access types pass the numeric index; the rest pass the name. The SDK
                // enum is cast to enumFmsOdAccessSpecification by underlying value, so both enums
                // must keep matching numbers.
                if(sdkRequest.Type == SDKFFPROTOCOLLib.enumSDKFFFmsOdAccessSpecificationType.enumSDKFFFmsIndex ||
                    sdkRequest.Type == SDKFFPROTOCOLLib.enumSDKFFFmsOdAccessSpecificationType.enumSDKFFFmsStartIndex) 
                {
                    TInfo = new CWFFH1FmsGetODTransaction(LastHandle, (enumFmsOdAccessSpecification)sdkRequest.Type, sdkRequest.Index, 
                        sdkRequest.AllAttributes, sdkRequest.StartFlag);
                }
                else
                {
                    TInfo = new CWFFH1FmsGetODTransaction(LastHandle, (enumFmsOdAccessSpecification)sdkRequest.Type, sdkRequest.Name, 
                        sdkRequest.AllAttributes, sdkRequest.StartFlag);
                }
            }
            else if (data is SDKFFPROTOCOLLib.ISDKFFFmsIdentifyRequest)
            {
                TInfo = new CWFFH1FmsIdentifyTransaction(LastHandle);
            }
            else if (data is SDKFFPROTOCOLLib.ISDKFFFmsStatusRequest)
            {
                TInfo = new CWFFH1FmsStatusTransaction(LastHandle);
            }

            return ret;
        }

        /// <summary>
        /// Convert SDK response to TransactionInfo structure.
        /// </summary>
        /// <param name="TBaseInfo">Transaction response structure.</param>
        /// <param name="pProtocolData">ISDKFFProtocolData response structure.</param>
        /// <returns>Successful indicator.</returns>
        public override bool ConvertSDKTransactionResponse(BaseTransactionInfo TBaseInfo, object pProtocolData) 
        {
            // Copies a converted transaction back onto the SDK object that made the request. For
            // each transaction type, the error type is cast across by value. Error class, code,
            // additional code and description, plus the OD index for OD errors, are copied only
            // when an error is present, and the data fields follow. If the SDK object has the
            // wrong interface, reads and writes leave the result false. The other types throw on
            // the null reference, which the catch turns into a trace and false.
            bool ret = false;

            try
            {
                #region check for error
                // A format error takes precedence over the transaction type: the SDK object is
                // marked with a common error and false is returned. This path needs pProtocolData
                // to implement ISDKFFFmsCommonError; otherwise the null reference throws and is
                // traced.
                if (TBaseInfo.CommError == COMMUNICATION_ERROR.COMMERR_FORMAT_ERROR)
                {
                    SDKFFPROTOCOLLib.ISDKFFFmsCommonError sdkResponse = pProtocolData as SDKFFPROTOCOLLib.ISDKFFFmsCommonError;
                    sdkResponse.ErrorType = SDKFFPROTOCOLLib.enumSDKFFFmsErrorType.enumSDKFFFmsErrorCommon;
                    ret = false;
                }
                #endregion
                #region error ok normal conversion
                else if (TBaseInfo is CWFFH1FmsReadRequestTransaction)
                {
                    CWFFH1FmsReadRequestTransaction transaction = (CWFFH1FmsReadRequestTransaction)TBaseInfo;
                    if (pProtocolData is SDKFFPROTOCOLLib.ISDKFFFmsReadSubIndexRequest)
                    {
                        SDKFFPROTOCOLLib.ISDKFFFmsReadSubIndexRequest sdkResponse = pProtocolData as SDKFFPROTOCOLLib.ISDKFFFmsReadSubIndexRequest;

                        // The error enum is cast by underlying value, so FF_ERROR_TYPE and the SDK
                        // error enum must keep the same numbering for the no-error test below to
                        // hold.
                        sdkResponse.ErrorType = (SDKFFPROTOCOLLib.enumSDKFFFmsErrorType)transaction.ErrorType;
                        if (sdkResponse.ErrorType != SDKFFPROTOCOLLib.enumSDKFFFmsErrorType.enumSDKFFFmsErrorNoError)
                        {
                            sdkResponse.ErrorClass = transaction.ErrorClass;
                            sdkResponse.ErrorCode = transaction.ErrorCode;
                            sdkResponse.ErrorAdditionalCode = transaction.AdditionalCode;
                            sdkResponse.ErrorAdditionalDesc = transaction.AdditionalDescription;
                            if (transaction.ErrorType == FF_ERROR_TYPE.OD_ERROR)
                            {
                                sdkResponse.ErrorOdIndex = transaction.OdIndex;
                            }
                        }
                            // Reply data is copied whether or not an error was reported, so on
                            // failure the SDK object receives whatever DataResponse held.
                            sdkResponse.ReplyData = transaction.DataResponse;
                        ret = true;
                    }
                    else if (pProtocolData is SDKFFPROTOCOLLib.ISDKFFFmsReadIndexRequest)
                    {
                        SDKFFPROTOCOLLib.ISDKFFFmsReadIndexRequest sdkResponse = pProtocolData as SDKFFPROTOCOLLib.ISDKFFFmsReadIndexRequest;

                        sdkResponse.ErrorType = (SDKFFPROTOCOLLib.enumSDKFFFmsErrorType)transaction.ErrorType;
                        if (sdkResponse.ErrorType != SDKFFPROTOCOLLib.enumSDKFFFmsErrorType.enumSDKFFFmsErrorNoError)
                        {
                            sdkResponse.ErrorClass = transaction.ErrorClass;
                            sdkResponse.ErrorCode = transaction.ErrorCode;
                            sdkResponse.ErrorAdditionalCode = transaction.AdditionalCode;
                            sdkResponse.ErrorAdditionalDesc = transaction.AdditionalDescription;
                            if (transaction.ErrorType == FF_ERROR_TYPE.OD_ERROR)
                            {
                                sdkResponse.ErrorOdIndex = transaction.OdIndex;
                            }
                        }
                            sdkResponse.ReplyData = transaction.DataResponse;
                        ret = true;
                    }
                }
                else if (TBaseInfo is CWFFH1FmsWriteRequestTransaction)
                {
                    // Writes return status only; no data is copied back to the SDK object.
                    CWFFH1FmsWriteRequestTransaction transaction = (CWFFH1FmsWriteRequestTransaction)TBaseInfo;
                    if (pProtocolData is SDKFFPROTOCOLLib.ISDKFFFmsWriteSubIndexRequest)
                    {
                        SDKFFPROTOCOLLib.ISDKFFFmsWriteSubIndexRequest sdkResponse = pProtocolData as SDKFFPROTOCOLLib.ISDKFFFmsWriteSubIndexRequest;
                        sdkResponse.ErrorType = (SDKFFPROTOCOLLib.enumSDKFFFmsErrorType)transaction.ErrorType;
                        if (sdkResponse.ErrorType != SDKFFPROTOCOLLib.enumSDKFFFmsErrorType.enumSDKFFFmsErrorNoError)
                        {
                            sdkResponse.ErrorClass = transaction.ErrorClass;
                            sdkResponse.ErrorCode = transaction.ErrorCode;
                            sdkResponse.ErrorAdditionalCode = transaction.AdditionalCode;
                            sdkResponse.ErrorAdditionalDesc = transaction.AdditionalDescription;
                            if (transaction.ErrorType == FF_ERROR_TYPE.OD_ERROR)
                            {
                                sdkResponse.ErrorOdIndex = transaction.OdIndex;
                            }
                        }
                        ret = true;
                    }
                    else if (pProtocolData is SDKFFPROTOCOLLib.ISDKFFFmsWriteIndexRequest)
                    {
                        SDKFFPROTOCOLLib.ISDKFFFmsWriteIndexRequest sdkResponse = pProtocolData as SDKFFPROTOCOLLib.ISDKFFFmsWriteIndexRequest;
                        sdkResponse.ErrorType = (SDKFFPROTOCOLLib.enumSDKFFFmsErrorType)transaction.ErrorType;
                        if (sdkResponse.ErrorType != SDKFFPROTOCOLLib.enumSDKFFFmsErrorType.enumSDKFFFmsErrorNoError)
                        {
                            sdkResponse.ErrorClass = transaction.ErrorClass;
                            sdkResponse.ErrorCode = transaction.ErrorCode;
                            sdkResponse.ErrorAdditionalCode = transaction.AdditionalCode;
                            sdkResponse.ErrorAdditionalDesc = transaction.AdditionalDescription;
                            if (transaction.ErrorType == FF_ERROR_TYPE.OD_ERROR)
                            {
                                sdkResponse.ErrorOdIndex = transaction.OdIndex;
                            }
                        }
                        ret = true;
                    }
                }
                else if (TBaseInfo is CWFFH1FmsGetODTransaction)
                {
                    CWFFH1FmsGetODTransaction transaction = (CWFFH1FmsGetODTransaction)TBaseInfo;
                    SDKFFPROTOCOLLib.ISDKFFFmsGetOdRequest sdkResponse = pProtocolData as SDKFFPROTOCOLLib.ISDKFFFmsGetOdRequest;
                    sdkResponse.ErrorType = (SDKFFPROTOCOLLib.enumSDKFFFmsErrorType)transaction.ErrorType;
                    if (sdkResponse.ErrorType != SDKFFPROTOCOLLib.enumSDKFFFmsErrorType.enumSDKFFFmsErrorNoError)
                    {
                        sdkResponse.ErrorClass = transaction.ErrorClass;
                        sdkResponse.ErrorCode = transaction.ErrorCode;
                        sdkResponse.ErrorAdditionalCode = transaction.AdditionalCode;
                        sdkResponse.ErrorAdditionalDesc = transaction.AdditionalDescription;
                        if (transaction.ErrorType == FF_ERROR_TYPE.OD_ERROR)
                        {
                            sdkResponse.ErrorOdIndex = transaction.OdIndex;
                        }
                    }
                    // The continuation flag, the description count and the raw descriptions are
                    // passed on even after an error, holding whatever the response conversion left
                    // in them.
                    sdkResponse.MoreFollows = transaction.MoreFollows;
                    sdkResponse.NumObjectDescriptions = transaction.NumObjectDescriptions;
                    sdkResponse.ReplyData = transaction.DataResponse;
                    ret = true;

                }
                else if (TBaseInfo is CWFFH1FmsIdentifyTransaction)
                {
                    CWFFH1FmsIdentifyTransaction transaction = TBaseInfo as CWFFH1FmsIdentifyTransaction;
                    SDKFFPROTOCOLLib.ISDKFFFmsIdentifyRequest sdkResponse = pProtocolData as SDKFFPROTOCOLLib.ISDKFFFmsIdentifyRequest;
                    sdkResponse.ErrorType = (SDKFFPROTOCOLLib.enumSDKFFFmsErrorType)transaction.ErrorType;
                    if (sdkResponse.ErrorType != SDKFFPROTOCOLLib.enumSDKFFFmsErrorType.enumSDKFFFmsErrorNoError)
                    {
                        sdkResponse.ErrorClass = transaction.ErrorClass;
                        sdkResponse.ErrorCode = transaction.ErrorCode;
                        sdkResponse.ErrorAdditionalCode = transaction.AdditionalCode;
                        sdkResponse.ErrorAdditionalDesc = transaction.AdditionalDescription;
                        if (transaction.ErrorType == FF_ERROR_TYPE.OD_ERROR)
                        {
                            sdkResponse.ErrorOdIndex = transaction.OdIndex;
                        }
                    }
                    // Identify returns the three text fields as read from the response, which may
                    // be null if their attributes were absent.
                    sdkResponse.Vendor = transaction.Vendor;
                    sdkResponse.ModelName = transaction.ModelName;
                    sdkResponse.Revision = transaction.Revision;
                    ret = true;
                }
                else if (TBaseInfo is CWFFH1FmsStatusTransaction)
                {
                    CWFFH1FmsStatusTransaction transaction = (TBaseInfo as CWFFH1FmsStatusTransaction);
                    SDKFFPROTOCOLLib.ISDKFFFmsStatusRequest sdkResponse = pProtocolData as SDKFFPROTOCOLLib.ISDKFFFmsStatusRequest;
                    sdkResponse.ErrorType = (SDKFFPROTOCOLLib.enumSDKFFFmsErrorType)transaction.ErrorType;
                    if (sdkResponse.ErrorType != SDKFFPROTOCOLLib.enumSDKFFFmsErrorType.enumSDKFFFmsErrorNoError)
                    {
                        sdkResponse.ErrorClass = transaction.ErrorClass;
                        sdkResponse.ErrorCode = transaction.ErrorCode;
                        sdkResponse.ErrorAdditionalCode = transaction.AdditionalCode;
                        sdkResponse.ErrorAdditionalDesc = transaction.AdditionalDescription;
                        if (transaction.ErrorType == FF_ERROR_TYPE.OD_ERROR)
                        {
                            sdkResponse.ErrorOdIndex = transaction.OdIndex;
                        }
                    }
                    // The status enums are cast by underlying value into the SDK enums, so their
                    // members must keep the same numbers.
                    sdkResponse.LogicalStatus = (SDKFFPROTOCOLLib.enumSDKFFFmsLogicalStatus)transaction.LogicalStatus;
                    sdkResponse.PhysicalStatus = (SDKFFPROTOCOLLib.enumSDKFFFmsPhysicalStatus)transaction.PhysicalStatus;
                    sdkResponse.LocalDetail = transaction.LocalDetail;
                    ret = true;
                }
                #endregion
            }
            catch (Exception e)
            {
                // Any exception raised while reading transaction fields or setting SDK properties
                // is traced, and the method returns false.
                Tracer.Exception(TRACE_MODULE.TM_ERROR, "Exception whgile converting TInfo to ISDKFFProtocol*", e);
            }


            return ret;
        }
    }
}
