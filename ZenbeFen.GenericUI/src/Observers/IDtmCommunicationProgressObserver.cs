/*
 * Observer for DTM communication progress, exposed as a typed Value that hides the untyped Value
 * from IObserver.
 */
using System;
using ZenbeFen.GenericUI.DtmDataTypes;
using ZenbeFen.GenericUI.Core;
namespace ZenbeFen.GenericUI.Observers
{
	public interface IDtmCommunicationProgressObserver : IObserver, IDisposedProperty
	{
		DtmCommunicationProgress Value { get; }
	}
}
