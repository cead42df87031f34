#pragma warning disable 1591

namespace AxiProfessionalLibrary {
    
    
    /// <summary>
    ///IiRotationDisplayXEvents_OnNewOPCDataEventHandler 的表示</summary>
    public delegate void IiRotationDisplayXEvents_OnNewOPCDataEventHandler(object sender, IiRotationDisplayXEvents_OnNewOPCDataEvent e);

    /// <summary>
    ///IiSevenSegmentClockSMPTEXEvents_OnBeforeNewOPCDataEventHandler 的表示</summary>
    public delegate void IiSevenSegmentClockSMPTEXEvents_OnBeforeNewOPCDataEventHandler(object sender, IiSevenSegmentClockSMPTEXEvents_OnBeforeNewOPCDataEvent e);

    /// <summary>
    ///IiSevenSegmentClockSMPTEXEvents_OnKeyDownEventHandler 的表示</summary>
    public delegate void IiSevenSegmentClockSMPTEXEvents_OnKeyDownEventHandler(object sender, IiSevenSegmentClockSMPTEXEvents_OnKeyDownEvent e);

    /// <summary>
    ///IiSevenSegmentClockSMPTEXEvents_OnKeyPressEventHandler 的表示</summary>
    public delegate void IiSevenSegmentClockSMPTEXEvents_OnKeyPressEventHandler(object sender, IiSevenSegmentClockSMPTEXEvents_OnKeyPressEvent e);

    /// <summary>
    ///IiSevenSegmentClockSMPTEXEvents_OnKeyUpEventHandler 的表示</summary>
    public delegate void IiSevenSegmentClockSMPTEXEvents_OnKeyUpEventHandler(object sender, IiSevenSegmentClockSMPTEXEvents_OnKeyUpEvent e);

    /// <summary>
    ///IiSevenSegmentClockSMPTEXEvents_OnMouseDownEventHandler 的表示</summary>
    public delegate void IiSevenSegmentClockSMPTEXEvents_OnMouseDownEventHandler(object sender, IiSevenSegmentClockSMPTEXEvents_OnMouseDownEvent e);

    /// <summary>
    ///IiSevenSegmentClockSMPTEXEvents_OnMouseMoveEventHandler 的表示</summary>
    public delegate void IiSevenSegmentClockSMPTEXEvents_OnMouseMoveEventHandler(object sender, IiSevenSegmentClockSMPTEXEvents_OnMouseMoveEvent e);

    /// <summary>
    ///IiSevenSegmentClockSMPTEXEvents_OnMouseUpEventHandler 的表示</summary>
    public delegate void IiSevenSegmentClockSMPTEXEvents_OnMouseUpEventHandler(object sender, IiSevenSegmentClockSMPTEXEvents_OnMouseUpEvent e);

    /// <summary>
    ///IiSevenSegmentClockSMPTEXEvents_OnNewOPCDataEventHandler 的表示</summary>
    public delegate void IiSevenSegmentClockSMPTEXEvents_OnNewOPCDataEventHandler(object sender, IiSevenSegmentClockSMPTEXEvents_OnNewOPCDataEvent e);

    /// <summary>
    ///IiSlidingCompassXEvents_OnBeforeNewOPCDataEventHandler 的表示</summary>
    public delegate void IiSlidingCompassXEvents_OnBeforeNewOPCDataEventHandler(object sender, IiSlidingCompassXEvents_OnBeforeNewOPCDataEvent e);

    /// <summary>
    ///IiSlidingCompassXEvents_OnKeyDownEventHandler 的表示</summary>
    public delegate void IiSlidingCompassXEvents_OnKeyDownEventHandler(object sender, IiSlidingCompassXEvents_OnKeyDownEvent e);

    /// <summary>
    ///IiSlidingCompassXEvents_OnKeyPressEventHandler 的表示</summary>
    public delegate void IiSlidingCompassXEvents_OnKeyPressEventHandler(object sender, IiSlidingCompassXEvents_OnKeyPressEvent e);

