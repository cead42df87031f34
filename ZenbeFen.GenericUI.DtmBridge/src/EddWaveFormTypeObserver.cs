/*
 * Exposes the wrapped observer's untyped value as an EddWaveFormType.
 */
using System;
using ZenbeFen.GenericUI.EddDataTypes;
using ZenbeFen.GenericUI.Observers;

namespace ZenbeFen.GenericUI.DtmBridge.Observers
{
	public class EddWaveFormTypeObserver : ObserverBridgeBase, IEddWaveFormTypeObserver
	{
		#region - Constructor -
		public EddWaveFormTypeObserver(IObserver concreteObserver):base(concreteObserver)
		{
		}
		#endregion

		public new EddWaveFormType Value
		{
			get
			{
				// A stored value of any other type makes this cast throw InvalidCastException.
				return (EddWaveFormType)Observer.Value;
			}
		}
	}
}
