/*
 * Typed read-only view of the range interval held by the wrapped observer. Each get casts the
 * stored object to IEddRangeInterval, passing null through and throwing on other types.
 */
using System;
using ZenbeFen.GenericUI.EddDataTypes;
using ZenbeFen.GenericUI.Observers;

namespace ZenbeFen.GenericUI.DtmBridge.Observers
{
    public class EddAxisViewRangeObserver : ObserverBridgeBase, IEddAxisViewRangeObserver
    {
        public EddAxisViewRangeObserver(IObserver concreteObserver)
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
