namespace ZenbeFen.Communication
{
  /// <summary>
  /// This is the implementation of the logical command
  /// "request-exclusive". This is implemented as a transaction
  /// mainly to facilitate serialization of transactions within a 
  /// TransactionBlock. 
  /// </summary>

  public class RequestExclusiveTransaction : BaseTransactionInfo
  {
    private bool _bAccessGained = false;
    private string _strExclusiveKey = null;

    public RequestExclusiveTransaction()
    {
    }

    public RequestExclusiveTransaction(BaseContextInfo baseContextInfo)
    {
      ContextInfo = baseContextInfo;
    }

    public bool AccessGained
    {
      get { return _bAccessGained; }
      set { _bAccessGained = value; }
    }

    public string ExclusiveKey
    {
      get { return _strExclusiveKey; }
      set { _strExclusiveKey = value; }
    }
  }
}
