/*
 * Exposes the wrapped observer's value typed as IDtmDataSourceInfo. The reference cast is done on
 * every read, and a null value comes back as null.
 */
using System;
using ZenbeFen.GenericUI.DtmDataTypes;
using ZenbeFen.GenericUI.Observers;

namespace ZenbeFen.GenericUI.DtmBridge.Observers
{
    public class DtmDataSourceInfoObserver : ObserverBridgeBase, IDtmDataSourceInfoObserver
    {
        public DtmDataSourceInfoObserver(IObserver concreteObserver)
            : base(concreteObserver)
        {
        }
        public IDtmDataSourceInfo Value
        {
            get
            {
                return (IDtmDataSourceInfo)base.Observer.Value;
            }
        }
    }
}
