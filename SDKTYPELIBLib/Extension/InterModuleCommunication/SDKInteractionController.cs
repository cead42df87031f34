namespace SDKTYPELIBLib.Extension.InterModuleCommunication
{
    /// <summary>
    /// Connects one module to the message mediator of the SDK manager: outgoing data is wrapped
    /// into an <see cref="ISDKInteractionMessage"/> carrying this module as sender, incoming
    /// messages are unwrapped and handed to the module's <see cref="ISDKInteractionClient"/>.
    /// Without a mediator the module can neither send nor register.
    /// </summary>
    public class SDKInteractionController
    {
        private readonly string _ModuleId;
        private readonly ISDKInteractionClient _Client;
        private readonly ISDKInteractionMessageMediator _Mediator;

        public SDKInteractionController(string moduleId, ISDKInteractionClient client, ISDKInteractionMessageMediator mediator)
        {
            _ModuleId = moduleId;
            _Client = client;
            _Mediator = mediator;
        }

        public SDKInteractionController(string moduleId, ISDKInteractionClient client)
            : this(moduleId, client, null)
        {
        }

        public SDKInteractionController(string moduleId, ISDKInteractionMessageMediator mediator)
            : this(moduleId, null, mediator)
        {
        }

        /// <summary>
        /// Registers the module as receiver; a module that is no receiver itself is passed as null,
        /// so the mediator looks the module instance up by its id.
        /// </summary>
        public void RegisterReceiver(string moduleId, ISDKModule module)
        {
            if (_Mediator != null)
            {
                _Mediator.RegisterReceiver(moduleId, module as ISDKInteractionMessageReceiver);
            }
        }

        public void UnregisterReceiver(string moduleId, ISDKModule module)
        {
            if (_Mediator != null)
            {
                _Mediator.UnregisterReceiver(moduleId);
            }
        }

        /// <summary>
        /// Sends the data to the target module, named after the type of the data.
        /// </summary>
        public void SendMessage(string targetModuleId, object messageData)
        {
            SendMessage(targetModuleId, messageData == null ? string.Empty : messageData.GetType().Name, messageData, null);
        }

        public void SendMessage(string targetModuleId, string messageName, object messageData, ISDKAsyncStatus messageStatus)
        {
            if (_Mediator != null)
            {
                _Mediator.SendMessage(new SDKInteractionMessage(_ModuleId, targetModuleId, messageName, messageData, messageStatus));
            }
        }

        /// <summary>
        /// Hands a message from the mediator to the client; a message without target was
        /// broadcast. Returns whether the client handled it.
        /// </summary>
        public bool ReceiveMessage(ISDKInteractionMessage message)
        {
            if (message == null || _Client == null)
            {
                return false;
            }
            bool broadcastMessage = string.IsNullOrEmpty(message.TargetModuleId);
            return _Client.ReceiveMessage(message.SenderModuleId, broadcastMessage, message.Name, message.Data, message.AsyncStatus);
        }
    }
}
