/*
 * Entity reference to an axis, with an AxisRefChanged event and a settable IEddAxisRefObserver.
 */
namespace ZenbeFen.GenericUI.EddEntities.Properties
{
    using System;
    using ZenbeFen.GenericUI.EddDataTypes;
    using ZenbeFen.GenericUI.Observers;

    using ZenbeFen.GenericUI.Observers.Logic;

    public interface IEddAxisRefProperty {

        IEddEntityRef AxisRef { get; set; }
        event EventHandler AxisRefChanged;
        IEddAxisRefObserver AxisRefObserver { get; set; }
    }
}
