/*
 * Exposes the wrapped observer's value as an Int32, unboxed on each read; a null or non-Int32
 * value makes the unboxing throw.
 */
using System;
using ZenbeFen.GenericUI.Observers;

namespace ZenbeFen.GenericUI.DtmBridge.Observers
{
    public class DtmGuiLockLevelObserver : ObserverBridgeBase, IDtmGuiLockLevelObserver
    {
        public DtmGuiLockLevelObserver(ZenbeFen.GenericUI.Observers.IObserver concreteObserver)
            : base(concreteObserver)
        {
        }
        public Int32 Value
        {
            get
            {
                return (Int32)base.Observer.Value;
            }
        }
    }
}
