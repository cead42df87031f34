/*
 * Observer for the scaling type of an EDD axis.
 */
using System;
using ZenbeFen.GenericUI.EddDataTypes;
using ZenbeFen.GenericUI.Core;
namespace ZenbeFen.GenericUI.Observers
{
	public interface IEddAxisScalingObserver : IObserver, IDisposedProperty
	{
		EddAxisScalingType Value { get; }
	}
}
