/*
 * Holds the shared state of a device view and reports each change through its own event: the
 * current user, touch mode, data source, diagnosis status, connection state, dataset state and the
 * direct-changes flag. Outside code can only read these values. Subclasses write them through
 * protected Set methods, which compare the new value with the current one. Only when the two
 * differ does a Set method store the value and call a virtual On method that raises the matching
 * event. UpdateConnectionState is the one public writer: it goes through SetConnectionState and
 * then raises ConnectionStateUpdate on every call. Progress bar settings and the language id are
 * supplied by subclasses.
 */
using System;
using ZenbeFen.GenericUI.DtmDataTypes;
using ZenbeFen.GenericUI.Presentation.Controls;
using CoDIA.Infrastructure.DesignByContract;

namespace ZenbeFen.GenericUI.Data.DtmDataTypes
{
  /// <summary>
  /// Deriving from MarshalByRefObject means callers in another application domain reach this object
  /// through a proxy, so setters and event subscriptions act on the one shared instance.
  /// </summary>
  public abstract class DtmInfo : MarshalByRefObject, IDtmInfo
  {
    private bool _DirectChangesOnDevice;
    private DtmDatasetState _DatasetState;
    private DtmConnectionState _ConnectionState;
    private DeviceDiagnosisStatus _DiagnosisStatus;
    private IDtmDataSourceInfo _DataSource;
    private IDtmUserInfo _User;
    /// <summary>
    /// Not assigned in the constructor, so touch mode starts as false and SetTouchMode(false) on a
    /// new instance raises no event.
    /// </summary>
    private bool _TouchModeEnabled;
    
    #region Public Constructors & Methods

    /// <summary>
    /// The Empty data source and user objects are used instead of null, so SetDataSource and
    /// SetUser can call CompareTo on the current value without a null check.
    /// </summary>
    public DtmInfo()
    {
      _DirectChangesOnDevice = false;
      _DatasetState = DtmDatasetState.NotExist;
      _ConnectionState = DtmConnectionState.DriverNotExist;
      _DiagnosisStatus = DeviceDiagnosisStatus.Unknown;
      _DataSource = DtmDataSourceInfo.Empty;
      _User = DtmUserInfo.Empty;
    } // ZenbeFen.GenericUI.Data.DtmDataTypes.DtmInfo.DtmInfo()

    public IDtmUserInfo User
    {
      get
      {
        return _User;
      }
    } // ZenbeFen.GenericUI.Data.DtmDataTypes.DtmInfo.User

    public event EventHandler UserChanged;

    public bool TouchModeEnabled
    {
      get
      {
        return _TouchModeEnabled;
      }
    } // ZenbeFen.GenericUI.Data.DtmDataTypes.DtmInfo.TouchModeEnabled

    public event EventHandler TouchModeChanged;

    public IDtmDataSourceInfo DataSource
    {
      get
      {
        return _DataSource;
      }
    } // ZenbeFen.GenericUI.Data.DtmDataTypes.DtmInfo.DataSource

    public event EventHandler DataSourceChanged;

    public DeviceDiagnosisStatus DiagnosisStatus
    {
      get
      {
        return _DiagnosisStatus;
      }
    } // ZenbeFen.GenericUI.Data.DtmDataTypes.DtmInfo.DiagnosisStatus

    public event EventHandler DiagnosisStatusChanged;

    public DtmConnectionState ConnectionState
    {
      get
      {
        return _ConnectionState;
      }
    } // ZenbeFen.GenericUI.Data.DtmDataTypes.DtmInfo.ConnectionState

    /// <summary>
    /// Two events with different rules: ConnectionStateChanged fires from SetConnectionState only
    /// if the state differs, and ConnectionStateUpdate fires after it on every call. For example,
    /// calling this twice with the same new state raises ConnectionStateChanged once but
    /// ConnectionStateUpdate twice.
    /// </summary>
    public void UpdateConnectionState(DtmConnectionState value)
    {
      this.SetConnectionState(value);
      if (this.ConnectionStateUpdate != null)
        this.ConnectionStateUpdate(this, new EventArgs());
    }

    public event EventHandler ConnectionStateUpdate;    

    public event EventHandler ConnectionStateChanged;

    public DtmDatasetState DatasetState
    {
      get
      {
        return _DatasetState;
      }
    } // ZenbeFen.GenericUI.Data.DtmDataTypes.DtmInfo.DatasetState

