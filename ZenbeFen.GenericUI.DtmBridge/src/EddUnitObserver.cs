/*
 * Reads the wrapped observer's value as a String each time it is asked. The direct cast keeps null
 * and rejects other types.
 */
using System;
using ZenbeFen.GenericUI.Observers;

namespace ZenbeFen.GenericUI.DtmBridge.Observers
{
    public class EddUnitObserver : ObserverBridgeBase, IEddUnitObserver
    {
        public EddUnitObserver(IObserver concreteObserver)
            : base(concreteObserver)
        {
        }
        public String Value
        {
            get
            {
                return (String)base.Observer.Value;
            }
        }
    }
}
