/*
 * Describes what the DTM reports to the generic UI: the user, the data source, diagnosis,
 * connection and dataset states, direct changes, progress bar settings, language and touch mode.
 * Most readable states have a matching EventHandler event, so a consumer reads the property and
 * subscribes to that event to refresh. Many enums below give several names to one value, so a
 * switch may list only one name per value, and Enum.ToString on such a value may return any of its
 * names.
 */
namespace ZenbeFen.GenericUI.DtmDataTypes {
    using System;
    using ZenbeFen.GenericUI.Presentation;
    using ZenbeFen.GenericUI.Presentation.Controls;

    // ***************************** IDtmInfo inkl. alle den da verwendeten Enums ************************
    public interface IDtmInfo {

        IDtmUserInfo User { get; }
        event EventHandler UserChanged;
        IDtmDataSourceInfo DataSource { get; }
        event EventHandler DataSourceChanged;
        DeviceDiagnosisStatus DiagnosisStatus { get; }
        event EventHandler DiagnosisStatusChanged;
        DtmConnectionState ConnectionState { get; }
		/// <summary>
		/// The only member here that takes a new state; every property of this interface is
		/// read-only to its consumers.
		/// </summary>
		void UpdateConnectionState(DtmConnectionState value);
        event EventHandler ConnectionStateChanged;
        event EventHandler ConnectionStateUpdate;
        DtmDatasetState DatasetState { get; }
        event EventHandler DatasetStateChanged;
        bool DirectChangesOnDevice { get; }
        event EventHandler DirectChangesOnDeviceChanged;
        event EventHandler CommunicationProgress;
        GuiBarProgressItemSettings ProgressBarSettings { get; }
        event EventHandler ProgressBarSettingsChanged;

        /// <summary>
        /// Despite the Get prefix this is a read-only property, read without parentheses.
        /// </summary>
        string GetLanguageId { get; }
        bool TouchModeEnabled { get; }
    	event EventHandler TouchModeChanged;
    }

    // ***************************** man darf nur auf status 'invalid modified' schreiben und auch nur eigene Werte **************************
    public enum DtmDatasetState {
        Unknown,
        ValidModified,
        InvalidModified,
        /// <summary>
        /// NotExist and None are both 0 like Unknown, which is also default(DtmDatasetState).
        /// </summary>
        NotExist = Unknown,
        None = Unknown,
    }

    // ***************************** die Productrolle, aus der CoDIA heraus abfragbar ************************
    public enum DtmUserRole
    {
        Unknown,
        Observer,
        Operator,
        Maintenance,
		PlanningEngineer,
        Administrator,
        /// <summary>
        /// The aliases reuse the values 0 to 5 above, so Service and Administrator are both 5 and
        /// compare equal.
        /// </summary>
        NotLogged = Unknown,
        Service = Administrator,
        Technician = Maintenance,
        Viewer = Observer,
        View = Observer,
        DTM_USROLE_GUEST = Observer,
        LocalEngineerRole = PlanningEngineer,
    }

    // ***************************** der Anwender, aus CoDIA ************************
    public interface IDtmUserInfo : IComparable {

        DtmUserRole UserRole { get; }
        string UserName { get; }
        /// <summary>
        /// Bit for operator permission if the DTM supports OEM mode
        /// </summary>
        bool IsOemUser { get; }
    }

    // ***************************** eine Quelle für Datensätze oder ein Device ************************
    public interface IDtmDataSourceInfo : IComparable {

        DtmDataSourceType DataSourceType {
            get;
        }

        DtmDataSourceState DataSourceState {
            get;
        }
    }

    [Flags]
    public enum DtmDataSourceType {
        Unknown = 0,
        Dataset = 1,
        Device = 2,
        /// <summary>
        /// DatasetAndDevice takes the next implicit value 3, which equals Dataset | Device;
        /// PluginMmi then gets 4.
        /// </summary>
        DatasetAndDevice,
        PluginMmi,
        /// <summary>
        /// Edd and User are both 1, so HasFlag(Dataset) is true for them and for DatasetAndDevice.
        /// </summary>
        Edd = Dataset,
        User = Dataset,
    }

    [Flags]
    public enum DtmDataSourceState {
        /// <summary>
        /// Unlocked is 0, so HasFlag(Unlocked) or HasFlag on any alias of 0 is true for every
        /// value; compare with == Unlocked to test for no lock.
        /// </summary>
        Unlocked = 0,
        DatasetLocked = 1,
        DeviceLocked = 2,
        Unknown = Unlocked,
        DatasetLock = DatasetLocked,
        DeviceLock = DeviceLocked,
        /// <summary>
        /// IsLocked and NotAvailable are both 3, so an equality test against them fails when only
        /// one lock bit is set.
        /// </summary>
        IsLocked = DatasetLocked | DeviceLocked,
        NotAvailable = DatasetLocked | DeviceLocked,
        Available = Unlocked,
        Online = Unlocked,
        Default = Unlocked,
        NotOpen = Unlocked,
        Closed = Unlocked,
        DTM_SOURCE_STATE_EDITING = Unlocked,
    }

    // ***************************** DIAGNOSE-STATUS **********************************
    public enum DeviceDiagnosisStatus {
        /// <summary>
        /// Failure is 0 and so is default(DeviceDiagnosisStatus); an unset field reads as Failure,
        /// while Unknown is 5.
        /// </summary>
        Failure,
        FunctionalCheck,
        OffSpecification,
        MaintenanceRequired,
        OutputSignalValid,
        DiagnosisDeactivated,
        Unknown = DiagnosisDeactivated,
    }

    // ***************************** CONNECTION-STATUS **********************************
    public enum DtmConnectionState {
        /// <summary>
        /// Unknown is 0 and the default value; Online is 2 and Offline is 4.
        /// </summary>
        Unknown,
        Connecting,
        Connected,
        Disconnecting,
        Disconnected,
		DisconnectedDisturbed,
        DriverNotExist = Unknown,
        None = Unknown,
        Attempting = Connecting,
        Established = Connected,
        Online = Connected,
        Offline = Disconnected,
    }

    public enum DtmCommunicationProgress {
        Dynamic1,
        Dynamic2
    }

    // ***************************** EDIT-MODE **********************************
    public enum DtmEditMode {
        BlockMode,
        DirectMode,
        GLOBAL = BlockMode,
        Test = DirectMode,
    }

    public enum DtmDirectEditModeType {
        DirectModeA,
        DirectModeB,
        SEQUENTIAL = DirectModeA,
    }
}
