/*
 * Holds the state of one connect on the communication side. The outgoing connect frame and invoke
 * id are given at construction; the response, communication reference and owning block are filled
 * in later, for example when BaseCommXMLConverter.ConvertConnectResponse stores the raw response.
 */
namespace ZenbeFen.Communication
{
  public class BaseCommConnectInfo
  {
    private string m_FieldbusFrameRequest = null;
    private string m_FieldbusFrameResponse = null;
    private TransactionBlock _TBlock;
    private string _strCommRef = null;
    private string _strInvokeId;
    private bool _bCheckDirectResponse = true;

    /// <summary>
    /// Takes the document first and the invoke id second, the reverse of BaseChannelConnectInfo's
    /// argument order.
    /// </summary>
    public BaseCommConnectInfo(string strConnectRequestDoc, string strInvokeId)
    {
      FieldbusFrameRequest = strConnectRequestDoc;
      _strInvokeId = strInvokeId;
    }

    public string FieldbusFrameRequest
    {
      get { return m_FieldbusFrameRequest; }
      set { m_FieldbusFrameRequest = value; }
    }

    public string FieldbusFrameResponse
    {
      get { return m_FieldbusFrameResponse; }
      set { m_FieldbusFrameResponse = value; }
    }

    public TransactionBlock TBlock
    {
      get { return _TBlock; }
    }

    internal TransactionBlock SetTBlock
    {
      set { _TBlock = value; }
    }

    public string CommRef
    {
      get { return _strCommRef; }
      set { _strCommRef = value; }
    }

    public string InvokeId
    {
      get { return _strInvokeId; }
      set { _strInvokeId = value; }
    }

    public bool CheckDirectResponse
    {
      get { return _bCheckDirectResponse; }
      set { _bCheckDirectResponse = value; }
    }
  }
}
