/*
 * Presents the wrapped observer's value as an IDtmUserInfo by casting it on every read. Null
 * passes through as null, and a value of another type throws InvalidCastException.
 */
using System;
using ZenbeFen.GenericUI.DtmDataTypes;
using ZenbeFen.GenericUI.Observers;

namespace ZenbeFen.GenericUI.DtmBridge.Observers
{
    public class DtmUserInfoObserver : ObserverBridgeBase, IDtmUserInfoObserver
    {
        public DtmUserInfoObserver(IObserver concreteObserver)
            : base(concreteObserver)
        {
        }
        public IDtmUserInfo Value
        {
            get
            {
                return (IDtmUserInfo)base.Observer.Value;
            }
        }
    }
}
