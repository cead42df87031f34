/*
 * Provides fixed DTM state for presentation tests: one object answers as DTM info, user info and
 * data-source info. It reports an available device source, a maintenance user, English language
 * and a valid output signal. Only the connection state can change, through UpdateConnectionState,
 * which raises the one event that keeps its subscribers. OnlineConfiguration wraps the default GUI
 * configuration and replaces only its DTM settings, opening with online access.
 */
using System;
using ZenbeFen.GenericUI.Configuration;
using ZenbeFen.GenericUI.DtmDataTypes;
using ZenbeFen.GenericUI.Presentation.Controls;

namespace Presentation.Tests
{
    internal sealed class FakeDtmInfo : IDtmInfo, IDtmUserInfo, IDtmDataSourceInfo
    {
        /// <summary>
        /// Holds the enum's default value until a test calls UpdateConnectionState.
        /// </summary>
        private DtmConnectionState _ConnectionState;

        /// <summary>
        /// User and DataSource both return this same object, so all three views share one state.
        /// </summary>
        public IDtmUserInfo User { get { return this; } }
        /// <summary>
        /// Change events with empty add and remove accessors drop every subscriber; the values
        /// behind them never change.
        /// </summary>
        public event EventHandler UserChanged { add { } remove { } }
        public IDtmDataSourceInfo DataSource { get { return this; } }
        public event EventHandler DataSourceChanged { add { } remove { } }
        public DeviceDiagnosisStatus DiagnosisStatus { get { return DeviceDiagnosisStatus.OutputSignalValid; } }
        public event EventHandler DiagnosisStatusChanged { add { } remove { } }
        public DtmConnectionState ConnectionState { get { return _ConnectionState; } }

        /// <summary>
        /// Stores the new state before raising the event, so handlers that read ConnectionState see
        /// it. The event is raised even when the value is unchanged, and a handler must be attached
        /// because the event is invoked without a null check.
        /// </summary>
        public void UpdateConnectionState(DtmConnectionState value)
        {
            _ConnectionState = value;
            ConnectionStateChanged(this, EventArgs.Empty);
        }

        public event EventHandler ConnectionStateChanged;
        public event EventHandler ConnectionStateUpdate { add { } remove { } }
        public DtmDatasetState DatasetState { get { return DtmDatasetState.Unknown; } }
        public event EventHandler DatasetStateChanged { add { } remove { } }
        public bool DirectChangesOnDevice { get { return false; } }
        public event EventHandler DirectChangesOnDeviceChanged { add { } remove { } }
        public event EventHandler CommunicationProgress { add { } remove { } }
        public GuiBarProgressItemSettings ProgressBarSettings { get { return GuiBarProgressItemSettings.Empty; } }
        public event EventHandler ProgressBarSettingsChanged { add { } remove { } }
        public string GetLanguageId { get { return "en-US"; } }
        public bool TouchModeEnabled { get { return false; } }
        public event EventHandler TouchModeChanged { add { } remove { } }
        public DtmUserRole UserRole { get { return DtmUserRole.Maintenance; } }
        public string UserName { get { return "maintenance"; } }
        public bool IsOemUser { get { return false; } }
        public DtmDataSourceType DataSourceType { get { return DtmDataSourceType.Device; } }
        public DtmDataSourceState DataSourceState { get { return DtmDataSourceState.Available; } }
        /// <summary>
        /// Returns 0 only for this same instance; any other object, null included, compares as
        /// greater.
        /// </summary>
        public int CompareTo(object obj) { return ReferenceEquals(this, obj) ? 0 : 1; }
    }

    /// <summary>
    /// The default GUI configuration with the root menu opened online.
    /// </summary>
    internal sealed class OnlineConfiguration : IGuiConfiguration
    {
        /// <summary>
        /// Every member except DtmSettings forwards to this default configuration.
        /// </summary>
        private readonly IGuiConfiguration _Default = DefaultGuiConfiguration.Instance;
        /// <summary>
        /// DTM settings with online access, block edit mode, direct mode A and the default
        /// language; the remaining arguments are null.
        /// </summary>
        private readonly IDtmSettings _DtmSettings = new DtmSettings(null, null, null, ZenbeFen.GenericUI.EddDataTypes.EddAccessType.Online,
            DtmEditMode.BlockMode, DtmDirectEditModeType.DirectModeA, DefaultGuiConfiguration.DefaultLanguageId, null);

        public string ConfigurationDataPath { get { return _Default.ConfigurationDataPath; } }
        public string ConfigurationSchemaFileName { get { return _Default.ConfigurationSchemaFileName; } }
        public string ConfigurationFileName { get { return _Default.ConfigurationFileName; } }
        public string ModulePath { get { return _Default.ModulePath; } }
        public IDtmSettings DtmSettings { get { return _DtmSettings; } }
        public IDtmHelpSettings DtmHelpSettings { get { return _Default.DtmHelpSettings; } }
        public IPresentationSettings PresentationSettings { get { return _Default.PresentationSettings; } }
        public IParameterPresentationSettings ParameterPresentationSettings { get { return _Default.ParameterPresentationSettings; } }
        public string LocateHelpFile(string fileName) { return _Default.LocateHelpFile(fileName); }
    }
}
