/*
 * Waveform type with a WaveFormTypeChanged event and a settable IEddWaveFormTypeObserver.
 */
namespace ZenbeFen.GenericUI.EddEntities.Properties
{
    using System;

    using ZenbeFen.GenericUI.EddDataTypes;
    using ZenbeFen.GenericUI.Observers;

    public interface IEddWaveFormTypeProperty {
        EddWaveFormType WaveFormType { get; set; }
        event EventHandler WaveFormTypeChanged;
        IEddWaveFormTypeObserver WaveFormTypeObserver { get; set; }
    }
}
