using ZenbeFen.JobManager;

namespace SydaTec.DDSDK1Manager
{
	// Inherits the <see cref="Job"/> class, with a unique <see cref="Job.ID"/>!
	
	/// <summary>
	/// Createing a SDKJobAuditTrailEnum job object in context thread level 1.
	/// </summary>
	/// <seealso cref="H:SydaTec.DDSDK1Manager.SDKInteractionManager"/>
	public class SDKJobAuditTrailEnum : clsAsyncJob
	{
		/// <summary>
		/// The job name is fixed; the type ID passed in is what distinguishes job instances.
		/// </summary>
		private const string _cstrJobName = "SDKJobAuditTrailEnum";

		private SDKAuditTrailData _data;
		/// <summary>
		/// Tells the executing handler whether the enum data is a bit enum.
		/// </summary>
		private bool _bIsBitEnum;

		internal SDKAuditTrailData Data
		{
			get { return _data; }
		}

		internal bool IsBitEnum
		{
			get { return _bIsBitEnum; }
		}

		internal SDKJobAuditTrailEnum(int newJobTypeID, SDKAuditTrailData data, bool bIsBitEnum, delAsyncJobExecute execute) : base (newJobTypeID, _cstrJobName, execute, false)
		{
			_data = data;
			_bIsBitEnum = bIsBitEnum;
		}
	}
}
