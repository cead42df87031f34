/*
 * Hands out the wrapped observer's value as a System.Drawing Image through an as-cast. It gives
 * null rather than an exception when the value is not an Image.
 */
using System;
using System.Drawing;
using ZenbeFen.GenericUI.Observers;

namespace ZenbeFen.GenericUI.DtmBridge.Observers
{
    public class EddImagePathObserver : ObserverBridgeBase, IEddImagePathObserver
    {
        public EddImagePathObserver(IObserver concreteObserver)
            : base(concreteObserver)
        {
        }
        public Image Value
        {
            get
            {
                return base.Observer.Value as Image;
            }
        }
    }
}