    /// <summary>
    ///IiSlidingCompassXEvents_OnKeyUpEventHandler 的表示</summary>
    public delegate void IiSlidingCompassXEvents_OnKeyUpEventHandler(object sender, IiSlidingCompassXEvents_OnKeyUpEvent e);

    /// <summary>
    ///IiSlidingCompassXEvents_OnMouseDownEventHandler 的表示</summary>
    public delegate void IiSlidingCompassXEvents_OnMouseDownEventHandler(object sender, IiSlidingCompassXEvents_OnMouseDownEvent e);

    /// <summary>
    ///IiSlidingCompassXEvents_OnMouseMoveEventHandler 的表示</summary>
    public delegate void IiSlidingCompassXEvents_OnMouseMoveEventHandler(object sender, IiSlidingCompassXEvents_OnMouseMoveEvent e);

    /// <summary>
    ///IiSlidingCompassXEvents_OnMouseUpEventHandler 的表示</summary>
    public delegate void IiSlidingCompassXEvents_OnMouseUpEventHandler(object sender, IiSlidingCompassXEvents_OnMouseUpEvent e);

    /// <summary>
    ///IiSlidingCompassXEvents_OnNewOPCDataEventHandler 的表示</summary>
    public delegate void IiSlidingCompassXEvents_OnNewOPCDataEventHandler(object sender, IiSlidingCompassXEvents_OnNewOPCDataEvent e);

    /// <summary>
    ///IiSlidingScaleXEvents_OnBeforeNewOPCDataEventHandler 的表示</summary>
    public delegate void IiSlidingScaleXEvents_OnBeforeNewOPCDataEventHandler(object sender, IiSlidingScaleXEvents_OnBeforeNewOPCDataEvent e);

    /// <summary>
    ///IiSlidingScaleXEvents_OnKeyDownEventHandler 的表示</summary>
    public delegate void IiSlidingScaleXEvents_OnKeyDownEventHandler(object sender, IiSlidingScaleXEvents_OnKeyDownEvent e);

    /// <summary>
    ///IiSlidingScaleXEvents_OnKeyPressEventHandler 的表示</summary>
    public delegate void IiSlidingScaleXEvents_OnKeyPressEventHandler(object sender, IiSlidingScaleXEvents_OnKeyPressEvent e);

    /// <summary>
    ///IiSlidingScaleXEvents_OnKeyUpEventHandler 的表示</summary>
    public delegate void IiSlidingScaleXEvents_OnKeyUpEventHandler(object sender, IiSlidingScaleXEvents_OnKeyUpEvent e);

    /// <summary>
    ///IiSlidingScaleXEvents_OnMouseDownEventHandler 的表示</summary>
    public delegate void IiSlidingScaleXEvents_OnMouseDownEventHandler(object sender, IiSlidingScaleXEvents_OnMouseDownEvent e);

    /// <summary>
    ///IiSlidingScaleXEvents_OnMouseMoveEventHandler 的表示</summary>
    public delegate void IiSlidingScaleXEvents_OnMouseMoveEventHandler(object sender, IiSlidingScaleXEvents_OnMouseMoveEvent e);

    /// <summary>
    ///IiSlidingScaleXEvents_OnMouseUpEventHandler 的表示</summary>
    public delegate void IiSlidingScaleXEvents_OnMouseUpEventHandler(object sender, IiSlidingScaleXEvents_OnMouseUpEvent e);

    /// <summary>
    ///IiSlidingScaleXEvents_OnNewOPCDataEventHandler 的表示</summary>
    public delegate void IiSlidingScaleXEvents_OnNewOPCDataEventHandler(object sender, IiSlidingScaleXEvents_OnNewOPCDataEvent e);

