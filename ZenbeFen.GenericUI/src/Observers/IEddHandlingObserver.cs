/*
 * Observer for the EDD handling flags.
 */
using System;
using ZenbeFen.GenericUI.EddDataTypes;
using ZenbeFen.GenericUI.Core;
namespace ZenbeFen.GenericUI.Observers
{
	public interface IEddHandlingObserver : IObserver, IDisposedProperty
	{
		EddHandlingFlags Value { get; }
	}
}
