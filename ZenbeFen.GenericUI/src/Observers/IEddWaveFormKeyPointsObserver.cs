/*
 * Observer for EDD waveform key points, typed like the waveform data.
 */
using System;
using ZenbeFen.GenericUI.EddDataTypes;
using ZenbeFen.GenericUI.Core;
namespace ZenbeFen.GenericUI.Observers
{
	public interface IEddWaveFormKeyPointsObserver : IObserver, IDisposedProperty
	{
		IEddWaveFormPoint[] Value { get; }
	}
}
