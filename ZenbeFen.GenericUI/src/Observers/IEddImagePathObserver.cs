/*
 * Observer whose Value is a drawing Image, not a path string.
 */
using System;
using ZenbeFen.GenericUI.Core;
using System.Drawing;
namespace ZenbeFen.GenericUI.Observers
{
	public interface IEddImagePathObserver : IObserver, IDisposedProperty
	{
		Image Value { get; }
	}
}
