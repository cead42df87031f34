/*
 * Observer for an EDD cycle time as an integer.
 */
using System;
using ZenbeFen.GenericUI.Core;
namespace ZenbeFen.GenericUI.Observers
{
	public interface IEddCycleTimeObserver : IObserver, IDisposedProperty
	{
		int Value { get; }
	}
}
