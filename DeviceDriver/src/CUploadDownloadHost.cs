using System;
using System.Windows.Forms; 

using CoDIA.Infrastructure.DesignByContract;
using CoDIA.Infrastructure.Logging;

using SDKFFPROTOCOLLib;

using DeviceDriverAccess;
using Types;

using ZenbeFen.DeviceDriver.UploadDownload;

namespace DeviceDriver
{
	#region Main class for Upload / Download functionality
	
	/// <summary>
	/// Device driver implementation of the upload download access interface. 
	/// </summary>
	public unsafe class CUploadDownloadHost: IUploadDownloadHost
	{
		#region private members

		static string _UploadMenuName      = "upload_from_device_root_menu";
		static string _DownloadMenuName    = "download_to_device_root_menu";
		static string _PrintMenuName	   = "root_menu";
		/// <summary>
		/// Measured in Environment.TickCount milliseconds.
		/// </summary>
		static int    _ConnectTimeout      = ( 30 * 1000 );// 30 seconds

		CDeviceDriver _DeviceDriver;
		UploadDownloadManager _UploadDownloadManager;

		bool _IsOnlineRequired;
		bool _IsOfflineRequired;
		bool _CancelRequest;
		bool _IsUploadActive;

		/// <summary>
		/// Holds the block modes saved per automatable block so they can be restored after the
		/// out-of-service value (128) has been applied.
		/// </summary>
		uint[] _OriginalBlockModes; // backup of OOS of each Automatable_Blocks

		const uint _BlockModeItemId      = 2147615014; /* Automatable_Blocks */
		const uint _BlockModeTargetSubIndex =  1;
		const uint _BlockModeActualSubIndex =  2;
		const uint _BlockModeOutOfService   = 128;
		
		#endregion

		#region private methods

		/// <summary>
		/// initializes the Offline dataset. This is called from the Upload-Download manager after <see cref="IUploadDownloadHost.NotifyDownloadBegin">NotifyDownloadBegin</see>
		/// and <see cref="IUploadDownloadHost.NotifyUploadBegin">NotifyUploadBegin</see> notification, just before the actual upload or download starts
		/// </summary>
		void InitializeOfflineDataset()
		{
			_DeviceDriver.InitializeOffline();
			// If the offline dataset fails to initialise, the whole upload or download is
			// cancelled rather than run against data that is not ready.
			if( ! _DeviceDriver.WaitForOfflineInitialisation() )
			{
				Log.Error( this, "Failed to initialize offline dataset -> cancel current action." );
				_UploadDownloadManager.CancelAction();
			}
		}
		#endregion //private methods
		
		#region public methods
		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="deviceDriver"></param>
		public CUploadDownloadHost( CDeviceDriver deviceDriver ) 
		{
			DbC.RequireParameterNotNull( this, deviceDriver );

			_DeviceDriver        = deviceDriver;
			_UploadDownloadManager = new ZenbeFen.DeviceDriver.UploadDownload.UploadDownloadManager( this );

			_IsOnlineRequired = false;
			_IsOfflineRequired = false;
			_CancelRequest = false;
			_IsUploadActive = false;
		}

		/// <summary>
		/// Starts an (asynchronous) upload from the device by starting the upload/download manager
		/// </summary>
		/// <param name="copyToOffline">whether or not the modifications shall be copied to the Offline block</param>
		public bool Upload(bool copyToOffline)
		{
			// When the upload is not copied to offline, the print root menu is used instead of the
			// upload menu.
			string uploadDownloadMenuName = copyToOffline ? _UploadMenuName : _PrintMenuName;
			Log.Info(this, String.Format( "Begin Upload: Menu={0}, Device={1}, Vendor={2}" , 
				uploadDownloadMenuName, _DeviceDriver.DeviceName, _DeviceDriver.VendorName ));
			// The cancel flag is reset before each run because the OnlineRequest wait loop exits
			// as soon as it is set.
			_CancelRequest = false;
			_IsUploadActive = true;
			_IsOfflineRequired = copyToOffline;
			return _UploadDownloadManager.PerformUploadFromDevice( copyToOffline );
		}

		/// <summary>
		/// Starts an (asynchronous) download to the device by starting the upload/download manager
		/// </summary>
		public bool Download()
		{
			Log.Info(this, String.Format("Begin Download: Menu={0}, Device={1}, Vendor={2}", 
				_DownloadMenuName, _DeviceDriver.DeviceName, _DeviceDriver.VendorName ));
			_CancelRequest = false;
			_IsUploadActive = false;
			// A download always needs the offline dataset, because that is where the values come
			// from.
			_IsOfflineRequired = true;
			return _UploadDownloadManager.PerformDownloadToDevice();
		}
		
