/*
 * Unit text with a UnitChanged event and a settable IEddUnitObserver.
 */
namespace ZenbeFen.GenericUI.EddEntities.Properties {

    using System;
    using ZenbeFen.GenericUI.EddDataTypes;
    using ZenbeFen.GenericUI.Observers;

    using ZenbeFen.GenericUI.Observers.Logic;

    public interface IEddUnitProperty {

        string Unit { get; set; }
        event EventHandler UnitChanged;
        IEddUnitObserver UnitObserver { get; set; }
    }
}
