/*
 * Runs a background thread that waits on a trigger event and handles the queued observer updates
 * each time it is woken. Release stops the thread by setting the stop flag and then the event.
 */
using System;
using System.Threading;
using System.Runtime.InteropServices;
using CoDIA.Infrastructure.Logging;

namespace DeviceDriver
{
  public partial class CObserverUpdateQueue
  {
    /// <summary>
    /// Starts the thread that calls the queued observer updates; a running thread is kept.
    /// </summary>
    public void Start()
    {
      if (this._pObserverUpdateThread == null || !this._pObserverUpdateThread.IsAlive)
      {
        // Reset before the new thread starts, because an earlier Release left the flag true and
        // the loop would exit at once.
        this._bStopObserverUpdateThread = false;
        this._pObserverUpdateThread = new Thread(new ThreadStart(ObserverUpdateThreadBody));
        this._pObserverUpdateThread.Name = "ObserverUpdateQueue";
        this._pObserverUpdateThread.IsBackground = true;
        this._pObserverUpdateThread.Start();
      }
    }

    private void ObserverUpdateThreadBody()
    {
      while (!this._bStopObserverUpdateThread)
      {
        this._pObserverUpdateThreadTriggerEvent.WaitOne();
        // Checked again after waking, because Release sets the event only to wake the thread so it
        // can exit.
        if (!this._bStopObserverUpdateThread)
        {
          HandleQueuedItems();
        }
      }
    }

    [return: MarshalAs(UnmanagedType.U1)]
    private bool Release([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
      this._bStopObserverUpdateThread = true;
      this._pObserverUpdateThreadTriggerEvent.Set();
      // There is no join from the finalizer, where disposing is false, or from the update thread
      // itself, which would then wait for its own end.
      if (disposing && this._pObserverUpdateThread != null && this._pObserverUpdateThread != Thread.CurrentThread)
      {
        this._pObserverUpdateThread.Join();
        this._pObserverUpdateThread = null;
      }
      return true;
    }

    ~CObserverUpdateQueue()
    {
      try
      {
        Release(false);
      }
      catch (Exception)
      {
      }
    }
  }
}
