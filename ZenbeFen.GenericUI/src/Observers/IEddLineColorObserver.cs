/*
 * Observer for an EDD line color as a drawing Color.
 */
using System;
using ZenbeFen.GenericUI.Core;
using System.Drawing;
namespace ZenbeFen.GenericUI.Observers
{
	public interface IEddLineColorObserver : IObserver, IDisposedProperty
	{
		Color Value { get; }
	}
}
