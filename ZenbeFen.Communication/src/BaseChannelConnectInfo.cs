/*
 * Carries one connect request on the channel side. It pairs the incoming FDT connect document with
 * the callback that must receive the answer and with the caller's invoke id, and later holds the
 * fieldbus response and the communication reference. BaseChannelXMLConverter builds it in
 * ConvertConnectRequest and reads it back in ConvertConnectResponse.
 */
using Jigfdt.Fdt100;

namespace ZenbeFen.Communication
{
  public class BaseChannelConnectInfo
  {

    private IFdtCommunicationEvents _Callback;
    private string m_FieldbusFrameRequest = null;
    private string m_FieldbusFrameResponse = null;
    private TransactionBlock _TBlock;
    private string _strCommRef = null;
    private string _strInvokeId;
    private bool _bCheckDirectResponse = true;

    public BaseChannelConnectInfo(IFdtCommunicationEvents callBack, string invokeId, string strConnectRequestDoc)
    {
      Callback = callBack;
      FieldbusFrameRequest = strConnectRequestDoc;
      _strInvokeId = invokeId;
    }

    public IFdtCommunicationEvents Callback
    {
      get { return _Callback; }
      set { _Callback = value; }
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

    /// <summary>
    /// Write-only and internal, so only code in this assembly can attach the owning
    /// TransactionBlock; outside code can only read it through TBlock.
    /// </summary>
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
