/*
 * Returns the wrapped observer's value cast directly to a System.Drawing Image. Unlike an as-cast,
 * a non-Image value throws here, while null still passes through.
 */
using System;
using System.Drawing;
using ZenbeFen.GenericUI.Observers;

namespace ZenbeFen.GenericUI.DtmBridge.Observers
{
    public class EddParameterImageObserver : ObserverBridgeBase, IEddParameterImageObserver
    {
        public EddParameterImageObserver(IObserver concreteObserver)
            : base(concreteObserver)
        {
        }
        public Image Value
        {
            get
            {
                return (Image)base.Observer.Value;
            }
        }
    }
}
