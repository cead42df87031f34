/*
 * Observer for the DTM data source information, read through the typed Value.
 */
using System;
using ZenbeFen.GenericUI.Core;
using ZenbeFen.GenericUI.DtmDataTypes;
namespace ZenbeFen.GenericUI.Observers
{
	public interface IDtmDataSourceInfoObserver : IObserver, IDisposedProperty
	{
		IDtmDataSourceInfo Value { get; }
	}
}
