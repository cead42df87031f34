/*
 * Exposes the wrapped observer's untyped value as an array of waveform key points.
 */
using System;
using ZenbeFen.GenericUI.EddDataTypes;
using ZenbeFen.GenericUI.Observers;

namespace ZenbeFen.GenericUI.DtmBridge.Observers
{
	public class EddWaveFormKeyPointsObserver : ObserverBridgeBase, IEddWaveFormKeyPointsObserver
	{
		#region - Constructor -
		public EddWaveFormKeyPointsObserver(IObserver concreteObserver):base(concreteObserver)
		{
		}
		#endregion

		public new IEddWaveFormPoint[] Value
		{
			get
			{
				// A stored value of any other type makes this cast throw InvalidCastException, and
				// a null value comes back as null.
				return (IEddWaveFormPoint[])Observer.Value;
			}
		}
	}
}
