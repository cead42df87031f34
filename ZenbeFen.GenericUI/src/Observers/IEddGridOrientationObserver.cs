/*
 * Observer for the orientation of an EDD grid.
 */
using System;
using ZenbeFen.GenericUI.EddDataTypes;
using ZenbeFen.GenericUI.Core;
namespace ZenbeFen.GenericUI.Observers
{
	public interface IEddGridOrientationObserver : IObserver, IDisposedProperty
	{
		EddGridOrientation Value { get; }
	}
}
