/*
 * Holds the result, error text and status of one asynchronous SDK call, along with caller data
 * (OwnerData) and callback data (WorkerData). Setting Status is the only place with behaviour:
 * when the status becomes ReturnOK, it forwards the owner request and worker data to the owning
 * PartialStroke.
 */
using System;
namespace PartialStroke
{
	public class AsyncStatus : SDKTYPELIBLib.ISDKAsyncStatus
	{
		private object _result;
		private object _workerData;
		private string _strErrorInformation = "";
		private object _ownerData;
		private object _parent;
		private SDKTYPELIBLib.enumSDKAsyncStatus _Status = (SDKTYPELIBLib.enumSDKAsyncStatus)(-1);
		/// <summary>
		/// 构造函数
		/// </summary>
		public AsyncStatus(object parent)
		{
			_parent = parent;
		}
		/// <summary>
		/// 回调指针传递回来的数据对象
		/// </summary>
		public System.Object WorkerData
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
		/// <summary>
		/// 接口返回的结果保存属性
		/// </summary>
		public System.Object Result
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
		/// <summary>
		/// 用户自定义的数据对象
		/// </summary>
		public System.Object OwnerData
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
		/// <summary>
		/// 错误信息
		/// </summary>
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
		/// <summary>
		/// 处理状态
		/// </summary>
		public SDKTYPELIBLib.enumSDKAsyncStatus Status
		{
			get
			{
				return _Status;
			}
			set
			{
				_Status = value;
                // Uses exact GetType comparisons, so subclasses of PartialStroke or of the request
                // type do not trigger the update. OwnerData and WorkerData must be assigned before
                // Status, because the setter reads them at that moment.
                if ((_Status == SDKTYPELIBLib.enumSDKAsyncStatus.enumSDKAsyncStatusReturnOK) && (_parent != null) && (_ownerData != null) && _parent.GetType() == typeof(PartialStroke) && _ownerData.GetType() == typeof(ValveSightModules.SDKFFFmsReadIndexRequestObject))
				{
                    ((PartialStroke)_parent).updatedVariable((ValveSightModules.SDKFFFmsReadIndexRequestObject)_ownerData, _workerData);
				}
			}
		}
	}
}
