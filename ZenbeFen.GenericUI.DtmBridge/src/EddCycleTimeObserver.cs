/*
 * Unboxes the wrapped observer's value to Int32 on each read. A null value throws, and so does a
 * boxed number of another type such as Int64.
 */
using System;
using ZenbeFen.GenericUI.Observers;

namespace ZenbeFen.GenericUI.DtmBridge.Observers
{
    public class EddCycleTimeObserver : ObserverBridgeBase, IEddCycleTimeObserver
    {
        public EddCycleTimeObserver(IObserver concreteObserver)
            : base(concreteObserver)
        {
        }
        public Int32 Value
        {
            get
            {
                return (Int32)base.Observer.Value;
            }
        }
    }
}
