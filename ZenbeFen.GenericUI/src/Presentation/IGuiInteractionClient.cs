using ZenbeFen.GenericUI.Presentation.Messages;

namespace ZenbeFen.GenericUI.Presentation
{
    /// <summary>
    /// Interface used to represent a client for interaction
    /// managed by IGuiInteractionManager.
    /// </summary>
    public interface IGuiInteractionClient
    {
        /// <summary>
        /// Outgoing messages go through the manager given to Initialize.
        /// </summary>
        void SendMessage(IGuiMessage message);
        void ReceiveMessage(IGuiMessage message);

        /// <summary>
        /// Call this when the client is registered, before any messages are exchanged.
        /// </summary>
        void Initialize(IGuiInteractionManager manager);
    }
}
