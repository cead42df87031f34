namespace SDKTYPELIBLib.Extension.InterModuleCommunication
{
    /// <summary>
    /// One message on its way from a sender module to a target module (or to all modules when the
    /// target is empty).
    /// </summary>
    internal class SDKInteractionMessage : ISDKInteractionMessage
    {
        private readonly string _Name;
        private readonly string _SenderModuleId;
        private readonly string _TargetModuleId;
        private readonly object _Data;
        private readonly ISDKAsyncStatus _AsyncStatus;

        public SDKInteractionMessage(string senderModuleId, string targetModuleId, string name, object data, ISDKAsyncStatus asyncStatus)
        {
            _SenderModuleId = senderModuleId;
            _TargetModuleId = targetModuleId;
            _Name = name;
            _Data = data;
            _AsyncStatus = asyncStatus;
        }

        public string Name { get { return _Name; } }
        public string SenderModuleId { get { return _SenderModuleId; } }
        public string TargetModuleId { get { return _TargetModuleId; } }
        public object Data { get { return _Data; } }
        public ISDKAsyncStatus AsyncStatus { get { return _AsyncStatus; } }
    }
}