		/// <summary>
		/// Aborts an active upload or download
		/// </summary>
		public void Cancel()
		{
			Log.Info(this, String.Format("Upload/Download Cancel Request: Device={0}, Vendor={1}", 
				_DeviceDriver.DeviceName, _DeviceDriver.VendorName ));
			// The flag is set before the manager is cancelled so that an OnlineRequest wait loop
			// still running also stops.
			_CancelRequest = true;
			_UploadDownloadManager.CancelAction();
		}

		/// <summary>
		/// Flag indicating whether an upload or download is running.
		/// </summary>
		public bool IsActive
		{
			get
			{
				return _UploadDownloadManager.IsActive;
			}
		}

		/// <summary>
		/// Flag indicating whether online access is required (e.g. because the offline data has not been initialized yet)
		/// </summary>
		public bool IsOnlineRequired
		{
			get
			{
				return _IsOnlineRequired;
			}
		}
		
		#endregion public methods

		#region IUploadDownloadHost interface implementation
		#region IUploadDownloadHost Properties

		IDeviceDriver IUploadDownloadHost.DeviceDriver
		{
			get
			{
				return _DeviceDriver;
			}
		}

		IAttributeIDTable IUploadDownloadHost.AttributeTable
		{
			get
			{
				return _DeviceDriver;
			}
		}

		ISimpleObserve IUploadDownloadHost.SimpleObserve
		{
			get
			{
				return _DeviceDriver;
			}
		}

		IControlManagement IUploadDownloadHost.ControlManagement
		{
			get
			{
				return _DeviceDriver;
			}
		}

		string IUploadDownloadHost.UploadMenuName
		{
			get
			{
				return _UploadMenuName;
			}
		}

		string IUploadDownloadHost.DownloadMenuName
		{
			get
			{
				return _DownloadMenuName;
			}
		}

		string IUploadDownloadHost.PrintMenuName
		{
			get
			{
				return _PrintMenuName;
			}
		}

		bool IUploadDownloadHost.IsConnectionBroken
		{
			get
			{
				return _DeviceDriver.ConnectionState.IsAborted;
			}
		}
		#endregion IUploadDownloadHost Properties
		#region IUploadDownloadHost Methods

		void IUploadDownloadHost.NotifyUploadBegin()
		{
			if (_IsOfflineRequired)
			{
				InitializeOfflineDataset();
			}
			_IsUploadActive = true;
			// The dataset is marked insecure while values are being read from the device.
			_DeviceDriver.GetTLODataset().MakeInsecure();
		}

		void IUploadDownloadHost.NotifyUploadEnd()
		{
			_IsUploadActive = false;
		}

		void IUploadDownloadHost.NotifyDownloadBegin()
		{
			_IsUploadActive = false;
			InitializeOfflineDataset();
		}

		void IUploadDownloadHost.NotifyDownloadEnd()
		{
		}

		void IUploadDownloadHost.NotifyVariableDownloaded(int tloId)
		{
		}

		void IUploadDownloadHost.DisableAutomaticRefreshs()
		{
            // Order matters: automatic updates are stopped first, then the queues are drained, so
            // no new block read or write requests can slip in while the transfer is running.
            _DeviceDriver.GetDynamicUpdates().StopProcessing();
            //Bug 11587: Changed to synchronous call (was asynchronous)
            _DeviceDriver.ExecuteStaticRefreshes(false);
			//Ensures that no AddRequests to the FFAccessQueue take place
			//This will cause problems when calling FFAccess->read while a DUI-application triggers an AddRequest
			//Also this makes sure that no FFBlockAccessWrites will take place
			_DeviceDriver.WaitForAllBlockReadWriteQueueEmpty();
		}

		void IUploadDownloadHost.EnableAutomaticRefreshs()
		{
            _DeviceDriver.GetDynamicUpdates().StartProcessing();
            //Bug 11587: Changed to synchronous call (was asynchronous)
            _DeviceDriver.ExecuteStaticRefreshes(true);
		}

