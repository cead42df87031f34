/*
 * Observer for the entity reference held by an EDD axis.
 */
using System;
using ZenbeFen.GenericUI.EddDataTypes;
using ZenbeFen.GenericUI.Core;
namespace ZenbeFen.GenericUI.Observers
{
	public interface IEddAxisRefObserver : IObserver, IDisposedProperty
	{
		IEddEntityRef Value { get; }
	}
}
