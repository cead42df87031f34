namespace ZenbeFen.GenericUI.Data.Resources
{
  using System.Drawing;

  using CoDIA.Infrastructure.Localization;

  /// <summary>
  /// Provides the access to the resources.
  /// </summary>
  public class GuiResources
  {
    /// <summary>
    /// Resources related to the navigation tree.
    /// </summary>
    public class NavigationTree
    {
      /// <summary>
      /// Caption of the Label column in the NavigationTree control.
      /// </summary>
      public static readonly LocalizedString LabelColumnCaption = new LocalizedString("Resources.ZenbeFen.GenericUI.Resources.Strings", "NavigationTree.LabelColumn.Caption", "07c5753b-d313-40b0-81f8-436bd74a2fcb", "Menu / Variable", "Caption of the Label column in the NavigationTree control.");

      /// <summary>
      /// Caption of the Value column in the NavigationTree control.
      /// </summary>
      public static readonly LocalizedString ValueColumnCaption = new LocalizedString("Resources.ZenbeFen.GenericUI.Resources.Strings", "NavigationTree.ValueColumn.Caption", "3bf08ba4-d791-4b90-adb8-a6fea6710aa6", "Value", "Caption of the Value column in the NavigationTree control.");

      /// <summary>
      /// Caption of the Unit column in the NavigationTree control.
      /// </summary>
      public static readonly LocalizedString UnitColumnCaption = new LocalizedString("Resources.ZenbeFen.GenericUI.Resources.Strings", "NavigationTree.UnitColumn.Caption", "4954e551-85cd-4b4f-9245-97b7b4f4bf4b", "Unit", "Caption of the Unit column in the NavigationTree control.");
    }

    /// <summary>
    /// Resources related to the navigation area.
    /// </summary>
    public class NavigationArea
    {
      /// <summary>
      /// Separator label at top of navigation tree.
      /// </summary>
      public static readonly LocalizedString SearchLabel = new LocalizedString("Resources.ZenbeFen.GenericUI.Resources.Strings", "SearchLabel", "8813ca6e-cd73-4ded-b460-f6b1d12f1138", "[Search]", "SearchLabel");
    }

    /// <summary>
    /// Resources related to the tab pages navigator.
    /// </summary>
    public class TabPagesNavigator
    {
      /// <summary>
      /// The FirstPage tooltip.
      /// </summary>
      public static readonly LocalizedString FirstPage = new LocalizedString("Resources.ZenbeFen.GenericUI.Resources.Strings", "TabPagesNavigator.FirstPage.Tooltip", "e436c6b9-58db-4aa4-a025-d05945bf3ecf", "First Page", "The TabPagesNavigator FirstPage tooltip.");

      /// <summary>
      /// The PrevPage tooltip.
      /// </summary>
      public static readonly LocalizedString PrevPage = new LocalizedString("Resources.ZenbeFen.GenericUI.Resources.Strings", "TabPagesNavigator.PrevPage.Tooltip", "c4400200-3927-41eb-aed5-d780d8d98ac4", "Previous Page", "The TabPagesNavigator PrevPage tooltip.");

      /// <summary>
      /// The NextPage tooltip.
      /// </summary>
      public static readonly LocalizedString NextPage = new LocalizedString("Resources.ZenbeFen.GenericUI.Resources.Strings", "TabPagesNavigator.NextPage.Tooltip", "33e4d109-2ff0-41ee-b0ce-6bb68fd66ed9", "Next Page", "The TabPagesNavigator NextPage tooltip.");

      /// <summary>
      /// The LastPage tooltip.
      /// </summary>
      public static readonly LocalizedString LastPage = new LocalizedString("Resources.ZenbeFen.GenericUI.Resources.Strings", "TabPagesNavigator.LastPage.Tooltip", "76f8e8e3-aebc-4ba0-99bf-e7812c02be39", "Last Page", "The TabPagesNavigator LastPage tooltip.");
    }

    /// <summary>
    /// Resources related to the DTM IdentificationArea.
    /// </summary>
    public class DtmIdentificationArea
    {
      /// <summary>
      /// The Label of the DeviceName item on the DTM IdentificationArea.
      /// </summary>
      public static readonly LocalizedString DeviceNameLabel = new LocalizedString("Resources.ZenbeFen.GenericUI.Resources.Strings", "DtmIdentificationArea.DeviceName.Label", "f5811304-a5e7-4ad6-abe5-46340e5a2642", "Device Name", "The Label of the DeviceName item on the DTM IdentificationArea.");
      
      /// <summary>
      /// The Label of the DeviceVendor item on the DTM IdentificationArea.
      /// </summary>
      public static readonly LocalizedString DeviceVendorLabel = new LocalizedString("Resources.ZenbeFen.GenericUI.Resources.Strings", "DtmIdentificationArea.DeviceVendor.Label", "0549ee6e-66f3-456b-b8ef-9ee8c084f0bd", "Device Vendor", "The Label of the DeviceVendor item on the DTM IdentificationArea.");
    }

    /// <summary>
    /// Resources related to the DTM ActionArea.
    /// </summary>
    public class DtmActionArea
    {
      /// <summary>
      /// The DtmActionArea Close button text.
      /// </summary>
      public static readonly LocalizedString CloseButton = new LocalizedString("Resources.ZenbeFen.GenericUI.Resources.Strings", "DtmActionArea.CloseButton", "656b86df-4d39-4ff0-af16-085371235f4d", "Close", "The DtmActionArea Close button text.");

      /// <summary>
      /// The DtmActionArea OK button text.
      /// </summary>
      public static readonly LocalizedString OkButton = new LocalizedString("Resources.ZenbeFen.GenericUI.Resources.Strings", "DtmActionArea.OkButton", "4de98abf-de25-4e60-99ae-f1b23cfe8c92", "OK", "The DtmActionArea OK button text.");

      /// <summary>
      /// The DtmActionArea Apply button text.
      /// </summary>
      public static readonly LocalizedString ApplyButton = new LocalizedString("Resources.ZenbeFen.GenericUI.Resources.Strings", "DtmActionArea.ApplyButton", "301628d2-9160-43e3-aef5-9b81061d8ace", "Apply", "The DtmActionArea Apply button text.");

      /// <summary>
      /// The DtmActionArea Cancel button text.
      /// </summary>
      public static readonly LocalizedString CancelButton = new LocalizedString("Resources.ZenbeFen.GenericUI.Resources.Strings", "DtmActionArea.CancelButton", "400d2ae0-83ad-4b6f-8079-5fb8fa1c55c6", "Cancel", "The DtmActionArea Cancel button text.");
    }

    /// <summary>
    /// Resources related to the DTM ConnectionState GUI Parameter.
    /// </summary>
    public class DtmConnectionState
    {
      /// <summary>
      /// The DtmConnectionState Connected caption.
      /// </summary>
      public static readonly LocalizedString ConnectedCaption = new LocalizedString("Resources.ZenbeFen.GenericUI.Resources.Strings", "DtmConnectionState.Connected.Caption", "dfd78807-9053-431a-8568-97b59aeae85d", "Connected", "The DtmConnectionState Connected caption.");

      /// <summary>
      /// The DtmConnectionState Connecting caption.
      /// </summary>
      public static readonly LocalizedString ConnectingCaption = new LocalizedString("Resources.ZenbeFen.GenericUI.Resources.Strings", "DtmConnectionState.Connecting.Caption", "5c7205ea-e2d9-4210-b7ce-604e27cc7c12", "Connecting", "The DtmConnectionState Connecting caption.");

      /// <summary>
      /// The DtmConnectionState Disconnected caption.
      /// </summary>
      public static readonly LocalizedString DisconnectedCaption = new LocalizedString("Resources.ZenbeFen.GenericUI.Resources.Strings", "DtmConnectionState.Disconnected.Caption", "79620450-42e7-4d2e-a824-f1569e648adc", "Disconnected", "The DtmConnectionState Disconnected caption.");

      /// <summary>
      /// The DtmConnectionState Disconnecting caption.
      /// </summary>
      public static readonly LocalizedString DisconnectingCaption = new LocalizedString("Resources.ZenbeFen.GenericUI.Resources.Strings", "DtmConnectionState.Disconnecting.Caption", "b12878d7-158c-48b8-a002-b67ce3812f7e", "Disconnecting", "The DtmConnectionState Disconnecting caption.");

      /// <summary>
      /// The DtmConnectionState DisconnectedDisturbed caption.
      /// </summary>
      public static readonly LocalizedString DisconnectedDisturbedCaption = new LocalizedString("Resources.ZenbeFen.GenericUI.Resources.Strings", "DtmConnectionState.DisconnectedDisturbed.Caption", "bd739aaa-43a5-41d1-8532-396ce2ffd432", "Disturbed", "The DtmConnectionState DisconnectedDisturbed caption.");

      /// <summary>
      /// The DtmConnectionState Connected tooltip.
      /// </summary>
      public static readonly LocalizedString ConnectedTooltip = new LocalizedString("Resources.ZenbeFen.GenericUI.Resources.Strings", "DtmConnectionState.Connected.Tooltip", "43e3181d-6de0-4be6-b6dd-abd5e179a9e2", "Online", "The DtmConnectionState Connected tooltip.");

      /// <summary>
      /// The DtmConnectionState Connecting tooltip.
      /// </summary>
      public static readonly LocalizedString ConnectingTooltip = new LocalizedString("Resources.ZenbeFen.GenericUI.Resources.Strings", "DtmConnectionState.Connecting.Tooltip", "9772b67f-eb5c-455c-8bbc-7e831fafca98", "Going Online", "The DtmConnectionState Connecting tooltip.");

      /// <summary>
      /// The DtmConnectionState Disconnected tooltip.
      /// </summary>
      public static readonly LocalizedString DisconnectedTooltip = new LocalizedString("Resources.ZenbeFen.GenericUI.Resources.Strings", "DtmConnectionState.Disconnected.Tooltip", "992bb467-9e90-4138-a872-8576dd62a42f", "Offline", "The DtmConnectionState Disconnected tooltip.");

      /// <summary>
      /// The DtmConnectionState Disconnecting tooltip.
      /// </summary>
      public static readonly LocalizedString DisconnectingTooltip = new LocalizedString("Resources.ZenbeFen.GenericUI.Resources.Strings", "DtmConnectionState.Disconnecting.Tooltip", "40de3ff0-f5fb-432c-89a0-41eea72422d0", "Going Offline", "The DtmConnectionState Disconnecting tooltip.");

      /// <summary>
      /// The DtmConnectionState DisconnectedDisturbed tooltip.
      /// </summary>
      public static readonly LocalizedString DisconnectedDisturbedTooltip = new LocalizedString("Resources.ZenbeFen.GenericUI.Resources.Strings", "DtmConnectionState.DisconnectedDisturbed.Tooltip", "35a8e711-84e3-4b01-85cc-4b3807280423", "Communication problems", "The DtmConnectionState DisconnectedDisturbed tooltip.");
    }

    /// <summary>
    /// Resources related to the DTM DataSource GUI Parameter.
    /// </summary>
    public class DtmDataSource
    {
      /// <summary>
      /// The DtmDataSource Dataset tootip.
      /// </summary>
      public static readonly LocalizedString Dataset = new LocalizedString("Resources.ZenbeFen.GenericUI.Resources.Strings", "DtmDataSource.Dataset", "e3c7392c-bbac-4915-b458-6dfed4a275fa", "Dataset", "The DtmDataSource Dataset tootip.");

      /// <summary>
      /// The DtmDataSource DatasetLocked tootip.
      /// </summary>
      public static readonly LocalizedString DatasetLocked = new LocalizedString("Resources.ZenbeFen.GenericUI.Resources.Strings", "DtmDataSource.DatasetLocked", "e93eaf9b-92ac-4a8a-9c84-f6582f055db4", "Dataset (locked)", "The DtmDataSource DatasetLocked tootip.");

      /// <summary>
      /// The DtmDataSource Device tootip.
      /// </summary>
      public static readonly LocalizedString Device = new LocalizedString("Resources.ZenbeFen.GenericUI.Resources.Strings", "DtmDataSource.Device", "058e0c1d-3f1e-4bd9-9e11-f4600370298e", "Device", "The DtmDataSource Device tootip.");

      /// <summary>
      /// The DtmDataSource DeviceLocked tootip.
      /// </summary>
      public static readonly LocalizedString DeviceLocked = new LocalizedString("Resources.ZenbeFen.GenericUI.Resources.Strings", "DtmDataSource.DeviceLocked", "9b82d823-3298-42f8-87c4-58557efd7e55", "Device (locked)", "The DtmDataSource DeviceLocked tootip.");
    }

    /// <summary>
    /// Resources related to the DTM DatasetState GUI Parameter.
    /// </summary>
    public class DtmDatasetState
    {
      /// <summary>
      /// The DtmDatasetState ValidModified tooltip.
      /// </summary>
      public static readonly LocalizedString ValidModified = new LocalizedString("Resources.ZenbeFen.GenericUI.Resources.Strings", "DtmDatasetState.ValidModified", "64074785-83f7-4ee5-be2e-cc105232be03", "Valid modified", "The DtmDatasetState ValidModified tooltip.");

      /// <summary>
      /// The DtmDatasetState InvalidModified tooltip.
      /// </summary>
      public static readonly LocalizedString InvalidModified = new LocalizedString("Resources.ZenbeFen.GenericUI.Resources.Strings", "DtmDatasetState.InvalidModified", "230067e8-8d4d-48f8-ba69-f91c8ba23439", "Invalid modified", "The DtmDatasetState InvalidModified tooltip.");
    }

    /// <summary>
    /// Resources related to the DTM DeviceState GUI Parameter.
    /// </summary>
    public class DtmDeviceState
    {
      /// <summary>
      /// The DtmDeviceState DirectChanges tooltip.
      /// </summary>
      public static readonly LocalizedString DirectChanges = new LocalizedString("Resources.ZenbeFen.GenericUI.Resources.Strings", "DtmDeviceState.DirectChanges", "e54f2670-d8ea-4366-8a6c-ab61ab98b12a", "Changes directly made on the device", "The DtmDeviceState DirectChanges tooltip.");

      /// <summary>
      /// The DtmDeviceState DirectMode tooltip.
      /// </summary>
      public static readonly LocalizedString DirectMode = new LocalizedString("Resources.ZenbeFen.GenericUI.Resources.Strings", "DtmDeviceState.DirectMode", "8fc14d95-9956-49e9-8e33-ad2992c74e77", "Direct mode active", "The DtmDeviceState DirectMode tooltip.");
    }

    /// <summary>
    /// Resources related to the DTM ParameterState GUI Parameter.
    /// </summary>
    public class DtmParameterState
    {
      /// <summary>
      /// Parameter State
      /// </summary>
      public static readonly LocalizedString ParameterState = new LocalizedString("Resources.ZenbeFen.GenericUI.Resources.Strings", "DtmParameterState.ParameterState", "2c524cd2-d7c5-46e5-9eb8-dfb64b16bcae", "Parameter State:", "Parameter State");

      /// <summary>
      /// DTM Parameter Dynamic state tooltip.
      /// </summary>
      public static readonly LocalizedString Dynamic = new LocalizedString("Resources.ZenbeFen.GenericUI.Resources.Strings", "DtmParameterState.Dynamic", "929dd54e-8638-4a25-bb47-68b985c41a86", "Dynamic value.", "DTM Parameter Dynamic state tooltip.");

      /// <summary>
      /// DTM Parameter Insecure state tooltip.
      /// </summary>
      public static readonly LocalizedString Insecure = new LocalizedString("Resources.ZenbeFen.GenericUI.Resources.Strings", "DtmParameterState.Insecure", "b71af702-436f-4576-929a-47bc43c85dac", "Insecure value.", "DTM Parameter Insecure state tooltip.");

      /// <summary>
      /// DTM Parameter Invalid state tooltip.
      /// </summary>
      public static readonly LocalizedString Invalid = new LocalizedString("Resources.ZenbeFen.GenericUI.Resources.Strings", "DtmParameterState.Invalid", "5bd79f93-72b5-4908-9216-f0c15405e139", "Invalid value.", "DTM Parameter Invalid state tooltip.");

      /// <summary>
      /// DTM Parameter Modified state tooltip.
      /// </summary>
      public static readonly LocalizedString Modified = new LocalizedString("Resources.ZenbeFen.GenericUI.Resources.Strings", "DtmParameterState.Modified", "7a50d7d7-9570-4434-ac76-ecd72865d956", "Value is valid modified.", "DTM Parameter Modified state tooltip.");

      /// <summary>
      /// DTM Parameter ModifiedOutOfRange state tooltip.
      /// </summary>
      public static readonly LocalizedString ModifiedOutOfRange = new LocalizedString("Resources.ZenbeFen.GenericUI.Resources.Strings", "DtmParameterState.ModifiedOutOfRange", "6c1cc7f7-817c-4ee5-939d-0f397fb5ce7d", "Value is out of range. ", "DTM Parameter ModifiedOutOfRange state tooltip.");

      /// <summary>
      /// DTM Parameter ModifiedInvalidFormat state tooltip.
      /// </summary>
      public static readonly LocalizedString ModifiedInvalidFormat = new LocalizedString("Resources.ZenbeFen.GenericUI.Resources.Strings", "DtmParameterState.ModifiedInvalidFormat", "503f3214-d63c-40f1-a0f1-5a4a0de576b0", "Value format is invalid.\r\nExpected: {0}", "DTM Parameter ModifiedInvalidFormat state tooltip.");

      /// <summary>
      /// DTM Parameter ModifiedInvalidAsciiString state tooltip.
      /// </summary>
      public static readonly LocalizedString ModifiedInvalidAsciiString = new LocalizedString("Resources.ZenbeFen.GenericUI.Resources.Strings", "DtmParameterState.ModifiedInvalidAsciiString", "fda59b17-d77a-427c-bc7c-471df178b3d7", "Value format is invalid.\r\nExpected: ASCII Latin 1 characters only", "DTM Parameter ModifiedInvalidAsciiString state tooltip.");

      /// <summary>
      /// DTM Parameter ModifiedTooLong state tooltip.
      /// </summary>
      public static readonly LocalizedString ModifiedTooLong = new LocalizedString("Resources.ZenbeFen.GenericUI.Resources.Strings", "DtmParameterState.ModifiedTooLong", "989e1f05-13f2-4c52-b01f-5cb1d7eb71f2", "Value is too long.\r\nUp to {0} characters is allowed.", "DTM Parameter ModifiedTooLong state tooltip.");

      /// <summary>
      /// DTM Parameter ModifiedWrong state tooltip.
      /// </summary>
      public static readonly LocalizedString ModifiedWrong = new LocalizedString("Resources.ZenbeFen.GenericUI.Resources.Strings", "DtmParameterState.ModifiedWrong", "30cbcb0c-26a2-4ae4-9c7b-cdb2534f8c3b", "Value is wrong modified and couldn't be accepted.", "DTM Parameter ModifiedWrong state tooltip.");

      /// <summary>
      /// DTM Parameter WriteFailed state tooltip.
      /// </summary>
      public static readonly LocalizedString WriteFailed = new LocalizedString("Resources.ZenbeFen.GenericUI.Resources.Strings", "DtmParameterState.WriteFailed", "4ef26063-c672-4e5c-b0af-aec750f0cc8e", "Value writing failed!", "DTM Parameter WriteFailed state tooltip.");

      /// <summary>
      /// DTM Parameter DefaultWriteFailed state tooltip.
      /// </summary>
      public static readonly LocalizedString DefaultWriteFailed = new LocalizedString("Resources.ZenbeFen.GenericUI.Resources.Strings", "DtmParameterState.DefaultWriteFailed", "0b0e588f-beda-4ce3-8018-e4172549e971", "It was not possible to write the value to the device.", "DTM Parameter DefaultWriteFailed state tooltip.");
    }

    /// <summary>
    /// Resources related to the DTM ParameterInfo GUI Parameter.
    /// </summary>
    public class DtmParameterInfo
    {
      /// <summary>
      /// The DtmParameterInfo Ranges info string.
      /// </summary>
      public static readonly LocalizedString Ranges = new LocalizedString("Resources.ZenbeFen.GenericUI.Resources.Strings", "DtmParameterInfo.Ranges", "ef561d58-cc76-4efd-bd6e-e7367a43bf41", "Ranges", "The DtmParameterInfo Ranges info string.");

      /// <summary>
      /// The 'Press [Enter] to accept the new value.' message.
      /// </summary>
      public static readonly LocalizedString PressEnterMessage = new LocalizedString("Resources.ZenbeFen.GenericUI.Resources.Strings", "DtmParameterInfo.PressEnterMessage", "2ed1dec1-143c-4a4e-8085-98524f86bc9f", "Press [Enter] to accept the new value.", "The 'Press [Enter] to accept the new value.' message.");

      /// <summary>
      /// The 'Press [Escape] to cancel changes.' message.
      /// </summary>
      public static readonly LocalizedString PressEscapeMessage = new LocalizedString("Resources.ZenbeFen.GenericUI.Resources.Strings", "DtmParameterInfo.PressEscapeMessage", "1bf4d12a-51c0-4ac2-af1a-e93928d78e5d", "Press [Escape] to cancel changes.", "The 'Press [Escape] to cancel changes.' message.");
    }

    /// <summary>
    /// Resources related to the DTM DeviceDiagnosisStatus GUI Parameter.
    /// </summary>
    public class DeviceDiagnosisStatus
    {
      /// <summary>
      /// The DeviceDiagnosisStatus Failure tooltip.
      /// </summary>
      public static readonly LocalizedString Failure = new LocalizedString("Resources.ZenbeFen.GenericUI.Resources.Strings", "DeviceDiagnosisStatus.Failure", "c27b2235-5c31-4956-8acd-a5efdcfbfd2c", "Failure", "The DeviceDiagnosisStatus Failure tooltip.");
      
      /// <summary>
      /// The DeviceDiagnosisStatus FunctionalCheck tooltip.
      /// </summary>
      public static readonly LocalizedString FunctionalCheck = new LocalizedString("Resources.ZenbeFen.GenericUI.Resources.Strings", "DeviceDiagnosisStatus.FunctionalCheck", "9c2c0801-10f6-4b69-b60b-f0f439bd0488", "Functional Check", "The DeviceDiagnosisStatus FunctionalCheck tooltip.");
      
      /// <summary>
      /// The DeviceDiagnosisStatus OffSpecification tooltip.
      /// </summary>
      public static readonly LocalizedString OffSpecification = new LocalizedString("Resources.ZenbeFen.GenericUI.Resources.Strings", "DeviceDiagnosisStatus.OffSpecification", "cc13cc70-7267-4b57-b16a-b0adb8bcc647", "Off-Specification", "The DeviceDiagnosisStatus OffSpecification tooltip.");
      
      /// <summary>
      /// The DeviceDiagnosisStatus MaintenanceRequired tooltip.
      /// </summary>
      public static readonly LocalizedString MaintenanceRequired = new LocalizedString("Resources.ZenbeFen.GenericUI.Resources.Strings", "DeviceDiagnosisStatus.MaintenanceRequired", "06e2f27d-a542-4bd6-9914-52135835cdd9", "Maintenance Required", "The DeviceDiagnosisStatus MaintenanceRequired tooltip.");
      
      /// <summary>
      /// The DeviceDiagnosisStatus OutputSignalValid tooltip.
      /// </summary>
      public static readonly LocalizedString OutputSignalValid = new LocalizedString("Resources.ZenbeFen.GenericUI.Resources.Strings", "DeviceDiagnosisStatus.OutputSignalValid", "0bf7138a-08f6-48ac-8284-ede66a9e6b61", "Output Signal Valid", "The DeviceDiagnosisStatus OutputSignalValid tooltip.");
      
      /// <summary>
      /// The DeviceDiagnosisStatus DiagnosisDeactivated tooltip.
      /// </summary>
      public static readonly LocalizedString DiagnosisDeactivated = new LocalizedString("Resources.ZenbeFen.GenericUI.Resources.Strings", "DeviceDiagnosisStatus.DiagnosisDeactivated", "97d5c3a8-7691-4138-b010-6d014c89e1cf", "Diagnosis Deactivated", "The DeviceDiagnosisStatus DiagnosisDeactivated tooltip.");
    }

    /// <summary>
    /// Resources related to the DTM Tool Bar Items.
    /// </summary>
    public class DtmToolBarItems
    {
      /// <summary>
      /// The ToggleDisplayAreaImagesVisibility item text.
      /// </summary>
      public static readonly LocalizedString ToggleDisplayAreaImagesVisibilityItemText = new LocalizedString("Resources.ZenbeFen.GenericUI.Resources.Strings", "DtmToolBarItems.ToggleDisplayAreaImagesVisibilityItem.Text", "e46733a4-eca9-4d9c-8f54-7b85053338f5", "Toggle images visibility on the Display Area.", "ToggleDisplayAreaImagesVisibility item text.");
      
      /// <summary>
      /// The ToggleDisplayAreaImagesVisibility item tooltip.
      /// </summary>
      public static readonly LocalizedString ToggleDisplayAreaImagesVisibilityItemTooltip = new LocalizedString("Resources.ZenbeFen.GenericUI.Resources.Strings", "DtmToolBarItems.ToggleDisplayAreaImagesVisibilityItem.Tooltip", "169c2339-83af-4df0-a89d-6991f9d72c50", "Toggle images visibility on the Display Area.", "ToggleDisplayAreaImagesVisibility item tooltip.");

      /// <summary>
      /// The ToggleIdentificationAreaVisibility item text.
      /// </summary>
      public static readonly LocalizedString ToggleIdentificationAreaVisibilityItemText = new LocalizedString("Resources.ZenbeFen.GenericUI.Resources.Strings", "DtmToolBarItems.ToggleIdentificationAreaVisibilityItem.Text", "4303d3d0-6625-476c-bd7d-f821916a2f34", "Toggle the Identification Area visibility.", "ToggleIdentificationAreaVisibility item text.");
      
      /// <summary>
      /// The ToggleIdentificationAreaVisibility item tooltip.
      /// </summary>
      public static readonly LocalizedString ToggleIdentificationAreaVisibilityItemTooltip = new LocalizedString("Resources.ZenbeFen.GenericUI.Resources.Strings", "DtmToolBarItems.ToggleIdentificationAreaVisibilityItem.Tooltip", "f791ff22-38c6-470f-8cbe-f5bfc52b3393", "Toggle the Identification Area visibility.", "ToggleIdentificationAreaVisibility item tooltip.");

      /// <summary>
      /// The ToggleNavigationAreaVisibility item text.
      /// </summary>
      public static readonly LocalizedString ToggleNavigationAreaVisibilityItemText = new LocalizedString("Resources.ZenbeFen.GenericUI.Resources.Strings", "DtmToolBarItems.ToggleNavigationAreaVisibilityItem.Text", "07af2613-1a4b-4242-961d-6a05b5059d8f", "Toggle the Navigation Area visibility.", "ToggleNavigationAreaVisibility item text.");
      
      /// <summary>
      /// The ToggleNavigationAreaVisibility item tooltip.
      /// </summary>
      public static readonly LocalizedString ToggleNavigationAreaVisibilityItemTooltip = new LocalizedString("Resources.ZenbeFen.GenericUI.Resources.Strings", "DtmToolBarItems.ToggleNavigationAreaVisibilityItem.Tooltip", "13f7240a-8b84-416d-b7c8-0f101e549342", "Toggle the Navigation Area visibility.", "ToggleNavigationAreaVisibility item tooltip.");

      /// <summary>
      /// The ShowDtmHelp item text.
      /// </summary>
      public static readonly LocalizedString ShowDtmHelpItemText = new LocalizedString("Resources.ZenbeFen.GenericUI.Resources.Strings", "DtmToolBarItems.ShowDtmHelpItem.Text", "0618e20c-4978-4b73-a251-31701bf20af0", "Show the DTM Help.", "ShowDtmHelp item text.");
      
      /// <summary>
      /// The ShowDtmHelp item tooltip.
      /// </summary>
      public static readonly LocalizedString ShowDtmHelpItemTooltip = new LocalizedString("Resources.ZenbeFen.GenericUI.Resources.Strings", "DtmToolBarItems.ShowDtmHelpItem.Tooltip", "87ae1d5f-fcbe-42f7-9be0-06b898d0e605", "Show the DTM Help.", "ShowDtmHelp item tooltip.");

      /// <summary>
      /// The ShowDeviceHelp item text.
      /// </summary>
      public static readonly LocalizedString ShowDeviceHelpItemText = new LocalizedString("Resources.ZenbeFen.GenericUI.Resources.Strings", "DtmToolBarItems.ShowDeviceHelpItem.Text", "f7748b9b-f30e-455f-a592-fe39f20dc872", "Show the Device Help. ", "ShowDeviceHelp item text");

      /// <summary>
      /// The ShowDeviceHelp item tooltip.
      /// </summary>
      public static readonly LocalizedString ShowDeviceHelpItemTooltip = new LocalizedString("Resources.ZenbeFen.GenericUI.Resources.Strings", "DtmToolBarItems.ShowDeviceHelpItem.Tooltip", "ed52d55d-36fd-4653-abb2-c580d75025f7", "Show the Device Help.", "ShowDeviceHelp item tooltip");
    }

    /// <summary>
    /// Resources related to the DTM StatusBar Items.
    /// </summary>
    public class DtmStatusBarItems
    {
      /// <summary>
      /// The DtmStatusBar CommunicationInProgress item tooltip.
      /// </summary>
      public static readonly LocalizedString CommunicationInProgress = new LocalizedString("Resources.ZenbeFen.GenericUI.Resources.Strings", "DtmStatusBarItems.CommunicationInProgress", "90a7e24d-ae74-4315-89d8-d5d774b7ca43", "Communication in progress", "The DtmStatusBar CommunicationInProgress item tooltip.");

      /// <summary>
      /// The DtmStatusBar UserRole item caption.
      /// </summary>
      public static readonly LocalizedString UserRole = new LocalizedString("Resources.ZenbeFen.GenericUI.Resources.Strings", "DtmStatusBarItems.UserRole", "5c3adf5e-3290-493f-a0c5-7645c2d8de76", "User Role:", "The DtmStatusBar UserRole item caption.");
    }

    /// <summary>
    /// Resources related to the DTM Edit Display Form.
    /// </summary>
    public class DtmEditDisplayForm
    {
      /// <summary>
      /// The label of DisplayItems group box.
      /// </summary>
      public static readonly LocalizedString DisplayItems = new LocalizedString("Resources.ZenbeFen.GenericUI.Resources.Strings", "DtmEditDisplayForm.DisplayItems.Label", "cdfc4977-01e9-4065-8d29-3208fbd472e1", "Display Items", "The label of DisplayItems group box.");

      /// <summary>
      /// The label of the EditItems group box.
      /// </summary>
      public static readonly LocalizedString EditItems = new LocalizedString("Resources.ZenbeFen.GenericUI.Resources.Strings", "DtmEditDisplayForm.EditItems.Label", "f37cc1fb-446b-4f06-8605-e353bc54ce32", "Edit Items", "The label of the EditItems group box.");

      /// <summary>
      /// The label of the OK button.
      /// </summary>
      public static readonly LocalizedString CloseButton = new LocalizedString("Resources.ZenbeFen.GenericUI.Resources.Strings", "DtmEditDisplayForm.CloseButton.Label", "56f4fab6-f2bf-47de-ba00-3a016bb43f7d", "OK", "The label of the OK button.");
    }

    /// <summary>
    /// Resources related to the EddMethodStatus.
    /// </summary>
    public class EddMethodStatus
    {
      /// <summary>
      /// The Inactive EDD Method status.
      /// </summary>
      public static readonly LocalizedString Inactive = new LocalizedString("Resources.ZenbeFen.GenericUI.Resources.Strings", "EddMethodStatus.Inactive", "a8a73f7c-4250-4e68-8288-9780b5bb2fe5", "Inactive", "The Inactive EDD Method status.");
      
      /// <summary>
      /// The BeginSequence EDD Method status.
      /// </summary>
      public static readonly LocalizedString BeginSequence = new LocalizedString("Resources.ZenbeFen.GenericUI.Resources.Strings", "EddMethodStatus.BeginSequence", "6225f895-9ac4-4e46-889c-8ea9253adf2a", "Begin method sequence", "The BeginSequence EDD Method status.");
      
      /// <summary>
      /// The EndSequence EDD Method status.
      /// </summary>
      public static readonly LocalizedString EndSequence = new LocalizedString("Resources.ZenbeFen.GenericUI.Resources.Strings", "EddMethodStatus.EndSequence", "ce9200e1-7ae2-4db6-ba07-2c6657072ed4", "End method sequence", "The EndSequence EDD Method status.");
      
      /// <summary>
      /// The Running EDD Method status.
      /// </summary>
      public static readonly LocalizedString Running = new LocalizedString("Resources.ZenbeFen.GenericUI.Resources.Strings", "EddMethodStatus.Running", "86f3da65-104d-49a4-8a5f-8d1d7ff82383", "Running", "The Running EDD Method status.");
      
      /// <summary>
      /// The WaitingUserInput EDD Method status.
      /// </summary>
      public static readonly LocalizedString WaitingUserInput = new LocalizedString("Resources.ZenbeFen.GenericUI.Resources.Strings", "EddMethodStatus.WaitingUserInput", "632fcd07-af95-43f3-88ce-7340ba1414e8", "Waiting for user input", "The WaitingUserInput EDD Method status.");
      
      /// <summary>
      /// The WaitingIO EDD Method status.
      /// </summary>
      public static readonly LocalizedString WaitingIO = new LocalizedString("Resources.ZenbeFen.GenericUI.Resources.Strings", "EddMethodStatus.WaitingIO", "7e991a16-0b39-4ce8-b2f6-88f84ced3bdf", "Waiting for IO", "The WaitingIO EDD Method status.");
      
      /// <summary>
      /// The WaitingTime EDD Method status.
      /// </summary>
      public static readonly LocalizedString WaitingTime = new LocalizedString("Resources.ZenbeFen.GenericUI.Resources.Strings", "EddMethodStatus.WaitingTime", "b3355933-f30f-4014-93b3-df410e385932", "Please wait...", "The WaitingTime EDD Method status.");
      
      /// <summary>
      /// The Aborting EDD Method status.
      /// </summary>
      public static readonly LocalizedString Aborting = new LocalizedString("Resources.ZenbeFen.GenericUI.Resources.Strings", "EddMethodStatus.Aborting", "f48f2b7f-c116-480d-bdfc-59454c866e1f", "Aborting...", "The Aborting EDD Method status.");
      
      /// <summary>
      /// The Finished EDD Method status.
      /// </summary>
      public static readonly LocalizedString Finished = new LocalizedString("Resources.ZenbeFen.GenericUI.Resources.Strings", "EddMethodStatus.Finished", "93eebce5-8cd2-404b-882e-126d314bb8cf", "Finished", "The Finished EDD Method status.");

      /// <summary>
      /// The Unknown EDD Method status.
      /// </summary>
      public static readonly LocalizedString Unknown = new LocalizedString("Resources.ZenbeFen.GenericUI.Resources.Strings", "EddMethodStatus.Unknown", "d792e44d-e406-450b-8028-c19c6cba0fb4", "Error: Not recognized status!", "The Unknown EDD Method status.");
    }

    /// <summary>
    /// Resources related to the method gui.
    /// </summary>
    public class MethodGUI
    {
      /// <summary>
      /// The text of DialogButton on MethodGUI form.
      /// </summary>
      public static readonly LocalizedString DialogButtonText = new LocalizedString("Resources.ZenbeFen.GenericUI.Resources.Strings", "MethodGUI.DialogButtonText", "844622a1-97ea-48e5-a4ef-97a5deb484a3", "OK", "The text of DialogButton on MethodGUI form.");

      /// <summary>
      /// The text of AbortButton on MethodGUI form.
      /// </summary>
      public static readonly LocalizedString AbortButtonText = new LocalizedString("Resources.ZenbeFen.GenericUI.Resources.Strings", "MethodGUI.AbortButtonText", "71dfb1cd-ce7c-474f-99ea-34d494301ab9", "Abort", "The text of AbortButton on MethodGUI form.");
    }

    /// <summary>
    /// Resources related to the LegendGUI
    /// </summary>
    public class LegendGUI
    {
      /// <summary>
      /// The text of the legend button
      /// </summary>
      public static readonly LocalizedString LegendText = new LocalizedString("Resources.ZenbeFen.GenericUI.Resources.Strings", "LegendGUI.LegendText", "053eca60-07ca-40e3-90f8-ceee07d39f74", "Legend", "The text of the legend button");

      /// <summary>
      /// The text of the detailed legend form title
      /// </summary>
      public static readonly LocalizedString DetailedLegendText = new LocalizedString("Resources.ZenbeFen.GenericUI.Resources.Strings", "LegendGUI.DetailedLegendText", "5af8c99a-e3ed-4533-928b-2cdd23a049f5", "Detailed Legend", "The text of the detailed legend form title");

      /// <summary>
      /// Gets the help text in detailed legend form
      /// </summary>
      public static readonly LocalizedString DetailedLegendHelpText = new LocalizedString("Resources.ZenbeFen.GenericUI.Resources.Strings", "LegendGUI.DetailedLegendHelpText", "317ded4a-417b-48a6-be63-26bd847e660b", "Help:", "Gets the help text in detailed legend form");

      /// <summary>
      /// Gets the axis text in detailed legend form.
      /// </summary>
      public static readonly LocalizedString DetailedLegendAxisText = new LocalizedString("Resources.ZenbeFen.GenericUI.Resources.Strings", "LegendGUI.DetailedLegendAxisText", "b2fa31ae-a908-436b-8a1c-5ba08c276be6", "Y-Axis:", "Gets the axis text in detailed legend form.");
      
      /// <summary>
      /// Gets the source text in detailed legend form.
      /// </summary>
      public static readonly LocalizedString DetailedLegendSourceText = new LocalizedString("Resources.ZenbeFen.GenericUI.Resources.Strings", "LegendGUI.DetailedLegendSourceText", "28f18036-bb98-4e7a-b16c-5b7da1f23826", "Source:", "Gets the source text in detailed legend form.");

      /// <summary>
      /// Gets the inferred axis text in detailed legend form.
      /// </summary>
      public static readonly LocalizedString DetailedLegendInferredAxisText = new LocalizedString("Resources.ZenbeFen.GenericUI.Resources.Strings", "LegendGUI.DetailedLegendInferredAxisText", "51adabf0-1fd2-45a0-a32e-84041afe0470", "Inferred", "Gets the inferred axis text in detailed legend form.");

      /// <summary>
      /// Gets the show help text in detailed legend form.
      /// </summary>
      public static readonly LocalizedString DetailedLegendShowHelpText = new LocalizedString("Resources.ZenbeFen.GenericUI.Resources.Strings", "LegendGUI.DetailedLegendShowHelpText", "1dba52aa-0a02-4834-9aea-3a82d79d09f6", "Show Help", "Gets the show help text in detailed legend form.");

      /// <summary>
      /// Gets the chart text in detailed legend form.
      /// </summary>
      public static readonly LocalizedString DetailedLegendChartText = new LocalizedString("Resources.ZenbeFen.GenericUI.Resources.Strings", "LegendGUI.DetailedLegendChartText", "06b48f56-61e9-4e33-aa7c-6fadb797e572", "Chart:", "Gets the chart text in detailed legend form.");

      /// <summary>
      /// Gets the graph text in detailed legend form.
      /// </summary>
      public static readonly LocalizedString DetailedLegendGraphText = new LocalizedString("Resources.ZenbeFen.GenericUI.Resources.Strings", "LegendGUI.DetailedLegendGraphText", "1c5eda1d-a98c-432f-97be-92552ee008c7", "Graph:", "Gets the graph text in detailed legend form.");

      /// <summary>
      /// Gets the waveform text in detailed legend form.
      /// </summary>
      public static readonly LocalizedString DetailedLegendWaveFormText = new LocalizedString("Resources.ZenbeFen.GenericUI.Resources.Strings", "LegendGUI.DetailedLegendWaveFormText", "9fab89b3-22c4-43cf-a829-393cd15ffb45", "Waveform:", "Gets the waveform text in detailed legend form.");
      
      /// <summary>
      /// Gets the variable text in detailed legend form.
      /// </summary>
      public static readonly LocalizedString DetailedLegendVariableText = new LocalizedString("Resources.ZenbeFen.GenericUI.Resources.Strings", "LegendGUI.DetailedLegendVariableText", "a5f6a84d-0b5b-416d-b25e-923bc5a575ba", "Variable:", "Gets the variable text in detailed legend form.");
    }

    /// <summary>
    /// Resources related to the DtmPlotToolbar Items
    /// </summary>
    public class DtmPlotToolbarItems
    {
      /// <summary>
      /// The text of continue / trace button in DtmPlotToolbar
      /// </summary>
      public static readonly LocalizedString ContinueAndTraceText = new LocalizedString("Resources.ZenbeFen.GenericUI.Resources.Strings", "DtmPlotToolbarItems.ContinueAndTraceText", "c68b0984-947e-48df-b1b4-7a1bff43873e", "Continue Trace / Return to default settings", "The text of continue / trace button in DtmPlotToolbar");

      /// <summary>
      /// The text of zoom out button in DtmPlotToolbar
      /// </summary>
      public static readonly LocalizedString ZoomOutText = new LocalizedString("Resources.ZenbeFen.GenericUI.Resources.Strings", "DtmPlotToolbarItems.ZoomOutText", "bfcef4a7-dbce-46e1-9403-272e1dad02a6", "Zoom Out", "The text of zoom out button in DtmPlotToolbar");

      /// <summary>
      /// The text of the help button in DtmPlotToolBar
      /// </summary>
      public static readonly LocalizedString HelpText = new LocalizedString("Resources.ZenbeFen.GenericUI.Resources.Strings", "DtmPlotToolbarItems.HelpText", "6475a916-845b-4b4f-a6c1-ba6c5676852d", 
        "Scroll:\nEach axis can be scrolled individually with drag & drop on the chosen axis\nor both axes combined with drag & drop on the plot view.\n\nScale:\nEach axis can be scaled individually by holding the 'ctrl' key and drag & drop on the chosen axis\nor both axes combined by holding the 'ctrl' key and drag & drop on the plot view.\n\nZoom:\nTo zoom into an area of the plot view, hold the 'alt' key and mark the area.", 
        "The text of the help button in DtmPlotToolBar");
    }

    /// <summary>
    /// Resources related to the Dtm Plot
    /// </summary>
    public class DtmPlot
    {
      /// <summary>
      /// Resources related to the StripChart
      /// </summary>
      public class StripChart
      {
        /// <summary>
        /// Millisecond text for X-Axis
        /// </summary>
        public static readonly LocalizedString StripChartXAxisMilliseconds = new LocalizedString("Resources.ZenbeFen.GenericUI.Resources.Strings", "DtmPlot.StripChart.StripChartXAxisMilliseconds", "5aa3e893-5a09-40be-8763-12f186567fba", "Milliseconds from", "Millisecond text for X-Axis");

        /// <summary>
        /// Second text for X-Axis
        /// </summary>
        public static readonly LocalizedString StripChartXAxisSeconds = new LocalizedString("Resources.ZenbeFen.GenericUI.Resources.Strings", "DtmPlot.StripChart.StripChartXAxisSeconds", "2ec3858c-17ea-4286-9de1-3db70591cab4", "Seconds from", "Second text for X-Axis");

        /// <summary>
        /// Minute text for X-Axis
        /// </summary>
        public static readonly LocalizedString StripChartXAxisMinute = new LocalizedString("Resources.ZenbeFen.GenericUI.Resources.Strings", "DtmPlot.StripChart.StripChartXAxisMinute", "0057a8bf-0d24-426a-9a25-f10a742570f7", "Minutes from", "Minute text for X-Axis");

        /// <summary>
        /// Hours from text for X-Axis
        /// </summary>
        public static readonly LocalizedString StripChartXAxisHour = new LocalizedString("Resources.ZenbeFen.GenericUI.Resources.Strings", "DtmPlot.StripChart.StripChartXAxisHour", "d8e42ff0-6842-4018-a6c0-843cbcf3e09d", "Hours from", "Hours from text for X-Axis");

        /// <summary>
        /// Days from text for X-Axis
        /// </summary>
        public static readonly LocalizedString StripChartXAxisDay = new LocalizedString("Resources.ZenbeFen.GenericUI.Resources.Strings", "DtmPlot.StripChart.StripChartXAxisDay", "39dd821c-e894-474d-a7fe-8f35fa1f394f", "Days from", "Days from text for X-Axis");
      }
    }

    /// <summary>
    /// Represents the images.
    /// </summary>
    public class Images
    {
      /// <summary>
      /// Contains the common images.
      /// </summary>
      public class Common
      {
        /// <summary>
        /// Represents one transparent pixel.
        /// </summary>
        public static readonly LocalizedImage Spacer = new LocalizedImage("Resources.ZenbeFen.GenericUI.Resources.Images", "Spacer", "b690b15c-2e7a-4648-bc94-ead2e076d9b1", "Represents one transparent pixel.");

        /// <summary>
        /// The Empty (16x16 transparent) icon.
        /// </summary>
        public static readonly LocalizedImage Empty = new LocalizedImage("Resources.ZenbeFen.GenericUI.Resources.Images", "Empty", "35fa4fd7-73a3-4d11-96e7-16276c53d9eb", "The Empty (16x16 transparent) icon.");

        /// <summary>
        /// The Running image.
        /// </summary>
        public static readonly LocalizedImage Running = new LocalizedImage("Resources.ZenbeFen.GenericUI.Resources.Images", "Common.Running.Image", "3fbe396d-c42b-4472-ad4d-d19f25025838", "The Running image.");
        
        /// <summary>
        /// The ConnectionNotEstabilished image.
        /// </summary>
        public static readonly LocalizedImage ConnectionNotEstabilished = new LocalizedImage("Resources.ZenbeFen.GenericUI.Resources.Images", "Common.ConnectionNotEstabilished", "fc3daeca-26f7-4d96-a8d9-cc450203b46e", "The ConnectionNotEstabilished image.");
      }

      /// <summary>
      /// Contains the DTM NavigationTree images.
      /// </summary>
      public class DtmNavigationTree
      {
        /// <summary>
        /// The DtmNavigationTree image indexes.
        /// </summary>
        public enum Indexes
        {
          /// <summary>
          /// The MenuNode icon index.
          /// </summary>
          MenuNode = 0,

          /// <summary>
          /// The MenuNodeExpanded icon index.
          /// </summary>
          MenuNodeExpanded = 1,

          /// <summary>
          /// The ParameterNode icon index.
          /// </summary>
          ParameterNode = 2,

          /// <summary>
          /// The WizardNode icon index.
          /// </summary>
          WizardNode = 3,
        }

        /// <summary>
        /// Contains the small ImageList 16x16px images.
        /// </summary>
        public class Small
        {
          /// <summary>
          /// The DtmNavigationTree MenuNode icon.
          /// </summary>
          public static readonly LocalizedImage MenuNode = new LocalizedImage("Resources.ZenbeFen.GenericUI.Resources.Images", "DtmNavigationTree.MenuNode.Icon", "78e38a23-b874-45cd-9fb3-360b6f2d1591", "The DtmNavigationTree MenuNode icon.");

          /// <summary>
          /// The DtmNavigationTree Expanded MenuNode icon.
          /// </summary>
          public static readonly LocalizedImage MenuNodeExpanded = new LocalizedImage("Resources.ZenbeFen.GenericUI.Resources.Images", "DtmNavigationTree.MenuNode.Expanded.Icon", "7c097d02-bdea-4f0b-aa9c-16557b3074d4", "The DtmNavigationTree Expanded MenuNode icon.");

          /// <summary>
          /// The DtmNavigationTree ParameterNode (EDD Variable) icon.
          /// </summary>
          public static readonly LocalizedImage ParameterNode = new LocalizedImage("Resources.ZenbeFen.GenericUI.Resources.Images", "DtmNavigationTree.ParameterNode.Icon", "2b88c341-14f6-4e46-9f56-752ef847bb7d", "The DtmNavigationTree ParameterNode (EDD Variable) icon.");

          /// <summary>
          /// The DtmNavigationTree WizardNode icon
          /// </summary>
          public static readonly LocalizedImage WizardNode = new LocalizedImage("Resources.ZenbeFen.GenericUI.Resources.Images", "DtmNavigationTree.WizardNode.Icon", "8d4eebfa-f472-4713-9807-5f5afb9a6c68", "The DtmNavigationTree WizardNode icon");
        }

        /// <summary>
        /// Contains the large ImageList 32x32px images.
        /// </summary>
        public class Large
        {
          /// <summary>
          /// The DtmNavigationTree MenuNode icon.
          /// </summary>
          public static readonly LocalizedImage MenuNode = new LocalizedImage("Resources.ZenbeFen.GenericUI.Resources.Images", "DtmNavigationTree.MenuNode32px.Icon", "78e38a23-b874-45cd-9fb3-360b6f2d1591", "The DtmNavigationTree MenuNode icon.");

          /// <summary>
          /// The DtmNavigationTree Expanded MenuNode icon.
          /// </summary>
          public static readonly LocalizedImage MenuNodeExpanded = new LocalizedImage("Resources.ZenbeFen.GenericUI.Resources.Images", "DtmNavigationTree.MenuNode.Expanded32px.Icon", "7c097d02-bdea-4f0b-aa9c-16557b3074d4", "The DtmNavigationTree Expanded MenuNode icon.");

          /// <summary>
          /// The DtmNavigationTree ParameterNode (EDD Variable) icon.
          /// </summary>
          public static readonly LocalizedImage ParameterNode = new LocalizedImage("Resources.ZenbeFen.GenericUI.Resources.Images", "DtmNavigationTree.ParameterNode.Icon", "2b88c341-14f6-4e46-9f56-752ef847bb7d", "The DtmNavigationTree ParameterNode (EDD Variable) icon.");

          /// <summary>
          /// The DtmNavigationTree WizardNode icon
          /// </summary>
          public static readonly LocalizedImage WizardNode = new LocalizedImage("Resources.ZenbeFen.GenericUI.Resources.Images", "DtmNavigationTree.WizardNode.Icon", "8d4eebfa-f472-4713-9807-5f5afb9a6c68", "The DtmNavigationTree WizardNode icon");
        }
      }

      /// <summary>
      /// Contains the TabPagesNavigator images.
      /// </summary>
      public class TabPagesNavigator
      {
        /// <summary>
        /// The TabPagesNavigator FirstPage icon.
        /// </summary>
        public static readonly LocalizedImage FirstPage = new LocalizedImage("Resources.ZenbeFen.GenericUI.Resources.Images", "TabPagesNavigator.FirstPage.Icon", "e1587132-1b00-4f69-a56e-0392f8eb0641", "The TabPagesNavigator FirstPage icon.");
        
        /// <summary>
        /// The TabPagesNavigator PrevPage icon.
        /// </summary>
        public static readonly LocalizedImage PrevPage = new LocalizedImage("Resources.ZenbeFen.GenericUI.Resources.Images", "TabPagesNavigator.PrevPage.Icon", "3fccb4aa-e955-4d62-98da-f4a6c6d2600d", "The TabPagesNavigator PrevPage icon.");
        
        /// <summary>
        /// The TabPagesNavigator NexttPage icon.
        /// </summary>
        public static readonly LocalizedImage NextPage = new LocalizedImage("Resources.ZenbeFen.GenericUI.Resources.Images", "TabPagesNavigator.NexttPage.Icon", "b41f828d-116a-4f4a-9fb3-d41721dbfb57", "The TabPagesNavigator NexttPage icon.");
        
        /// <summary>
        /// The TabPagesNavigator LastPage icon.
        /// </summary>
        public static readonly LocalizedImage LastPage = new LocalizedImage("Resources.ZenbeFen.GenericUI.Resources.Images", "TabPagesNavigator.LastPage.Icon", "3251b4ee-fb31-4a3d-ac5c-247291f11daa", "The TabPagesNavigator LastPage icon.");
      }

      /// <summary>
      /// Contains the DTM ParameterState images.
      /// </summary>
      public class DtmParameterState
      {
        /// <summary>
        /// DTM Parameter Dynamic1 state icon.
        /// </summary>
        public static readonly LocalizedImage Dynamic1 = new LocalizedImage("Resources.ZenbeFen.GenericUI.Resources.Images", "DtmParameterState.Dynamic1.Icon", "0dc83b20-8d15-4dea-b5c5-6f7a1645174f", "DTM Parameter Dynamic1 state icon.");

        /// <summary>
        /// DTM Parameter Dynamic2 state icon.
        /// </summary>
        public static readonly LocalizedImage Dynamic2 = new LocalizedImage("Resources.ZenbeFen.GenericUI.Resources.Images", "DtmParameterState.Dynamic2.Icon", "bebf7bd0-1f5c-474a-97d5-64bed02045c0", "DTM Parameter Dynamic2 state icon.");

        /// <summary>
        /// DTM Parameter Insecure state icon.
        /// </summary>
        public static readonly LocalizedImage Insecure = new LocalizedImage("Resources.ZenbeFen.GenericUI.Resources.Images", "DtmParameterState.Insecure.Icon", "630becd2-9e04-43c4-b19d-e91948695c62", "DTM Parameter Insecure state icon.");

        /// <summary>
        /// DTM Parameter Invalid state icon.
        /// </summary>
        public static readonly LocalizedImage Invalid = new LocalizedImage("Resources.ZenbeFen.GenericUI.Resources.Images", "DtmParameterState.Invalid.Icon", "288a258f-769a-4786-ad25-9aa9cc41967e", "DTM Parameter Invalid state icon.");

        /// <summary>
        /// DTM Parameter Modified state icon.
        /// </summary>
        public static readonly LocalizedImage Modified = new LocalizedImage("Resources.ZenbeFen.GenericUI.Resources.Images", "DtmParameterState.Modified.Icon", "9a66e5f0-2cae-4782-89e0-6ef4a28522c6", "DTM Parameter Modified state icon.");
        
        /// <summary>
        /// DTM Parameter ModifiedOutOfRange state icon.
        /// </summary>
        public static readonly LocalizedImage ModifiedOutOfRange = new LocalizedImage("Resources.ZenbeFen.GenericUI.Resources.Images", "DtmParameterState.ModifiedOutOfRange.Icon", "20b71727-39cc-4214-be0b-b00cd140c23b", "DTM Parameter ModifiedOutOfRange state icon.");
        
        /// <summary>
        /// DTM Parameter ModifiedInvalidFormat state icon.
        /// </summary>
        public static readonly LocalizedImage ModifiedInvalidFormat = new LocalizedImage("Resources.ZenbeFen.GenericUI.Resources.Images", "DtmParameterState.ModifiedInvalidFormat.Icon", "79c506fc-55bf-41b8-b3a2-273d74156555", "DTM Parameter ModifiedInvalidFormat state icon.");
        
        /// <summary>
        /// DTM Parameter ModifiedWrong state icon.
        /// </summary>
        public static readonly LocalizedImage ModifiedWrong = new LocalizedImage("Resources.ZenbeFen.GenericUI.Resources.Images", "DtmParameterState.ModifiedWrong.Icon", "71043530-4c9e-4489-8118-1f0c1b78da56", "DTM Parameter ModifiedWrong state icon.");
        
        /// <summary>
        /// DTM Paramete WriteFailed state icon.
        /// </summary>
        public static readonly LocalizedImage WriteFailed = new LocalizedImage("Resources.ZenbeFen.GenericUI.Resources.Images", "DtmParameterState.WriteFailed.Icon", "4fb2e9f6-2abd-42a6-8dc3-4140cdd61c2d", "DTM Paramete WriteFailed state icon.");
      }

      /// <summary>
      /// Contains the images related to DTM Tool Bar
      /// </summary>
      public class DtmToolBarItems
      {
        /// <summary>
        /// Contains the small images of DTM Tool Bar Items
        /// </summary>
        public class Small
        {
          /// <summary>
          /// ToggleDisplayAreaImagesVisibility item icon.
          /// </summary>
          public static readonly LocalizedImage ToggleDisplayAreaImagesVisibilityItem = new LocalizedImage("Resources.ZenbeFen.GenericUI.Resources.Images", "DtmToolBarItems.ToggleDisplayAreaImagesVisibility.Icon", "ec1b3378-da10-4092-ae19-25554254bff8", "ToggleDisplayAreaImagesVisibility item icon.");

          /// <summary>
          /// ToggleIdentificationAreaVisibility item icon.
          /// </summary>
          public static readonly LocalizedImage ToggleIdentificationAreaVisibilityItem = new LocalizedImage("Resources.ZenbeFen.GenericUI.Resources.Images", "DtmToolBarItems.ToggleIdentificationAreaVisibility.Icon", "e1c04ee0-5414-4f66-bf37-64caaee3af54", "ToggleIdentificationAreaVisibility item icon.");

          /// <summary>
          /// ToggleNavigationAreaVisibility item icon.
          /// </summary>
          public static readonly LocalizedImage ToggleNavigationAreaVisibilityItem = new LocalizedImage("Resources.ZenbeFen.GenericUI.Resources.Images", "DtmToolBarItems.ToggleNavigationAreaVisibility.Icon", "d725c929-396c-4bb0-a48a-3026791203c1", "ToggleNavigationAreaVisibility item icon.");

          /// <summary>
          /// ShowDtmHelp item icon.
          /// </summary>
          public static readonly LocalizedImage ShowDtmHelpItem = new LocalizedImage("Resources.ZenbeFen.GenericUI.Resources.Images", "DtmToolBarItems.ShowDtmHelp.Icon", "5551a02a-b087-41d5-9629-902eeaced910", "ShowDtmHelp item icon.");

          /// <summary>
          /// ShowDeviceHelp item icon.
          /// </summary>
          public static readonly LocalizedImage ShowDeviceHelpItem = new LocalizedImage("Resources.ZenbeFen.GenericUI.Resources.Images", "DtmToolBarItems.ShowDeviceHelpItem.Icon", "9b335c32-fdd3-403c-a4a4-c09f78d1f899", "DtmToolBarItems.ShowDeviceHelpItem.Icon");
        }

        /// <summary>
        /// Contains the large image of DTM Tool Bar Items
        /// </summary>
        public class Large
        {
          /// <summary>
          /// ToggleDisplayAreaImagesVisibility item icon.
          /// </summary>
          public static readonly LocalizedImage ToggleDisplayAreaImagesVisibilityItem = new LocalizedImage("Resources.ZenbeFen.GenericUI.Resources.Images", "DtmToolBarItems.ToggleDisplayAreaImagesVisibility32px.Icon", "ec1b3378-da10-4092-ae19-25554254bff8", "ToggleDisplayAreaImagesVisibility item icon.");

          /// <summary>
          /// ToggleIdentificationAreaVisibility item icon.
          /// </summary>
          public static readonly LocalizedImage ToggleIdentificationAreaVisibilityItem = new LocalizedImage("Resources.ZenbeFen.GenericUI.Resources.Images", "DtmToolBarItems.ToggleIdentificationAreaVisibility32px.Icon", "e1c04ee0-5414-4f66-bf37-64caaee3af54", "ToggleIdentificationAreaVisibility item icon.");

          /// <summary>
          /// ToggleNavigationAreaVisibility item icon.
          /// </summary>
          public static readonly LocalizedImage ToggleNavigationAreaVisibilityItem = new LocalizedImage("Resources.ZenbeFen.GenericUI.Resources.Images", "DtmToolBarItems.ToggleNavigationAreaVisibility32px.Icon", "d725c929-396c-4bb0-a48a-3026791203c1", "ToggleNavigationAreaVisibility item icon.");

          /// <summary>
          /// ShowDtmHelp item icon.
          /// </summary>
          public static readonly LocalizedImage ShowDtmHelpItem = new LocalizedImage("Resources.ZenbeFen.GenericUI.Resources.Images", "DtmToolBarItems.ShowDtmHelp.Icon", "5551a02a-b087-41d5-9629-902eeaced910", "ShowDtmHelp item icon.");

          /// <summary>
          /// ShowDeviceHelp item icon.
          /// </summary>
          public static readonly LocalizedImage ShowDeviceHelpItem = new LocalizedImage("Resources.ZenbeFen.GenericUI.Resources.Images", "DtmToolBarItems.ShowDeviceHelpItem.Icon", "9b335c32-fdd3-403c-a4a4-c09f78d1f899", "DtmToolBarItems.ShowDeviceHelpItem.Icon");
        }

        /// <summary>
        /// Contains icons of the plugin modules
        /// </summary>
        public sealed class ModuleIcons
        {
            /// <summary>
            /// Icon of module Echo Curve used in toolbar
            /// </summary>
            public static readonly LocalizedImage EchoCurve = new LocalizedImage("Resources.ZenbeFen.GenericUI.Resources.Images", "ModuleIcons.EchoCurve", "bd5484c1-2608-4b65-a56e-ef8dbc6ddb9f", "Icon of module Echo Curve used in toolbar");

            /// <summary>
            /// Icon of mosule Event List used in toolbar
            /// </summary>
            public static readonly LocalizedImage EventList = new LocalizedImage("Resources.ZenbeFen.GenericUI.Resources.Images", "ModuleIcons.EventList", "5c635542-08a1-4fa1-a677-71e70ba3d667", "Icon of module Event List used in toolbar");

            /// <summary>
            /// Icon of Module Linearisation used in toolbar
            /// </summary>
            public static readonly LocalizedImage Linearisation = new LocalizedImage("Resources.ZenbeFen.GenericUI.Resources.Images", "ModuleIcons.Linearisation", "055ba8a6-a969-410d-bb99-d82c74cdd4ff", "Icon of Module Linearisation used in toolbar");

            /// <summary>
            /// Icon of module 'One Click Print'
            /// </summary>
            public static readonly LocalizedImage OneClickPrint = new LocalizedImage("Resources.ZenbeFen.GenericUI.Resources.Images", "ModuleIcons.OneClickPrint", "0ea8c858-d251-433b-b005-833d264acede", "Icon of module 'One Click Print'");

            /// <summary>
            /// Icon of module Save/Restore used in toolbar
            /// </summary>
            public static readonly LocalizedImage SaveRestore = new LocalizedImage("Resources.ZenbeFen.GenericUI.Resources.Images", "ModuleIcons.SaveRestore", "a1887b3a-7f01-450d-b6d0-921cb2f44bb2", "Icon of module Save/Restore used in toolbar");

            /// <summary>
            /// Icon of mosule Compare used in toolbar
            /// </summary>
            public static readonly LocalizedImage Compare = new LocalizedImage("Resources.ZenbeFen.GenericUI.Resources.Images", "ModuleIcons.Compare", "187ce50a-7035-4aef-98f4-b06e5d35006c", "Icon of module Compare used in toolbar");
        }
      }

      /// <summary>
      /// Contains the DTM StatusBarItems images.
      /// </summary>
      public class DtmStatusBarItems
      {
        /// <summary>
        /// The DtmStatusBarItems CommunicationInProgress1 icon.
        /// </summary>
        public static readonly LocalizedImage CommunicationInProgress1 = new LocalizedImage("Resources.ZenbeFen.GenericUI.Resources.Images", "DtmStatusBarItems.CommunicationInProgress1.Icon", "033f1327-8158-4b46-b5e7-4c5807b1c2a1", "The DtmStatusBarItems CommunicationInProgress1 icon.");
        
        /// <summary>
        /// The DtmStatusBarItems CommunicationInProgress2 icon.
        /// </summary>
        public static readonly LocalizedImage CommunicationInProgress2 = new LocalizedImage("Resources.ZenbeFen.GenericUI.Resources.Images", "DtmStatusBarItems.CommunicationInProgress2.Icon", "3d744b0d-ecdd-499f-898d-11aae11f1072", "The DtmStatusBarItems CommunicationInProgress2 icon.");
      }

      /// <summary>
      /// Contains the DTM ConnectionState images.
      /// </summary>
      public class DtmConnectionState
      {
        /// <summary>
        /// The DtmConnectionState Connected status icon.
        /// </summary>
        public static readonly LocalizedImage Connected = new LocalizedImage("Resources.ZenbeFen.GenericUI.Resources.Images", "DtmConnectionState.Connected.Icon", "60bdc3d6-b722-47f0-98fd-03a17ff16877", "The DtmConnectionState Connected status icon.");
        
        /// <summary>
        /// The DtmConnectionState Connecting status icon.
        /// </summary>
        public static readonly LocalizedImage Connecting = new LocalizedImage("Resources.ZenbeFen.GenericUI.Resources.Images", "DtmConnectionState.Connecting.Icon", "5d911491-e4e4-4a40-b3a1-79809d99e13e", "The DtmConnectionState Connecting status icon.");
        
        /// <summary>
        /// The DtmConnectionState Disconnected status icon.
        /// </summary>
        public static readonly LocalizedImage Disconnected = new LocalizedImage("Resources.ZenbeFen.GenericUI.Resources.Images", "DtmConnectionState.Disconnected.Icon", "3bfa570a-1158-4077-8e96-de2a1cedc247", "The DtmConnectionState Disconnected status icon.");
        
        /// <summary>
        /// The DtmConnectionState Disconnecting status icon.
        /// </summary>
        public static readonly LocalizedImage Disconnecting = new LocalizedImage("Resources.ZenbeFen.GenericUI.Resources.Images", "DtmConnectionState.Disconnecting.Icon", "27d4f318-a837-4e89-bc18-02fdb2c9f1af", "The DtmConnectionState Disconnecting status icon.");
        
        /// <summary>
        /// The DtmConnectionState DisconnectedDisturbed status icon.
        /// </summary>
        public static readonly LocalizedImage DisconnectedDisturbed = new LocalizedImage("Resources.ZenbeFen.GenericUI.Resources.Images", "DtmConnectionState.DisconnectedDisturbed.Icon", "c2829f95-5ded-4a3e-a444-5b57acfc3597", "The DtmConnectionState DisconnectedDisturbed status icon.");
      }

      /// <summary>
      /// Contains the DTM DataSource images.
      /// </summary>
      public class DtmDataSource
      {
        /// <summary>
        /// The DtmDataSource Dataset icon.
        /// </summary>
        public static readonly LocalizedImage Dataset = new LocalizedImage("Resources.ZenbeFen.GenericUI.Resources.Images", "DtmDataSource.Dataset.Icon", "39a569b4-ca33-407f-8806-2c0e3f0158ec", "The DtmDataSource Dataset icon.");
        
        /// <summary>
        /// The DtmDataSource Dataset Locked icon.
        /// </summary>
        public static readonly LocalizedImage DatasetLocked = new LocalizedImage("Resources.ZenbeFen.GenericUI.Resources.Images", "DtmDataSource.DatasetLocked.Icon", "ebf80c86-5de3-49d2-a8e0-c081bec7772a", "The DtmDataSource Dataset Locked icon.");
        
        /// <summary>
        /// The DtmDataSource Device icon.
        /// </summary>
        public static readonly LocalizedImage Device = new LocalizedImage("Resources.ZenbeFen.GenericUI.Resources.Images", "DtmDataSource.Device.Icon", "290dcf6e-da2f-4de7-b328-c6ffa423d8d8", "The DtmDataSource Device icon.");
        
        /// <summary>
        /// The DtmDataSource Device Locked icon.
        /// </summary>
        public static readonly LocalizedImage DeviceLocked = new LocalizedImage("Resources.ZenbeFen.GenericUI.Resources.Images", "DtmDataSource.DeviceLocked.Icon", "c2e9751c-be18-484e-bf81-6cc2e391a6a3", "The DtmDataSource Device Locked icon.");
      }

      /// <summary>
      /// Contains the DTM DatasetState images.
      /// </summary>
      public class DtmDatasetState
      {
        /// <summary>
        /// The DtmDatasetState ValidModified icon.
        /// </summary>
        public static readonly LocalizedImage ValidModified = new LocalizedImage("Resources.ZenbeFen.GenericUI.Resources.Images", "DtmDatasetState.ValidModified.Icon", "04f70963-2f1d-4b66-9189-d4eadc1f20ad", "The DtmDatasetState ValidModified icon.");
        
        /// <summary>
        /// The DtmDatasetState InvalidModified icon.
        /// </summary>
        public static readonly LocalizedImage InvalidModified = new LocalizedImage("Resources.ZenbeFen.GenericUI.Resources.Images", "DtmDatasetState.InvalidModified.Icon", "afc061b7-eb8b-47e1-95d7-41f5be522d79", "The DtmDatasetState InvalidModified icon.");
      }

      /// <summary>
      /// Contains the DTM DeviceState images.
      /// </summary>
      public class DtmDeviceState
      {
        /// <summary>
        /// The DtmDeviceState DirectChanges icon.
        /// </summary>
        public static readonly LocalizedImage DirectChanges = new LocalizedImage("Resources.ZenbeFen.GenericUI.Resources.Images", "DtmDeviceState.DirectChanges.Icon", "4bf8f66b-56bc-49ab-8b10-2fc2c9880571", "The DtmDeviceState DirectChanges icon.");
        
        /// <summary>
        /// The DtmDeviceState DirectMode icon.
        /// </summary>
        public static readonly LocalizedImage DirectMode = new LocalizedImage("Resources.ZenbeFen.GenericUI.Resources.Images", "DtmDeviceState.DirectMode.Icon", "61f77347-4638-4d6e-9b33-fce98c1eb26e", "The DtmDeviceState DirectMode icon.");
      }

      /// <summary>
      /// Contains the DTM DeviceDiagnosisStatus images.
      /// </summary>
      public class DeviceDiagnosisStatus
      {
        /// <summary>
        /// The DeviceDiagnosisStatus Failure icon.
        /// </summary>
        public static readonly LocalizedImage Failure = new LocalizedImage("Resources.ZenbeFen.GenericUI.Resources.Images", "DeviceDiagnosisStatus.Failure.Icon", "0e048e31-b705-4237-96f4-2aaf72c39baf", "The DeviceDiagnosisStatus Failure icon.");
        
        /// <summary>
        /// The DeviceDiagnosisStatus FunctionalCheck icon.
        /// </summary>
        public static readonly LocalizedImage FunctionalCheck = new LocalizedImage("Resources.ZenbeFen.GenericUI.Resources.Images", "DeviceDiagnosisStatus.FunctionalCheck.Icon", "5bb4bd68-ad19-455e-9f42-8757a4d264af", "The DeviceDiagnosisStatus FunctionalCheck icon.");
        
        /// <summary>
        /// The DeviceDiagnosisStatus OffSpecification icon.
        /// </summary>
        public static readonly LocalizedImage OffSpecification = new LocalizedImage("Resources.ZenbeFen.GenericUI.Resources.Images", "DeviceDiagnosisStatus.OffSpecification.Icon", "fbd4f07b-2ff3-40a0-9228-203b6d15f20a", "The DeviceDiagnosisStatus OffSpecification icon.");
        
        /// <summary>
        /// The DeviceDiagnosisStatus MaintenanceRequired icon.
        /// </summary>
        public static readonly LocalizedImage MaintenanceRequired = new LocalizedImage("Resources.ZenbeFen.GenericUI.Resources.Images", "DeviceDiagnosisStatus.MaintenanceRequired.Icon", "baa5dac2-a40e-41a3-aa38-32a70a5effdb", "The DeviceDiagnosisStatus MaintenanceRequired icon.");
        
        /// <summary>
        /// The DeviceDiagnosisStatus OutputSignalValid icon.
        /// </summary>
        public static readonly LocalizedImage OutputSignalValid = new LocalizedImage("Resources.ZenbeFen.GenericUI.Resources.Images", "DeviceDiagnosisStatus.OutputSignalValid.Icon", "93f123e1-e73a-474a-ad50-d61904c65809", "The DeviceDiagnosisStatus OutputSignalValid icon.");
        
        /// <summary>
        /// The DeviceDiagnosisStatus DiagnosisDeactivated icon.
        /// </summary>
        public static readonly LocalizedImage DiagnosisDeactivated = new LocalizedImage("Resources.ZenbeFen.GenericUI.Resources.Images", "DeviceDiagnosisStatus.DiagnosisDeactivated.Icon", "53275487-6576-4d22-8aac-51a17493e04a", "The DeviceDiagnosisStatus DiagnosisDeactivated icon.");
      }
    }
  }
}
