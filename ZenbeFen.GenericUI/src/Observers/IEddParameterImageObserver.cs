/*
 * Observer for a parameter image as a drawing Image.
 */
using System;
using System.Drawing;
using ZenbeFen.GenericUI.Core;
namespace ZenbeFen.GenericUI.Observers
{
    public interface IEddParameterImageObserver : IObserver, IDisposedProperty
    {
        Image Value { get; }
    }
}
