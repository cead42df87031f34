using System;
using System.Threading;
using System.ComponentModel;

namespace ZenbeFen.GenericUI.Core {
	public delegate void GuiMethodInvoker();

	#region Class ThreadPoolTimer
	/// <summary>
	/// Handlers run once per timeout period with no Start or Stop in between; only one worker
	/// callback is queued at a time.
	/// </summary>
	public class ThreadPoolTimer {

		public ThreadPoolTimer() {
			_SyncObject = new object();
			_ElapsedEventSyncObject = null;
			_TimeOut= 100;
			_ElapsedEventExecuting=false;
			_TimeOutCallbackPending=false;
			_TimeOutResetCount= 0;
			_TimeOutCancelCount = 0;
			_Closed=false;
		}

		public void Start() {
			lock(_SyncObject) {
				if (_Closed)
					return;

				if (_TimeOutCallbackPending) {
					_TimeOutCancelCount = 0;
					_TimeOutResetCount++;
				} else {
					_TimeOutCallbackPending= true;
					_TimeOutResetCount= 0;
					_TimeOutCancelCount = 0;

					bool raised=false;
					// The retry bound reuses _MinTimeOut as an attempt count. If every queue
					// attempt fails, pending is cleared so a later Start can try again.
					for (int i=0; !raised && (i < _MinTimeOut); i++) 
						raised = ThreadPool.QueueUserWorkItem(new WaitCallback(TimeOutCallback));

					_TimeOutCallbackPending = raised;
				}
			}
		}

		public void Stop() {
			lock(_SyncObject) {
				_TimeOutResetCount= 0;
				_TimeOutCancelCount++;
			}
		}

		public void Close() {
			lock(_SyncObject) {
				_Closed=true;
				// The lock is re-entrant on the same thread, so calling Stop inside it is allowed.
				Stop();
			}
		}

		public bool ElapsedEventExecuting {
			get {
				bool result;
				lock(_SyncObject) {
					result = _ElapsedEventExecuting;
				}
				return result;
			}
		}

		private bool IsTimeoutPending(bool resetCounters) {
			bool result;
			lock(_SyncObject) {
				// Pending means a callback is queued and Stop has not been called more often than
				// Start since the last reset. A Stop after the last Start gives reset 0, cancel 1,
				// which is not pending.
				result = _TimeOutCallbackPending &&
					(!(_TimeOutResetCount < _TimeOutCancelCount));
				if (resetCounters && result) {
					_TimeOutResetCount = 0;
					_TimeOutCancelCount = 0;
				}
			}
			return result;
		}

		private bool IsTimeoutResetPending(bool resetCounters) {
			bool result;
			lock(_SyncObject) {
				result = _TimeOutCallbackPending && (_TimeOutResetCount > 0) &&
					(!(_TimeOutResetCount < _TimeOutCancelCount));
				if (resetCounters && result) {
					_TimeOutResetCount = 0;
					_TimeOutCancelCount = 0;
				}
			}
			return result;
		}

		private void TimeOutCallback(object satate) {
			// Sleeps one TimeOut, then loops again only if Start was called during the sleep
			// (reset count above zero). Counters are cleared only on a pass that goes on, so a
			// Stop with no later Start ends the wait and keeps the Elapsed event from firing.
			for (bool pending= IsTimeoutPending(true); pending; pending= IsTimeoutResetPending(true))
				Thread.Sleep(TimeOut);

			RaiseElapsedEvent();
		}

		private void RaiseElapsedEvent() {
			try {
				bool pending= IsTimeoutPending(false);
				EventHandler elapsed = this.Elapsed;
				if (pending && (elapsed != null)) {
					// When SafeBeginInvoke posts this method to the synchronizing object's thread,
					// this call returns and the posted call re-checks pending and runs the handler
					// there. If it returns false, the handler runs on the current thread.
					bool beginedInvoke= GuiHelper.SafeBeginInvoke(SynchronizingObject, 
						new GuiMethodInvoker(RaiseElapsedEvent), null);
					if (!beginedInvoke) {
						try {
							lock(_SyncObject) {
								_ElapsedEventExecuting=true;
							}
							elapsed(this, EventArgs.Empty);
						} finally {
							FinishRunning();
						}
					}
				} else FinishRunning();
			} catch (Exception exc) {
				ErrorHelper.UnrecoverableError(this, exc);
			}
		}

		private void FinishRunning() {
			bool resetPending;
			lock(_SyncObject) {
				// A Start that arrives while the handler runs only bumps the reset count, so it is
				// replayed here after the state is cleared, queuing a fresh callback.
				resetPending = IsTimeoutResetPending(false);
				_TimeOutResetCount = 0;
				_TimeOutCancelCount = 0;
				_TimeOutCallbackPending = false;
				_ElapsedEventExecuting=false;
				if (resetPending)
					Start();
			}
		}

		/// <summary>The SynchronizingObject that will be used to invoke
		/// the elapsed event </summary>
		public ISynchronizeInvoke SynchronizingObject {
			get { return _ElapsedEventSyncObject; }
			set {
				lock(_SyncObject) {
					_ElapsedEventSyncObject = value;
				}
			}
		}

		/// <summary>The milliseconds to elapse before invoking the Elapsed event</summary>
		public int TimeOut {
			get { return _TimeOut; }
			set {
				if ((value < _MinTimeOut) || (value > _MaxTimeOut))
					throw new ArgumentOutOfRangeException("value", value, "The value is out of range.");

				lock(_SyncObject) {
					_TimeOut = value;
				}
			}
		}

		/// <summary>Raised when the timer elapses</summary>
		public event EventHandler Elapsed;

		private const int _MaxTimeOut = 60000;
		private const int _MinTimeOut = 10;

		private int _TimeOut;
		private ISynchronizeInvoke _ElapsedEventSyncObject;
		private object _SyncObject;
		private bool _ElapsedEventExecuting;
		private bool _TimeOutCallbackPending;
		private int _TimeOutResetCount;
		private int _TimeOutCancelCount;
		private bool _Closed;
	}
	#endregion Class ThreadPoolTimer
}
