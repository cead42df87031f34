/*
 * Observer for EDD menu items, delivered as an array.
 */
using System;
using ZenbeFen.GenericUI.EddDataTypes;
using ZenbeFen.GenericUI.Core;
namespace ZenbeFen.GenericUI.Observers
{
	public interface IEddMenuItemsObserver : IObserver, IDisposedProperty
	{
		IEddMenuItem[] Value { get; }
	}
}
