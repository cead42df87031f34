/*
 * Ranges as an IEddRangeInterval array, with a RangesChanged event and a settable
 * IEddRangesObserver.
 */
namespace ZenbeFen.GenericUI.EddEntities.Properties {

    using System;
    using ZenbeFen.GenericUI.EddDataTypes;
    using ZenbeFen.GenericUI.Observers;

    using ZenbeFen.GenericUI.Observers.Logic;

    public interface IEddRangesProperty {
        IEddRangeInterval[] Ranges { get; set; }
        event EventHandler RangesChanged;
        IEddRangesObserver RangesObserver { get; set; }
    }
}
