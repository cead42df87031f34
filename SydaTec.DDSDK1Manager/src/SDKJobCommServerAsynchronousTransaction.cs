/*
 * Job that carries an ISDKAsyncStatus and an untyped protocol data object, both stored unchanged
 * from the constructor, next to the job type ID, description and executor given to clsAsyncJob.
 */
using SDKTYPELIBLib;

namespace SydaTec.DDSDK1Manager
{
    internal class SDKJobCommServerAsynchronousTransaction : ZenbeFen.JobManager.clsAsyncJob
    {
        private SDKTYPELIBLib.ISDKAsyncStatus _AsyncStatus;
        private object _ProtocolData;

        public SDKTYPELIBLib.ISDKAsyncStatus AsyncStatus
        {
            get { return _AsyncStatus; }
        }

        public object ProtocolData
        {
            get { return _ProtocolData; }
        }

        public SDKJobCommServerAsynchronousTransaction(ISDKAsyncStatus pAsyncStatus, object objProtocolData, int newJobTypeID, string newJobTypeDescription, ZenbeFen.JobManager.delAsyncJobExecute Executor) : base(newJobTypeID, newJobTypeDescription, Executor)
        {
            _AsyncStatus = pAsyncStatus;
            _ProtocolData = objProtocolData;
        }
    }
}
