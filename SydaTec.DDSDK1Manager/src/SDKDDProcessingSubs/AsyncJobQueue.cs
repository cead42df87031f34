/*
 * Runs asynchronous jobs one at a time through the job manager. Enqueue hands a job straight to
 * the job manager when nothing is active and the normal queue is empty; otherwise it parks the
 * job. EnqueuePrio2 parks low-priority jobs in a second queue. Callers route a job's status
 * through Signal, whose AsyncStatusWrapper calls NextJob once the status reaches a final value.
 * NextJob then starts the next normal job, or a low-priority job only when the normal queue is
 * empty. State changes run under the normal queue's SyncRoot lock, which EnqueuePrio2 and NextJob
 * re-enter, and Dequeue drops an exit job directly followed by an enter job of the same object.
 */
using System.Collections;
using ZenbeFen.JobManager;
using ZenbeFen.Tracer;
using SDKTYPELIBLib;

namespace SydaTec.DDSDK1Manager.SDKDDProcessingSubs
{
  /// <summary>
  /// Manage job queue for asynchronous jobs
  ///
  /// Only one job is handed to the job manager at a time; further jobs are
  /// queued and started when the active job signals its final state.
  /// Low priority jobs are started only if no normal job is waiting.
  /// </summary>
  internal class AsyncJobQueue
  {
    #region "Members"

    private readonly CWTracer _Tracer;
    private readonly Queue _asyncJobQueue;
    /// <summary>
    /// Created by the first EnqueuePrio2 call and null until then, so readers check it for null
    /// first.
    /// </summary>
    private Queue _asyncJobQueuePrio2; // used at NextJob event
    private readonly clsJobManager _JobManager;
    private int _numEnqueues;
    private int _numSignals;
    /// <summary>
    /// Job currently handed to the job manager; null means the next Enqueue can start its job at
    /// once.
    /// </summary>
    private clsAsyncJob _activeJob;
    /// <summary>
    /// Snapshot of the method state's NumModifications, taken each time a job is handed to the job
    /// manager.
    /// </summary>
    private int _MethodChangeCounterAtJobStart;
    private readonly DDObjectState _MethodStatus;

    #endregion

    #region "Construction"

    public AsyncJobQueue(clsJobManager jobManager,
                         CWTracer tracer,
                         DDObjectState methodStatus)
    {
      _Tracer = tracer;
      _asyncJobQueue = new Queue();
      _JobManager = jobManager;
      _numEnqueues = 0;
      _numSignals = 0;
      _activeJob = null;
      _MethodChangeCounterAtJobStart = 0;
      _MethodStatus = methodStatus;
    }

    #endregion

    public void Enqueue(clsAsyncJob job)
    {
      lock (_asyncJobQueue.SyncRoot)
      {
        _Tracer.Trace(TRACE_MODULE.TR_MOD_MAIN, TRACE_LEVEL.TR_DETAIL,
                      "Enqueue: " + job);
        _numEnqueues++;
        if (_activeJob == null && _asyncJobQueue.Count == 0) // shortcut
        {
          _activeJob = job;
          _MethodChangeCounterAtJobStart = _MethodStatus.NumModifications;
          _JobManager.QueueJob(_activeJob);
        }
        else
        {
          _asyncJobQueue.Enqueue(job);
        }
      }
    }

    public void EnqueuePrio2(clsAsyncJob job)
    {
      lock (_asyncJobQueue.SyncRoot)
      {
        _Tracer.Trace(TRACE_MODULE.TR_MOD_MAIN, TRACE_LEVEL.TR_DETAIL,
                      "Enqueue-Prio2: " + job);
        if (_asyncJobQueuePrio2 == null) _asyncJobQueuePrio2 = new Queue();
        // The shortcut needs both queues empty, so a low-priority job never overtakes waiting
        // jobs; Enqueue re-enters the lock already held here.
        if (_activeJob == null && _asyncJobQueue.Count == 0 &&
            _asyncJobQueuePrio2.Count == 0) // shortcut
          Enqueue(job);
        else _asyncJobQueuePrio2.Enqueue(job);
      }
    }