    public event EventHandler DatasetStateChanged;

    public bool DirectChangesOnDevice
    {
      get
      {
        return _DirectChangesOnDevice;
      }
    } // ZenbeFen.GenericUI.Data.DtmDataTypes.DtmInfo.DirectChangesOnDevice

    public event EventHandler DirectChangesOnDeviceChanged;

    /// <summary>
    /// Supplied by each subclass; the base class only offers ProgressBarSettingsChanged and
    /// OnProgressBarSettingsChanged, so a subclass whose settings change must call that method
    /// itself to notify listeners.
    /// </summary>
    public abstract GuiBarProgressItemSettings ProgressBarSettings { get; }

    public abstract string GetLanguageId { get; }
    
    /// <summary>
    /// Raised only through OnCommunicationProgress, which no method in this class calls, so a
    /// subclass decides when progress is reported.
    /// </summary>
    public event EventHandler CommunicationProgress;

    public event EventHandler ProgressBarSettingsChanged;

    #endregion // Public Constructors & Methods

    #region Protected Methods

    protected void SetUser(IDtmUserInfo value)
    {
      // Null is rejected here because it would otherwise pass the comparison below, be stored, and
      // leave later calls invoking CompareTo on a null _User.
      DbC.RequireParameterNotNull(this, value);

      // Change detection uses the current user's CompareTo, so a distinct instance with the same
      // fields counts as unchanged. For example, replacing DtmUserInfo.Empty with new
      // DtmUserInfo(DtmUserRole.NotLogged) gives 0 on role, empty name and OEM flag, so no
      // UserChanged event fires.
      if (_User.CompareTo(value) != 0)
      {
        _User = value;
        this.OnUserChanged();
      }
    } // ZenbeFen.GenericUI.Data.DtmDataTypes.DtmInfo.SetUser(IDtmUserInfo)

    protected void SetTouchMode(bool value)
    {
      if (_TouchModeEnabled != value)
      {
        _TouchModeEnabled = value;
        this.OnTouchModeChanged();
      }
    } // ZenbeFen.GenericUI.Data.DtmDataTypes.DtmInfo.SetTouchMode(bool)

    // -----------------------------------------------------------------
    /// <summary>
    /// Sets data source.
    /// </summary>
    /// <param name="value">
    /// The new value for data source.
    /// </param>
    protected void SetDataSource(IDtmDataSourceInfo value)
    {
      DbC.RequireParameterNotNull(this, value);

      // When the current value is a DtmDataSourceInfo, as after construction, CompareTo checks
      // type and then state. A new object with the same type and state therefore leaves the field
      // as it is and raises no DataSourceChanged.
      if (_DataSource.CompareTo(value) != 0)
      {
        _DataSource = value;
        this.OnDataSourceChanged();
      }
    } // ZenbeFen.GenericUI.Data.DtmDataTypes.DtmInfo.SetDataSource(IDtmDataSourceInfo)
    
    protected void SetDiagnosisStatus(DeviceDiagnosisStatus value)
    {
      if (_DiagnosisStatus != value)
      {
        _DiagnosisStatus = value;
        this.OnDiagnosisStatusChanged();
      }
    } // ZenbeFen.GenericUI.Data.DtmDataTypes.DtmInfo.SetDiagnosisStatus(DeviceDiagnosisStatus)

    // -----------------------------------------------------------------
    /// <summary>
    /// Sets connection state.
    /// </summary>
    /// <param name="value">
    /// The new value for connection state.
    /// </param>
    protected void SetConnectionState(DtmConnectionState value)
    {
      if (_ConnectionState != value)
      {
        _ConnectionState = value;
        // Called after the assignment, as in every Set method here, so handlers that read
        // ConnectionState already see the new value.
        this.OnConnectionStateChanged();
      }
    } // ZenbeFen.GenericUI.Data.DtmDataTypes.DtmInfo.SetConnectionState(DtmConnectionState)

    // -----------------------------------------------------------------
    /// <summary>
    /// Sets dataset state.
    /// </summary>
    /// <param name="value">
    /// The new value for dataset state.
    /// </param>
    protected void SetDatasetState(DtmDatasetState value)
    {
      if (_DatasetState != value)
      {
        _DatasetState = value;
        this.OnDatasetStateChanged();
      }
    } // ZenbeFen.GenericUI.Data.DtmDataTypes.DtmInfo.SetDatasetState(DtmDatasetState)

