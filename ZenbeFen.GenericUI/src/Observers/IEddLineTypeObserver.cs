/*
 * Observer for the line type of an EDD element.
 */
using System;
using ZenbeFen.GenericUI.EddDataTypes;
using ZenbeFen.GenericUI.Core;
namespace ZenbeFen.GenericUI.Observers
{
	public interface IEddLineTypeObserver : IObserver, IDisposedProperty
	{
		IEddLineType Value { get; }
	}
}
