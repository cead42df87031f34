/*
 * Groups the callback delegate types used by the IPlugin events. Most pair a request or function
 * identifier with a success flag; OnReadHandler also carries the read value, and OnUpdateHandler
 * carries an observer id, object id and new value.
 */
namespace ZenbeFen.GenericUI.GenericInterfaces.CustomControl
{
    public class PluginEvents
    {
        public delegate void OnWrittenHandler(int writeRequestIdentifier, bool success);
        public delegate void OnReadHandler(int readRequestIdentifier, bool success, object value);
        public delegate void OnSubscribedHandler(int subscribeRequestIdentifier, bool success);
        public delegate void OnUnsubscribedHandler(int subscribeRequestIdentifier, bool success);
        public delegate void OnUpdateHandler(int observerId, int objectId, object neValue);
        public delegate void OnFunctionStartedHandler(int functionId, bool success);
        public delegate void OnFunctionFinishedHandler(int functionId, bool success);
    }
}
