using System;
using SDKTYPELIBLib;

namespace RampTest
{
	//This class was implemented because not all objects require every information that the ISDKAsyncStatus requires
	//instead of limiting the parameters of the ISDKAsyncStatus, we will limit the data that we record in the implementation

	public class AsyncStatus:ISDKAsyncStatus
	{
		private object _result;
		private object _workerData;
		private object _ownerData;
		private object _parent;
		//*********************************
		//The parent parameter is the object that receives the status updates
		//example:
		// AsyncStatus _statobj = new AsyncStatus(this); ------> this refers to RampTest
		//
		//           when the status becomes a successful read of an index,
		//           ((RampTest) _statobj.parent).updatedVariable(...) is called
		//
		//**********************************

		String _strErrorInformation = "";
		/// <summary>
		/// Starts as NONE so no callback happens until a status is assigned.
		/// </summary>
		SDKTYPELIBLib.enumSDKAsyncStatus              _Status   = enumSDKAsyncStatus.enumSDKStatus_NONE;

		/// <summary>
		/// A null parent is allowed; the status is then recorded but nothing is notified.
		/// </summary>
		public AsyncStatus(object parent)
		{
			_parent = parent;
		}

		public object WorkerData
		{
			get
			{
				return _workerData;
			}
			set
			{
				_workerData = value;
			}
		}

		public object Result
		{
			get
			{
				return _result;
			}
			set 
			{ 
				_result = value;
			}
		}

		public object OwnerData
		{
			get
			{
				return _ownerData;
			}
			set
			{
				_ownerData = value;
			}
		}


		public string ErrorInformation
		{
			get
			{
				return _strErrorInformation;
			}
			set
			{
				_strErrorInformation = value;
			}
		}

		public enumSDKAsyncStatus Status
		{
			get
			{
				return _Status;
			}
			set
			{
				_Status = value;
					// The callback only fires for a successful read whose parent is exactly a
					// RampTest and whose owner data is exactly an SDKFFFmsReadIndexRequestObject;
					// exact type checks mean subclasses never trigger it. Set WorkerData and
					// OwnerData before setting Status, since the callback reads them at that
					// moment.
					if(_Status == enumSDKAsyncStatus.enumSDKStatus_ReadOk 
						&& _parent != null
						&& _ownerData != null
						&& _parent.GetType() == typeof(RampTest)
						&& _ownerData.GetType() == typeof(SDKFFFmsReadIndexRequestObject))
					{
						//call back to the parent RampTest object, passing the read request and the value that was read
						((RampTest)_parent).updatedVariable((SDKFFFmsReadIndexRequestObject)_ownerData,_workerData); 

					}
			}
		}
	}
}
