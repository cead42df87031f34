/*
 * Presents the wrapped observer's value as an IEddEnumItem array through a direct cast on every
 * read. The cast copies nothing, null stays null, and other types throw.
 */
using System;
using ZenbeFen.GenericUI.EddDataTypes;
using ZenbeFen.GenericUI.Observers;

namespace ZenbeFen.GenericUI.DtmBridge.Observers
{
    
    public class EddEnumItemsObserver : ObserverBridgeBase, IEddEnumItemsObserver
    {
        public EddEnumItemsObserver(IObserver concreteObserver)
            : base(concreteObserver)
        {
        }
        public IEddEnumItem[] Value
        {
            get
            {
                return (IEddEnumItem[])base.Observer.Value;
            }
        }
    }
}
