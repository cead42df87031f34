using System;
using System.Collections.Generic;

namespace ZenbeFen.Communication
{
  /// <summary>
  /// This class is a wrapper for a standard .Net Queue class. 
  /// The original Queue class allows to store arbitrary objects in the queue.
  /// Since we are only using certain objects named BaseTransactions, this
  /// wrapper class denies inserting other objects than BaseTransactions
  /// in the queue.
  /// </summary>
  public class TransactionQueue : System.Collections.Queue
  {
    /// <summary>
    /// Default constructor
    /// </summary>
    public TransactionQueue()
    {
    }

    /// <summary>
    /// Constructor with an initial transaction
    /// </summary>
    /// <param name="TInfo">Object to be inserted in the queue</param>
    public TransactionQueue(BaseTransactionInfo TInfo)
      : base(1)
    {
      lock (this)
      {
        base.Enqueue(TInfo);
      }
    }

    /// <summary>
    /// This class overrides the function that inserts objects in the queue.
    /// Only objects derived from the class BaseTransaction can be added.
    /// If an object that is not a member of BaseTransaction is added,
    /// an exception will be thrown.
    /// </summary>
    /// <param name="obj">The object to be added. The object must be a member
    /// of the BaseTransaction class.</param>
    public override void Enqueue(object obj)
    {
      lock (this)
      {
        // Accepts only strict subclasses, so a plain BaseTransactionInfo instance is rejected. A
        // null obj throws a NullReferenceException.
        if (obj.GetType().IsSubclassOf(Type.GetType("ZenbeFen.Communication.BaseTransactionInfo")))
          base.Enqueue(obj);
        else
          throw new Exception("Only BaseTransactions can be added");
      }
    }
  }

}
