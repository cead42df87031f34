/*
 * Base for protocol-specific converters that turn SDK or fieldbus data into FDT XML documents and
 * back. Initialize must run once before anything else: it stores the paths and the tracer, builds
 * a schema collection with a resolver, loads the two base schemas plus the subclass's protocol
 * schemas, and then calls OnInitialize to create the XML provider. Subclasses implement the
 * request and response conversions. The base supplies connect-response storage, parsing of
 * communication errors in transaction responses, and XDR validation that callers gate with
 * ValidateIncoming and ValidateOutgoing.
 */
using System;
using ZenbeFen.BaseDefinitions;
using ZenbeFen.Tracer;
using System.Xml;
using System.Xml.Schema;
using ZenbeFen.Communication.XmlProvider;

namespace ZenbeFen.Communication
{
  public abstract class BaseCommXMLConverter
  {
    #region Member Variables.
    XmlSchemaCollection _schemaCollection;
    protected string _strSchemaPath;
    protected string _strDataPath;
    protected VeldeLin _Tracer;
    protected BaseCommXmlProvider _XmlProvider;

    protected XmlSchemaResolver _XmlResolver;

    /// <summary>
    /// Bit flags: ALL is OUTGOING | INCOMING (0x01 | 0x02 = 0x03), so ValidateIncoming and
    /// ValidateOutgoing both hold for ALL and neither holds for NONE.
    /// </summary>
    [Flags]
    public enum XC_VALIDATION
    {
      NONE = 0x00,
      OUTGOING = 0x01,
      INCOMING = 0x02,
      ALL = 0x03,
    };
    private XC_VALIDATION _enValidationMode;

    protected string SchemaPath
    {
      get { return _strSchemaPath; }
    }

    protected string DataPath
    {
      get { return _strDataPath; }
    }

    protected VeldeLin Tracer
    {
      get { return _Tracer; }
    }

    /// <summary>
    /// Set at the start of Initialize, before any schema work, so a second call does nothing even
    /// if the first one failed partway.
    /// </summary>
    private bool _bIsInitialized = false;
    public BaseCommXmlProvider CommXmlProvider
    {
      get { return _XmlProvider; }
    }

    protected string _LastValidationErrorMessage = "";
    #endregion


    public BaseCommXMLConverter()
    {
      //Set validation mode to default value: Validate only incoming documents
      _enValidationMode = XC_VALIDATION.INCOMING;
    }

    public void Initialize(string strSchemaPath, string strDataPath, VeldeLin Tracer)
    {
      if (!_bIsInitialized)
      {
        _bIsInitialized = true ;
        _strSchemaPath = strSchemaPath;
        _strDataPath = strDataPath;

        _schemaCollection = new System.Xml.Schema.XmlSchemaCollection();
        // Reads the subclass's ProtocolId, so that override must already return its value when
        // Initialize runs.
        _XmlResolver = new XmlSchemaResolver(strDataPath, strSchemaPath, ProtocolId);
        _XmlResolver.AssignTo(_schemaCollection);
        
        //base schemes
        try
        {
          // Stored inside the try, before any schema is loaded; the catch below traces through the
          // parameter, which shadows the Tracer property.
          _Tracer = Tracer;
          //target namespace = "x-schema:FDTDataTypesSchema.xml"
          AddSchema("x-schema:FDTDataTypesSchema.xml", "FDTDataTypesSchema.xml");

          //target namespace = "x-schema:DTMParameterSchema.xml"
          AddSchema("x-schema:DTMParameterSchema.xml", "DTMParameterSchema.xml");

          //validation schemes of the protocol specific plugin
          AddProtocolSchemas();
        }
        catch (Exception ex)
        {
          Tracer.Exception(TRACE_MODULE.COMMUNICATION, ex);
        }

        // Runs even when schema loading threw, so CommXmlProvider is set up regardless of schema
        // errors.
        OnInitialize();
      }
    }

    /// <summary>
    /// Override this to install a derived BaseCommXmlProvider; until Initialize has run,
    /// CommXmlProvider returns null.
    /// </summary>
    protected virtual void OnInitialize()
    {
      _XmlProvider = new BaseCommXmlProvider();
    }

    public abstract void AddProtocolSchemas();
    public abstract string ProtocolId { get; }
    public abstract string SDKProtocolName { get; }

