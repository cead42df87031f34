/*
 * Waveform or grid point with settable X and Y doubles and a flag per axis telling whether that
 * coordinate may change.
 */
namespace ZenbeFen.GenericUI.EddDataTypes {

    using System;

    // ****************** ein Punkt im Wafeform bzw. Grid **************
    
    public interface IEddWaveFormPoint : IComparable {

        double X { get; set; }
        double Y { get; set; }
        bool CanChangeX { get; }
        bool CanChangeY { get; }
    }
}
