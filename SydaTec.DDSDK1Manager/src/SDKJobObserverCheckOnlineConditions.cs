using ZenbeFen.JobManager;

namespace SydaTec.DDSDK1Manager
{
	/// <summary>
	/// Createing a SDKJobObserverCheckOnlineConditions job object in context thread level 1.
	/// </summary>
	/// <seealso cref="H:SydaTec.DDSDK1Manager.SDKInteractionManager"/>
	public class SDKJobObserverCheckOnlineConditions : clsAsyncJob
	{
		/// <summary>
		/// Takes the description from the caller and uses the base constructor's remaining
		/// defaults.
		/// </summary>
		public SDKJobObserverCheckOnlineConditions(int newJobTypeID, string newJobTypeDescription, delAsyncJobExecute Executor) : base (newJobTypeID, newJobTypeDescription, Executor)
		{
		}
	}
}
