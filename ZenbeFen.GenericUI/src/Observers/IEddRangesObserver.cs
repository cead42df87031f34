/*
 * Observer for EDD ranges as an array of range intervals.
 */
using System;
using ZenbeFen.GenericUI.EddDataTypes;
using ZenbeFen.GenericUI.Core;
namespace ZenbeFen.GenericUI.Observers
{
	public interface IEddRangesObserver : IObserver, IDisposedProperty
	{
		IEddRangeInterval[] Value { get; }
	}
}
