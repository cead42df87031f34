/*
 * Provides the wrapped observer's value typed as String, cast on every get. Null passes through,
 * and a value of any other type throws InvalidCastException.
 */
using System;
using ZenbeFen.GenericUI.Observers;

namespace ZenbeFen.GenericUI.DtmBridge.Observers
{
    public class EddEditFormatObserver : ObserverBridgeBase, IEddEditFormatObserver
    {
        public EddEditFormatObserver(IObserver concreteObserver)
            : base(concreteObserver)
        {
        }
        public String Value
        {
            get
            {
                return (String)base.Observer.Value;
            }
        }
    }
}
