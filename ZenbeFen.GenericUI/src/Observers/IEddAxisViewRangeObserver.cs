/*
 * Observer for the view range of an EDD axis, typed like the axis range.
 */
using System;
using ZenbeFen.GenericUI.EddDataTypes;
using ZenbeFen.GenericUI.Core;
namespace ZenbeFen.GenericUI.Observers
{
	public interface IEddAxisViewRangeObserver : IObserver, IDisposedProperty
	{
		IEddRangeInterval Value { get; }
	}
}
