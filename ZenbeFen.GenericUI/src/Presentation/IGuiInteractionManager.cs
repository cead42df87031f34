using ZenbeFen.GenericUI.Presentation.Messages;

namespace ZenbeFen.GenericUI.Presentation
{
    /// <summary>
    /// Interface representing manager, which
    /// manages interaction between clients using GuiMessage.
    /// </summary>
    public interface IGuiInteractionManager
    {
        /// <summary>
        /// Clients must be registered to receive messages and should be unregistered when they go
        /// away.
        /// </summary>
        void RegisterClient(IGuiInteractionClient client);
        void UnregisterClient(IGuiInteractionClient client);
        void SendMessage(IGuiMessage message);
    }
}
