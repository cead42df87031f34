/*
 * Observer for EDD enumeration items, delivered as an array.
 */
using System;
using ZenbeFen.GenericUI.EddDataTypes;
using ZenbeFen.GenericUI.Core;
namespace ZenbeFen.GenericUI.Observers
{
	public interface IEddEnumItemsObserver : IObserver, IDisposedProperty
	{
		IEddEnumItem[] Value { get; }
	}
}
