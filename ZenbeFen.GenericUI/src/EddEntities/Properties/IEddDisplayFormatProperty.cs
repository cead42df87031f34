/*
 * Display format string with a DisplayFormatChanged event, a settable IEddDisplayFormatObserver
 * and the flag EnsureDisplayFormatStartsWithPercent.
 */
namespace ZenbeFen.GenericUI.EddEntities.Properties
{
    using System;
    using ZenbeFen.GenericUI.EddDataTypes;
    using ZenbeFen.GenericUI.Observers;
    using ZenbeFen.GenericUI.Observers.Logic;

    public interface IEddDisplayFormatProperty {
        string DisplayFormat { get; set; }
        event EventHandler DisplayFormatChanged;
        bool EnsureDisplayFormatStartsWithPercent { get; set; }
        IEddDisplayFormatObserver DisplayFormatObserver { get; set; }
    }
}
