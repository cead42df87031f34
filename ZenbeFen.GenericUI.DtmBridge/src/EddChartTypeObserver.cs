/*
 * Exposes the wrapped observer's value as an EddChartType, read and cast again on every access. No
 * value is stored here, and a mismatched type makes the cast throw.
 */
using System;
using ZenbeFen.GenericUI.EddDataTypes;
using ZenbeFen.GenericUI.Observers;

namespace ZenbeFen.GenericUI.DtmBridge.Observers
{
    public class EddChartTypeObserver : ObserverBridgeBase, IEddChartTypeObserver
    {
        public EddChartTypeObserver(IObserver concreteObserver)
            : base(concreteObserver)
        {
        }
        public EddChartType Value
        {
            get
            {
                return (EddChartType)base.Observer.Value;
            }
        }
    }
}
