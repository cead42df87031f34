/*
 * Casts the wrapped observer's value to EddAxisScalingType on every read, with nothing stored in
 * this class. A value of another type makes the cast throw.
 */
using System;
using ZenbeFen.GenericUI.EddDataTypes;
using ZenbeFen.GenericUI.Observers;

namespace ZenbeFen.GenericUI.DtmBridge.Observers
{
    
    public class EddAxisScalingObserver : ObserverBridgeBase, IEddAxisScalingObserver
    {
        public EddAxisScalingObserver(IObserver concreteObserver)
            : base(concreteObserver)
        {
        }
        public EddAxisScalingType Value
        {
            get
            {
                return (EddAxisScalingType)base.Observer.Value;
            }
        }
    }
}
