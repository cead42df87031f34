/*
 * Pairs a data reference with a client id in readonly fields; arrays of these are passed to
 * IPlugin.Subscribe in one call.
 */
namespace ZenbeFen.GenericUI.GenericInterfaces.CustomControl
{
    public class ClientSubscription
    {
        public readonly string DataReference;
        public readonly int ClientId;

        public ClientSubscription(string dataReference, int clientId)
        {
            DataReference = dataReference;
            ClientId = clientId;
        }
    }    
}
