/*
 * Axis range as an IEddRangeInterval, with a RangeChanged event and a settable
 * IEddAxisRangeObserver.
 */
namespace ZenbeFen.GenericUI.EddEntities.Properties {

    using System;
    using ZenbeFen.GenericUI.EddDataTypes;
    using ZenbeFen.GenericUI.Observers;

    using ZenbeFen.GenericUI.Observers.Logic;

    public interface IEddAxisRangeProperty {

        IEddRangeInterval Range { get; set; }
        event EventHandler RangeChanged;
        IEddAxisRangeObserver RangeObserver { get; set; }
    }
}
