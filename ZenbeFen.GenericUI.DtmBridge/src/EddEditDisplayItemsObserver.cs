/*
 * Casts the wrapped observer's value to an IEddEditDisplayItem array on each read. The cast makes
 * no copy of the array, a null stays null, and any other type throws.
 */
using System;
using ZenbeFen.GenericUI.EddDataTypes;
using ZenbeFen.GenericUI.Observers;

namespace ZenbeFen.GenericUI.DtmBridge.Observers
{
    
    public class EddEditDisplayItemsObserver : ObserverBridgeBase, IEddEditDisplayItemsObserver
    {
        public EddEditDisplayItemsObserver(IObserver concreteObserver)
            : base(concreteObserver)
        {
        }
        public IEddEditDisplayItem[] Value
        {
            get
            {
                return (IEddEditDisplayItem[])base.Observer.Value;
            }
        }
    }
}
