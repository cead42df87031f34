/*
 * Carries the invoke id of the request that started an operation, together with its communication
 * reference; when the shorter constructors are used, both default to empty strings, never null.
 */
namespace ZenbeFen.Communication
{
  public class BaseContextInfo
  {
    private string _originInvokeId;
    private string _commRef;

    public BaseContextInfo()
    {
      _originInvokeId = "";
      _commRef = "";
    }

    public BaseContextInfo(string invokeId)
    {
      _originInvokeId = invokeId;
      _commRef = "";
    }

    public BaseContextInfo(string invokeId, string commRef)
    {
      _originInvokeId = invokeId;
      _commRef = commRef;
    }

    public string OriginInvokeId
    {
      get { return _originInvokeId; }
      set { _originInvokeId = value; }
    }

    public string CommRef
    {
      get { return _commRef; }
      set { _commRef = value; }
    }
  }
}
