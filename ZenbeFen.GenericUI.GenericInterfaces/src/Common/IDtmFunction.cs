/*
 * Describes one function's current state: id, text, image and enabled, locked and visible flags,
 * plus a FunctionChanged event for listeners.
 */
using System;
using System.Drawing;

namespace ZenbeFen.GenericUI.GenericInterfaces.Common
{
    public interface IDtmFunction
    {
        event EventHandler FunctionChanged;
        string Id { get; }
        bool IsEnabled { get; }
        bool IsLocked { get; }
        bool IsVisible { get; }
        string Text { get; }
        Image Image { get; }
    }
}
