using System;
using System.Collections;
using System.Threading;
using System.Windows.Forms;

namespace ZenbeFen.JobManager
{
	/// <summary>
	/// Runs queued jobs one after another on a background thread, the highest priority first and
	/// jobs of equal priority in the order they were queued. The job manager of a control, created on
	/// the control's UI thread, runs them on that thread instead.
	/// </summary>
	public class clsJobManager
	{
		private readonly bool _bSynchronous;
		private readonly int _iIdleTimeout;
		private readonly string _strName;
		private readonly ArrayList _Queue = new ArrayList();
		private Thread _Worker;
		private readonly SynchronizationContext _UIContext;

		/// <param name="bSynchronous">Run every job at once on the thread that queues it.</param>
		/// <param name="iIdleTimeout">Milliseconds the worker thread waits for a new job before it ends; -1 waits forever.</param>
		/// <param name="ownerType">Type of the owner, names the worker thread.</param>
		/// <param name="strAssemblyName">Assembly of the owner, names the worker thread.</param>
		public clsJobManager(bool bSynchronous, int iIdleTimeout, Type ownerType, string strAssemblyName)
		{
			_bSynchronous = bSynchronous;
			_iIdleTimeout = iIdleTimeout;
			_strName = string.Format("clsJobManager {0} ({1})", ownerType, strAssemblyName);
			_UIContext = typeof(Control).IsAssignableFrom(ownerType) ? SynchronizationContext.Current as WindowsFormsSynchronizationContext : null;
		}

		public void QueueJob(clsAsyncJob job)
		{
			job.Queued(this);
			Enqueue(job);
		}

		internal void Enqueue(clsAsyncJob job)
		{
			if (_bSynchronous || job.Synchronous)
			{
				job.Execute(true);
				return;
			}
			lock (_Queue)
			{
				_Queue.Add(job);
				if (_UIContext != null)
				{
					_UIContext.Post(delegate { RunNext(); }, null);
				}
				else if (_Worker == null)
				{
					_Worker = new Thread(new ThreadStart(Work));
					_Worker.Name = _strName;
					_Worker.IsBackground = true;
					_Worker.Start();
				}
				else
				{
					Monitor.Pulse(_Queue);
				}
			}
		}

		private void Work()
		{
			while (true)
			{
				lock (_Queue)
				{
					while (_Queue.Count == 0)
					{
						if (!Monitor.Wait(_Queue, _iIdleTimeout) && _Queue.Count == 0)
						{
							_Worker = null;
							return;
						}
					}
				}
				RunNext();
			}
		}

		private void RunNext()
		{
			clsAsyncJob job = null;
			lock (_Queue)
			{
				foreach (clsAsyncJob queued in _Queue)
				{
					if (job == null || queued.Priority < job.Priority)
					{
						job = queued;
					}
				}
				_Queue.Remove(job);
			}
			job.Execute(false);
		}
	}
}