    /// <summary>
    ///IiSpectrumDisplayXEvents_OnBeforeNewOPCDataEventHandler 的表示</summary>
    public delegate void IiSpectrumDisplayXEvents_OnBeforeNewOPCDataEventHandler(object sender, IiSpectrumDisplayXEvents_OnBeforeNewOPCDataEvent e);

    /// <summary>
    ///IiSpectrumDisplayXEvents_OnKeyDownEventHandler 的表示</summary>
    public delegate void IiSpectrumDisplayXEvents_OnKeyDownEventHandler(object sender, IiSpectrumDisplayXEvents_OnKeyDownEvent e);

    /// <summary>
    ///IiSpectrumDisplayXEvents_OnKeyPressEventHandler 的表示</summary>
    public delegate void IiSpectrumDisplayXEvents_OnKeyPressEventHandler(object sender, IiSpectrumDisplayXEvents_OnKeyPressEvent e);

    /// <summary>
    ///IiSpectrumDisplayXEvents_OnKeyUpEventHandler 的表示</summary>
    public delegate void IiSpectrumDisplayXEvents_OnKeyUpEventHandler(object sender, IiSpectrumDisplayXEvents_OnKeyUpEvent e);

    /// <summary>
    ///IiSpectrumDisplayXEvents_OnMouseDownEventHandler 的表示</summary>
    public delegate void IiSpectrumDisplayXEvents_OnMouseDownEventHandler(object sender, IiSpectrumDisplayXEvents_OnMouseDownEvent e);

    /// <summary>
    ///IiSpectrumDisplayXEvents_OnMouseMoveEventHandler 的表示</summary>
    public delegate void IiSpectrumDisplayXEvents_OnMouseMoveEventHandler(object sender, IiSpectrumDisplayXEvents_OnMouseMoveEvent e);

    /// <summary>
    ///IiSpectrumDisplayXEvents_OnMouseUpEventHandler 的表示</summary>
    public delegate void IiSpectrumDisplayXEvents_OnMouseUpEventHandler(object sender, IiSpectrumDisplayXEvents_OnMouseUpEvent e);

    /// <summary>
    ///IiSpectrumDisplayXEvents_OnNewOPCDataEventHandler 的表示</summary>
    public delegate void IiSpectrumDisplayXEvents_OnNewOPCDataEventHandler(object sender, IiSpectrumDisplayXEvents_OnNewOPCDataEvent e);

    /// <summary>
    ///IiSwitchLeverXEvents_OnBeforeNewOPCDataEventHandler 的表示</summary>
    public delegate void IiSwitchLeverXEvents_OnBeforeNewOPCDataEventHandler(object sender, IiSwitchLeverXEvents_OnBeforeNewOPCDataEvent e);

    /// <summary>
    ///IiSwitchLeverXEvents_OnKeyDownEventHandler 的表示</summary>
    public delegate void IiSwitchLeverXEvents_OnKeyDownEventHandler(object sender, IiSwitchLeverXEvents_OnKeyDownEvent e);

    /// <summary>
    ///IiSwitchLeverXEvents_OnKeyPressEventHandler 的表示</summary>
    public delegate void IiSwitchLeverXEvents_OnKeyPressEventHandler(object sender, IiSwitchLeverXEvents_OnKeyPressEvent e);

    /// <summary>
    ///IiSwitchLeverXEvents_OnKeyUpEventHandler 的表示</summary>
    public delegate void IiSwitchLeverXEvents_OnKeyUpEventHandler(object sender, IiSwitchLeverXEvents_OnKeyUpEvent e);

    /// <summary>
    ///IiSwitchLeverXEvents_OnMouseDownEventHandler 的表示</summary>
    public delegate void IiSwitchLeverXEvents_OnMouseDownEventHandler(object sender, IiSwitchLeverXEvents_OnMouseDownEvent e);

    /// <summary>
    ///IiSwitchLeverXEvents_OnMouseMoveEventHandler 的表示</summary>
    public delegate void IiSwitchLeverXEvents_OnMouseMoveEventHandler(object sender, IiSwitchLeverXEvents_OnMouseMoveEvent e);

