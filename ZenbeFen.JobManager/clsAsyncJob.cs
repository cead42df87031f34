using System;
using System.Threading;

namespace ZenbeFen.JobManager
{
	/// <summary>
	/// Runs a job; returns false if the job was not executed or failed.
	/// </summary>
	public delegate bool delAsyncJobExecute(clsAsyncJob job, bool bSynchronous);

	/// <summary>
	/// Jobs of higher priority (lower value) run before those of lower priority.
	/// </summary>
	public enum enumPriority
	{
		NORMAL		= 0,
		LOW			= 1,

		enumPriLow	= LOW,
	}

	public enum enumStatus
	{
		CREATED,
		QUEUED,
		RUNNING,
		WAITING,
		DONE,
		ERROR
	}

	/// <summary>
	/// A job queued on a clsJobManager and run by its executor. An executor may park the job with
	/// ChangeStatus(enumStatus.WAITING); Awake() queues it again.
	/// </summary>
	public class clsAsyncJob
	{
		private static int _iLastID = 0;

		private readonly object _SyncRoot = new object();
		private readonly int _iID;
		private readonly int _iJobTypeID;
		private readonly string _strJobTypeDescription;
		private readonly delAsyncJobExecute _Executor;
		private readonly bool _bSynchronous;
		private enumPriority _enPriority;
		private enumStatus _enStatus = enumStatus.CREATED;
		private int _iErrorCode;
		private string _strErrorMessage;
		private clsJobManager _JobManager;

		public clsAsyncJob(int newJobTypeID, string newJobTypeDescription, delAsyncJobExecute Executor)
			: this(enumPriority.NORMAL, newJobTypeID, newJobTypeDescription, Executor, false)
		{
		}

		public clsAsyncJob(int newJobTypeID, string newJobTypeDescription, delAsyncJobExecute Executor, bool bSynchronous)
			: this(enumPriority.NORMAL, newJobTypeID, newJobTypeDescription, Executor, bSynchronous)
		{
		}

		public clsAsyncJob(enumPriority priority, int newJobTypeID, string newJobTypeDescription, delAsyncJobExecute Executor)
			: this(priority, newJobTypeID, newJobTypeDescription, Executor, false)
		{
		}

		private clsAsyncJob(enumPriority priority, int newJobTypeID, string newJobTypeDescription, delAsyncJobExecute Executor, bool bSynchronous)
		{
			_iID = Interlocked.Increment(ref _iLastID);
			_enPriority = priority;
			_iJobTypeID = newJobTypeID;
			_strJobTypeDescription = newJobTypeDescription;
			_Executor = Executor;
			_bSynchronous = bSynchronous;
		}

		/// <summary>
		/// Unique number of this job.
		/// </summary>
		public int ID
		{
			get { return _iID; }
		}

		public int JobTypeID
		{
			get { return _iJobTypeID; }
		}

		public string JobTypeDescription
		{
			get { return _strJobTypeDescription; }
		}

		public enumPriority Priority
		{
			get { return _enPriority; }
		}

		/// <summary>
		/// A synchronous job runs on the thread that queues it.
		/// </summary>
		public bool Synchronous
		{
			get { return _bSynchronous; }
		}

		public enumStatus Status
		{
			get { lock (_SyncRoot) { return _enStatus; } }
		}

		public int ErrorCode
		{
			get { return _iErrorCode; }
		}

		public string ErrorMessage
		{
			get { return _strErrorMessage; }
		}

		public void ChangePriority(enumPriority newPriority)
		{
			_enPriority = newPriority;
		}

		/// <summary>
		/// A running job may only go to WAITING; returns false for any other change.
		/// </summary>
		public bool ChangeStatus(enumStatus newStatus)
		{
			lock (_SyncRoot)
			{
				if (_enStatus == enumStatus.RUNNING && newStatus == enumStatus.WAITING)
				{
					_enStatus = newStatus;
					return true;
				}
			}
			return false;
		}

		public void SetError(int iErrorCode, string strErrorMessage)
		{
			lock (_SyncRoot)
			{
				_iErrorCode = iErrorCode;
				_strErrorMessage = strErrorMessage;
				_enStatus = enumStatus.ERROR;
			}
		}

		/// <summary>
		/// Queues a waiting job again, so its executor runs once more.
		/// </summary>
		public void Awake()
		{
			lock (_SyncRoot)
			{
				if (_enStatus != enumStatus.WAITING)
				{
					return;
				}
				_enStatus = enumStatus.QUEUED;
			}
			_JobManager.Enqueue(this);
		}

		internal void Queued(clsJobManager jobManager)
		{
			lock (_SyncRoot)
			{
				_JobManager = jobManager;
				_enStatus = enumStatus.QUEUED;
			}
		}

		internal void Execute(bool bSynchronous)
		{
			lock (_SyncRoot)
			{
				_enStatus = enumStatus.RUNNING;
			}
			bool bExecuted = false;
			try
			{
				bExecuted = _Executor(this, bSynchronous);
			}
			catch (Exception ex)
			{
				SetError(-1, ex.Message);
			}
			lock (_SyncRoot)
			{
				if (_enStatus == enumStatus.RUNNING)
				{
					_enStatus = bExecuted ? enumStatus.DONE : enumStatus.ERROR;
				}
			}
		}

		public override string ToString()
		{
			return string.Format("Job {0} '{1}' ({2}, {3})", _iID, _strJobTypeDescription, _enPriority, Status);
		}
	}
}
