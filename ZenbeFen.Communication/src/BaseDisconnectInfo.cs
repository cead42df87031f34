/*
 * Holds one disconnect: the request frame and invoke id are given at construction, while the
 * response, communication reference and owning TransactionBlock are set later, for example by a
 * converter's ConvertDisconnectResponse.
 */
namespace ZenbeFen.Communication
{
  public class BaseDisconnectInfo
  {
    private string m_FieldbusFrameRequest = null;
    private string m_FieldbusFrameResponse = null;
    private TransactionBlock _TBlock;
    private string _strInvokeID;
    /// <summary>
    /// Starts null, unlike the request frame and invoke id, until a converter or caller assigns it.
    /// </summary>
    private string _strCommunicationReference;

    public BaseDisconnectInfo(string strDisconnectRequestDoc, string strInvokeId)
    {
      FieldbusFrameRequest = strDisconnectRequestDoc;
      _strInvokeID = strInvokeId;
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

    public string InvokeID
    {
      get { return _strInvokeID; }
      set { _strInvokeID = value; }
    }

    public string CommunicationReference
    {
      get { return _strCommunicationReference; }
      set { _strCommunicationReference = value; }
    }
  }
}
