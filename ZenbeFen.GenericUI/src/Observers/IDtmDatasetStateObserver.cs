/*
 * Observer for the DTM dataset state, read through the typed Value.
 */
using System;
using ZenbeFen.GenericUI.Core;
using ZenbeFen.GenericUI.DtmDataTypes;
namespace ZenbeFen.GenericUI.Observers
{
	public interface IDtmDatasetStateObserver : IObserver, IDisposedProperty
	{
		DtmDatasetState Value { get; }
	}
}
