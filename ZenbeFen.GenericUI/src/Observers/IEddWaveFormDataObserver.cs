/*
 * Observer for EDD waveform data as an array of points.
 */
using System;
using ZenbeFen.GenericUI.EddDataTypes;
using ZenbeFen.GenericUI.Core;
namespace ZenbeFen.GenericUI.Observers
{
	public interface IEddWaveFormDataObserver : IObserver, IDisposedProperty
	{
		IEddWaveFormPoint[] Value { get; }
	}
}
