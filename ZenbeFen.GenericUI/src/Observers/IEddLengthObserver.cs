/*
 * Observer for an EDD length as an integer.
 */
using System;
using ZenbeFen.GenericUI.Core;
namespace ZenbeFen.GenericUI.Observers
{
    public interface IEddLengthObserver : IObserver, IDisposedProperty
    {
        int Value { get; }
    }
}
