/*
 * Observer for the EDD unit as a string.
 */
using System;
using ZenbeFen.GenericUI.Core;
namespace ZenbeFen.GenericUI.Observers
{
	public interface IEddUnitObserver : IObserver, IDisposedProperty
	{
		string Value { get; }
	}
}