    public ISDKAsyncStatus Signal(ISDKAsyncStatus asyncStatus)
    {
      // NextJob is reached only through the returned wrapper, so queued jobs start only if the
      // job's status is set through it.
      _numSignals++;
      // this wrapper allows "signal job-finished" hook
      return new AsyncStatusWrapper(asyncStatus, NextJob);
    }

    public int Count
    {
      get
      {
        // Example: one active job, two normal jobs and one low-priority job queued give 1 + 2 + 1
        // = 4.
        int cnt = _asyncJobQueue.Count;
        if (_asyncJobQueuePrio2 != null) cnt += _asyncJobQueuePrio2.Count;
        if (_activeJob != null) cnt++;
        return cnt;
      }
    }

    public ArrayList GetJobListSummary()
    {
      var buffer = new ArrayList();
      if (_activeJob != null)
        buffer.Add("active job: " + _activeJob);
      foreach (object o in _asyncJobQueue.ToArray())
        buffer.Add("queued    : " + o);
      if (_asyncJobQueuePrio2 != null)
        foreach (object o in _asyncJobQueuePrio2.ToArray())
          buffer.Add("queued low: " + o);
      return buffer;
    }

    private void NextJob()
    {
      lock (_asyncJobQueue.SyncRoot)
      {
        // Normal jobs always win; a low-priority job is taken only when Dequeue returns null.
        _activeJob = Dequeue();
        if (_activeJob == null)
          // try to get low prio job instead
        {
          // The whole method holds the queue lock (re-entrant), so no normal job can be enqueued
          // in between.
          lock (_asyncJobQueue.SyncRoot)
          {
            if (_asyncJobQueuePrio2 != null && _asyncJobQueuePrio2.Count > 0)
              _activeJob = _asyncJobQueuePrio2.Dequeue() as clsAsyncJob;
          }
        }
        // When both queues are empty _activeJob stays null, so the next Enqueue takes the
        // shortcut.
        if (_activeJob != null)
        {
          _MethodChangeCounterAtJobStart = _MethodStatus.NumModifications;
          _JobManager.QueueJob(_activeJob);
        }
      }
    }

    private clsAsyncJob Dequeue()
    {
      clsAsyncJob res = null;
      lock (_asyncJobQueue.SyncRoot)
      {
        if (_asyncJobQueue.Count > 0)
        {
          res = _asyncJobQueue.Dequeue() as clsAsyncJob;
          if (_asyncJobQueue.Count > 0)
          {
            var exitJob = res as SDKJobProcessExitMenuObject;
            var enterJob = _asyncJobQueue.Peek() as
                           SDKJobProcessEnterMenuObject;
            // Example: for a queue of [exit A, enter A, job B], where menu ID, parameter ID and
            // access mode all match, both A jobs are discarded and the recursive call returns job
            // B.
            if (exitJob != null && enterJob!= null &&
                exitJob.MenuObjectID.ID == enterJob.MenuObjectID.ID &&
                exitJob.ParamObjectID.ID == enterJob.ParamObjectID.ID &&
                exitJob.ParamObjectID.AccessMode == enterJob.ParamObjectID.AccessMode)
            {
              _Tracer.Trace(TRACE_MODULE.TR_MOD_MAIN, TRACE_LEVEL.TR_DETAIL,
                            "discard exit-enter sequence of same object: " + exitJob);

              // The error is set on the inner status rather than through the wrapper, so discarded
              // jobs do not trigger NextJob.
              if ((exitJob.AsyncStatus as AsyncStatusWrapper).WrappedStatus !=
                  null)
                (exitJob.AsyncStatus as AsyncStatusWrapper).WrappedStatus.Status
                  = enumSDKAsyncStatus.enumSDKAsyncStatus_ERROR;

              if ((enterJob.AsyncStatus as AsyncStatusWrapper).WrappedStatus !=
                  null)
                (enterJob.AsyncStatus as AsyncStatusWrapper).WrappedStatus.
                  Status = enumSDKAsyncStatus.enumSDKAsyncStatus_ERROR;
              
              _asyncJobQueue.Dequeue();
              // Recursion also collapses further matching pairs that follow; if the queue is now
              // empty it returns null.
              res = Dequeue(); // put all together
            }
          }
        }
      }
      return res;
    }
  }
}
