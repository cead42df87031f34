/*
 * Style as a string, with a StyleChanged event and a settable IEddStyleObserver.
 */
namespace ZenbeFen.GenericUI.EddEntities.Properties {

    using System;
    using ZenbeFen.GenericUI.EddDataTypes;
    using ZenbeFen.GenericUI.Observers;

    using ZenbeFen.GenericUI.Observers.Logic;

    public interface IEddStyleProperty {
        string Style { get; set; }
        event EventHandler StyleChanged;
        IEddStyleObserver StyleObserver { get; set; }
    }
}
