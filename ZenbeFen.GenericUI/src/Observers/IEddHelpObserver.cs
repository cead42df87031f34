/*
 * Observer for the EDD help text as a string.
 */
using System;
using ZenbeFen.GenericUI.Core;
namespace ZenbeFen.GenericUI.Observers
{
	public interface IEddHelpObserver : IObserver, IDisposedProperty
	{
		string Value { get; }
	}
}
