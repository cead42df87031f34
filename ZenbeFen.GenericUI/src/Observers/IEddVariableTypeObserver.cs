/*
 * Observer for the type of an EDD variable.
 */
using System;
using ZenbeFen.GenericUI.EddDataTypes;
using ZenbeFen.GenericUI.Core;
namespace ZenbeFen.GenericUI.Observers
{
	public interface IEddVariableTypeObserver : IObserver, IDisposedProperty
	{
		IEddVariableType Value { get; }
	}
}