    /// <summary>
    ///IiSwitchLeverXEvents_OnMouseUpEventHandler 的表示</summary>
    public delegate void IiSwitchLeverXEvents_OnMouseUpEventHandler(object sender, IiSwitchLeverXEvents_OnMouseUpEvent e);

    /// <summary>
    ///IiSwitchLeverXEvents_OnNewOPCDataEventHandler 的表示</summary>
    public delegate void IiSwitchLeverXEvents_OnNewOPCDataEventHandler(object sender, IiSwitchLeverXEvents_OnNewOPCDataEvent e);

    /// <summary>
    ///IiSwitchQuadXEvents_OnBeforeNewOPCDataEventHandler 的表示</summary>
    public delegate void IiSwitchQuadXEvents_OnBeforeNewOPCDataEventHandler(object sender, IiSwitchQuadXEvents_OnBeforeNewOPCDataEvent e);

    /// <summary>
    ///IiSwitchQuadXEvents_OnKeyDownEventHandler 的表示</summary>
    public delegate void IiSwitchQuadXEvents_OnKeyDownEventHandler(object sender, IiSwitchQuadXEvents_OnKeyDownEvent e);

    /// <summary>
    ///IiSwitchQuadXEvents_OnKeyPressEventHandler 的表示</summary>
    public delegate void IiSwitchQuadXEvents_OnKeyPressEventHandler(object sender, IiSwitchQuadXEvents_OnKeyPressEvent e);

    /// <summary>
    ///IiSwitchQuadXEvents_OnKeyUpEventHandler 的表示</summary>
    public delegate void IiSwitchQuadXEvents_OnKeyUpEventHandler(object sender, IiSwitchQuadXEvents_OnKeyUpEvent e);

    /// <summary>
    ///IiSwitchQuadXEvents_OnMouseDownEventHandler 的表示</summary>
    public delegate void IiSwitchQuadXEvents_OnMouseDownEventHandler(object sender, IiSwitchQuadXEvents_OnMouseDownEvent e);

    /// <summary>
    ///IiSwitchQuadXEvents_OnMouseMoveEventHandler 的表示</summary>
    public delegate void IiSwitchQuadXEvents_OnMouseMoveEventHandler(object sender, IiSwitchQuadXEvents_OnMouseMoveEvent e);

    /// <summary>
    ///IiSwitchQuadXEvents_OnMouseUpEventHandler 的表示</summary>
    public delegate void IiSwitchQuadXEvents_OnMouseUpEventHandler(object sender, IiSwitchQuadXEvents_OnMouseUpEvent e);

    /// <summary>
    ///IiSwitchQuadXEvents_OnNewOPCDataEventHandler 的表示</summary>
    public delegate void IiSwitchQuadXEvents_OnNewOPCDataEventHandler(object sender, IiSwitchQuadXEvents_OnNewOPCDataEvent e);

    /// <summary>
    ///IiSwitchRocker3WayXEvents_OnBeforeNewOPCDataEventHandler 的表示</summary>
    public delegate void IiSwitchRocker3WayXEvents_OnBeforeNewOPCDataEventHandler(object sender, IiSwitchRocker3WayXEvents_OnBeforeNewOPCDataEvent e);

    /// <summary>
    ///IiSwitchRocker3WayXEvents_OnKeyDownEventHandler 的表示</summary>
    public delegate void IiSwitchRocker3WayXEvents_OnKeyDownEventHandler(object sender, IiSwitchRocker3WayXEvents_OnKeyDownEvent e);

    /// <summary>
    ///IiSwitchRocker3WayXEvents_OnKeyPressEventHandler 的表示</summary>
    public delegate void IiSwitchRocker3WayXEvents_OnKeyPressEventHandler(object sender, IiSwitchRocker3WayXEvents_OnKeyPressEvent e);

