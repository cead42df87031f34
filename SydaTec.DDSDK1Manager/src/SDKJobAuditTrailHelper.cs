using ZenbeFen.JobManager;
using ZenbeFen.BaseDefinitions;

namespace SydaTec.DDSDK1Manager
{
	// Inherits the <see cref="clsAsyncJob"/> class, with a unique <see cref="clsJob.ID"/>!

	/// <summary>
	/// Createing a SDKJobAuditTrailHelper job object in context thread level 1.
	/// </summary>
	/// <seealso cref="H:SydaTec.DDSDK1Manager.SDKInteractionManager"/>
	internal class SDKJobAuditTrailHelper : clsAsyncJob
	{
		private const string _cstrJobName = "SDKJobAuditTrailHelper";

		private SDKAuditTrailData _data;

		internal SDKAuditTrailData Data
		{
			get { return _data; }
		}

		/// <summary>
		/// The audit trail data is held for the executing delegate to read through Data.
		/// </summary>
		internal SDKJobAuditTrailHelper(int newJobTypeID, SDKAuditTrailData data, delAsyncJobExecute execute) : base (newJobTypeID, _cstrJobName, execute, false)
		{
			_data = data;
		}
	}

	/// <summary>
	/// Createing a SDKJobAuditTrailDisplayFormat job object in context thread level 1.
	/// </summary>
	/// <seealso cref="H:SydaTec.DDSDK1Manager.SDKInteractionManager"/>
	internal class SDKJobAuditTrailDisplayFormat : SDKJobAuditTrailHelper
	{
		/// <summary>
		/// Adds no data; the separate type lets the executor tell display-format jobs apart by
		/// type.
		/// </summary>
		public SDKJobAuditTrailDisplayFormat(int newJobTypeID, SDKAuditTrailData data, delAsyncJobExecute execute) : base(newJobTypeID, data, execute)
		{
		}
	}

	/// <summary>
	/// Createing a SDKJobAuditTrailVariableType job object in context thread level 1.
	/// </summary>
	/// <seealso cref="H:SydaTec.DDSDK1Manager.SDKInteractionManager"/>
	internal class SDKJobAuditTrailVariableType : SDKJobAuditTrailHelper
	{
		/// <summary>
		/// Adds no data; the separate type lets the executor tell variable-type jobs apart by type.
		/// </summary>
		public SDKJobAuditTrailVariableType(int newJobTypeID, SDKAuditTrailData data, delAsyncJobExecute execute) : base(newJobTypeID, data, execute)
		{
		}
	}
}
