/*
 * Observer for the validation regular expression, held as a string.
 */
using System;
using ZenbeFen.GenericUI.Core;
namespace ZenbeFen.GenericUI.Observers
{
	public interface IEddValidationRegExObserver : IObserver, IDisposedProperty
	{
		string Value { get; }
	}
}
