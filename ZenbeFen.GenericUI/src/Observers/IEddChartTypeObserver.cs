/*
 * Observer for the EDD chart type.
 */
using System;
using ZenbeFen.GenericUI.EddDataTypes;
using ZenbeFen.GenericUI.Core;
namespace ZenbeFen.GenericUI.Observers
{
	public interface IEddChartTypeObserver : IObserver, IDisposedProperty
	{
		EddChartType Value { get; }
	}
}
