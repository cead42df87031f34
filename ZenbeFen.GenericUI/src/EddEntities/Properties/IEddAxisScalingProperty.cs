/*
 * Linear or logarithmic axis scaling, with a ScalingChanged event and a settable
 * IEddAxisScalingObserver.
 */
namespace ZenbeFen.GenericUI.EddEntities.Properties {

    using System;
    using ZenbeFen.GenericUI.EddDataTypes;
    using ZenbeFen.GenericUI.Observers;

    using ZenbeFen.GenericUI.Observers.Logic;

    public interface IEddAxisScalingProperty {

        EddAxisScalingType Scaling { get; set; }
        event EventHandler ScalingChanged;
        IEddAxisScalingObserver ScalingObserver { get; set; }
    }
}
