/*
 * Observer for the vectors of an EDD grid, as an array.
 */
using System;
using ZenbeFen.GenericUI.EddDataTypes;
using ZenbeFen.GenericUI.Core;
namespace ZenbeFen.GenericUI.Observers
{
	public interface IEddGridVectorsObserver : IObserver, IDisposedProperty
	{
		IEddVector[] Value { get; }
	}
}