		void IUploadDownloadHost.OnlineRequest(bool onlineRequired)
		{
			bool connectionFound = false;
			int timeout;

			_IsOnlineRequired = onlineRequired;
			_DeviceDriver.RequestOnlineConnection(onlineRequired);

			if (onlineRequired)
			{
				// TickCount wraps after about 24.9 days, and a deadline calculated just before the
				// wrap can end the wait early or make it run late.
				timeout = Environment.TickCount + _ConnectTimeout;
				//if not 0 then signal that online communication was successfully initialized
				if( ! _DeviceDriver.WaitForOnlineInitialisation( 200 ) )
				{
					// Before a connection is seen, the loop waits until the deadline; once a
					// connection has been seen, it waits until the connection drops or
					// initialisation completes, with no time limit. Each pass blocks for up to 200
					// ms.
					while (!_CancelRequest)
					{
						if (connectionFound)
						{
							if (_DeviceDriver.ConnectionState.IsConnected == false)
								break;
						}
						else
						{
							connectionFound = _DeviceDriver.ConnectionState.IsConnected;
							//waiting for connection timeout 
							if (Environment.TickCount >= timeout && !connectionFound)
								break;
						}
						if (_DeviceDriver.WaitForOnlineInitialisation(200))
							break;
					}
				}

				// The outcome is taken from the completion state, not from the way the loop ended,
				// so a cancel, timeout or lost connection all end up here.
				if( ! _DeviceDriver.IsOnlineInitialisationComplete )
				{
					Log.Error( this, "Failed to read initial variables on online request -> cancel current action." );
					_UploadDownloadManager.CancelAction();
				}
				else if (_IsOfflineRequired)
				{
					_DeviceDriver.SynchronizeOfflineWithOnlineBlocks();
				}
			}
		}

		void IUploadDownloadHost.SendProgressMessage(string message, int percent)
		{
			bool displayPercent = true;

			// Out-of-range values are clamped to 0..100 and the number is hidden, so the bar still
			// shows while the percent text is suppressed.
			if (percent > 100)
			{
				displayPercent = false;
				percent = 100;
			}
			else if (percent < 0)
			{
				displayPercent = false;
				percent = 0;
			}
			_DeviceDriver.ShowProgressBar(message, Convert.ToInt16(percent), displayPercent);
		}

		void IUploadDownloadHost.SendErrorMessage(string message)
		{
			_DeviceDriver.ShowErrorMessage(message);
		}

		void IUploadDownloadHost.AuditTrailFunctionEvent(string tloName, string action)
		{
			string pageName = _UploadMenuName;
			// Download is named only while a transfer is running and it is not an upload; every
			// other case is logged under the upload page.
			if (IsActive && !_IsUploadActive)
				pageName = _DownloadMenuName;

			_DeviceDriver.AuditTrailFunctionEvent(tloName, pageName, action);
		}

		void IUploadDownloadHost.AuditTrailVariableEvent(string tloName, string fromvalue, string tovalue)
		{
			string pageName = _UploadMenuName;
			if (IsActive && !_IsUploadActive)
				pageName = _DownloadMenuName;

			_DeviceDriver.AuditTrailVariableEvent(tloName, pageName, fromvalue, tovalue);
		}

		// write audit trail information
		void IUploadDownloadHost.AuditTrailVariableEvent(string tloName, string value)
		{
			string pageName = _UploadMenuName;
			if (IsActive && !_IsUploadActive)
				pageName = _DownloadMenuName;

			_DeviceDriver.AuditTrailVariableEvent(tloName, pageName, String.Empty, value);
		}

		void IUploadDownloadHost.SetDatasetModified( tMethodExecCallBack callback )
		{
			_DeviceDriver.SetDatasetModified();
			// Blocks until the observer updates caused by the flag change have been processed, and
			// only then reports success.
			_DeviceDriver.GetObserverUpdateQueue().WaitQueueEmpty();
			if ( callback != null )
			{
				callback( eMethodExecStatus.eMES_SUCCESS );
			}
		}

		string IUploadDownloadHost.GetTLOInfo(int tloId)
		{
			CTLODataItem tloItem = _DeviceDriver.GetTLODataItem( (short)tloId );
			if( tloItem == null )
				return String.Format( "Unknown parameter (TLO-Id: {0}", tloId );

			return tloItem.ToString();
		}
			
		string IUploadDownloadHost.DictionaryLookupAndLocalize( string key )
		{
			return _DeviceDriver.Dict( key );
		}
		#endregion
		#endregion // IUploadDownloadHost interface implementation
	}
	#endregion
}
