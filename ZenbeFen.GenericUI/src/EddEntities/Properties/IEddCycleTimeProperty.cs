/*
 * Cycle time as an int, with a CycleTimeChanged event and a settable IEddCycleTimeObserver.
 */
namespace ZenbeFen.GenericUI.EddEntities.Properties
{
    using System;
    using ZenbeFen.GenericUI.EddDataTypes;
    using ZenbeFen.GenericUI.Observers;

    using ZenbeFen.GenericUI.Observers.Logic;

    public interface IEddCycleTimeProperty {
        int CycleTime { get; set; }
        event EventHandler CycleTimeChanged;
        IEddCycleTimeObserver CycleTimeObserver { get; set; }
    }
}
