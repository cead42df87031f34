using System;

using CoDIA.Infrastructure.DesignByContract;
using CoDIA.Infrastructure.Logging;
using ZenbeFen.GenericUI.Configuration;
using ZenbeFen.GenericUI.Core;
using ZenbeFen.GenericUI.Data.DtmDataTypes;
using ZenbeFen.GenericUI.DtmDataTypes;
using ZenbeFen.GenericUI.EddDataTypes;
using ZenbeFen.GenericUI.Observers;
using ZenbeFen.GenericUI.Presentation;
using ZenbeFen.GenericUI.Presentation.Controls;

namespace ZenbeFen.GenericUI.DtmBridge.GaldaVo.Data
{
	/// <summary>    
	/// The SdkDtmInfo implementation.
	/// </summary>
	/// <remarks>
	/// The SdkDtmInfo contains all necessary information exchanged
	/// between the SDK DTM and the DTM Controller.
	/// </remarks>
	/// <seealso cref="ZenbeFen.GenericUI.DtmDataTypes.IDtmInfo"/>
	public class SdkDtmInfo : DtmInfo, IDisposable
	{
		//=======================================================================
		// TYPES
		//	
		
		// Defines GUI status related constants.
		private struct GuiStatusPart
		{
			/// <summary>
			/// Part indices from the status bar; index 4 has no constant and is ignored.
			/// </summary>
			public static readonly int ConnectionState = 0;
			public static readonly int CommunicationInProgress = 1;
			public static readonly int DataSource = 2;
			public static readonly int DataSourceModified = 3;
			public static readonly int DirectMode = 5;
		}
		
		//=======================================================================
		// FIELDS
		//
		
		// Identifies whether the object is disposed.
		private bool _IsDisposed;
	
		// The SDK Dtm Bridge object.
		private readonly SdkDtmBridge _DtmBridge;

		// The bar progress settings.
		private GuiBarProgressItemSettings _ProgressBarSettings;

		// The connection state observer.
		private IDtmConnectionStateObserver _ConnectionStateObserver;

		// The data source info observer.
		private IDtmDataSourceInfoObserver _DataSourceInfoObserver;
		
		// The user information observer.
		private IDtmUserInfoObserver _UserInfoObserver;
		
		// The touch mode observer.
		private IDtmTouchModeObserver _TouchModeObserver;

		//
		// CONSTRUCTORS / DESTRUCTORS
		//
		
		// Constructor.
		public SdkDtmInfo(SdkDtmBridge dtmBridge)
		{
			DbC.RequireParameterNotNull(this, dtmBridge);
			
			_DtmBridge = dtmBridge;
			_IsDisposed = false;
			// Progress bar range is 0 to 100, starting at 0, with empty texts.
			_ProgressBarSettings = new GuiBarProgressItemSettings(string.Empty,
				string.Empty, null, 0, 100, 0, true, true, false);
			
			_ConnectionStateObserver = null;
			_DataSourceInfoObserver = null;
			_UserInfoObserver = null;
			
			// Initialize is virtual and is called from the constructor, so an override runs before
			// the derived class's constructor body.
			Initialize();
		}
		
		// Destructor.
		~SdkDtmInfo()
		{
			// Reaching the finalizer means Dispose was never called; only the disposed flag is set
			// on this path, and the observers are left alone.
			GuiHelper.LogUnexpectedFinalizerWarning(this);
			Dispose(false);
		}
		
		//=======================================================================
		// METHODS
		//
		
		/// <summary>
		/// Implements IDisposable.Dispose().
		/// </summary>
		public void Dispose()
		{
			if (!_IsDisposed)
			{
				Dispose(true);
				GC.SuppressFinalize(this);
			}
		}
		
		/// <summary>
		/// Releases the observers held by this object.
		/// </summary>
		protected virtual void Dispose(bool disposing)
		{
			if (disposing)
			{
				// The touch mode observer is neither disposed nor cleared here, unlike the other
				// three observers.
				if (_ConnectionStateObserver is IDisposable)
				{
					((IDisposable)_ConnectionStateObserver).Dispose();
				}
				
				if (_DataSourceInfoObserver is IDisposable)
				{
					((IDisposable)_DataSourceInfoObserver).Dispose();
				}
				
				if (_UserInfoObserver is IDisposable)
				{
					((IDisposable)_UserInfoObserver).Dispose();
				}
				
				_ConnectionStateObserver = null;
				_DataSourceInfoObserver = null;
				_UserInfoObserver = null;
			}
			
			_IsDisposed = true;
		}
		
		/// <summary>
		/// Updates the DTM status information.
		/// </summary>
		public void UpdateDtmStatusInfo(int part, int icon, string text)
		{
			// Only the communication-in-progress part is handled; the icon and text arguments and
			// all other parts are ignored.
			if (part == GuiStatusPart.CommunicationInProgress)
			{
				OnCommunicationProgress();
			}
		}
		
