/*
 * Observer for the EDD status help text as a string.
 */
using System;
using ZenbeFen.GenericUI.Core;
namespace ZenbeFen.GenericUI.Observers
{
	public interface IEddStatusHelpObserver : IObserver, IDisposedProperty
	{
		string Value { get; }
	}
}
