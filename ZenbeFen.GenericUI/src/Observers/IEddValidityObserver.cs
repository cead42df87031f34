/*
 * Observer for the EDD validity flag as a boolean.
 */
using System;
using ZenbeFen.GenericUI.Core;
namespace ZenbeFen.GenericUI.Observers
{
	public interface IEddValidityObserver : IObserver, IDisposedProperty
	{
		bool Value { get; }
	}
}
