/*
 * Observer for the enabled, locked and visible flags of a DTM function, with no typed Value of its
 * own.
 */
using System;
using ZenbeFen.GenericUI.Core;
namespace ZenbeFen.GenericUI.Observers
{
	public interface IDtmFunctionObserver : IObserver, IDisposedProperty
	{
		bool IsEnabled { get; }

		bool IsLocked { get; }

		bool IsVisible { get; }
	}
}
