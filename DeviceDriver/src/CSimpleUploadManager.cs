using System.Diagnostics.CodeAnalysis;
using System.Threading;

using CoDIA.Infrastructure.DesignByContract;
using CoDIA.Infrastructure.Logging;

using Types;

using SDKFFPROTOCOLLib;

namespace DeviceDriver
{
	#region Simple upload manager
	/// <summary>
	/// Summary description for CSimpleUploadManager.
	/// </summary>
	public class CSimpleUploadManager
	{
		const int        _FinishCheckTimeout = 500; // milliseconds
		/// <summary>
		/// Not used in the code shown.
		/// </summary>
		const int        _FinishTimeout      = 25000; // milliseconds

		CDeviceDriver       _DeviceDriver;
		eOnOfflineIdx       _DataAccessType;
		/// <summary>
		/// An auto-reset event, so each Set wakes a single waiter once; several requests made
		/// before that wait collapse into one.
		/// </summary>
		AutoResetEvent    _CheckFinishSignal;

		public CSimpleUploadManager( CDeviceDriver deviceDriver, eOnOfflineIdx dataAccessType )
		{
			DbC.RequireParameterNotNull( this, deviceDriver );

			_DeviceDriver           = deviceDriver;
			_DataAccessType         = dataAccessType;
			_CheckFinishSignal      = new AutoResetEvent(false);
		}

		/// <summary>
		/// starts an asynchronous check for finished upload, which will occur after some seconds
		/// (time is _FinishCheckTimeout). This check is invoked by the callback method
		/// <see cref="CEntityUploader.UploadComplete"/>, which is called whenever an entity
		/// was completely uploaded. While <br/>
		/// <see cref="CEntityUploader.CheckUploadFinished"/><br/>
		/// checks for double uploaded entities, RequestFinishUploadCheck() checks
		/// for unfinished upload and timeout in the upload manager AsyncUpload thread. 
		/// </summary>
		public void RequestFinishUploadCheck()
		{
			this._CheckFinishSignal.Set();
		}

		#region Properties

		/// <summary>
		/// The device driver instance 
		/// </summary>
		public CDeviceDriver DeviceDriver
		{
			get
			{
				return _DeviceDriver;
			}
		}

		/// <summary>
		/// Offline or online upload type.
		/// </summary>
		public eOnOfflineIdx DataAccessType
		{
			get
			{
				return _DataAccessType;
			}
		}
		#endregion
	}
	#endregion
}
