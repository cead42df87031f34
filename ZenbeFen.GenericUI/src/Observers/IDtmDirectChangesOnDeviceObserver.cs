/*
 * Observer whose boolean Value reports direct changes on the device.
 */
using System;
using ZenbeFen.GenericUI.Core;
namespace ZenbeFen.GenericUI.Observers
{
	public interface IDtmDirectChangesOnDeviceObserver : IObserver, IDisposedProperty
	{
		bool Value { get; }
	}
}