    /// <summary>
    /// Wraps the overridable Handle_OnDisconnect so that any exception is traced instead of
    /// reaching the caller; the tracing relies on Initialize having stored the tracer.
    /// </summary>
    public void OnDisconnect()
    {
      try
      {
        Handle_OnDisconnect();
      }
      catch (Exception ex)
      {
        //catch generic exceptions
        Tracer.Exception(TRACE_MODULE.COMMUNICATION, ex);
      }
    }

    public virtual void Handle_OnDisconnect()
    { }

    public abstract string ConvertConnectRequest(object objAddress);
    public abstract string ConvertConnectRequest(object objAddress, BaseCommConnectInfo connectInfo);

    public abstract bool ConvertTransactionRequest(string strCommunicationReference, BaseTransactionInfo transactionInfo);
    public abstract string ConvertDisconnectRequest(string strCommunicationReference);
    public abstract string ConvertDisconnectRequest(BaseDisconnectInfo disconnectInfo);

    /// <summary>
    /// Extracts the communicationReference attribute of the ConnectResponse element. It returns
    /// null when the attribute is missing, when the document cannot be parsed, or when the value
    /// equals the all-zero GUID string; any other value is returned unchanged.
    /// </summary>
    protected virtual string GetCommRefInConnectResponse(string strConnect)
    {
      string strCommRef = null;
      try
      {
        XmlSeeker seeker = new XmlSeeker(strConnect);
        XmlNode xmlNode = seeker.SelectSingleNode("//x:FDT/x:ConnectResponse/@communicationReference");
        if (xmlNode != null)
        {
          if (xmlNode.Value != "00000000-0000-0000-0000-000000000000")
            strCommRef = xmlNode.Value;
        }
      }
      catch
      {
        strCommRef = null;
      }
      return strCommRef;
    }

    /// <summary>
    /// The default only stores the raw response on connectInfo and always reports true; overrides
    /// can parse it, for example with GetCommRefInConnectResponse.
    /// </summary>
    public virtual bool ConvertConnectResponse(string strConnectResponse, ref BaseCommConnectInfo connectInfo)
    {
      connectInfo.FieldbusFrameResponse = strConnectResponse;
      return true;
    }

    public abstract bool ConvertTransactionResponse(ref BaseTransactionInfo transactionInfo, COMMUNICATION_ERROR commError);

    public abstract bool ConvertDisconnectResponse(string strDisconnectResponse, ref BaseDisconnectInfo disconnectInfo);

    /// <summary>
    /// Returns true when the response carries a CommunicationError, which means the transaction
    /// failed, not that the conversion succeeded. Example: communicationError="busy" sets CommError
    /// to BUSY, marks the transaction unsuccessful and returns true. An unlisted value maps to
    /// NO_VALID_RESPONSE. When there is no such attribute, TInfo is left unchanged and the method
    /// returns false.
    /// </summary>
    public virtual bool ConvertTransactionResponse(string strTransactionResponse, ref BaseTransactionInfo TInfo)
    {
      bool bTransactionFailed = false;
      XmlSeeker seeker = new XmlSeeker(strTransactionResponse, true, _Tracer, _strSchemaPath, _strDataPath, ProtocolId);
      XmlNode xmlData = seeker.SelectSingleNode("//x:FDT/fdt:CommunicationError/@communicationError");
      if (xmlData != null)
      {
        bTransactionFailed = true;

        switch (xmlData.InnerText)
        {
          case "abort":
            TInfo.CommError = COMMUNICATION_ERROR.ABORT;
            break;
          case "busy":
            TInfo.CommError = COMMUNICATION_ERROR.BUSY;
            break;
          case "invalidCommunicationReference":
            TInfo.CommError = COMMUNICATION_ERROR.INVALID_COMMREF;
            break;
          case "noConnection":
            TInfo.CommError = COMMUNICATION_ERROR.NO_CONNECTION;
            break;
          case "noParallelServices":
            TInfo.CommError = COMMUNICATION_ERROR.NO_PARALLEL_SERVICES;
            break;
          case "noPendingRequest":
            TInfo.CommError = COMMUNICATION_ERROR.NO_PENDING_REQUEST;
            break;
          case "timeout":
            TInfo.CommError = COMMUNICATION_ERROR.TIMEOUT;
            break;
          case "dtmSpecific":
            TInfo.CommError = COMMUNICATION_ERROR.DTM_SPECIFIC;
            break;
          default:
            TInfo.CommError = COMMUNICATION_ERROR.NO_VALID_RESPONSE;
            break;
        }
        TInfo.SetTransactionSuccessful = false;
      }

      return bTransactionFailed;
    }


