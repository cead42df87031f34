/*
 * Gives the wrapped observer's value typed as an IEddVector array, cast afresh on each get. Null
 * stays null, and an object of another type throws InvalidCastException.
 */
using System;
using ZenbeFen.GenericUI.EddDataTypes;
using ZenbeFen.GenericUI.Observers;

namespace ZenbeFen.GenericUI.DtmBridge.Observers
{
    public class EddGridVectorsObserver : ObserverBridgeBase, IEddGridVectorsObserver
    {
        public EddGridVectorsObserver(IObserver concreteObserver)
            : base(concreteObserver)
        {
        }
        public IEddVector[] Value
        {
            get
            {
                return (IEddVector[])base.Observer.Value;
            }
        }
    }
}
