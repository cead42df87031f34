/*
 * Defines two job types on the async job base class, each passing zero, a fixed description and
 * the caller's executor delegate to the base constructor. One carries owner and worker objects,
 * the other a handle and a new value; both store them at construction and expose them only through
 * getters.
 */
using System;
using System.Runtime.InteropServices;
using ZenbeFen.JobManager;
using SDKTYPELIBLib;

namespace RampTest
{
	[ComVisible(false)]
	public class CJobAsyncStatusSDK : clsAsyncJob
	{
		const String _cstrJobDesc 				= "CJobAsyncStatusSDK";
		private object _WorkerData;
		private object _OwnerData;
		
		/// <summary>
		/// Internal, unlike OwnerData, so only this assembly can read the worker object.
		/// </summary>
		internal object WorkerData
		{
			get{return _WorkerData;}
		}

		public object OwnerData
		{
			get {return _OwnerData;}
		}

		public CJobAsyncStatusSDK(object objOwnerData, object objWorkerData, delAsyncJobExecute delExecutor)
			:base(0,_cstrJobDesc,delExecutor)
		{
			_WorkerData = objWorkerData;
			_OwnerData = objOwnerData;
		}
	
	}

	[ComVisible(false)]
	public class CJobUpdateSDK: clsAsyncJob
	{
		const String _cstrJobDesc 				= "CJobUpdateSDK";
		private int _hHandle;
		private object _objNewValue;
		
		internal int hHandle
		{
			get{return _hHandle;}
		}

		internal object NewValue
		{
			get { return _objNewValue; }
		}

		public CJobUpdateSDK(int hHandle, object objNewValue, delAsyncJobExecute delExecutor)
			:base(0,_cstrJobDesc,delExecutor)
		{
			_hHandle  = hHandle;
			_objNewValue = objNewValue;
		}

	}
}
