/*
 * Runs queued interpreter methods one at a time on a single background thread, and wires the
 * dialog buttons and the timer that end a method's dialogs. EnqueueAndExecuteMethod adds an entry
 * under the queue's lock and starts a worker when none is alive. The worker drains the queue and
 * returns once it finds it empty, so a later enqueue can start a new worker. For each method, the
 * abort flags are reset, the method runs on its block, and the outcome goes first to the data item
 * and then to the caller's callback. The button callbacks set _bMethodAborted and signal
 * _DialogEvent, and the final callback reads that flag to pick the status.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;
using System.Threading;
using CoDIA.Infrastructure.Logging;
using Types;

namespace DeviceDriver
{
    public partial class CMethodUIProvider
    {
        /// <summary>
        /// Entries wait here in arrival order; every access in this class is under its SyncRoot,
        /// which the enqueuing callers and the worker share.
        /// </summary>
        private Queue _qPendingMethods;
        /// <summary>
        /// The single worker; null until the first enqueue, and replaced only when it is no longer
        /// alive.
        /// </summary>
        private Thread _MethodExecutionThread;

        public CMethodUIProvider(CDeviceDriver deviceDriver)
        {
            _DeviceDriver = deviceDriver;
            _qMethodExecCallBacks = Hashtable.Synchronized(new Hashtable());
            _qPendingMethods = new Queue();
            _ButtonAbortAttributeUpdateCallBack = new tObserverCallBack(OnButtonAbortAttributeUpdate);
            _ButtonOkAttributeUpdateCallBack = new tObserverCallBack(OnButtonOkAttributeUpdate);
            _DialogEvent = new AutoResetEvent(false);
            _DialogTimer = new System.Timers.Timer();
            // AutoReset false: the timer fires at most once per start.
            _DialogTimer.AutoReset = false;
            // OnDialogTimerElapsed runs on a timer thread, not on the method thread.
            _DialogTimer.Elapsed += new System.Timers.ElapsedEventHandler(OnDialogTimerElapsed);
            _DialogTimerStopTime = DateTime.MinValue;
            _MethodInformation = new ArrayList();
            _MethodParameterLock = new object();
            _MethodCounter = 0;
            InitializeTLOs();
        }

        /// <summary>
        /// Queues the method; the queued methods run one after the other on the method thread, and each callback gets
        /// its method's result.
        /// </summary>
        public void EnqueueAndExecuteMethod(CTLODataItemOFC method, tMethodExecCallBack pCallback)
        {
            lock (_qPendingMethods.SyncRoot)
            {
                _qPendingMethods.Enqueue(new SMethodEntry(method, pCallback));
                // A new thread is started only when none exists or the previous one has ended;
                // IsBackground keeps it from holding the process open.
                if (_MethodExecutionThread == null || !_MethodExecutionThread.IsAlive)
                {
                    _MethodExecutionThread = new Thread(new ThreadStart(MethodExecutionThreadBody));
                    _MethodExecutionThread.Name = "MethodExecution";
                    _MethodExecutionThread.IsBackground = true;
                    _MethodExecutionThread.Start();
                }
            }
        }

        private void MethodExecutionThreadBody()
        {
            while (true)
            {
                SMethodEntry entry;
                lock (_qPendingMethods.SyncRoot)
                {
                    // Returning on an empty queue ends the thread; the next
                    // EnqueueAndExecuteMethod starts another one.
                    if (_qPendingMethods.Count == 0)
                    {
                        return;
                    }
                    // Only SMethodEntry objects are enqueued, so the cast yields the entry.
                    entry = _qPendingMethods.Dequeue() as SMethodEntry;
                }

                // _MethodCounter is counted up under _MethodParameterLock; each dequeued method
                // adds one.
                Monitor.Enter(_MethodParameterLock);
                try
                {
                    _MethodCounter++;
                }
                finally
                {
                    Monitor.Exit(_MethodParameterLock);
                }
                // Flags left over from the previous method are cleared before this one starts, so
                // an earlier abort doesn't cancel it.
                _bMethodAborted = false;
                _bForceMethodAbort = false;
                _bSkipAllUserInteraction = false;
                SetMethodStatus(1);
                SetMethodStatus(3);

                bool success = false;
                try
                {
                    // An exception from the block's execution is logged and counted as a failure,
                    // because success stays false.
                    success = entry.MethodDataItem.GetFFDeviceBlock().ExecuteMethod(entry.MethodDataItem);
                }
                catch (Exception e)
                {
                    Log.Error(this, "Execution of method " + entry.MethodDataItem.getTLOName() + " failed.", e);
                }

                SetMethodStatusFinished();
                entry.MethodDataItem.OnMethodComplete(success);
                if (entry.MethodCallBack != null)
                {
                    // Abort wins over the result: aborted with success true still gives
                    // MTHRET_CANCELED, while not aborted with success false gives MTHRET_ERROR.
                    entry.MethodCallBack(_bMethodAborted ? eMethodExecStatus.MTHRET_CANCELED
                        : success ? eMethodExecStatus.METHOD_HAS_FINISHED : eMethodExecStatus.MTHRET_ERROR);
                }
            }
        }

        /// <summary>
        /// An aborted dialog, or an abort asked for while no dialog was open, aborts the running method in the interpreter.
        /// </summary>
        private unsafe void CheckForcefulMethodAbort(CFFDeviceBlock ffDeviceBlock, ENV_INFO* env_info, int retVal)
        {
            // Either return value 1904 or a pending forced abort triggers it; the flag is cleared
            // first, so one request leads to one abort.
            if (retVal == 1904 || _bForceMethodAbort)
            {
                _bForceMethodAbort = false;
                CStringWrapper abortMessage = new CStringWrapper("Method aborted");
                Module.method_abort(abortMessage.c_str(), (ENV_INFO2*)env_info);
                // The wrapper's finalizer frees the native text, so it is kept alive until
                // method_abort has returned.
                GC.KeepAlive(abortMessage);
            }
        }

        private void OnButtonAbortAttributeUpdate(IAttributeValueBase value, tAttributeFlags attributeFlags, tParamFlags paramFlags, int attributeId, eOnOfflineIdx onOffline)
        {
            // Only value-related updates count as a button press; other attribute changes are
            // ignored.
            if ((attributeFlags & tAttributeFlags.kenValueRelated) != 0)
            {
                // The timer is stopped before signalling, so its timeout doesn't also fire after
                // the button has answered.
                _DialogTimer.Stop();
                _bMethodAborted = true;
                _DialogEvent.Set();
            }
        }

        private void OnButtonOkAttributeUpdate(IAttributeValueBase value, tAttributeFlags attributeFlags, tParamFlags paramFlags, int attributeId, eOnOfflineIdx onOffline)
        {
            if ((attributeFlags & tAttributeFlags.kenValueRelated) != 0)
            {
                _DialogTimer.Stop();
                // OK clears the abort flag, so the method's final status then depends only on
                // success.
                _bMethodAborted = false;
                _DialogEvent.Set();
            }
        }
    }
}
