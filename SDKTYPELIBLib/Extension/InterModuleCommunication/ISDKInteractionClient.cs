namespace SDKTYPELIBLib.Extension.InterModuleCommunication
{
    /// <summary>
    /// Implemented by a module that takes part in the inter-module communication; the
    /// <see cref="SDKInteractionController"/> hands every incoming message to it.
    /// </summary>
    public interface ISDKInteractionClient
    {
        bool ReceiveMessage(string senderModuleId, bool broadcastMessage, string messageName, object messageData, ISDKAsyncStatus messageStatus);
    }
}
