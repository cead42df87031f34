/*
 * Casts the wrapped observer's value to EddGridOrientation each time it is read, so the result
 * follows whatever the observer currently holds. A value of another type throws.
 */
using System;
using ZenbeFen.GenericUI.EddDataTypes;
using ZenbeFen.GenericUI.Observers;

namespace ZenbeFen.GenericUI.DtmBridge.Observers
{
    
    public class EddGridOrientationObserver : ObserverBridgeBase, IEddGridOrientationObserver
    {
        public EddGridOrientationObserver(IObserver concreteObserver)
            : base(concreteObserver)
        {
        }
        public EddGridOrientation Value
        {
            get
            {
                return (EddGridOrientation)base.Observer.Value;
            }
        }
    }
}
