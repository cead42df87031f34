/*
 * Exposes the wrapped observer's value as a DtmConnectionState, while ObserverBridgeBase forwards
 * every other member. The value is cast on each read, with no check or conversion.
 */
using System;
using ZenbeFen.GenericUI.DtmDataTypes;
using ZenbeFen.GenericUI.Observers;

namespace ZenbeFen.GenericUI.DtmBridge.Observers
{
    public class DtmConnectionStateObserver : ObserverBridgeBase, IDtmConnectionStateObserver
    {
        public DtmConnectionStateObserver(IObserver concreteObserver)
            : base(concreteObserver)
        {
        }
        public DtmConnectionState Value
        {
            get
            {
                return (DtmConnectionState)base.Observer.Value;
            }
        }
    }
}
