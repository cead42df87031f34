/*
 * Exposes the wrapped observer's value as an array of IEddRangeInterval through a direct cast on
 * each read. Null passes through, and other types throw.
 */
using System;
using ZenbeFen.GenericUI.EddDataTypes;
using ZenbeFen.GenericUI.Observers;

namespace ZenbeFen.GenericUI.DtmBridge.Observers
{
    public class EddRangesObserver : ObserverBridgeBase, IEddRangesObserver
    {
        public EddRangesObserver(IObserver concreteObserver)
            : base(concreteObserver)
        {
        }
        public IEddRangeInterval[] Value
        {
            get
            {
                return (IEddRangeInterval[])base.Observer.Value;
            }
        }
    }
}
