/*
 * Edit format string with an EditFormatChanged event, a settable IEddEditFormatObserver and the
 * flag EnsureEditFormatStartsWithPercent.
 */
namespace ZenbeFen.GenericUI.EddEntities.Properties {

    using System;
    using ZenbeFen.GenericUI.EddDataTypes;
    using ZenbeFen.GenericUI.Observers;

    using ZenbeFen.GenericUI.Observers.Logic;

    public interface IEddEditFormatProperty {
        string EditFormat { get; set; }
        event EventHandler EditFormatChanged;
        bool EnsureEditFormatStartsWithPercent { get; set; }
        IEddEditFormatObserver EditFormatObserver { get; set; }
    }

}
