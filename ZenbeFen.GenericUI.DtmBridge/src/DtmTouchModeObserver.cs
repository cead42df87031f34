/*
 * Exposes the wrapped observer's current value as a Boolean. The value is read from the observer
 * on each get and not cached here. A null or non-Boolean value makes the unboxing cast throw.
 */
using System;
using ZenbeFen.GenericUI.DtmDataTypes;
using ZenbeFen.GenericUI.Observers;
using ZenbeFen.GenericUI.Presentation;
using CoDIA.Infrastructure.Logging;
using CoDIA.Infrastructure.DesignByContract;

namespace ZenbeFen.GenericUI.DtmBridge.Observers
{
    public class DtmTouchModeObserver : ObserverBridgeBase, IDtmTouchModeObserver
    {
        public DtmTouchModeObserver(IObserver concreteObserver)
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
