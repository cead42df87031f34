/*
 * Observer for the EDD entity status, exposing an error description and an error number alongside
 * the status itself.
 */
using System;
using ZenbeFen.GenericUI.EddDataTypes;
using ZenbeFen.GenericUI.Core;
namespace ZenbeFen.GenericUI.Observers
{
	public interface IEddStatusObserver : IObserver, IDisposedProperty
	{
        EddEntityStatus Value { get; }

        string ErrorInformationValue { get; }

        int ErrorNumberValue { get; }
	}
}
