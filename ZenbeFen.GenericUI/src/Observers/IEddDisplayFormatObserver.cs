/*
 * Observer for the EDD display format as a string.
 */
using System;
using ZenbeFen.GenericUI.Core;
namespace ZenbeFen.GenericUI.Observers
{
	public interface IEddDisplayFormatObserver : IObserver, IDisposedProperty
	{
		string Value { get; }
	}
}
