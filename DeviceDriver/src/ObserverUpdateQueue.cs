/*
 * Runs observer and set-value callbacks in arrival order through a queue. Each Add method wraps
 * its callback and arguments in an IUpdateItem, and AddUpdateItem enqueues it, clears the
 * queue-empty event and signals the trigger event. HandleQueuedItems dequeues items one at a time
 * and calls Trigger on each outside the lock. The queue's SyncRoot lock guards both the queue and
 * the queue-empty event's resets and sets, so WaitQueueEmpty returns once HandleQueuedItems has
 * found the queue empty after running its items.
 */
using System;
using System.Runtime.InteropServices;
using System.Threading;
using System.Collections;
using Types;
using CoDIA.Infrastructure.Logging;


namespace DeviceDriver
{
  /// <summary>
  /// A deferred callback; each subclass stores its arguments at construction and passes them
  /// unchanged to its delegate in Trigger.
  /// </summary>
  public abstract class IUpdateItem
  {
    public abstract void Trigger();
  }

  public class CObserverUpdateItem : IUpdateItem
  {
    private tObserverCallBack _pObserverCallBack;
    private IAttributeValueBase _pAttributeValueObject;
    private tAttributeFlags _enAttributeFlags;
    private tParamFlags _enParamFlags;
    private eOnOfflineIdx _enOnOffline;
    private int _attributeId;

    public CObserverUpdateItem(tObserverCallBack pObserverCallBack,
      IAttributeValueBase pAttributeValueObject,
      tAttributeFlags enAttributeFlags,
      tParamFlags enParamFlags,
      int attributeId,
      eOnOfflineIdx enOnOffline)
    {
      this._pObserverCallBack = pObserverCallBack;
      this._pAttributeValueObject = pAttributeValueObject;
      this._enAttributeFlags = enAttributeFlags;
      this._enParamFlags = enParamFlags;
      this._attributeId = attributeId;
      this._enOnOffline = enOnOffline;
    }

    public override void Trigger()
    {
      this._pObserverCallBack(this._pAttributeValueObject, this._enAttributeFlags, this._enParamFlags, this._attributeId, this._enOnOffline);
    }
  }

  public class CSetValueCallbackItem : IUpdateItem
  {
    private tSetValueCallBack _pSetValueCallBack;
    private IAttributeValueBase _pAttributeValueObject;
    private tParamFlags _enParamFlags;
    private eOnOfflineIdx _enOnOffline;
    private int _attributeId;

    public CSetValueCallbackItem(tSetValueCallBack pObserverCallBack,
      IAttributeValueBase pAttributeValueObject,
      tParamFlags enParamFlags,
      int attributeId,
      eOnOfflineIdx enOnOffline)
    {
      this._pSetValueCallBack = pObserverCallBack;
      this._pAttributeValueObject = pAttributeValueObject;
      this._enParamFlags = enParamFlags;
      this._attributeId = attributeId;
      this._enOnOffline = enOnOffline;
    }

    public override void Trigger()
    {
      this._pSetValueCallBack(this._pAttributeValueObject, this._enParamFlags, this._attributeId, this._enOnOffline);
    }
  }

  public partial class CObserverUpdateQueue
  {
    /// <summary>
    /// 0 until the first Dispose call swaps it to 1; it is an int because
    /// Interlocked.CompareExchange works on it.
    /// </summary>
    private int _iExecutedDispose;
    private bool _bStopObserverUpdateThread;
    private AutoResetEvent _pObserverUpdateThreadTriggerEvent;
    private ManualResetEvent _pObserverUpdateQueueEmpty;
    private Thread _pObserverUpdateThread = null;
    private Queue _pPendingObserverUpdates;

    public CObserverUpdateQueue()
    {
      this._iExecutedDispose = 0;
      this._pPendingObserverUpdates = new Queue();
      this._pObserverUpdateThreadTriggerEvent = new AutoResetEvent(false);
      // Starts signaled, so WaitQueueEmpty returns at once on a queue that never held an item.
      this._pObserverUpdateQueueEmpty = new ManualResetEvent(true);
    }

    public void Dispose()
    {
      // Only the first call passes the 0-to-1 exchange and reaches Release; later calls do
      // nothing. Finalization is suppressed only when Release returns true.
      if (Interlocked.CompareExchange(ref this._iExecutedDispose, 1, 0) == 0 && this.Release(true))
      {
        GC.SuppressFinalize(this);
      }
    }

    public void AddObserverUpdate(tObserverCallBack pObserverCallBack, IAttributeValueBase pAttributeValueObject, tAttributeFlags enAttributeFlags, tParamFlags enParamFlags, int attributeId, eOnOfflineIdx enOnOffline)
    {
      CObserverUpdateItem updateItem = new CObserverUpdateItem(pObserverCallBack, pAttributeValueObject, enAttributeFlags, enParamFlags, attributeId, enOnOffline);
      this.AddUpdateItem(updateItem);
    }

    public void AddSetValueCallBack(tSetValueCallBack pSetValueCallBack, IAttributeValueBase pAttributeValueObject, tParamFlags enParamFlags, int attributeId, eOnOfflineIdx enOnOffline)
    {
      CSetValueCallbackItem updateItem = new CSetValueCallbackItem(pSetValueCallBack, pAttributeValueObject, enParamFlags, attributeId, enOnOffline);
      this.AddUpdateItem(updateItem);
    }

    public void WaitQueueEmpty()
    {
      this._pObserverUpdateQueueEmpty.WaitOne();
    }

    /// <summary>
    /// Each pass takes one item under the lock and runs it without the lock, so a callback can
    /// enqueue new items without blocking. The loop continues while the queue was non-empty right
    /// after the dequeue. Returns true if at least one item was triggered, counting one whose
    /// callback threw.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    private bool HandleQueuedItems()
    {
      IUpdateItem nextItem = null;
      bool bQueueNotEmpty = false;
      bool bWorkDone = false;
      do
      {
        lock (this._pPendingObserverUpdates.SyncRoot)
        {
          if (this._pPendingObserverUpdates.Count > 0)
          {
            nextItem = this._pPendingObserverUpdates.Dequeue() as IUpdateItem;
          }
          bQueueNotEmpty = (this._pPendingObserverUpdates.Count > 0);
        }
        if (nextItem != null)
        {
          try
          {
            nextItem.Trigger();
          }
          catch (Exception exception)
          {
            // Only the message is logged, and the loop goes on with the next item.
            Log.Error(this, exception.Message);
          }
          bWorkDone = true;
        }
      }
      while (bQueueNotEmpty);
      // Set only while the queue is seen empty under the same lock that AddUpdateItem uses to
      // reset this event, so an item added meanwhile keeps it cleared.
      lock (this._pPendingObserverUpdates.SyncRoot)
      {
        if (this._pPendingObserverUpdates.Count == 0)
        {
          // The event is set after the last callback has returned, so a waiter sees every earlier
          // callback finished, not just dequeued.
          this._pObserverUpdateQueueEmpty.Set();
        }
      }
      return bWorkDone;
    }

    private void AddUpdateItem(IUpdateItem updateItem)
    {
      lock (this._pPendingObserverUpdates.SyncRoot)
      {
        this._pPendingObserverUpdates.Enqueue(updateItem);
        this._pObserverUpdateQueueEmpty.Reset();
      }
      // Set after leaving the lock. Being auto-reset, several adds before the consumer runs
      // collapse into one signal, which the draining loop in HandleQueuedItems covers.
      this._pObserverUpdateThreadTriggerEvent.Set();
    }
  }
}
