/*
 * Observer for the EDD edit format as a string.
 */
using System;
using ZenbeFen.GenericUI.Core;
namespace ZenbeFen.GenericUI.Observers
{
	public interface IEddEditFormatObserver : IObserver, IDisposedProperty
	{
		string Value { get; }
	}
}
