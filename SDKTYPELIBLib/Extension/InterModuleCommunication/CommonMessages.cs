namespace SDKTYPELIBLib.Extension.InterModuleCommunication.CommonMessages
{
    /// <summary>
    /// Asks the hosting GUI to open the menu at the given path, levels separated by '/'.
    /// </summary>
    public class GuiNavigationRequest
    {
        private readonly string _TargetMenuPath;

        public GuiNavigationRequest(string targetMenuPath)
        {
            _TargetMenuPath = targetMenuPath;
        }

        public string TargetMenuPath
        {
            get { return _TargetMenuPath; }
        }
    }

    /// <summary>
    /// Tells a hosted module which module hosts it; the module sends its navigation requests there.
    /// </summary>
    public class HostingGuiNotification
    {
        private readonly string _HostingGuiModuleId;

        public HostingGuiNotification(string hostingGuiModuleId)
        {
            _HostingGuiModuleId = hostingGuiModuleId;
        }

        public string HostingGuiModuleId
        {
            get { return _HostingGuiModuleId; }
        }
    }
}
