/*
 * Gives typed access to an IEddEntityRef held by the wrapped observer. The getter casts on each
 * read, returning null for null and throwing for any other type.
 */
using System;
using ZenbeFen.GenericUI.EddDataTypes;
using ZenbeFen.GenericUI.Observers;

namespace ZenbeFen.GenericUI.DtmBridge.Observers
{
    public class EddAxisRefObserver : ObserverBridgeBase, IEddAxisRefObserver
    {
        public EddAxisRefObserver(IObserver concreteObserver)
            : base(concreteObserver)
        {
        }
        public IEddEntityRef Value
        {
            get
            {
                return (IEddEntityRef)base.Observer.Value;
            }
        }
    }
}
