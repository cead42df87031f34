/*
 * Casts the wrapped observer's value to an IEddMenuItem array each time it is read. Null stays
 * null, and an object of another type throws InvalidCastException.
 */
using System;
using ZenbeFen.GenericUI.EddDataTypes;
using ZenbeFen.GenericUI.Observers;

namespace ZenbeFen.GenericUI.DtmBridge.Observers
{
    public class EddMenuItemsObserver : ObserverBridgeBase, IEddMenuItemsObserver
    {
        public EddMenuItemsObserver(IObserver concreteObserver)
            : base(concreteObserver)
        {
        }
       
        public IEddMenuItem[] Value
        {
            get
            {
                return (IEddMenuItem[])base.Observer.Value;
            }
        }
        
    }
}
