/*
 * Key points as an IEddWaveFormPoint array, with a KeyPointsChanged event and a settable
 * IEddWaveFormKeyPointsObserver.
 */
namespace ZenbeFen.GenericUI.EddEntities.Properties
{
    using System;
    using ZenbeFen.GenericUI.EddDataTypes;
    using ZenbeFen.GenericUI.Observers;

    using ZenbeFen.GenericUI.Observers.Logic;

    public interface IEddWaveFormKeyPointsProperty {

        IEddWaveFormPoint[] KeyPoints { get; set; }
        event EventHandler KeyPointsChanged;
        IEddWaveFormKeyPointsObserver KeyPointsObserver { get; set; }
    }
}
