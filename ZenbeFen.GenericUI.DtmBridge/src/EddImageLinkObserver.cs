/*
 * Returns the wrapped observer's value as an IEddEntityRef using an as-cast. A value of any other
 * type therefore yields null instead of throwing.
 */
using System;
using ZenbeFen.GenericUI.EddDataTypes;
using ZenbeFen.GenericUI.Observers;

namespace ZenbeFen.GenericUI.DtmBridge.Observers
{
    public class EddImageLinkObserver : ObserverBridgeBase, IEddImageLinkObserver
    {
        public EddImageLinkObserver(IObserver concreteObserver)
            : base(concreteObserver)
        {
        }
        public IEddEntityRef Value
        {
            get
            {
                return base.Observer.Value as IEddEntityRef;
            }
        }
    }
}