    // -----------------------------------------------------------------
    /// <summary>
    /// Sets changes on device state.
    /// </summary>
    /// <param name="value">
    /// The new value for direct changes on device state.
    /// </param>
    protected void SetDirectChangesOnDevice(bool value)
    {
      if (_DirectChangesOnDevice != value)
      {
        _DirectChangesOnDevice = value;
        this.OnDirectChangesOnDeviceChanged();
      }
    } // ZenbeFen.GenericUI.Data.DtmDataTypes.DtmInfo.SetDirectChangesOnDevice(bool)

    /// <summary>
    /// The On methods are virtual; an override that does not call the base version stops the
    /// matching event from reaching subscribers.
    /// </summary>
    protected virtual void OnUserChanged()
    {
      if (this.UserChanged != null)
        this.UserChanged(this, EventArgs.Empty);
    } // ZenbeFen.GenericUI.Data.DtmDataTypes.DtmInfo.OnUserChanged()

    protected virtual void OnTouchModeChanged()
    {
      if (this.TouchModeChanged != null)
        this.TouchModeChanged(this, EventArgs.Empty);
    } // ZenbeFen.GenericUI.Data.DtmDataTypes.DtmInfo.OnTouchModeChanged()

    // -----------------------------------------------------------------
    /// <summary>
    /// Fires the <see cref="DataSourceChanged"/> event.
    /// </summary>
    protected virtual void OnDataSourceChanged()
    {
      if (this.DataSourceChanged != null)
        this.DataSourceChanged(this, EventArgs.Empty);
    } // ZenbeFen.GenericUI.Data.DtmDataTypes.DtmInfo.OnDataSourceChanged()

    // -----------------------------------------------------------------
    /// <summary>
    /// Fires the <see cref="DiagnosisStatusChanged"/> event.
    /// </summary>
    protected virtual void OnDiagnosisStatusChanged()
    {
      if (this.DiagnosisStatusChanged != null)
        this.DiagnosisStatusChanged(this, EventArgs.Empty);
    } // ZenbeFen.GenericUI.Data.DtmDataTypes.DtmInfo.OnDiagnosisStatusChanged()

    // -----------------------------------------------------------------
    /// <summary>
    /// Fires the <see cref="ConnectionStateChanged"/> event.
    /// </summary>
    protected virtual void OnConnectionStateChanged()
    {
      if (this.ConnectionStateChanged != null)
        this.ConnectionStateChanged(this, EventArgs.Empty);
    } // ZenbeFen.GenericUI.Data.DtmDataTypes.DtmInfo.OnConnectionStateChanged()

    // -----------------------------------------------------------------
    /// <summary>
    /// Fires the <see cref="DatasetStateChanged"/> event.
    /// </summary>
    protected virtual void OnDatasetStateChanged()
    {
      if (this.DatasetStateChanged != null)
        this.DatasetStateChanged(this, EventArgs.Empty);
    } // ZenbeFen.GenericUI.Data.DtmDataTypes.DtmInfo.OnDatasetStateChanged()

    // -----------------------------------------------------------------
    /// <summary>
    /// Fires the <see cref="DirectChangesOnDeviceChanged"/> event.
    /// </summary>
    protected virtual void OnDirectChangesOnDeviceChanged()
    {
      if (this.DirectChangesOnDeviceChanged != null)
        this.DirectChangesOnDeviceChanged(this, EventArgs.Empty);
    } // ZenbeFen.GenericUI.Data.DtmDataTypes.DtmInfo.OnDirectChangesOnDeviceChanged()

    protected virtual void OnCommunicationProgress()
    {
      if (this.CommunicationProgress != null)
        this.CommunicationProgress(this, EventArgs.Empty);
    } // ZenbeFen.GenericUI.Data.DtmDataTypes.DtmInfo.OnCommunicationProgress()

    protected virtual void OnProgressBarSettingsChanged()
    {
      if (this.ProgressBarSettingsChanged != null)
        this.ProgressBarSettingsChanged(this, EventArgs.Empty);
    } // ZenbeFen.GenericUI.Data.DtmDataTypes.DtmInfo.OnProgressBarSettingsChanged()

    #endregion // Protected Methods

  } // class ZenbeFen.GenericUI.Data.DtmDataTypes.DtmInfo
} // namespace ZenbeFen.GenericUI.Data.DtmDataTypes
