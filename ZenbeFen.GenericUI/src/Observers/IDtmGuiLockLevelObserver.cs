/*
 * Observer for the DTM GUI lock level as an integer.
 */
using System;
using ZenbeFen.GenericUI.Core;
namespace ZenbeFen.GenericUI.Observers
{
	public interface IDtmGuiLockLevelObserver : IObserver, IDisposedProperty
	{
		int Value { get; }
	}
}
