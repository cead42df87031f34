/*
 * Returns the wrapped observer's value cast to EddHandlingFlags on every read, with nothing cached
 * here. A value of a different type makes the cast throw.
 */
using System;
using ZenbeFen.GenericUI.EddDataTypes;
using ZenbeFen.GenericUI.Observers;

namespace ZenbeFen.GenericUI.DtmBridge.Observers
{
    public class EddHandlingObserver : ObserverBridgeBase, IEddHandlingObserver
    {
        public EddHandlingObserver(IObserver concreteObserver)
            : base(concreteObserver)
        {
        }
        public EddHandlingFlags Value
        {
            get
            {
                return (EddHandlingFlags)base.Observer.Value;
            }
        }
    }
}
