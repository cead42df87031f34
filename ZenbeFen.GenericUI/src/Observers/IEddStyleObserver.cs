/*
 * Observer for the EDD style as a string.
 */
using System;
using ZenbeFen.GenericUI.Core;
namespace ZenbeFen.GenericUI.Observers
{
	public interface IEddStyleObserver : IObserver, IDisposedProperty
	{
		string Value { get; }
	}
}
