using ZenbeFen.JobManager;

namespace SydaTec.DDSDK1Manager
{
	/// <summary>
	/// Createing a SDKJobAuditTrailComplete job object in context thread level 1.
	/// </summary>
	/// <seealso cref="H:SydaTec.DDSDK1Manager.SDKInteractionManager"/>
	public class SDKJobAuditTrailComplete : clsAsyncJob
	{
		/// <summary>
		/// Passes false as the last base argument, unlike SDKJobObserverCheckOnlineConditions which
		/// uses the base default.
		/// </summary>
		private const string _cstrJobName = "SDKJobAuditTrailComplete";

		internal SDKJobAuditTrailComplete(int newJobTypeID, delAsyncJobExecute execute) : base (newJobTypeID, _cstrJobName, execute, false)
		{
		}
	}
}
