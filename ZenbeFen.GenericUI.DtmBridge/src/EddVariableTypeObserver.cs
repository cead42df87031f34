/*
 * Provides the wrapped observer's value typed as IEddVariableType, cast afresh on each read with
 * nothing cached. Null stays null, and another type throws InvalidCastException.
 */
using System;
using ZenbeFen.GenericUI.EddDataTypes;
using ZenbeFen.GenericUI.Observers;

namespace ZenbeFen.GenericUI.DtmBridge.Observers
{
    public class EddVariableTypeObserver : ObserverBridgeBase, IEddVariableTypeObserver
    {
        public EddVariableTypeObserver(IObserver concreteObserver)
            : base(concreteObserver)
        {
        }
        public IEddVariableType Value
        {
            get
            {
                return (IEddVariableType)base.Observer.Value;
            }
        }
    }
}
