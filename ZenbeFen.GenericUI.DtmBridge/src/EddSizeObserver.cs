/*
 * Reads the wrapped observer's value as an IEddSize on every get. The direct cast returns null for
 * null and throws for any other type.
 */
using System;
using ZenbeFen.GenericUI.EddDataTypes;
using ZenbeFen.GenericUI.Observers;

namespace ZenbeFen.GenericUI.DtmBridge.Observers
{
    public class EddSizeObserver : ObserverBridgeBase, IEddSizeObserver
    {
        public EddSizeObserver(IObserver concreteObserver)
            : base(concreteObserver)
        {
        }
        public IEddSize Value
        {
            get
            {
                return (IEddSize)base.Observer.Value;
            }
        }
    }
}
