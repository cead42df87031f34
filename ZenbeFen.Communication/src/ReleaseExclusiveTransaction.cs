namespace ZenbeFen.Communication
{
  /// <summary>
  /// This is an implementation of the logical "release-exclusive"
  /// command. This transaction is offered as a 
  /// convenience mechanism to facilitate writing 4.x 
  /// protocol-specific code.
  /// </summary>

  public class ReleaseExclusiveTransaction : BaseTransactionInfo
  {
    private bool _bReleaseAccepted = false;
    private string _strExclusiveKey = null;

    public ReleaseExclusiveTransaction(string strExclusiveKey)
    {
      _strExclusiveKey = strExclusiveKey;
    }

    /// <summary>
    /// Also attaches the context of the originating request.
    /// </summary>
    public ReleaseExclusiveTransaction(string strExclusiveKey, BaseContextInfo baseContextInfo)
    {
      _strExclusiveKey = strExclusiveKey;
      ContextInfo = baseContextInfo;
    }

    public bool ReleaseAccepted
    {
      get { return _bReleaseAccepted; }
      set { _bReleaseAccepted = value; }
    }

    public string ExclusiveKey
    {
      get { return _strExclusiveKey; }
    }
  }
}
