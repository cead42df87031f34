/*
 * Line type as an IEddLineType, with a LineTypeChanged event and a settable IEddLineTypeObserver.
 */
namespace ZenbeFen.GenericUI.EddEntities.Properties {

    using System;
    using ZenbeFen.GenericUI.EddDataTypes;
    using ZenbeFen.GenericUI.Observers;

    using ZenbeFen.GenericUI.Observers.Logic;

    public interface IEddLineTypeProperty {

        IEddLineType LineType { get; set; }
        event EventHandler LineTypeChanged;
        IEddLineTypeObserver LineTypeObserver { get; set; }
    }
}
