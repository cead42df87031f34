/*
 * Observer for the range of an EDD axis as a range interval.
 */
using System;
using ZenbeFen.GenericUI.EddDataTypes;
using ZenbeFen.GenericUI.Core;
namespace ZenbeFen.GenericUI.Observers
{
	public interface IEddAxisRangeObserver : IObserver, IDisposedProperty
	{
		IEddRangeInterval Value { get; }
	}
}
