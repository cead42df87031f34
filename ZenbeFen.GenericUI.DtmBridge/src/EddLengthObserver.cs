/*
 * Unboxes the wrapped observer's value to Int32 on each read. A null value, or a boxed value of
 * any other numeric type, throws.
 */
using System;
using ZenbeFen.GenericUI.Observers;

namespace ZenbeFen.GenericUI.DtmBridge.Observers
{
    public class EddLengthObserver : ObserverBridgeBase, IEddLengthObserver
    {
        public EddLengthObserver(IObserver concreteObserver)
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