    /// <summary>
    ///IiSwitchRocker3WayXEvents_OnKeyUpEventHandler 的表示</summary>
    public delegate void IiSwitchRocker3WayXEvents_OnKeyUpEventHandler(object sender, IiSwitchRocker3WayXEvents_OnKeyUpEvent e);

    /// <summary>
    ///IiSwitchRocker3WayXEvents_OnMouseDownEventHandler 的表示</summary>
    public delegate void IiSwitchRocker3WayXEvents_OnMouseDownEventHandler(object sender, IiSwitchRocker3WayXEvents_OnMouseDownEvent e);

    /// <summary>
    ///IiSwitchRocker3WayXEvents_OnMouseMoveEventHandler 的表示</summary>
    public delegate void IiSwitchRocker3WayXEvents_OnMouseMoveEventHandler(object sender, IiSwitchRocker3WayXEvents_OnMouseMoveEvent e);

    /// <summary>
    ///IiSwitchRocker3WayXEvents_OnMouseUpEventHandler 的表示</summary>
    public delegate void IiSwitchRocker3WayXEvents_OnMouseUpEventHandler(object sender, IiSwitchRocker3WayXEvents_OnMouseUpEvent e);

    /// <summary>
    ///IiSwitchRocker3WayXEvents_OnNewOPCDataEventHandler 的表示</summary>
    public delegate void IiSwitchRocker3WayXEvents_OnNewOPCDataEventHandler(object sender, IiSwitchRocker3WayXEvents_OnNewOPCDataEvent e);

    /// <summary>
    ///IiSwitchRockerXEvents_OnBeforeNewOPCDataEventHandler 的表示</summary>
    public delegate void IiSwitchRockerXEvents_OnBeforeNewOPCDataEventHandler(object sender, IiSwitchRockerXEvents_OnBeforeNewOPCDataEvent e);

    /// <summary>
    ///IiSwitchRockerXEvents_OnKeyDownEventHandler 的表示</summary>
    public delegate void IiSwitchRockerXEvents_OnKeyDownEventHandler(object sender, IiSwitchRockerXEvents_OnKeyDownEvent e);

    /// <summary>
    ///IiSwitchRockerXEvents_OnKeyPressEventHandler 的表示</summary>
    public delegate void IiSwitchRockerXEvents_OnKeyPressEventHandler(object sender, IiSwitchRockerXEvents_OnKeyPressEvent e);

    /// <summary>
    ///IiSwitchRockerXEvents_OnKeyUpEventHandler 的表示</summary>
    public delegate void IiSwitchRockerXEvents_OnKeyUpEventHandler(object sender, IiSwitchRockerXEvents_OnKeyUpEvent e);

    /// <summary>
    ///IiSwitchRockerXEvents_OnMouseDownEventHandler 的表示</summary>
    public delegate void IiSwitchRockerXEvents_OnMouseDownEventHandler(object sender, IiSwitchRockerXEvents_OnMouseDownEvent e);

    /// <summary>
    ///IiSwitchRockerXEvents_OnMouseMoveEventHandler 的表示</summary>
    public delegate void IiSwitchRockerXEvents_OnMouseMoveEventHandler(object sender, IiSwitchRockerXEvents_OnMouseMoveEvent e);

    /// <summary>
    ///IiSwitchRockerXEvents_OnMouseUpEventHandler 的表示</summary>
    public delegate void IiSwitchRockerXEvents_OnMouseUpEventHandler(object sender, IiSwitchRockerXEvents_OnMouseUpEvent e);

    /// <summary>
    ///IiSwitchRockerXEvents_OnNewOPCDataEventHandler 的表示</summary>
    public delegate void IiSwitchRockerXEvents_OnNewOPCDataEventHandler(object sender, IiSwitchRockerXEvents_OnNewOPCDataEvent e);

