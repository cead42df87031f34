/*
 * Observer for the DTM connection state, read through the typed Value.
 */
using System;
using ZenbeFen.GenericUI.DtmDataTypes;
using ZenbeFen.GenericUI.Core;
namespace ZenbeFen.GenericUI.Observers
{
	public interface IDtmConnectionStateObserver : IObserver, IDisposedProperty
	{
		DtmConnectionState Value { get; }
	}
}