    /// <summary>
    /// Looks the file up through the resolver's ImprovePath and adds it under the given namespace
    /// only if a file exists there; a missing schema is skipped with no error and no trace.
    /// </summary>
    protected void AddSchema(string strNameSpace, string strFileName)
    {
      // Use the resolver to first find the specified schema
      string strVeldeLinSchemaPath = _XmlResolver.ImprovePath(strFileName);

      // Check if the resolver has located the schema, add it to the collection
      if (System.IO.File.Exists(strVeldeLinSchemaPath))
        _schemaCollection.Add(strNameSpace, strVeldeLinSchemaPath);
    }

    public abstract bool ConvertSDKTransactionRequest(object data, out BaseTransactionInfo TInfo);

    public abstract bool ConvertSDKTransactionResponse(BaseTransactionInfo TBaseInfo, object objProtocolData);


    #region Validation methods

    public void SetValidationMode(XC_VALIDATION enValidationMode)
    {
      _enValidationMode = enValidationMode;
    }
    public bool ValidateIncoming()
    {
      return ((_enValidationMode & XC_VALIDATION.INCOMING) > 0);
    }
    public bool ValidateOutgoing()
    {
      return ((_enValidationMode & XC_VALIDATION.OUTGOING) > 0);
    }


    /// <summary>
    /// Shared between Validate and ValidationCallBack: Validate sets it to true first, and any
    /// validation event or exception clears it.
    /// </summary>
    bool _bValidatingResult;
    public bool Validate(string xmlDocument)
    {
      _bValidatingResult = true;
      _LastValidationErrorMessage = "";

      try
      {
        // Initialize validating reader with specific node type
        // This is done to avoid the DTD to cause unwanted validity errrors
        XmlValidatingReader reader = new XmlValidatingReader(xmlDocument, XmlNodeType.Element, null);

        //Set validation type XDR schema validation
        reader.ValidationType = ValidationType.XDR;

        // Make sure that the resolver is also added to the validator
        reader.XmlResolver = _XmlResolver;

        // Add schemas to validation
        reader.Schemas.Add(_schemaCollection);

        // With a handler attached, validation errors are reported through it rather than thrown,
        // so reading continues and the callback may fire several times; only the last message is
        // kept.
        reader.ValidationEventHandler += new ValidationEventHandler(ValidationCallBack);

        // Read through complete document to cause validation callbacks for all nodes
        while (reader.Read())
        {
        }

        reader.Close();
      }
      catch (Exception ex)
      {
        // Reader failures such as malformed XML land here and also yield false, but they do not
        // set the last error message.
        _bValidatingResult = false;
        Tracer.Exception(TRACE_MODULE.XML, ex);
      }

      return _bValidatingResult;
    }

    private void ValidationCallBack(object sender, ValidationEventArgs args)
    {
      _bValidatingResult = false;
      _LastValidationErrorMessage = args.Exception.Message;
      Tracer.Exception(TRACE_MODULE.XML, args.Exception);
    }

    #endregion Validation methods

    /// <summary>
    /// Utility function to map string to boolean
    /// </summary>
    public static bool GetBoolean(string strBoolean)
    {
      // Defaults to true: only "0" or a case-insensitive "false" give false, so "1", "true" and
      // any other text such as "yes" give true. A null argument throws at ToUpper.
      bool bResult = true;

      if ((strBoolean == "0") || (strBoolean.ToUpper() == "FALSE"))
      {
        bResult = false;
      }
      else if ((strBoolean == "1") || (strBoolean.ToUpper() == "TRUE"))
      {
        bResult = true;
      }

      return bResult;
    }

    /// <summary>
    /// Lets subclasses in other assemblies set the flag, since
    /// BaseTransactionInfo.SetTransactionSuccessful is internal.
    /// </summary>
    protected void SetTransactionSuccessful(BaseTransactionInfo TInfo, bool bSuccessful)
    {
      TInfo.SetTransactionSuccessful = bSuccessful;
    }

  }
}
