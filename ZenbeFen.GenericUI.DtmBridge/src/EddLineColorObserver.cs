/*
 * Unboxes the wrapped observer's value to a System.Drawing Color on each get. Color is a struct,
 * so a null value throws rather than returning an empty color.
 */
using System;
using System.Drawing;
using ZenbeFen.GenericUI.Observers;

namespace ZenbeFen.GenericUI.DtmBridge.Observers
{
    public class EddLineColorObserver : ObserverBridgeBase, IEddLineColorObserver
    {
        public EddLineColorObserver(ZenbeFen.GenericUI.Observers.IObserver concreteObserver)
            : base(concreteObserver)
        {
        }
        public Color Value
        {
            get
            {
                return (Color)base.Observer.Value;
            }
        }
    }
}
