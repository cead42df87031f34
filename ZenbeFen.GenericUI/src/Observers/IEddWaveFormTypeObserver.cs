/*
 * Observer for the EDD waveform type.
 */
using System;
using ZenbeFen.GenericUI.EddDataTypes;
using ZenbeFen.GenericUI.Core;
namespace ZenbeFen.GenericUI.Observers
{
	public interface IEddWaveFormTypeObserver : IObserver, IDisposedProperty
	{
		EddWaveFormType Value { get; }
	}
}
