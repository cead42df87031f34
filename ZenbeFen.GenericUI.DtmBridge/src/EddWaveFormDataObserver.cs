/*
 * Exposes the wrapped observer's untyped value as an array of waveform points.
 */
using System;
using ZenbeFen.GenericUI.EddDataTypes;
using ZenbeFen.GenericUI.Observers;

namespace ZenbeFen.GenericUI.DtmBridge.Observers
{
	public class EddWaveFormDataObserver : ObserverBridgeBase, IEddWaveFormDataObserver
	{
		#region - Constructor -
		public EddWaveFormDataObserver(IObserver concreteObserver):base(concreteObserver)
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
