/*
 * Observer for the items of an EDD edit display, as an array.
 */
using System;
using ZenbeFen.GenericUI.EddDataTypes;
using ZenbeFen.GenericUI.Core;
namespace ZenbeFen.GenericUI.Observers
{
	public interface IEddEditDisplayItemsObserver : IObserver, IDisposedProperty
	{
		IEddEditDisplayItem[] Value { get; }
	}
}
