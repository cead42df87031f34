/*
 * Runs an asynchronous job as a small state machine on _eStep. The first ExecuteStep call queues a
 * device upload on the thread pool and sets the job to WAITING. When the upload finishes,
 * SignalCreateClientJobIsDone picks the next step from its result and calls Awake. ExecuteStep and
 * SignalCreateClientJobIsDone run on different threads and lock the job object while they read or
 * write _eStep.
 */
using System;
using ZenbeFen.JobManager;

namespace DDFDTFrameWork
{
	/// <summary>
	/// Asynchronous job, connect online, create client, generate documentation
	/// </summary>
	public class JobOnlineDocumentation : clsAsyncJob
	{
		private const string _cstrDefaultInvokedID = "none";
// ----------------------------------------------------------------------------
// error codes and message strings
// ----------------------------------------------------------------------------
		private const int _ciErrorExecutionStepIsNotSupported = 1;
		private const int _ciErrorFaildUpDownload = 2;
		private const string _cstrErrorFaildUpDownload = "Up/Download failed.";
		private const string _cstrErrorExecutionStepIsNotSupported = "ExecutionStep is not supported: ";
//
// ----------------------------------------------------------------------------
#region enumStep
		private enum enumStep
		{
			StepStartUpDownload,
			StepGenerateDocumentation,
			StepErrorState
		}
#endregion

		/// <summary>
		/// Never set in the constructor, so it starts at its default value, StepStartUpDownload.
		/// </summary>
		private enumStep _eStep;	
		private CWGenericBase.CWBaseDTM _DTMModule;

		internal CWGenericBase.CWBaseDTM DTMModule{get{return _DTMModule;}}

		internal JobOnlineDocumentation(delAsyncJobExecute delExecutor, CWGenericBase.CWBaseDTM DTMModule): base(enumPriority.NORMAL, 100,((System.Enum)DDFDTFrameWorkMain.enumJob.JobOnlineDocumentation).ToString(),delExecutor)
		{
			_DTMModule = DTMModule;
		}

		internal void SignalCreateClientJobIsDone(bool bClientCreated)
		{
			lock(this)
			{
				if (bClientCreated)
				{
					_eStep = enumStep.StepGenerateDocumentation;
				}
				else
				{
					_eStep = enumStep.StepErrorState;
				}
			}
			// Called only after the lock has stored the new step.
			Awake();
		}

		internal bool ExecuteStep()
		{
			bool bBContinue = false;
			lock(this)
			{
				switch (_eStep)
				{
				case enumStep.StepStartUpDownload:
					// up-download
					CallUpDownloadContainer cucClientCreator = new CallUpDownloadContainer(this, _cstrDefaultInvokedID);
					// If QueueUserWorkItem returns false, the upload was not queued and the job is
					// not set to WAITING, so ExecuteStep returns false.
					bBContinue = System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(execUpDownload), cucClientCreator);
					if (bBContinue)
					{
						bBContinue = this.ChangeStatus(enumStatus.WAITING);
					}
					break;
				case enumStep.StepGenerateDocumentation:
					bBContinue = true;
					break;
				case enumStep.StepErrorState:
					// bBContinue stays false here, so ExecuteStep returns false after recording
					// the upload error.
					this.SetError(_ciErrorFaildUpDownload, _cstrErrorFaildUpDownload);
					break;
				default:
					this.SetError(_ciErrorExecutionStepIsNotSupported, _cstrErrorExecutionStepIsNotSupported + _eStep.ToString());
					bBContinue = false;
					break;
				}
			}
			return bBContinue;
		}

		private static void execUpDownload(object o)
		{
			CallUpDownloadContainer cucClientCreator = o as CallUpDownloadContainer;
			if (cucClientCreator != null)
			{
				DeviceDriverAccess.IDeviceDriver iDriver = cucClientCreator.GetDeviceDriver();
				// The upload result sets the next step: true leads to StepGenerateDocumentation
				// and false leads to StepErrorState.
				bool bSuccessfullyUploaded = iDriver.PerformUploadFromDevice(false);
				cucClientCreator.Job.SignalCreateClientJobIsDone(bSuccessfullyUploaded);
			}
		}
	}
}
