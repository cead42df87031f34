/*
 * View range of an axis as an IEddRangeInterval, with a ViewRangeChanged event and a settable
 * IEddAxisViewRangeObserver.
 */
namespace ZenbeFen.GenericUI.EddEntities.Properties
{
    using System;
    using ZenbeFen.GenericUI.EddDataTypes;
    using ZenbeFen.GenericUI.Observers;

    using ZenbeFen.GenericUI.Observers.Logic;

    public interface IEddAxisViewRangeProperty {

        IEddRangeInterval ViewRange { get; set; }
        event EventHandler ViewRangeChanged;
        IEddAxisViewRangeObserver ViewRangeObserver { get; set; }
    }
}
