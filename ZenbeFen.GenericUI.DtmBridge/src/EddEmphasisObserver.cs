/*
 * Reads the wrapped observer's value as a Boolean by unboxing it on each get. A null or
 * non-Boolean value throws rather than yielding false.
 */
using System;
using ZenbeFen.GenericUI.Observers;

namespace ZenbeFen.GenericUI.DtmBridge.Observers
{
    
    public class EddEmphasisObserver : ObserverBridgeBase, IEddEmphasisObserver
    {
        public EddEmphasisObserver(IObserver concreteObserver)
            : base(concreteObserver)
        {
        }
        public Boolean Value
        {
            get
            {
                return (Boolean)base.Observer.Value;
            }
        }
    }
}
