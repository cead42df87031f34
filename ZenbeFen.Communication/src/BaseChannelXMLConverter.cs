using System;
using System.Xml.Schema;

using ZenbeFen.Tracer;
using Jigfdt.Fdt100;

namespace ZenbeFen.Communication
{
  /// <summary>
  /// Base for channel-side converters between FDT fieldbus frames and the request and response
  /// objects.
  /// </summary>
  public abstract class BaseChannelXMLConverter
  {
    private XmlSchemaCollection _schemaCollection;
    private string _strSchemaPath;
    private string _strDataPath;

    protected string SchemaPath
    {
      get { return _strSchemaPath; }
    }

    protected string DataPath
    {
      get { return _strDataPath; }
    }

    public BaseChannelXMLConverter()
    {

    }

    /// <summary>
    /// Call this before validating; it replaces any schema collection built earlier.
    /// </summary>
    public void Initialize(string strSchemaPath, string strDataPath)
    {
      _strSchemaPath = strSchemaPath;
      _strDataPath = strDataPath;
      _schemaCollection = new XmlSchemaCollection();
      // AddSchemata returns the names of missing schema files, but that return value is discarded
      // here.
      AddSchemata(ref _schemaCollection);
    }

    /// <summary>
    /// Always returns false, whatever document is passed in.
    /// </summary>
    public bool Validate(string strXmlDocument)
    {
      bool bResult = false;

      return bResult;
    }

    public abstract string ProtocolId{get;}

    /// <summary>
    /// Insert connect request to interface (connect request contains protocol information and param to connect to device)
    /// 
    /// </summary>
    /// <param name="callback">The callback interface to handle the connect response</param>
    /// <param name="protocolId">Protocol id</param>
    /// <param name="strConnectRequest">Connect request doc (FDT-Fieldbus-Frame)</param>
    /// <returns>confirmation to insert (connect info contains the frame to send to the fieldbus)</returns>
    public abstract BaseChannelConnectInfo ConvertConnectRequest(
      IFdtCommunicationEvents callback,
      string invokeId,
      string protocolId,
      string strConnectRequest);

    /// <summary>
    /// Insert transaction request to interface
    /// </summary>
    /// <param name="strTransactionRequest">Transaction request doc (FDT-Fieldbus-Frame)</param>
    /// <returns>confirmation to insert (TransactionInfo contains the frame to send to the fieldbus)</returns>
    public abstract BaseTransactionInfo ConvertTransactionRequest(string strTransactionRequest);

    /// <summary>
    /// Insert disconnect request to interface (disconnect request the connection for a port)
    /// </summary>
    /// <param name="strTransactionRequest">Disconnect request doc (FDT-Fieldbus-Frame)</param>
    /// <returns>confirmation to insert (disconnect info contains the frame to send to the fieldbus)</returns>
    public abstract BaseDisconnectInfo ConvertDisconnectRequest(string strTransactionRequest);

    /// <summary>
    /// Retrieve the communication reference of a disconnect request, if the reference is present in the frame
    /// </summary>

    public abstract string GetCommRefInDisconnectRequest(string strTransaction);

    /// <summary>
    /// Retrieve the communication reference of a transaction request, if the reference is present in the frame
    /// </summary>
    public abstract string GetCommRefInTransactionRequest(string strDisconnect);

    /// <summary>
    /// Get the communication reference of an abort document
    /// </summary>
    public abstract string GetCommRefInAbort(string strAbort);

    /// <summary>
    /// Convert connect response (FDT-Fieldbus-Frame) to fieldbus response
    /// </summary>
    /// <param name="bSuccess">success flag </param>
    /// <returns>FDT-Fieldbus-Frame</returns>
    public abstract string ConvertConnectResponse(BaseChannelConnectInfo connectInfo, bool bSuccess);

    /// <summary>
    /// Convert tranaction response (FDT-Fieldbus-Frame) to fieldbus response
    /// </summary>
    /// <returns>FDT-Fieldbus-Frame</returns>
    public abstract string ConvertTransactionResponse(BaseTransactionInfo transactionInfo);

    /// <summary>
    /// Convert disonnect response (FDT-Fieldbus-Frame) to fieldbus response
    /// </summary>
    /// <param name="bSuccess">success flag </param>
    /// <returns>FDT-Fieldbus-Frame</returns>
    public abstract string ConvertDisconnectResponse(BaseDisconnectInfo disconnectInfo, bool bSuccess);

    /// <summary>
    /// Set base schemata to use for validation
    /// </summary>
    /// <returns>string with name of missing schema files</returns>
    public abstract string AddSchemata(ref XmlSchemaCollection schemaCollection);
  }
}