    /// <summary>
    ///IiTankXEvents_OnBeforeNewOPCDataEventHandler 的表示</summary>
    public delegate void IiTankXEvents_OnBeforeNewOPCDataEventHandler(object sender, IiTankXEvents_OnBeforeNewOPCDataEvent e);

    /// <summary>
    ///IiTankXEvents_OnKeyDownEventHandler 的表示</summary>
    public delegate void IiTankXEvents_OnKeyDownEventHandler(object sender, IiTankXEvents_OnKeyDownEvent e);

    /// <summary>
    ///IiTankXEvents_OnKeyPressEventHandler 的表示</summary>
    public delegate void IiTankXEvents_OnKeyPressEventHandler(object sender, IiTankXEvents_OnKeyPressEvent e);

    /// <summary>
    ///IiTankXEvents_OnKeyUpEventHandler 的表示</summary>
    public delegate void IiTankXEvents_OnKeyUpEventHandler(object sender, IiTankXEvents_OnKeyUpEvent e);

    /// <summary>
    ///IiTankXEvents_OnMouseDownEventHandler 的表示</summary>
    public delegate void IiTankXEvents_OnMouseDownEventHandler(object sender, IiTankXEvents_OnMouseDownEvent e);

    /// <summary>
    ///IiTankXEvents_OnMouseMoveEventHandler 的表示</summary>
    public delegate void IiTankXEvents_OnMouseMoveEventHandler(object sender, IiTankXEvents_OnMouseMoveEvent e);

    /// <summary>
    ///IiTankXEvents_OnMouseUpEventHandler 的表示</summary>
    public delegate void IiTankXEvents_OnMouseUpEventHandler(object sender, IiTankXEvents_OnMouseUpEvent e);

    /// <summary>
    ///IiTankXEvents_OnNewOPCDataEventHandler 的表示</summary>
    public delegate void IiTankXEvents_OnNewOPCDataEventHandler(object sender, IiTankXEvents_OnNewOPCDataEvent e);

    /// <summary>
    ///IiValveXEvents_OnBeforeNewOPCDataEventHandler 的表示</summary>
    public delegate void IiValveXEvents_OnBeforeNewOPCDataEventHandler(object sender, IiValveXEvents_OnBeforeNewOPCDataEvent e);

    /// <summary>
    ///IiValveXEvents_OnKeyDownEventHandler 的表示</summary>
    public delegate void IiValveXEvents_OnKeyDownEventHandler(object sender, IiValveXEvents_OnKeyDownEvent e);

    /// <summary>
    ///IiValveXEvents_OnKeyPressEventHandler 的表示</summary>
    public delegate void IiValveXEvents_OnKeyPressEventHandler(object sender, IiValveXEvents_OnKeyPressEvent e);

    /// <summary>
    ///IiValveXEvents_OnKeyUpEventHandler 的表示</summary>
    public delegate void IiValveXEvents_OnKeyUpEventHandler(object sender, IiValveXEvents_OnKeyUpEvent e);

    /// <summary>
    ///IiValveXEvents_OnMouseDownEventHandler 的表示</summary>
    public delegate void IiValveXEvents_OnMouseDownEventHandler(object sender, IiValveXEvents_OnMouseDownEvent e);

    /// <summary>
    ///IiValveXEvents_OnMouseMoveEventHandler 的表示</summary>
    public delegate void IiValveXEvents_OnMouseMoveEventHandler(object sender, IiValveXEvents_OnMouseMoveEvent e);

    /// <summary>
    ///IiValveXEvents_OnMouseUpEventHandler 的表示</summary>
    public delegate void IiValveXEvents_OnMouseUpEventHandler(object sender, IiValveXEvents_OnMouseUpEvent e);

    /// <summary>
    ///IiValveXEvents_OnNewOPCDataEventHandler 的表示</summary>
    public delegate void IiValveXEvents_OnNewOPCDataEventHandler(object sender, IiValveXEvents_OnNewOPCDataEvent e);
}
#pragma warning restore 1591
