/*
 * Validity as a bool, with a ValidityChanged event and a settable IEddValidityObserver.
 */
namespace ZenbeFen.GenericUI.EddEntities.Properties {

    using System;
    using ZenbeFen.GenericUI.EddDataTypes;
    using ZenbeFen.GenericUI.Observers;

    using ZenbeFen.GenericUI.Observers.Logic;

    public interface IEddValidityProperty {

        bool Validity { get; set; }
        event EventHandler ValidityChanged;
        IEddValidityObserver ValidityObserver { get; set; }
    }
}
