/*
 * Provides the wrapped observer's value typed as IEddLineType, cast again on each read. Null stays
 * null, and an object of another type throws InvalidCastException.
 */
using System;
using ZenbeFen.GenericUI.EddDataTypes;
using ZenbeFen.GenericUI.Observers;

namespace ZenbeFen.GenericUI.DtmBridge.Observers
{
    public class EddLineTypeObserver : ObserverBridgeBase, IEddLineTypeObserver
    {
        public EddLineTypeObserver(IObserver concreteObserver)
            : base(concreteObserver)
        {
        }
        public IEddLineType Value
        {
            get
            {
                return (IEddLineType)base.Observer.Value;
            }
        }
    }
}
