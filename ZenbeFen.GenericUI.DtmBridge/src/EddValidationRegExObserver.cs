/*
 * Returns the wrapped observer's value as a String by a direct cast on every read. The text is
 * handed over unparsed, null passes through, and other types throw.
 */
using System;
using ZenbeFen.GenericUI.Observers;

namespace ZenbeFen.GenericUI.DtmBridge.Observers
{
    public class EddValidationRegExObserver : ObserverBridgeBase, IEddValidationRegExObserver
    {
        public EddValidationRegExObserver(IObserver concreteObserver)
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
