/*
 * Defines plain argument holders for the analog controls' mouse, key and OPC data events. Each
 * class is a set of public, writable fields filled by one constructor that copies its parameters
 * in order, with no checks. None of them declares a base class, so they are not System.EventArgs.
 * The mouse down/up classes in this file share one shape: button and shift as short, x and y as
 * int. Key classes carry a key value and, for down/up, a shift value. OPC classes carry an index,
 * and the before-data one also carries a data object.
 */
namespace AxisAnalogLibrary {
    
    /// <summary>
    /// Mouse-down data for the analog display; the field order matches the constructor's parameter
    /// order.
    /// </summary>
    public class IiAnalogDisplayXEvents_OnMouseDownEvent {
        
        public short button;
        
        public short shift;
        
        public int x;
        
        public int y;
        
        /// <summary>
        /// Stores the arguments as given, with no range check: x = -5 stays -5, and y = 0 stays 0.
        /// </summary>
        public IiAnalogDisplayXEvents_OnMouseDownEvent(short button, short shift, int x, int y) {
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }
    
    /// <summary>
    /// Same layout as the mouse-down class above, so handlers for both read identical fields. The
    /// two types are unrelated, so neither can be used where the other is expected.
    /// </summary>
    public class IiAnalogDisplayXEvents_OnMouseUpEvent {
        
        public short button;
        
        public short shift;
        
        public int x;
        
        public int y;
        
        public IiAnalogDisplayXEvents_OnMouseUpEvent(short button, short shift, int x, int y) {
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }
    
    /// <summary>
    /// Mouse-down data for the analog output control. It is a separate type from the display's even
    /// though its fields are identical.
    /// </summary>
    public class IiAnalogOutputXEvents_OnMouseDownEvent {
        
        public short button;
        
        public short shift;
        
        public int x;
        
        public int y;
        
        public IiAnalogOutputXEvents_OnMouseDownEvent(short button, short shift, int x, int y) {
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }
    
    /// <summary>
    /// Up counterpart for the analog output control. Its constructor takes the same four arguments
    /// in the same order as the down class.
    /// </summary>
    public class IiAnalogOutputXEvents_OnMouseUpEvent {
        
        public short button;
        
        public short shift;
        
        public int x;
        
        public int y;
        
        public IiAnalogOutputXEvents_OnMouseUpEvent(short button, short shift, int x, int y) {
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }
    
    /// <summary>
    /// Angular gauge mouse-down data. button and shift are short, so passing an int variable
    /// requires an explicit cast at the call site unless the value is a constant in range.
    /// </summary>
    public class IiAngularGaugeXEvents_OnMouseDownEvent {
        
        public short button;
        
        public short shift;
        
        public int x;
        
        public int y;
        
        public IiAngularGaugeXEvents_OnMouseDownEvent(short button, short shift, int x, int y) {
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }
    
    /// <summary>
    /// Gradient and angular gauge up/down classes differ only in name; their fields and
    /// constructors match the display's.
    /// </summary>
    public class IiAngularGaugeXEvents_OnMouseUpEvent {
        
        public short button;
        
        public short shift;
        
        public int x;
        
        public int y;
        
        public IiAngularGaugeXEvents_OnMouseUpEvent(short button, short shift, int x, int y) {
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }
    
    public class IiGradientXEvents_OnMouseDownEvent {
        
        public short button;
        
        public short shift;
        
        public int x;
        
        public int y;
        
        public IiGradientXEvents_OnMouseDownEvent(short button, short shift, int x, int y) {
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }
    
    public class IiGradientXEvents_OnMouseUpEvent {
        
        public short button;
        
        public short shift;
        
        public int x;
        
        public int y;
        
        public IiGradientXEvents_OnMouseUpEvent(short button, short shift, int x, int y) {
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }
    
    /// <summary>
    /// Knob mouse-down data; x and y keep whatever coordinates the caller supplied, with no
    /// clamping.
    /// </summary>
    public class IiKnobXEvents_OnMouseDownEvent {
        
        public short button;
        
        public short shift;
        
        public int x;
        
        public int y;
        
        public IiKnobXEvents_OnMouseDownEvent(short button, short shift, int x, int y) {
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }
    
