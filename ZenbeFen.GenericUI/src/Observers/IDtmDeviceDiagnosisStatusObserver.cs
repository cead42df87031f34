/*
 * Observer for the device diagnosis status; an implementer must supply both this typed Value and
 * the object Value from IObserver.
 */
using System;
using ZenbeFen.GenericUI.Observers;
using ZenbeFen.GenericUI.DtmDataTypes;
using ZenbeFen.GenericUI.Core;
namespace ZenbeFen.GenericUI.Observers
{
    public interface IDtmDeviceDiagnosisStatusObserver : IObserver, IDisposedProperty
    {
        DeviceDiagnosisStatus Value { get; }
    }
}
