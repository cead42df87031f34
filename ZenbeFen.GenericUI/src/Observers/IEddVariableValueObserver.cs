/*
 * Observer for the value of an EDD variable.
 */
using System;
using ZenbeFen.GenericUI.EddDataTypes;
using ZenbeFen.GenericUI.Core;
namespace ZenbeFen.GenericUI.Observers
{
	public interface IEddVariableValueObserver : IObserver, IDisposedProperty
	{
		IEddVariableValue Value { get; }
	}
}