    /// <summary>
    /// Knob mouse-up data, built with the same four-argument constructor as the down class.
    /// </summary>
    public class IiKnobXEvents_OnMouseUpEvent {
        
        public short button;
        
        public short shift;
        
        public int x;
        
        public int y;
        
        public IiKnobXEvents_OnMouseUpEvent(short button, short shift, int x, int y) {
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }
    
    /// <summary>
    /// Label before-data arguments: an int index plus a data value typed as object.
    /// </summary>
    public class IiLabelXEvents_OnBeforeNewOPCDataEvent {
        
        public int index;
        
        /// <summary>
        /// Declared as object, so a value type passed in is boxed; a null argument is stored as
        /// null.
        /// </summary>
        public object data;
        
        public IiLabelXEvents_OnBeforeNewOPCDataEvent(int index, object data) {
            this.index = index;
            this.data = data;
        }
    }
    
    /// <summary>
    /// Key-down data holds the key and shift values, both short.
    /// </summary>
    public class IiLabelXEvents_OnKeyDownEvent {
        
        public short key;
        
        public short shift;
        
        public IiLabelXEvents_OnKeyDownEvent(short key, short shift) {
            this.key = key;
            this.shift = shift;
        }
    }
    
    /// <summary>
    /// Key-press data carries only the key value, with no shift field.
    /// </summary>
    public class IiLabelXEvents_OnKeyPressEvent {
        
        public short key;
        
        public IiLabelXEvents_OnKeyPressEvent(short key) {
            this.key = key;
        }
    }
    
    /// <summary>
    /// Same fields as key-down, for the matching key-up event.
    /// </summary>
    public class IiLabelXEvents_OnKeyUpEvent {
        
        public short key;
        
        public short shift;
        
        public IiLabelXEvents_OnKeyUpEvent(short key, short shift) {
            this.key = key;
            this.shift = shift;
        }
    }
    
    /// <summary>
    /// Label mouse-down data, laid out like every other mouse-down class in this file.
    /// </summary>
    public class IiLabelXEvents_OnMouseDownEvent {
        
        public short button;
        
        public short shift;
        
        public int x;
        
        public int y;
        
        public IiLabelXEvents_OnMouseDownEvent(short button, short shift, int x, int y) {
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }
    
    /// <summary>
    /// Mouse-move data differs from the down/up classes: it has no button field, only shift and the
    /// x, y position.
    /// </summary>
    public class IiLabelXEvents_OnMouseMoveEvent {
        
        public short shift;
        
        public int x;
        
        public int y;
        
        /// <summary>
        /// Three-argument constructor, so callers build it without a button value.
        /// </summary>
        public IiLabelXEvents_OnMouseMoveEvent(short shift, int x, int y) {
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }
    
    public class IiLabelXEvents_OnMouseUpEvent {
        
        public short button;
        
        public short shift;
        
        public int x;
        
        public int y;
        
        public IiLabelXEvents_OnMouseUpEvent(short button, short shift, int x, int y) {
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }
    
    /// <summary>
    /// After-data counterpart that keeps only the index; it has no data field.
    /// </summary>
    public class IiLabelXEvents_OnNewOPCDataEvent {
        
        public int index;
        
        public IiLabelXEvents_OnNewOPCDataEvent(int index) {
            this.index = index;
        }
    }
    
    /// <summary>
    /// LED bar mouse-down data; its constructor copies four values and does nothing else.
    /// </summary>
    public class IiLedBarXEvents_OnMouseDownEvent {
        
        public short button;
        
        public short shift;
        
        public int x;
        
        public int y;
        
        public IiLedBarXEvents_OnMouseDownEvent(short button, short shift, int x, int y) {
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }
    
    /// <summary>
    /// LED bar mouse-up data, a twin of the down class.
    /// </summary>
    public class IiLedBarXEvents_OnMouseUpEvent {
        
        public short button;
        
        public short shift;
        
        public int x;
        
        public int y;
        
        public IiLedBarXEvents_OnMouseUpEvent(short button, short shift, int x, int y) {
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }
    
