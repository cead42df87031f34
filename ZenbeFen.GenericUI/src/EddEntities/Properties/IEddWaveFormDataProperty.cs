/*
 * Waveform data as an IEddWaveFormPoint array, with a DataChanged event and a settable
 * IEddWaveFormDataObserver.
 */
namespace ZenbeFen.GenericUI.EddEntities.Properties {

    using System;
    using ZenbeFen.GenericUI.EddDataTypes;
    using ZenbeFen.GenericUI.Observers;

    using ZenbeFen.GenericUI.Observers.Logic;

    public interface IEddWaveFormDataProperty {

        IEddWaveFormPoint[] Data { get; set; }
        event EventHandler DataChanged;
        IEddWaveFormDataObserver DataObserver { get; set; }
    }
}
