/*
 * Exposes the wrapped observer's value as an IEddMember array by a direct cast on every get. The
 * cast copies nothing, null stays null, and other types throw.
 */
using System;
using ZenbeFen.GenericUI.EddDataTypes;
using ZenbeFen.GenericUI.Observers;

namespace ZenbeFen.GenericUI.DtmBridge.Observers
{
    public class EddMembersObserver : ObserverBridgeBase, IEddMembersObserver
    {
        public EddMembersObserver(IObserver concreteObserver)
            : base(concreteObserver)
        {
        }
        public IEddMember[] Value
        {
            get
            {
                return (IEddMember[])base.Observer.Value;
            }
        }
    }
}
