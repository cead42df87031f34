namespace AxiProfessionalLibrary
{
    public class IiCompassXEvents_OnBeforeNewOPCDataEvent
    {
        public int index;
        public object data;

        public IiCompassXEvents_OnBeforeNewOPCDataEvent(int index, object data)
        {
            this.index = index;
            this.data = data;
        }
    }

    public class IiCompassXEvents_OnCustomizeTickLabelEvent
    {
        public int index;
        public string displayText;

        public IiCompassXEvents_OnCustomizeTickLabelEvent(int index, string displayText)
        {
            this.index = index;
            this.displayText = displayText;
        }
    }

    public class IiCompassXEvents_OnKeyDownEvent
    {
        public short key;
        public short shift;

        public IiCompassXEvents_OnKeyDownEvent(short key, short shift)
        {
            this.key = key;
            this.shift = shift;
        }
    }

    public class IiCompassXEvents_OnKeyPressEvent
    {
        public short key;

        public IiCompassXEvents_OnKeyPressEvent(short key)
        {
            this.key = key;
        }
    }

    public class IiCompassXEvents_OnKeyUpEvent
    {
        public short key;
        public short shift;

        public IiCompassXEvents_OnKeyUpEvent(short key, short shift)
        {
            this.key = key;
            this.shift = shift;
        }
    }

    public class IiCompassXEvents_OnMouseDownEvent
    {
        public short button;
        public short shift;
        public int x;
        public int y;

        public IiCompassXEvents_OnMouseDownEvent(short button, short shift, int x, int y)
        {
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }

    public class IiCompassXEvents_OnMouseMoveEvent
    {
        public short shift;
        public int x;
        public int y;

        public IiCompassXEvents_OnMouseMoveEvent(short shift, int x, int y)
        {
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }

    public class IiCompassXEvents_OnMouseUpEvent
    {
        public short button;
        public short shift;
        public int x;
        public int y;

        public IiCompassXEvents_OnMouseUpEvent(short button, short shift, int x, int y)
        {
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }

    public class IiCompassXEvents_OnNewOPCDataEvent
    {
        public int index;

        public IiCompassXEvents_OnNewOPCDataEvent(int index)
        {
            this.index = index;
        }
    }

    public class IiImageDisplayXEvents_OnBeforeNewOPCDataEvent
    {
        public int index;
        public object data;

        public IiImageDisplayXEvents_OnBeforeNewOPCDataEvent(int index, object data)
        {
            this.index = index;
            this.data = data;
        }
    }

    public class IiImageDisplayXEvents_OnKeyDownEvent
    {
        public short key;
        public short shift;

        public IiImageDisplayXEvents_OnKeyDownEvent(short key, short shift)
        {
            this.key = key;
            this.shift = shift;
        }
    }

    public class IiImageDisplayXEvents_OnKeyPressEvent
    {
        public short key;

        public IiImageDisplayXEvents_OnKeyPressEvent(short key)
        {
            this.key = key;
        }
    }

    public class IiImageDisplayXEvents_OnKeyUpEvent
    {
        public short key;
        public short shift;

        public IiImageDisplayXEvents_OnKeyUpEvent(short key, short shift)
        {
            this.key = key;
            this.shift = shift;
        }
    }

    public class IiImageDisplayXEvents_OnMouseDownEvent
    {
        public short button;
        public short shift;
        public int x;
        public int y;

        public IiImageDisplayXEvents_OnMouseDownEvent(short button, short shift, int x, int y)
        {
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }

    public class IiImageDisplayXEvents_OnMouseMoveEvent
    {
        public short shift;
        public int x;
        public int y;

        public IiImageDisplayXEvents_OnMouseMoveEvent(short shift, int x, int y)
        {
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }

    public class IiImageDisplayXEvents_OnMouseUpEvent
    {
        public short button;
        public short shift;
        public int x;
        public int y;

        public IiImageDisplayXEvents_OnMouseUpEvent(short button, short shift, int x, int y)
        {
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }

    public class IiImageDisplayXEvents_OnNewOPCDataEvent
    {
        public int index;

        public IiImageDisplayXEvents_OnNewOPCDataEvent(int index)
        {
            this.index = index;
        }
    }

    public class IiLedArrowXEvents_OnBeforeNewOPCDataEvent
    {
        public int index;
        public object data;

        public IiLedArrowXEvents_OnBeforeNewOPCDataEvent(int index, object data)
        {
            this.index = index;
            this.data = data;
        }
    }

    public class IiLedArrowXEvents_OnKeyDownEvent
    {
        public short key;
        public short shift;

        public IiLedArrowXEvents_OnKeyDownEvent(short key, short shift)
        {
            this.key = key;
            this.shift = shift;
        }
    }

    public class IiLedArrowXEvents_OnKeyPressEvent
    {
        public short key;

        public IiLedArrowXEvents_OnKeyPressEvent(short key)
        {
            this.key = key;
        }
    }

    public class IiLedArrowXEvents_OnKeyUpEvent
    {
        public short key;
        public short shift;

        public IiLedArrowXEvents_OnKeyUpEvent(short key, short shift)
        {
            this.key = key;
            this.shift = shift;
        }
    }

    public class IiLedArrowXEvents_OnMouseDownEvent
    {
        public short button;
        public short shift;
        public int x;
        public int y;

        public IiLedArrowXEvents_OnMouseDownEvent(short button, short shift, int x, int y)
        {
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }

    public class IiLedArrowXEvents_OnMouseMoveEvent
    {
        public short shift;
        public int x;
        public int y;

        public IiLedArrowXEvents_OnMouseMoveEvent(short shift, int x, int y)
        {
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }

    public class IiLedArrowXEvents_OnMouseUpEvent
    {
        public short button;
        public short shift;
        public int x;
        public int y;

        public IiLedArrowXEvents_OnMouseUpEvent(short button, short shift, int x, int y)
        {
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }

    public class IiLedArrowXEvents_OnNewOPCDataEvent
    {
        public int index;

        public IiLedArrowXEvents_OnNewOPCDataEvent(int index)
        {
            this.index = index;
        }
    }

    public class IiLedMatrixXEvents_OnMouseDownEvent
    {
        public short button;
        public short shift;
        public int x;
        public int y;

        public IiLedMatrixXEvents_OnMouseDownEvent(short button, short shift, int x, int y)
        {
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }

    public class IiLedMatrixXEvents_OnMouseUpEvent
    {
        public short button;
        public short shift;
        public int x;
        public int y;

        public IiLedMatrixXEvents_OnMouseUpEvent(short button, short shift, int x, int y)
        {
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }

    public class IiMotorXEvents_OnBeforeNewOPCDataEvent
    {
        public int index;
        public object data;

        public IiMotorXEvents_OnBeforeNewOPCDataEvent(int index, object data)
        {
            this.index = index;
            this.data = data;
        }
    }

    public class IiMotorXEvents_OnKeyDownEvent
    {
        public short key;
        public short shift;

        public IiMotorXEvents_OnKeyDownEvent(short key, short shift)
        {
            this.key = key;
            this.shift = shift;
        }
    }

    public class IiMotorXEvents_OnKeyPressEvent
    {
        public short key;

        public IiMotorXEvents_OnKeyPressEvent(short key)
        {
            this.key = key;
        }
    }

    public class IiMotorXEvents_OnKeyUpEvent
    {
        public short key;
        public short shift;

        public IiMotorXEvents_OnKeyUpEvent(short key, short shift)
        {
            this.key = key;
            this.shift = shift;
        }
    }

    public class IiMotorXEvents_OnMouseDownEvent
    {
        public short button;
        public short shift;
        public int x;
        public int y;

        public IiMotorXEvents_OnMouseDownEvent(short button, short shift, int x, int y)
        {
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }

    public class IiMotorXEvents_OnMouseMoveEvent
    {
        public short shift;
        public int x;
        public int y;

        public IiMotorXEvents_OnMouseMoveEvent(short shift, int x, int y)
        {
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }

    public class IiMotorXEvents_OnMouseUpEvent
    {
        public short button;
        public short shift;
        public int x;
        public int y;

        public IiMotorXEvents_OnMouseUpEvent(short button, short shift, int x, int y)
        {
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }

    public class IiMotorXEvents_OnNewOPCDataEvent
    {
        public int index;

        public IiMotorXEvents_OnNewOPCDataEvent(int index)
        {
            this.index = index;
        }
    }

    public class IiPercentBarXEvents_OnBeforeNewOPCDataEvent
    {
        public int index;
        public object data;

        public IiPercentBarXEvents_OnBeforeNewOPCDataEvent(int index, object data)
        {
            this.index = index;
            this.data = data;
        }
    }

    public class IiPercentBarXEvents_OnKeyDownEvent
    {
        public short key;
        public short shift;

        public IiPercentBarXEvents_OnKeyDownEvent(short key, short shift)
        {
            this.key = key;
            this.shift = shift;
        }
    }

    public class IiPercentBarXEvents_OnKeyPressEvent
    {
        public short key;

        public IiPercentBarXEvents_OnKeyPressEvent(short key)
        {
            this.key = key;
        }
    }

    public class IiPercentBarXEvents_OnKeyUpEvent
    {
        public short key;
        public short shift;

        public IiPercentBarXEvents_OnKeyUpEvent(short key, short shift)
        {
            this.key = key;
            this.shift = shift;
        }
    }

    public class IiPercentBarXEvents_OnMouseDownEvent
    {
        public short button;
        public short shift;
        public int x;
        public int y;

        public IiPercentBarXEvents_OnMouseDownEvent(short button, short shift, int x, int y)
        {
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }

    public class IiPercentBarXEvents_OnMouseMoveEvent
    {
        public short shift;
        public int x;
        public int y;

        public IiPercentBarXEvents_OnMouseMoveEvent(short shift, int x, int y)
        {
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }

    public class IiPercentBarXEvents_OnMouseUpEvent
    {
        public short button;
        public short shift;
        public int x;
        public int y;

        public IiPercentBarXEvents_OnMouseUpEvent(short button, short shift, int x, int y)
        {
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }

    public class IiPercentBarXEvents_OnNewOPCDataEvent
    {
        public int index;

        public IiPercentBarXEvents_OnNewOPCDataEvent(int index)
        {
            this.index = index;
        }
    }

    public class IiPhonePadXEvents_OnMouseDownEvent
    {
        public short button;
        public short shift;
        public int x;
        public int y;

        public IiPhonePadXEvents_OnMouseDownEvent(short button, short shift, int x, int y)
        {
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }

    public class IiPhonePadXEvents_OnMouseUpEvent
    {
        public short button;
        public short shift;
        public int x;
        public int y;

        public IiPhonePadXEvents_OnMouseUpEvent(short button, short shift, int x, int y)
        {
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }

    public class IiPieChartXEvents_OnBeforeNewOPCDataEvent
    {
        public int index;
        public object data;

        public IiPieChartXEvents_OnBeforeNewOPCDataEvent(int index, object data)
        {
            this.index = index;
            this.data = data;
        }
    }

    public class IiPieChartXEvents_OnKeyDownEvent
    {
        public short key;
        public short shift;

        public IiPieChartXEvents_OnKeyDownEvent(short key, short shift)
        {
            this.key = key;
            this.shift = shift;
        }
    }

    public class IiPieChartXEvents_OnKeyPressEvent
    {
        public short key;

        public IiPieChartXEvents_OnKeyPressEvent(short key)
        {
            this.key = key;
        }
    }

    public class IiPieChartXEvents_OnKeyUpEvent
    {
        public short key;
        public short shift;

        public IiPieChartXEvents_OnKeyUpEvent(short key, short shift)
        {
            this.key = key;
            this.shift = shift;
        }
    }

    public class IiPieChartXEvents_OnMouseDownEvent
    {
        public short button;
        public short shift;
        public int x;
        public int y;

        public IiPieChartXEvents_OnMouseDownEvent(short button, short shift, int x, int y)
        {
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }

    public class IiPieChartXEvents_OnMouseMoveEvent
    {
        public short shift;
        public int x;
        public int y;

        public IiPieChartXEvents_OnMouseMoveEvent(short shift, int x, int y)
        {
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }

    public class IiPieChartXEvents_OnMouseUpEvent
    {
        public short button;
        public short shift;
        public int x;
        public int y;

        public IiPieChartXEvents_OnMouseUpEvent(short button, short shift, int x, int y)
        {
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }

    public class IiPieChartXEvents_OnNewOPCDataEvent
    {
        public int index;

        public IiPieChartXEvents_OnNewOPCDataEvent(int index)
        {
            this.index = index;
        }
    }

    public class IiRotationDisplayXEvents_OnBeforeNewOPCDataEvent
    {
        public int index;
        public object data;

        public IiRotationDisplayXEvents_OnBeforeNewOPCDataEvent(int index, object data)
        {
            this.index = index;
            this.data = data;
        }
    }

    public class IiRotationDisplayXEvents_OnKeyDownEvent
    {
        public short key;
        public short shift;

        public IiRotationDisplayXEvents_OnKeyDownEvent(short key, short shift)
        {
            this.key = key;
            this.shift = shift;
        }
    }

    public class IiRotationDisplayXEvents_OnKeyPressEvent
    {
        public short key;

        public IiRotationDisplayXEvents_OnKeyPressEvent(short key)
        {
            this.key = key;
        }
    }

    public class IiRotationDisplayXEvents_OnKeyUpEvent
    {
        public short key;
        public short shift;

        public IiRotationDisplayXEvents_OnKeyUpEvent(short key, short shift)
        {
            this.key = key;
            this.shift = shift;
        }
    }

    public class IiRotationDisplayXEvents_OnMouseDownEvent
    {
        public short button;
        public short shift;
        public int x;
        public int y;

        public IiRotationDisplayXEvents_OnMouseDownEvent(short button, short shift, int x, int y)
        {
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }

    public class IiRotationDisplayXEvents_OnMouseMoveEvent
    {
        public short shift;
        public int x;
        public int y;

        public IiRotationDisplayXEvents_OnMouseMoveEvent(short shift, int x, int y)
        {
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }

    public class IiRotationDisplayXEvents_OnMouseUpEvent
    {
        public short button;
        public short shift;
        public int x;
        public int y;

        public IiRotationDisplayXEvents_OnMouseUpEvent(short button, short shift, int x, int y)
        {
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }

    public class IiRotationDisplayXEvents_OnNewOPCDataEvent
    {
        public int index;

        public IiRotationDisplayXEvents_OnNewOPCDataEvent(int index)
        {
            this.index = index;
        }
    }

    public class IiSevenSegmentClockSMPTEXEvents_OnBeforeNewOPCDataEvent
    {
        public int index;
        public object data;

        public IiSevenSegmentClockSMPTEXEvents_OnBeforeNewOPCDataEvent(int index, object data)
        {
            this.index = index;
            this.data = data;
        }
    }

    public class IiSevenSegmentClockSMPTEXEvents_OnKeyDownEvent
    {
        public short key;
        public short shift;

        public IiSevenSegmentClockSMPTEXEvents_OnKeyDownEvent(short key, short shift)
        {
            this.key = key;
            this.shift = shift;
        }
    }

    public class IiSevenSegmentClockSMPTEXEvents_OnKeyPressEvent
    {
        public short key;

        public IiSevenSegmentClockSMPTEXEvents_OnKeyPressEvent(short key)
        {
            this.key = key;
        }
    }

    public class IiSevenSegmentClockSMPTEXEvents_OnKeyUpEvent
    {
        public short key;
        public short shift;

        public IiSevenSegmentClockSMPTEXEvents_OnKeyUpEvent(short key, short shift)
        {
            this.key = key;
            this.shift = shift;
        }
    }

    public class IiSevenSegmentClockSMPTEXEvents_OnMouseDownEvent
    {
        public short button;
        public short shift;
        public int x;
        public int y;

        public IiSevenSegmentClockSMPTEXEvents_OnMouseDownEvent(short button, short shift, int x, int y)
        {
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }

    public class IiSevenSegmentClockSMPTEXEvents_OnMouseMoveEvent
    {
        public short shift;
        public int x;
        public int y;

        public IiSevenSegmentClockSMPTEXEvents_OnMouseMoveEvent(short shift, int x, int y)
        {
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }

    public class IiSevenSegmentClockSMPTEXEvents_OnMouseUpEvent
    {
        public short button;
        public short shift;
        public int x;
        public int y;

        public IiSevenSegmentClockSMPTEXEvents_OnMouseUpEvent(short button, short shift, int x, int y)
        {
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }

    public class IiSevenSegmentClockSMPTEXEvents_OnNewOPCDataEvent
    {
        public int index;

        public IiSevenSegmentClockSMPTEXEvents_OnNewOPCDataEvent(int index)
        {
            this.index = index;
        }
    }

    public class IiSlidingCompassXEvents_OnBeforeNewOPCDataEvent
    {
        public int index;
        public object data;

        public IiSlidingCompassXEvents_OnBeforeNewOPCDataEvent(int index, object data)
        {
            this.index = index;
            this.data = data;
        }
    }

    public class IiSlidingCompassXEvents_OnKeyDownEvent
    {
        public short key;
        public short shift;

        public IiSlidingCompassXEvents_OnKeyDownEvent(short key, short shift)
        {
            this.key = key;
            this.shift = shift;
        }
    }

    public class IiSlidingCompassXEvents_OnKeyPressEvent
    {
        public short key;

        public IiSlidingCompassXEvents_OnKeyPressEvent(short key)
        {
            this.key = key;
        }
    }

    public class IiSlidingCompassXEvents_OnKeyUpEvent
    {
        public short key;
        public short shift;

        public IiSlidingCompassXEvents_OnKeyUpEvent(short key, short shift)
        {
            this.key = key;
            this.shift = shift;
        }
    }

    public class IiSlidingCompassXEvents_OnMouseDownEvent
    {
        public short button;
        public short shift;
        public int x;
        public int y;

        public IiSlidingCompassXEvents_OnMouseDownEvent(short button, short shift, int x, int y)
        {
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }

    public class IiSlidingCompassXEvents_OnMouseMoveEvent
    {
        public short shift;
        public int x;
        public int y;

        public IiSlidingCompassXEvents_OnMouseMoveEvent(short shift, int x, int y)
        {
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }

    public class IiSlidingCompassXEvents_OnMouseUpEvent
    {
        public short button;
        public short shift;
        public int x;
        public int y;

        public IiSlidingCompassXEvents_OnMouseUpEvent(short button, short shift, int x, int y)
        {
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }

    public class IiSlidingCompassXEvents_OnNewOPCDataEvent
    {
        public int index;

        public IiSlidingCompassXEvents_OnNewOPCDataEvent(int index)
        {
            this.index = index;
        }
    }

    public class IiSlidingScaleXEvents_OnBeforeNewOPCDataEvent
    {
        public int index;
        public object data;

        public IiSlidingScaleXEvents_OnBeforeNewOPCDataEvent(int index, object data)
        {
            this.index = index;
            this.data = data;
        }
    }

    public class IiSlidingScaleXEvents_OnKeyDownEvent
    {
        public short key;
        public short shift;

        public IiSlidingScaleXEvents_OnKeyDownEvent(short key, short shift)
        {
            this.key = key;
            this.shift = shift;
        }
    }

    public class IiSlidingScaleXEvents_OnKeyPressEvent
    {
        public short key;

        public IiSlidingScaleXEvents_OnKeyPressEvent(short key)
        {
            this.key = key;
        }
    }

    public class IiSlidingScaleXEvents_OnKeyUpEvent
    {
        public short key;
        public short shift;

        public IiSlidingScaleXEvents_OnKeyUpEvent(short key, short shift)
        {
            this.key = key;
            this.shift = shift;
        }
    }

    public class IiSlidingScaleXEvents_OnMouseDownEvent
    {
        public short button;
        public short shift;
        public int x;
        public int y;

        public IiSlidingScaleXEvents_OnMouseDownEvent(short button, short shift, int x, int y)
        {
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }

    public class IiSlidingScaleXEvents_OnMouseMoveEvent
    {
        public short shift;
        public int x;
        public int y;

        public IiSlidingScaleXEvents_OnMouseMoveEvent(short shift, int x, int y)
        {
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }

    public class IiSlidingScaleXEvents_OnMouseUpEvent
    {
        public short button;
        public short shift;
        public int x;
        public int y;

        public IiSlidingScaleXEvents_OnMouseUpEvent(short button, short shift, int x, int y)
        {
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }

    public class IiSlidingScaleXEvents_OnNewOPCDataEvent
    {
        public int index;

        public IiSlidingScaleXEvents_OnNewOPCDataEvent(int index)
        {
            this.index = index;
        }
    }

    public class IiSpectrumDisplayXEvents_OnBeforeNewOPCDataEvent
    {
        public int index;
        public object data;

        public IiSpectrumDisplayXEvents_OnBeforeNewOPCDataEvent(int index, object data)
        {
            this.index = index;
            this.data = data;
        }
    }

    public class IiSpectrumDisplayXEvents_OnKeyDownEvent
    {
        public short key;
        public short shift;

        public IiSpectrumDisplayXEvents_OnKeyDownEvent(short key, short shift)
        {
            this.key = key;
            this.shift = shift;
        }
    }

    public class IiSpectrumDisplayXEvents_OnKeyPressEvent
    {
        public short key;

        public IiSpectrumDisplayXEvents_OnKeyPressEvent(short key)
        {
            this.key = key;
        }
    }

    public class IiSpectrumDisplayXEvents_OnKeyUpEvent
    {
        public short key;
        public short shift;

        public IiSpectrumDisplayXEvents_OnKeyUpEvent(short key, short shift)
        {
            this.key = key;
            this.shift = shift;
        }
    }

    public class IiSpectrumDisplayXEvents_OnMouseDownEvent
    {
        public short button;
        public short shift;
        public int x;
        public int y;

        public IiSpectrumDisplayXEvents_OnMouseDownEvent(short button, short shift, int x, int y)
        {
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }

    public class IiSpectrumDisplayXEvents_OnMouseMoveEvent
    {
        public short shift;
        public int x;
        public int y;

        public IiSpectrumDisplayXEvents_OnMouseMoveEvent(short shift, int x, int y)
        {
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }

    public class IiSpectrumDisplayXEvents_OnMouseUpEvent
    {
        public short button;
        public short shift;
        public int x;
        public int y;

        public IiSpectrumDisplayXEvents_OnMouseUpEvent(short button, short shift, int x, int y)
        {
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }

    public class IiSpectrumDisplayXEvents_OnNewOPCDataEvent
    {
        public int index;

        public IiSpectrumDisplayXEvents_OnNewOPCDataEvent(int index)
        {
            this.index = index;
        }
    }

    public class IiSwitchLeverXEvents_OnBeforeNewOPCDataEvent
    {
        public int index;
        public object data;

        public IiSwitchLeverXEvents_OnBeforeNewOPCDataEvent(int index, object data)
        {
            this.index = index;
            this.data = data;
        }
    }

    public class IiSwitchLeverXEvents_OnKeyDownEvent
    {
        public short key;
        public short shift;

        public IiSwitchLeverXEvents_OnKeyDownEvent(short key, short shift)
        {
            this.key = key;
            this.shift = shift;
        }
    }

    public class IiSwitchLeverXEvents_OnKeyPressEvent
    {
        public short key;

        public IiSwitchLeverXEvents_OnKeyPressEvent(short key)
        {
            this.key = key;
        }
    }

    public class IiSwitchLeverXEvents_OnKeyUpEvent
    {
        public short key;
        public short shift;

        public IiSwitchLeverXEvents_OnKeyUpEvent(short key, short shift)
        {
            this.key = key;
            this.shift = shift;
        }
    }

    public class IiSwitchLeverXEvents_OnMouseDownEvent
    {
        public short button;
        public short shift;
        public int x;
        public int y;

        public IiSwitchLeverXEvents_OnMouseDownEvent(short button, short shift, int x, int y)
        {
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }

    public class IiSwitchLeverXEvents_OnMouseMoveEvent
    {
        public short shift;
        public int x;
        public int y;

        public IiSwitchLeverXEvents_OnMouseMoveEvent(short shift, int x, int y)
        {
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }

    public class IiSwitchLeverXEvents_OnMouseUpEvent
    {
        public short button;
        public short shift;
        public int x;
        public int y;

        public IiSwitchLeverXEvents_OnMouseUpEvent(short button, short shift, int x, int y)
        {
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }

    public class IiSwitchLeverXEvents_OnNewOPCDataEvent
    {
        public int index;

        public IiSwitchLeverXEvents_OnNewOPCDataEvent(int index)
        {
            this.index = index;
        }
    }

    public class IiSwitchRocker3WayXEvents_OnMouseDownEvent
    {
        public short button;
        public short shift;
        public int x;
        public int y;

        public IiSwitchRocker3WayXEvents_OnMouseDownEvent(short button, short shift, int x, int y)
        {
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }

    public class IiSwitchRocker3WayXEvents_OnMouseUpEvent
    {
        public short button;
        public short shift;
        public int x;
        public int y;

        public IiSwitchRocker3WayXEvents_OnMouseUpEvent(short button, short shift, int x, int y)
        {
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }

    public class IiSwitchRockerXEvents_OnBeforeNewOPCDataEvent
    {
        public int index;
        public object data;

        public IiSwitchRockerXEvents_OnBeforeNewOPCDataEvent(int index, object data)
        {
            this.index = index;
            this.data = data;
        }
    }

    public class IiSwitchRockerXEvents_OnKeyDownEvent
    {
        public short key;
        public short shift;

        public IiSwitchRockerXEvents_OnKeyDownEvent(short key, short shift)
        {
            this.key = key;
            this.shift = shift;
        }
    }

    public class IiSwitchRockerXEvents_OnKeyPressEvent
    {
        public short key;

        public IiSwitchRockerXEvents_OnKeyPressEvent(short key)
        {
            this.key = key;
        }
    }

    public class IiSwitchRockerXEvents_OnKeyUpEvent
    {
        public short key;
        public short shift;

        public IiSwitchRockerXEvents_OnKeyUpEvent(short key, short shift)
        {
            this.key = key;
            this.shift = shift;
        }
    }

    public class IiSwitchRockerXEvents_OnMouseDownEvent
    {
        public short button;
        public short shift;
        public int x;
        public int y;

        public IiSwitchRockerXEvents_OnMouseDownEvent(short button, short shift, int x, int y)
        {
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }

    public class IiSwitchRockerXEvents_OnMouseMoveEvent
    {
        public short shift;
        public int x;
        public int y;

        public IiSwitchRockerXEvents_OnMouseMoveEvent(short shift, int x, int y)
        {
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }

    public class IiSwitchRockerXEvents_OnMouseUpEvent
    {
        public short button;
        public short shift;
        public int x;
        public int y;

        public IiSwitchRockerXEvents_OnMouseUpEvent(short button, short shift, int x, int y)
        {
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }

    public class IiSwitchRockerXEvents_OnNewOPCDataEvent
    {
        public int index;

        public IiSwitchRockerXEvents_OnNewOPCDataEvent(int index)
        {
            this.index = index;
        }
    }

    public class IiTankXEvents_OnBeforeNewOPCDataEvent
    {
        public int index;
        public object data;

        public IiTankXEvents_OnBeforeNewOPCDataEvent(int index, object data)
        {
            this.index = index;
            this.data = data;
        }
    }

    public class IiTankXEvents_OnKeyDownEvent
    {
        public short key;
        public short shift;

        public IiTankXEvents_OnKeyDownEvent(short key, short shift)
        {
            this.key = key;
            this.shift = shift;
        }
    }

    public class IiTankXEvents_OnKeyPressEvent
    {
        public short key;

        public IiTankXEvents_OnKeyPressEvent(short key)
        {
            this.key = key;
        }
    }

    public class IiTankXEvents_OnKeyUpEvent
    {
        public short key;
        public short shift;

        public IiTankXEvents_OnKeyUpEvent(short key, short shift)
        {
            this.key = key;
            this.shift = shift;
        }
    }

    public class IiTankXEvents_OnMouseDownEvent
    {
        public short button;
        public short shift;
        public int x;
        public int y;

        public IiTankXEvents_OnMouseDownEvent(short button, short shift, int x, int y)
        {
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }

    public class IiTankXEvents_OnMouseMoveEvent
    {
        public short shift;
        public int x;
        public int y;

        public IiTankXEvents_OnMouseMoveEvent(short shift, int x, int y)
        {
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }

    public class IiTankXEvents_OnMouseUpEvent
    {
        public short button;
        public short shift;
        public int x;
        public int y;

        public IiTankXEvents_OnMouseUpEvent(short button, short shift, int x, int y)
        {
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }

    public class IiTankXEvents_OnNewOPCDataEvent
    {
        public int index;

        public IiTankXEvents_OnNewOPCDataEvent(int index)
        {
            this.index = index;
        }
    }

    public class IiValveXEvents_OnBeforeNewOPCDataEvent
    {
        public int index;
        public object data;

        public IiValveXEvents_OnBeforeNewOPCDataEvent(int index, object data)
        {
            this.index = index;
            this.data = data;
        }
    }

    public class IiValveXEvents_OnKeyDownEvent
    {
        public short key;
        public short shift;

        public IiValveXEvents_OnKeyDownEvent(short key, short shift)
        {
            this.key = key;
            this.shift = shift;
        }
    }

    public class IiValveXEvents_OnKeyPressEvent
    {
        public short key;

        public IiValveXEvents_OnKeyPressEvent(short key)
        {
            this.key = key;
        }
    }

    public class IiValveXEvents_OnKeyUpEvent
    {
        public short key;
        public short shift;

        public IiValveXEvents_OnKeyUpEvent(short key, short shift)
        {
            this.key = key;
            this.shift = shift;
        }
    }

    public class IiValveXEvents_OnMouseDownEvent
    {
        public short button;
        public short shift;
        public int x;
        public int y;

        public IiValveXEvents_OnMouseDownEvent(short button, short shift, int x, int y)
        {
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }

    public class IiValveXEvents_OnMouseMoveEvent
    {
        public short shift;
        public int x;
        public int y;

        public IiValveXEvents_OnMouseMoveEvent(short shift, int x, int y)
        {
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }

    public class IiValveXEvents_OnMouseUpEvent
    {
        public short button;
        public short shift;
        public int x;
        public int y;

        public IiValveXEvents_OnMouseUpEvent(short button, short shift, int x, int y)
        {
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }

    public class IiValveXEvents_OnNewOPCDataEvent
    {
        public int index;

        public IiValveXEvents_OnNewOPCDataEvent(int index)
        {
            this.index = index;
        }
    }

    public delegate void IiAngularLogGaugeXEvents_OnBeforeNewOPCDataEventHandler(object sender, IiAngularLogGaugeXEvents_OnBeforeNewOPCDataEvent e);

    public delegate void IiAngularLogGaugeXEvents_OnClickPointerEventHandler(object sender, IiAngularLogGaugeXEvents_OnClickPointerEvent e);

    public delegate void IiAngularLogGaugeXEvents_OnCustomizeTickLabelEventHandler(object sender, IiAngularLogGaugeXEvents_OnCustomizeTickLabelEvent e);

    public delegate void IiAngularLogGaugeXEvents_OnKeyDownEventHandler(object sender, IiAngularLogGaugeXEvents_OnKeyDownEvent e);

    public delegate void IiAngularLogGaugeXEvents_OnKeyPressEventHandler(object sender, IiAngularLogGaugeXEvents_OnKeyPressEvent e);

    public delegate void IiAngularLogGaugeXEvents_OnKeyUpEventHandler(object sender, IiAngularLogGaugeXEvents_OnKeyUpEvent e);

    public delegate void IiAngularLogGaugeXEvents_OnMouseDownEventHandler(object sender, IiAngularLogGaugeXEvents_OnMouseDownEvent e);

    public delegate void IiAngularLogGaugeXEvents_OnMouseMoveEventHandler(object sender, IiAngularLogGaugeXEvents_OnMouseMoveEvent e);

    public delegate void IiAngularLogGaugeXEvents_OnMouseUpEventHandler(object sender, IiAngularLogGaugeXEvents_OnMouseUpEvent e);

    public delegate void IiAngularLogGaugeXEvents_OnNewOPCDataEventHandler(object sender, IiAngularLogGaugeXEvents_OnNewOPCDataEvent e);

    public delegate void IiAngularLogGaugeXEvents_OnPointerPositionChangedEventHandler(object sender, IiAngularLogGaugeXEvents_OnPointerPositionChangedEvent e);

    public delegate void IiAngularLogGaugeXEvents_OnPositionOverLimitEventHandler(object sender, IiAngularLogGaugeXEvents_OnPositionOverLimitEvent e);

    public delegate void IiAngularLogGaugeXEvents_OnPositionUnderLimitEventHandler(object sender, IiAngularLogGaugeXEvents_OnPositionUnderLimitEvent e);

    public delegate void IiCompassXEvents_OnBeforeNewOPCDataEventHandler(object sender, IiCompassXEvents_OnBeforeNewOPCDataEvent e);

    public delegate void IiCompassXEvents_OnCustomizeTickLabelEventHandler(object sender, IiCompassXEvents_OnCustomizeTickLabelEvent e);

    public delegate void IiCompassXEvents_OnKeyDownEventHandler(object sender, IiCompassXEvents_OnKeyDownEvent e);

    public delegate void IiCompassXEvents_OnKeyPressEventHandler(object sender, IiCompassXEvents_OnKeyPressEvent e);

    public delegate void IiCompassXEvents_OnKeyUpEventHandler(object sender, IiCompassXEvents_OnKeyUpEvent e);

    public delegate void IiCompassXEvents_OnMouseDownEventHandler(object sender, IiCompassXEvents_OnMouseDownEvent e);

    public delegate void IiCompassXEvents_OnMouseMoveEventHandler(object sender, IiCompassXEvents_OnMouseMoveEvent e);

    public delegate void IiCompassXEvents_OnMouseUpEventHandler(object sender, IiCompassXEvents_OnMouseUpEvent e);

    public delegate void IiCompassXEvents_OnNewOPCDataEventHandler(object sender, IiCompassXEvents_OnNewOPCDataEvent e);

    public delegate void IiImageDisplayXEvents_OnBeforeNewOPCDataEventHandler(object sender, IiImageDisplayXEvents_OnBeforeNewOPCDataEvent e);

    public delegate void IiImageDisplayXEvents_OnKeyDownEventHandler(object sender, IiImageDisplayXEvents_OnKeyDownEvent e);

    public delegate void IiImageDisplayXEvents_OnKeyPressEventHandler(object sender, IiImageDisplayXEvents_OnKeyPressEvent e);

    public delegate void IiImageDisplayXEvents_OnKeyUpEventHandler(object sender, IiImageDisplayXEvents_OnKeyUpEvent e);

    public delegate void IiImageDisplayXEvents_OnMouseDownEventHandler(object sender, IiImageDisplayXEvents_OnMouseDownEvent e);

    public delegate void IiImageDisplayXEvents_OnMouseMoveEventHandler(object sender, IiImageDisplayXEvents_OnMouseMoveEvent e);

    public delegate void IiImageDisplayXEvents_OnMouseUpEventHandler(object sender, IiImageDisplayXEvents_OnMouseUpEvent e);

    public delegate void IiImageDisplayXEvents_OnNewOPCDataEventHandler(object sender, IiImageDisplayXEvents_OnNewOPCDataEvent e);

    public delegate void IiLedArrowXEvents_OnBeforeNewOPCDataEventHandler(object sender, IiLedArrowXEvents_OnBeforeNewOPCDataEvent e);

    public delegate void IiLedArrowXEvents_OnKeyDownEventHandler(object sender, IiLedArrowXEvents_OnKeyDownEvent e);

    public delegate void IiLedArrowXEvents_OnKeyPressEventHandler(object sender, IiLedArrowXEvents_OnKeyPressEvent e);

    public delegate void IiLedArrowXEvents_OnKeyUpEventHandler(object sender, IiLedArrowXEvents_OnKeyUpEvent e);

    public delegate void IiLedArrowXEvents_OnMouseDownEventHandler(object sender, IiLedArrowXEvents_OnMouseDownEvent e);

    public delegate void IiLedArrowXEvents_OnMouseMoveEventHandler(object sender, IiLedArrowXEvents_OnMouseMoveEvent e);

    public delegate void IiLedArrowXEvents_OnMouseUpEventHandler(object sender, IiLedArrowXEvents_OnMouseUpEvent e);

    public delegate void IiLedArrowXEvents_OnNewOPCDataEventHandler(object sender, IiLedArrowXEvents_OnNewOPCDataEvent e);

    public delegate void IiLedMatrixXEvents_OnBeforeNewOPCDataEventHandler(object sender, IiLedMatrixXEvents_OnBeforeNewOPCDataEvent e);

    public delegate void IiLedMatrixXEvents_OnClickIndicatorEventHandler(object sender, IiLedMatrixXEvents_OnClickIndicatorEvent e);

    public delegate void IiLedMatrixXEvents_OnDblClickIndicatorEventHandler(object sender, IiLedMatrixXEvents_OnDblClickIndicatorEvent e);

    public delegate void IiLedMatrixXEvents_OnKeyDownEventHandler(object sender, IiLedMatrixXEvents_OnKeyDownEvent e);

    public delegate void IiLedMatrixXEvents_OnKeyPressEventHandler(object sender, IiLedMatrixXEvents_OnKeyPressEvent e);

    public delegate void IiLedMatrixXEvents_OnKeyUpEventHandler(object sender, IiLedMatrixXEvents_OnKeyUpEvent e);

    public delegate void IiLedMatrixXEvents_OnMouseDownEventHandler(object sender, IiLedMatrixXEvents_OnMouseDownEvent e);

    public delegate void IiLedMatrixXEvents_OnMouseDownIndicatorEventHandler(object sender, IiLedMatrixXEvents_OnMouseDownIndicatorEvent e);

    public delegate void IiLedMatrixXEvents_OnMouseMoveEventHandler(object sender, IiLedMatrixXEvents_OnMouseMoveEvent e);

    public delegate void IiLedMatrixXEvents_OnMouseMoveIndicatorEventHandler(object sender, IiLedMatrixXEvents_OnMouseMoveIndicatorEvent e);

    public delegate void IiLedMatrixXEvents_OnMouseUpEventHandler(object sender, IiLedMatrixXEvents_OnMouseUpEvent e);

    public delegate void IiLedMatrixXEvents_OnMouseUpIndicatorEventHandler(object sender, IiLedMatrixXEvents_OnMouseUpIndicatorEvent e);

    public delegate void IiLedMatrixXEvents_OnNewOPCDataEventHandler(object sender, IiLedMatrixXEvents_OnNewOPCDataEvent e);

    public delegate void IiMotorXEvents_OnBeforeNewOPCDataEventHandler(object sender, IiMotorXEvents_OnBeforeNewOPCDataEvent e);

    public delegate void IiMotorXEvents_OnKeyDownEventHandler(object sender, IiMotorXEvents_OnKeyDownEvent e);

    public delegate void IiMotorXEvents_OnKeyPressEventHandler(object sender, IiMotorXEvents_OnKeyPressEvent e);

    public delegate void IiMotorXEvents_OnKeyUpEventHandler(object sender, IiMotorXEvents_OnKeyUpEvent e);

    public delegate void IiMotorXEvents_OnMouseDownEventHandler(object sender, IiMotorXEvents_OnMouseDownEvent e);

    public delegate void IiMotorXEvents_OnMouseMoveEventHandler(object sender, IiMotorXEvents_OnMouseMoveEvent e);

    public delegate void IiMotorXEvents_OnMouseUpEventHandler(object sender, IiMotorXEvents_OnMouseUpEvent e);

    public delegate void IiMotorXEvents_OnNewOPCDataEventHandler(object sender, IiMotorXEvents_OnNewOPCDataEvent e);

    public delegate void IiObjectCanvasXEvents_OnBeforeNewOPCDataEventHandler(object sender, IiObjectCanvasXEvents_OnBeforeNewOPCDataEvent e);

    public delegate void IiObjectCanvasXEvents_OnClickObjectEventHandler(object sender, IiObjectCanvasXEvents_OnClickObjectEvent e);

    public delegate void IiObjectCanvasXEvents_OnDblClickObjectEventHandler(object sender, IiObjectCanvasXEvents_OnDblClickObjectEvent e);

    public delegate void IiObjectCanvasXEvents_OnKeyDownEventHandler(object sender, IiObjectCanvasXEvents_OnKeyDownEvent e);

    public delegate void IiObjectCanvasXEvents_OnKeyPressEventHandler(object sender, IiObjectCanvasXEvents_OnKeyPressEvent e);

    public delegate void IiObjectCanvasXEvents_OnKeyUpEventHandler(object sender, IiObjectCanvasXEvents_OnKeyUpEvent e);

    public delegate void IiObjectCanvasXEvents_OnMouseDownDisplayEventHandler(object sender, IiObjectCanvasXEvents_OnMouseDownDisplayEvent e);

    public delegate void IiObjectCanvasXEvents_OnMouseDownEventHandler(object sender, IiObjectCanvasXEvents_OnMouseDownEvent e);

    public delegate void IiObjectCanvasXEvents_OnMouseDownObjectEventHandler(object sender, IiObjectCanvasXEvents_OnMouseDownObjectEvent e);

    public delegate void IiObjectCanvasXEvents_OnMouseMoveDisplayEventHandler(object sender, IiObjectCanvasXEvents_OnMouseMoveDisplayEvent e);

    public delegate void IiObjectCanvasXEvents_OnMouseMoveEventHandler(object sender, IiObjectCanvasXEvents_OnMouseMoveEvent e);

    public delegate void IiObjectCanvasXEvents_OnMouseMoveObjectEventHandler(object sender, IiObjectCanvasXEvents_OnMouseMoveObjectEvent e);

    public delegate void IiObjectCanvasXEvents_OnMouseUpDisplayEventHandler(object sender, IiObjectCanvasXEvents_OnMouseUpDisplayEvent e);

    public delegate void IiObjectCanvasXEvents_OnMouseUpEventHandler(object sender, IiObjectCanvasXEvents_OnMouseUpEvent e);

    public delegate void IiObjectCanvasXEvents_OnMouseUpObjectEventHandler(object sender, IiObjectCanvasXEvents_OnMouseUpObjectEvent e);

    public delegate void IiObjectCanvasXEvents_OnNewOPCDataEventHandler(object sender, IiObjectCanvasXEvents_OnNewOPCDataEvent e);

    public delegate void IiPercentBarXEvents_OnBeforeNewOPCDataEventHandler(object sender, IiPercentBarXEvents_OnBeforeNewOPCDataEvent e);

    public delegate void IiPercentBarXEvents_OnKeyDownEventHandler(object sender, IiPercentBarXEvents_OnKeyDownEvent e);

    public delegate void IiPercentBarXEvents_OnKeyPressEventHandler(object sender, IiPercentBarXEvents_OnKeyPressEvent e);

    public delegate void IiPercentBarXEvents_OnKeyUpEventHandler(object sender, IiPercentBarXEvents_OnKeyUpEvent e);

    public delegate void IiPercentBarXEvents_OnMouseDownEventHandler(object sender, IiPercentBarXEvents_OnMouseDownEvent e);

    public delegate void IiPercentBarXEvents_OnMouseMoveEventHandler(object sender, IiPercentBarXEvents_OnMouseMoveEvent e);

    public delegate void IiPercentBarXEvents_OnMouseUpEventHandler(object sender, IiPercentBarXEvents_OnMouseUpEvent e);

    public delegate void IiPercentBarXEvents_OnNewOPCDataEventHandler(object sender, IiPercentBarXEvents_OnNewOPCDataEvent e);

    public delegate void IiPhonePadXEvents_OnBeforeNewOPCDataEventHandler(object sender, IiPhonePadXEvents_OnBeforeNewOPCDataEvent e);

    public delegate void IiPhonePadXEvents_OnKeyClickEventHandler(object sender, IiPhonePadXEvents_OnKeyClickEvent e);

    public delegate void IiPhonePadXEvents_OnKeyDownEventHandler(object sender, IiPhonePadXEvents_OnKeyDownEvent e);

    public delegate void IiPhonePadXEvents_OnKeyPressEventHandler(object sender, IiPhonePadXEvents_OnKeyPressEvent e);

    public delegate void IiPhonePadXEvents_OnKeyUpEventHandler(object sender, IiPhonePadXEvents_OnKeyUpEvent e);

    public delegate void IiPhonePadXEvents_OnMouseDownEventHandler(object sender, IiPhonePadXEvents_OnMouseDownEvent e);

    public delegate void IiPhonePadXEvents_OnMouseMoveEventHandler(object sender, IiPhonePadXEvents_OnMouseMoveEvent e);

    public delegate void IiPhonePadXEvents_OnMouseUpEventHandler(object sender, IiPhonePadXEvents_OnMouseUpEvent e);

    public delegate void IiPhonePadXEvents_OnNewOPCDataEventHandler(object sender, IiPhonePadXEvents_OnNewOPCDataEvent e);

    public delegate void IiPieChartXEvents_OnBeforeNewOPCDataEventHandler(object sender, IiPieChartXEvents_OnBeforeNewOPCDataEvent e);

    public delegate void IiPieChartXEvents_OnKeyDownEventHandler(object sender, IiPieChartXEvents_OnKeyDownEvent e);

    public delegate void IiPieChartXEvents_OnKeyPressEventHandler(object sender, IiPieChartXEvents_OnKeyPressEvent e);

    public delegate void IiPieChartXEvents_OnKeyUpEventHandler(object sender, IiPieChartXEvents_OnKeyUpEvent e);

    public delegate void IiPieChartXEvents_OnMouseDownEventHandler(object sender, IiPieChartXEvents_OnMouseDownEvent e);

    public delegate void IiPieChartXEvents_OnMouseMoveEventHandler(object sender, IiPieChartXEvents_OnMouseMoveEvent e);

    public delegate void IiPieChartXEvents_OnMouseUpEventHandler(object sender, IiPieChartXEvents_OnMouseUpEvent e);

    public delegate void IiPieChartXEvents_OnNewOPCDataEventHandler(object sender, IiPieChartXEvents_OnNewOPCDataEvent e);

    public delegate void IiRotationDisplayXEvents_OnBeforeNewOPCDataEventHandler(object sender, IiRotationDisplayXEvents_OnBeforeNewOPCDataEvent e);

    public delegate void IiRotationDisplayXEvents_OnKeyDownEventHandler(object sender, IiRotationDisplayXEvents_OnKeyDownEvent e);

    public delegate void IiRotationDisplayXEvents_OnKeyPressEventHandler(object sender, IiRotationDisplayXEvents_OnKeyPressEvent e);

    public delegate void IiRotationDisplayXEvents_OnKeyUpEventHandler(object sender, IiRotationDisplayXEvents_OnKeyUpEvent e);

    public delegate void IiRotationDisplayXEvents_OnMouseDownEventHandler(object sender, IiRotationDisplayXEvents_OnMouseDownEvent e);

    public delegate void IiRotationDisplayXEvents_OnMouseMoveEventHandler(object sender, IiRotationDisplayXEvents_OnMouseMoveEvent e);

    public delegate void IiRotationDisplayXEvents_OnMouseUpEventHandler(object sender, IiRotationDisplayXEvents_OnMouseUpEvent e);
}
