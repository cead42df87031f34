/*
 * Exposes the wrapped observer's value as an IEddVariableValue through a direct cast on every get,
 * so the result tracks the observer. Null passes through, and other types throw.
 */
using System;
using ZenbeFen.GenericUI.EddDataTypes;
using ZenbeFen.GenericUI.Observers;

namespace ZenbeFen.GenericUI.DtmBridge.Observers
{
    public class EddVariableValueObserver : ObserverBridgeBase, IEddVariableValueObserver
    {
        public EddVariableValueObserver(IObserver concreteObserver)
            : base(concreteObserver)
        {
        }
        public IEddVariableValue Value
        {
            get
            {
                return (IEddVariableValue)base.Observer.Value;
            }
        }
    }
}
