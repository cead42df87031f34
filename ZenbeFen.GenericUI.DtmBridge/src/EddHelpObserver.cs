/*
 * Reads the wrapped observer's value as a String each time. The direct cast keeps null as null and
 * throws on other types.
 */
using System;
using ZenbeFen.GenericUI.Observers;

namespace ZenbeFen.GenericUI.DtmBridge.Observers
{
    public class EddHelpObserver : ObserverBridgeBase, IEddHelpObserver
    {
        public EddHelpObserver(IObserver concreteObserver)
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
