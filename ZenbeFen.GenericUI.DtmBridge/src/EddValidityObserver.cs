/*
 * Unboxes the wrapped observer's value to Boolean on each get. A null or a value of another type
 * throws instead of reading as false.
 */
using System;
using ZenbeFen.GenericUI.Observers;

namespace ZenbeFen.GenericUI.DtmBridge.Observers
{
    public class EddValidityObserver : ObserverBridgeBase, IEddValidityObserver
    {
        public EddValidityObserver(IObserver concreteObserver)
            : base(concreteObserver)
        {
        }
        public Boolean Value
        {
            get
            {
                return (Boolean)base.Observer.Value;
            }
        }
    }
}