    /// <summary>
    /// LED spiral mouse-down data, with the same short/short/int/int parameter list.
    /// </summary>
    public class IiLedSpiralXEvents_OnMouseDownEvent {
        
        public short button;
        
        public short shift;
        
        public int x;
        
        public int y;
        
        public IiLedSpiralXEvents_OnMouseDownEvent(short button, short shift, int x, int y) {
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }
    
    public class IiLedSpiralXEvents_OnMouseUpEvent {
        
        public short button;
        
        public short shift;
        
        public int x;
        
        public int y;
        
        public IiLedSpiralXEvents_OnMouseUpEvent(short button, short shift, int x, int y) {
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }
    
    /// <summary>
    /// Linear gauge mouse-down data; a button of 0 or a negative coordinate is accepted, since
    /// nothing is validated.
    /// </summary>
    public class IiLinearGaugeXEvents_OnMouseDownEvent {
        
        public short button;
        
        public short shift;
        
        public int x;
        
        public int y;
        
        public IiLinearGaugeXEvents_OnMouseDownEvent(short button, short shift, int x, int y) {
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }
    
    public class IiLinearGaugeXEvents_OnMouseUpEvent {
        
        public short button;
        
        public short shift;
        
        public int x;
        
        public int y;
        
        public IiLinearGaugeXEvents_OnMouseUpEvent(short button, short shift, int x, int y) {
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }
    
    /// <summary>
    /// Odometer mouse-down data, using the same field names as the other controls.
    /// </summary>
    public class IiOdometerXEvents_OnMouseDownEvent {
        
        public short button;
        
        public short shift;
        
        public int x;
        
        public int y;
        
        public IiOdometerXEvents_OnMouseDownEvent(short button, short shift, int x, int y) {
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }
    
    public class IiOdometerXEvents_OnMouseUpEvent {
        
        public short button;
        
        public short shift;
        
        public int x;
        
        public int y;
        
        public IiOdometerXEvents_OnMouseUpEvent(short button, short shift, int x, int y) {
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }
    
    /// <summary>
    /// Seven-segment mouse-down data, with the same constructor order: button, shift, x, y.
    /// </summary>
    public class IiSevenSegmentAnalogXEvents_OnMouseDownEvent {
        
        public short button;
        
        public short shift;
        
        public int x;
        
        public int y;
        
        public IiSevenSegmentAnalogXEvents_OnMouseDownEvent(short button, short shift, int x, int y) {
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }
    
    public class IiSevenSegmentAnalogXEvents_OnMouseUpEvent {
        
        public short button;
        
        public short shift;
        
        public int x;
        
        public int y;
        
        public IiSevenSegmentAnalogXEvents_OnMouseUpEvent(short button, short shift, int x, int y) {
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }
    
    /// <summary>
    /// Slider mouse-down data. An instance of it cannot be passed where a knob or gauge argument
    /// type is expected.
    /// </summary>
    public class IiSliderXEvents_OnMouseDownEvent {
        
        public short button;
        
        public short shift;
        
        public int x;
        
        public int y;
        
        public IiSliderXEvents_OnMouseDownEvent(short button, short shift, int x, int y) {
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }
    
    public class IiSliderXEvents_OnMouseUpEvent {
        
        public short button;
        
        public short shift;
        
        public int x;
        
        public int y;
        
        public IiSliderXEvents_OnMouseUpEvent(short button, short shift, int x, int y) {
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }
    
    /// <summary>
    /// Thermometer mouse-down data, copied field by field from the constructor.
    /// </summary>
    public class IiThermometerXEvents_OnMouseDownEvent {
        
        public short button;
        
        public short shift;
        
        public int x;
        
        public int y;
        
        public IiThermometerXEvents_OnMouseDownEvent(short button, short shift, int x, int y) {
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }
    
    /// <summary>
    /// The fields are public and writable, so any code holding an instance can change them after
    /// construction; the class keeps no copy of the original values.
    /// </summary>
    public class IiThermometerXEvents_OnMouseUpEvent {
        
        public short button;
        
        public short shift;
        
        public int x;
        
        public int y;
        
        public IiThermometerXEvents_OnMouseUpEvent(short button, short shift, int x, int y) {
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }
    
}
