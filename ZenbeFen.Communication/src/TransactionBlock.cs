/*
 * Groups a queue of transactions into one unit of work with a type, priority, attributes, invoke
 * id, optional progress label and result. The constructor links every queued transaction back to
 * the block and records their count, and AddTransaction does the same for later additions. State
 * changes made through SetCurrentState are pushed to the callback; the pending and finished
 * counters are only stored here, for outside code to update.
 */
using System;

namespace ZenbeFen.Communication
{
  public enum BLOCK_RESULT
  {
    /// <summary>
    /// BRESULT_NOT_OK is an alias of FALSE (0); TRUE is 1 and UNKNOWN is 2.
    /// </summary>
    FALSE = 0,
    TRUE,
    UNKNOWN,
    BRESULT_NOT_OK = FALSE,
  }

  public class TransactionBlock
  {
    private BaseDefinitions.TRANSACTION_TYPE _Type;
    private string _InvokeId;
    private TransactionQueue _Transactions;
    private int _iNumberOfTransactions;
    private int _iNumberOfPendingTransactions;
    private int _iNumberOfFinishedTransactions;
    private bool _bShowProgress;
    private string _strProgressLabel;
    private BLOCK_RESULT _bBlockResult;
    private ITransactionCallback _Callback;
    private BaseDefinitions.TBLOCK_STATE _TBlockState;
    private BaseDefinitions.TBLOCK_ATTRIBUTES _TBlockAttributes;
    private BaseDefinitions.TRANSACTION_PRIORITY _TBlockPriority;
    private string _strExclusiveKey;

    public BaseDefinitions.TRANSACTION_TYPE Type
    {
      get { return _Type; }
    }

    public string InvokeId
    {
      get { return _InvokeId; }
    }

    public TransactionQueue Transactions
    {
      get { return _Transactions; }
    }

    public int NumberOfTransactions
    {
      get { return _iNumberOfTransactions; }
    }

    public int PendingTransactions
    {
      get { return _iNumberOfPendingTransactions; }
    }

    /// <summary>
    /// Read-write twin of PendingTransactions; nothing in this class changes the count, which
    /// starts at 0.
    /// </summary>
    public int SetPendingTransactions
    {
      get { return _iNumberOfPendingTransactions; }
      set { _iNumberOfPendingTransactions = value; }
    }

    public int FinishedTransactions
    {
      get { return _iNumberOfFinishedTransactions; }
    }

    public int SetFinishedTransactions
    {
      get { return _iNumberOfFinishedTransactions; }
      set { _iNumberOfFinishedTransactions = value; }
    }

    public bool ShowProgress
    {
      get { return _bShowProgress; }
    }

    public string ProgressLabel
    {
      get { return _strProgressLabel; }
    }

    public BLOCK_RESULT BlockResult
    {
      get { return _bBlockResult; }
      set { _bBlockResult = value; }
    }

    public ITransactionCallback Callback
    {
      get { return _Callback; }
    }

    public BaseDefinitions.TBLOCK_STATE CurrentState
    {
      get { return _TBlockState; }
    }

    public BaseDefinitions.TBLOCK_STATE SetCurrentState
    {
      // Stores the state before calling the callback, so the callback sees the new CurrentState;
      // the call is synchronous, and a null callback only skips the notification.
      set 
      { 
        _TBlockState = value;
        if (_Callback != null)
          _Callback.OnTransactionBlockStateChange(this, _TBlockState);
      }
    }

    public BaseDefinitions.TBLOCK_ATTRIBUTES Attributes
    {
      get { return _TBlockAttributes; }
    }

    public BaseDefinitions.TRANSACTION_PRIORITY Priority
    {
      get { return _TBlockPriority; }
    }

    public string ExclusiveKey
    {
      get { return _strExclusiveKey; }
      set { _strExclusiveKey = value; }
    }

    public TransactionBlock(
      TransactionQueue transactions,
      ITransactionCallback TCallback,
      BaseDefinitions.TRANSACTION_TYPE type,
      BaseDefinitions.TRANSACTION_PRIORITY nPriority,
      BaseDefinitions.TBLOCK_ATTRIBUTES attributes,
      string invokeId,
      string strProgressLabel
      )
    {
      _Type = type;
      _InvokeId = invokeId;
      _Transactions = transactions;
      _strProgressLabel = strProgressLabel;
      _bBlockResult = BLOCK_RESULT.TRUE;
      _TBlockPriority = nPriority;
      _TBlockAttributes = attributes;

      // A null or empty label turns the progress display off; any non-empty label turns it on.
      if ((strProgressLabel != null) && (strProgressLabel.Length > 0))
      {
        _bShowProgress = true;
      }
      else
      {
        _bShowProgress = false;
      }

      // Fixed at construction and raised only by AddTransaction; it is not lowered when items are
      // dequeued. A null queue throws here.
      _iNumberOfTransactions = transactions.Count;
      _Callback = TCallback;
      // Starts at ERROR and is set directly, so no callback fires for the initial state.
      _TBlockState = BaseDefinitions.TBLOCK_STATE.ERROR;

      foreach (BaseTransactionInfo transaction in transactions)
      {
        transaction.SetTBlock = this;
      }

      // A TRANSCEIVE block always gets SINGLE_TRANSACTION_ONLY added to whatever attributes were
      // passed; other types keep their attributes as given.
      if (Type == BaseDefinitions.TRANSACTION_TYPE.TRANSCEIVE)
      {
        _TBlockAttributes = _TBlockAttributes | BaseDefinitions.TBLOCK_ATTRIBUTES.SINGLE_TRANSACTION_ONLY;
      }

    }

    /// <summary>
    /// Builds an EXCLUSIVE block with HIGH priority, no attributes, a new GUID invoke id and no
    /// progress label, then stores the exclusive key.
    /// </summary>
    public TransactionBlock(
      TransactionQueue transactions,
      ITransactionCallback TCallback,
      string strExclusiveKey
      )
      : this(transactions, TCallback, BaseDefinitions.TRANSACTION_TYPE.EXCLUSIVE, BaseDefinitions.TRANSACTION_PRIORITY.HIGH, BaseDefinitions.TBLOCK_ATTRIBUTES.NONE, Guid.NewGuid().ToString(), null)
    {
      _strExclusiveKey = strExclusiveKey;
    }

    /// <summary>
    /// Sets the back-reference before enqueuing; if Enqueue throws, TInfo already points to this
    /// block but the count is not raised.
    /// </summary>
    public void AddTransaction(BaseTransactionInfo TInfo)
    {
      TInfo.SetTBlock = this;
      _Transactions.Enqueue(TInfo);
      _iNumberOfTransactions++;
    }

  }
}
