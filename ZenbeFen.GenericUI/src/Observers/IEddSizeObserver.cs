/*
 * Observer for the size of an EDD element.
 */
using System;
using ZenbeFen.GenericUI.EddDataTypes;
using ZenbeFen.GenericUI.Core;
namespace ZenbeFen.GenericUI.Observers
{
	public interface IEddSizeObserver : IObserver, IDisposedProperty
	{
        IEddSize Value { get; }
	}
}
