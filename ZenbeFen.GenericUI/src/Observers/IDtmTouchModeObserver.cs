/*
 * Observer reporting whether touch mode is on, as a boolean.
 */
using System;
using ZenbeFen.GenericUI.Core;
namespace ZenbeFen.GenericUI.Observers
{
    public interface IDtmTouchModeObserver : IObserver, IDisposedProperty
    {
		bool Value { get; }
    }
}
