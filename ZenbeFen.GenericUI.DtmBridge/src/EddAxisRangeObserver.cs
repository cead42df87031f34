/*
 * Reads the wrapped observer's value and casts it to IEddRangeInterval on each get. A null stays
 * null, and an object of any other type throws InvalidCastException.
 */
using System;
using ZenbeFen.GenericUI.EddDataTypes;
using ZenbeFen.GenericUI.Observers;

namespace ZenbeFen.GenericUI.DtmBridge.Observers
{
    public class EddAxisRangeObserver : ObserverBridgeBase, IEddAxisRangeObserver
    {
        public EddAxisRangeObserver(IObserver concreteObserver)
            : base(concreteObserver)
        {
        }
        public IEddRangeInterval Value
        {
            get
            {
                return (IEddRangeInterval)base.Observer.Value;
            }
        }
    }
}
