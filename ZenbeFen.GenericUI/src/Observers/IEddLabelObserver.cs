/*
 * Observer for the EDD label text as a string.
 */
using System;
using ZenbeFen.GenericUI.Core;
namespace ZenbeFen.GenericUI.Observers
{
	public interface IEddLabelObserver : IObserver, IDisposedProperty
	{
		string Value { get; }
	}
}
