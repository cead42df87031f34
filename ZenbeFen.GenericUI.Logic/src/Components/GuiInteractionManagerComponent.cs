/*
 * Relays GUI messages to registered clients through one multicast delegate. Register and
 * unregister add and remove each client's ReceiveMessage method. SendMessage invokes the combined
 * delegate, so clients receive each message in registration order.
 */
using ZenbeFen.GenericUI.Presentation;
using ZenbeFen.GenericUI.Presentation.Messages;
using CoDIA.Infrastructure.DesignByContract;

namespace ZenbeFen.GenericUI.Logic.Components
{
    /// <summary>
    /// This is the GuiInteractionManager component.
    /// </summary>
    public class GuiInteractionManagerComponent
        : GuiComponent, IGuiInteractionManager
    {
        // - type declaration -

        // delegate for the received Messages
        private delegate void GuiMessageCallback(IGuiMessage message);


        // - fields -

        private GuiMessageCallback _RegisteredClients;


        // - constructor -

        public GuiInteractionManagerComponent()
        {
            _RegisteredClients = null;
        }


        // - public methods -

        public void RegisterClient(IGuiInteractionClient client)
        {
            DbC.RequireParameterNotNull(this, client);

            // Registering the same client twice adds two entries, so it then receives every
            // message twice.
            _RegisteredClients += client.ReceiveMessage;
        }


        public void UnregisterClient(IGuiInteractionClient client)
        {
            DbC.RequireParameterNotNull(this, client);

            // Removes one matching entry; an unregistered client leaves the list unchanged, and
            // removing the last entry makes the field null.
            _RegisteredClients -= client.ReceiveMessage;
        }


        public void SendMessage(IGuiMessage message)
        {
            DbC.RequireParameterNotNull(this, message);

            // The local copy keeps the null check and the invoke on the same delegate even if the
            // field changes between them.
            GuiMessageCallback clients = _RegisteredClients;
            if(clients != null)
            {
                clients.Invoke(message);
            }
        }
    }
}