		/// <summary>
		/// Implements DtmInfo.GetLanguageId.
		/// </summary>
		public override string GetLanguageId
		{
			get { return _DtmBridge.SdkLanguageIdentifier; }
		}
		
		/// <summary>
		/// The SdkDtmBridge object.
		/// </summary>
		protected SdkDtmBridge DtmBridge
		{
			get { return _DtmBridge; }
		}

		/// <summary>
		/// Implements IDtmInfo.ProgressBarSettings.
		/// </summary>
		public override GuiBarProgressItemSettings ProgressBarSettings
		{
			get { return _ProgressBarSettings; }
		}

		/// <summary>
		/// Initializes the SdkDtmInfo object.
		/// </summary>
		protected virtual void Initialize()
		{
			bool initializeUserInformation = false;
			
			// Initialize the data source.
			DtmDataSourceType dataSourceType = DtmBridge.GuiConfiguration.DtmSettings.RootMenuAccess
				== EddAccessType.Read ? DtmDataSourceType.Device : DtmDataSourceType.Edd;
			SetDataSource(new DtmDataSourceInfo(dataSourceType, DtmDataSourceState.NotOpen));
			
			// Initialize connection state observer.
			_ConnectionStateObserver = DtmBridge.ObserverManager.GetObserver(
				typeof(IDtmConnectionStateObserver), DtmBridge) as IDtmConnectionStateObserver;
			
			if (_ConnectionStateObserver != null)
			{
				_ConnectionStateObserver.ValueChanged += OnConnectionStateObserverValueChanged;
				_ConnectionStateObserver.Enabled = true;
			}
			else
			{
				Log.Error(this, "Failed to obtain the IDtmConnectionStateObserver instance.");
			}
			
			// Initialize data source info observer.
			_DataSourceInfoObserver = DtmBridge.ObserverManager.GetObserver(
				typeof(IDtmDataSourceInfoObserver), DtmBridge) as IDtmDataSourceInfoObserver;
			
			if (_DataSourceInfoObserver != null)
			{	
				_DataSourceInfoObserver.ValueChanged += OnDataSourceInfoObserverValueChanged;
				_DataSourceInfoObserver.Enabled = true;
			}
			else
			{
				// When the data source, user or touch mode observer is missing, the user falls
				// back to the Technician role.
				initializeUserInformation = true;
				Log.Error(this, "Failed to obtain the IDtmDataSourceInfoObserver instance.");
			}

			// Initialize user information observer.
			_UserInfoObserver = DtmBridge.ObserverManager.GetObserver(
				typeof(IDtmUserInfoObserver), DtmBridge) as IDtmUserInfoObserver;
				
			if (_UserInfoObserver != null)
			{	
				_UserInfoObserver.ValueChanged += OnUserInfoObserverValueChanged;
				_UserInfoObserver.Enabled = true;
			}
			else
			{
				initializeUserInformation = true;
				Log.Error(this, "Failed to obtain the IDtmUserInfoObserver instance.");
			}
			
			// Initialize touch mode observer.
			_TouchModeObserver = DtmBridge.ObserverManager.GetObserver(
				typeof(IDtmTouchModeObserver), DtmBridge) as IDtmTouchModeObserver;
			
			if (_TouchModeObserver != null)
			{
				_TouchModeObserver.ValueChanged += OnTouchModeObserverValueChanged;
				_TouchModeObserver.Enabled = true;
			}
			else
			{
				initializeUserInformation = true;
				Log.Error(this, "Failed to obtain the IDtmTouchModeObserver instance.");
			}
			
			// Update DTM User class.
			if (initializeUserInformation)
			{
				// This runs after the observers are enabled, so it can overwrite a user value an
				// observer already set during startup.
				SetUser(new DtmUserInfo(DtmUserRole.Technician));
			}
		}

		/// <summary>
		/// Invoked when ConnectionStateObserver.ValueChanged is raised.
		/// </summary>
		private void OnConnectionStateObserverValueChanged(object sender, EventArgs e)
		{
			// Handlers read the observer's current value, not the event arguments, so they rely on
			// Value being up to date when the event is raised.
			SetConnectionState(_ConnectionStateObserver.Value);
		}
		
		/// <summary>
		/// Invoked when DataSourceInfoObserver.ValueChanged is raised.
		/// </summary>
		private void OnDataSourceInfoObserverValueChanged(object sender, EventArgs e)
		{
			SetDataSource(_DataSourceInfoObserver.Value);
		}
		
		/// <summary>
		/// Invoked when UserInfoObserver.ValueChanged is raised.
		/// </summary>
		private void OnUserInfoObserverValueChanged(object sender, EventArgs e)
		{
			SetUser(_UserInfoObserver.Value);
		}
		
		/// <summary>
		/// Invoked when TouchModeObserver.ValueChanged is raised.
		/// </summary>
		private void OnTouchModeObserverValueChanged(object sender, EventArgs e)
		{
			SetTouchMode(_TouchModeObserver.Value);
		}
	}
}
