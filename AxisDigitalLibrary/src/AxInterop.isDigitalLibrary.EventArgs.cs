/*
 * Defines plain data classes that package the arguments of key, mouse and data notifications, one
 * set of classes per control interface. Every class has only public fields and a single
 * constructor that copies its parameters into them in order, with no checks, defaults or declared
 * base class. The sets share one shape: key classes carry key and shift, mouse classes add button
 * where present plus x and y, and data classes carry an index and, before new data, an object. The
 * mode combo box set adds before-change, before-user-change and before-open classes.
 */
namespace AxisDigitalLibrary {
    
    /// <summary>
    /// The data field keeps the very reference the caller passes, so later changes to that object
    /// are visible through this instance as well.
    /// </summary>
    public class IiLedRectangleXEvents_OnBeforeNewOPCDataEvent {
        
        /// <summary>
        /// Stored without a range check, so an index of -1 is kept as -1.
        /// </summary>
        public int index;
        
        /// <summary>
        /// Typed as object, so a value such as an int arrives boxed, and a reader that casts it to
        /// the wrong type gets an InvalidCastException.
        /// </summary>
        public object data;
        
        public IiLedRectangleXEvents_OnBeforeNewOPCDataEvent(int index, object data) {
            this.index = index;
            this.data = data;
        }
    }
    
    /// <summary>
    /// Key and shift are both short, so swapped arguments still compile: new
    /// IiLedRectangleXEvents_OnKeyDownEvent(1, 65) stores key 1 and shift 65.
    /// </summary>
    public class IiLedRectangleXEvents_OnKeyDownEvent {
        
        public short key;
        
        public short shift;
        
        public IiLedRectangleXEvents_OnKeyDownEvent(short key, short shift) {
            this.key = key;
            this.shift = shift;
        }
    }
    
    /// <summary>
    /// Key press carries the key alone, with no shift field, unlike key down and key up.
    /// </summary>
    public class IiLedRectangleXEvents_OnKeyPressEvent {
        
        public short key;
        
        public IiLedRectangleXEvents_OnKeyPressEvent(short key) {
            this.key = key;
        }
    }
    
    /// <summary>
    /// Same fields and argument order as the key-down class but a separate type, so neither can
    /// stand in for the other.
    /// </summary>
    public class IiLedRectangleXEvents_OnKeyUpEvent {
        
        public short key;
        
        public short shift;
        
        public IiLedRectangleXEvents_OnKeyUpEvent(short key, short shift) {
            this.key = key;
            this.shift = shift;
        }
    }
    
    /// <summary>
    /// Arguments run button, shift, x, y; button and shift share a type, as do x and y, so a wrong
    /// order is not caught at compile time.
    /// </summary>
    public class IiLedRectangleXEvents_OnMouseDownEvent {
        
        public short button;
        
        public short shift;
        
        public int x;
        
        public int y;
        
        /// <summary>
        /// Coordinates are stored unclamped: new IiLedRectangleXEvents_OnMouseDownEvent(1, 0, 120,
        /// -5) leaves x at 120 and y at -5.
        /// </summary>
        public IiLedRectangleXEvents_OnMouseDownEvent(short button, short shift, int x, int y) {
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }
    
    /// <summary>
    /// Mouse move has no button, so its constructor starts at shift; building one from mouse-down
    /// values means dropping the first argument.
    /// </summary>
    public class IiLedRectangleXEvents_OnMouseMoveEvent {
        
        public short shift;
        
        public int x;
        
        public int y;
        
        public IiLedRectangleXEvents_OnMouseMoveEvent(short shift, int x, int y) {
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }
    
    public class IiLedRectangleXEvents_OnMouseUpEvent {
        
        public short button;
        
        public short shift;
        
        public int x;
        
        public int y;
        
        public IiLedRectangleXEvents_OnMouseUpEvent(short button, short shift, int x, int y) {
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }
    
    /// <summary>
    /// Carries only the index, without the data object that the before-new-data class holds.
    /// </summary>
    public class IiLedRectangleXEvents_OnNewOPCDataEvent {
        
        public int index;
        
        public IiLedRectangleXEvents_OnNewOPCDataEvent(int index) {
            this.index = index;
        }
    }
    
    /// <summary>
    /// Field for field the same as the rectangle LED class, yet the two types are unrelated, so
    /// converting between them means copying each field by hand.
    /// </summary>
    public class IiLedRoundXEvents_OnBeforeNewOPCDataEvent {
        
        public int index;
        
        public object data;
        
        /// <summary>
        /// Both fields stay writable after construction, so any code holding the instance can
        /// replace index or data.
        /// </summary>
        public IiLedRoundXEvents_OnBeforeNewOPCDataEvent(int index, object data) {
            this.index = index;
            this.data = data;
        }
    }
    
    /// <summary>
    /// Plain fields rather than properties: reading or writing them runs no code, so there is no
    /// place for validation or change notification.
    /// </summary>
    public class IiLedRoundXEvents_OnKeyDownEvent {
        
        public short key;
        
        public short shift;
        
        public IiLedRoundXEvents_OnKeyDownEvent(short key, short shift) {
            this.key = key;
            this.shift = shift;
        }
    }
    
    /// <summary>
    /// Any short from -32768 to 32767 is accepted as the key.
    /// </summary>
    public class IiLedRoundXEvents_OnKeyPressEvent {
        
        public short key;
        
        public IiLedRoundXEvents_OnKeyPressEvent(short key) {
            this.key = key;
        }
    }
    
    /// <summary>
    /// The shift value is kept as the raw short passed in; nothing here splits it into separate
    /// flags.
    /// </summary>
    public class IiLedRoundXEvents_OnKeyUpEvent {
        
        public short key;
        
        public short shift;
        
        public IiLedRoundXEvents_OnKeyUpEvent(short key, short shift) {
            this.key = key;
            this.shift = shift;
        }
    }
    
    /// <summary>
    /// Each of the four fields is written once by the constructor and stays open to later writes.
    /// </summary>
    public class IiLedRoundXEvents_OnMouseDownEvent {
        
        public short button;
        
        public short shift;
        
        public int x;
        
        public int y;
        
        public IiLedRoundXEvents_OnMouseDownEvent(short button, short shift, int x, int y) {
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }
    
    public class IiLedRoundXEvents_OnMouseMoveEvent {
        
        public short shift;
        
        public int x;
        
        public int y;
        
        /// <summary>
        /// Tracing new IiLedRoundXEvents_OnMouseMoveEvent(2, 10, 20) gives shift 2, x 10 and y 20.
        /// </summary>
        public IiLedRoundXEvents_OnMouseMoveEvent(short shift, int x, int y) {
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }
    
    public class IiLedRoundXEvents_OnMouseUpEvent {
        
        public short button;
        
        public short shift;
        
        public int x;
        
        public int y;
        
        public IiLedRoundXEvents_OnMouseUpEvent(short button, short shift, int x, int y) {
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }
    
    /// <summary>
    /// No equality members are defined, so two instances built with the same index compare unequal
    /// under == and Equals, which fall back to reference identity.
    /// </summary>
    public class IiLedRoundXEvents_OnNewOPCDataEvent {
        
        public int index;
        
        public IiLedRoundXEvents_OnNewOPCDataEvent(int index) {
            this.index = index;
        }
    }
    
    /// <summary>
    /// Carries the old and new values and a canChange flag that starts as whatever the caller
    /// supplies; the class sets no default of its own.
    /// </summary>
    public class IiModeComboBoxXEvents_OnBeforeChangeEvent {
        
        public int oldValue;
        
        /// <summary>
        /// oldValue and newValue are both int, so swapping them compiles: (3, 5, true) records a
        /// move from 3 to 5, while (5, 3, true) records the reverse.
        /// </summary>
        public int newValue;
        
        /// <summary>
        /// Public and writable, so a handler can overwrite the flag on the instance it was given,
        /// and any code sharing that instance sees the new value.
        /// </summary>
        public bool canChange;
        
        public IiModeComboBoxXEvents_OnBeforeChangeEvent(int oldValue, int newValue, bool canChange) {
            this.oldValue = oldValue;
            this.newValue = newValue;
            this.canChange = canChange;
        }
    }
    
    /// <summary>
    /// A null data argument is stored as null, so readers should test for it before casting.
    /// </summary>
    public class IiModeComboBoxXEvents_OnBeforeNewOPCDataEvent {
        
        public int index;
        
        public object data;
        
        public IiModeComboBoxXEvents_OnBeforeNewOPCDataEvent(int index, object data) {
            this.index = index;
            this.data = data;
        }
    }
    
    /// <summary>
    /// A single writable bool copied from the argument; new
    /// IiModeComboBoxXEvents_OnBeforeOpenEvent(false) starts with cancel false.
    /// </summary>
    public class IiModeComboBoxXEvents_OnBeforeOpenEvent {
        
        public bool cancel;
        
        public IiModeComboBoxXEvents_OnBeforeOpenEvent(bool cancel) {
            this.cancel = cancel;
        }
    }
    
    /// <summary>
    /// Same fields and argument order as the before-change class but a distinct type, so a handler
    /// for one cannot be attached to the other.
    /// </summary>
    public class IiModeComboBoxXEvents_OnBeforeUserChangeEvent {
        
        public int oldValue;
        
        public int newValue;
        
        public bool canChange;
        
        public IiModeComboBoxXEvents_OnBeforeUserChangeEvent(int oldValue, int newValue, bool canChange) {
            this.oldValue = oldValue;
            this.newValue = newValue;
            this.canChange = canChange;
        }
    }
    
    /// <summary>
    /// Because a constructor is declared, no parameterless one exists; code that needs new() or a
    /// default constructor cannot create this type.
    /// </summary>
    public class IiModeComboBoxXEvents_OnKeyDownEvent {
        
        public short key;
        
        public short shift;
        
        public IiModeComboBoxXEvents_OnKeyDownEvent(short key, short shift) {
            this.key = key;
            this.shift = shift;
        }
    }
    
    /// <summary>
    /// An int key value needs an explicit cast to short, and an unchecked (short)40000 wraps to
    /// -25536 before it reaches this field.
    /// </summary>
    public class IiModeComboBoxXEvents_OnKeyPressEvent {
        
        public short key;
        
        public IiModeComboBoxXEvents_OnKeyPressEvent(short key) {
            this.key = key;
        }
    }
    
    public class IiModeComboBoxXEvents_OnKeyUpEvent {
        
        public short key;
        
        public short shift;
        
        public IiModeComboBoxXEvents_OnKeyUpEvent(short key, short shift) {
            this.key = key;
            this.shift = shift;
        }
    }
    
    /// <summary>
    /// Not sealed, so it can be subclassed; a subclass inherits the four public fields and must
    /// call this constructor with all of them.
    /// </summary>
    public class IiModeComboBoxXEvents_OnMouseDownEvent {
        
        public short button;
        
        public short shift;
        
        public int x;
        
        public int y;
        
        public IiModeComboBoxXEvents_OnMouseDownEvent(short button, short shift, int x, int y) {
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }
    
    /// <summary>
    /// Holds shift and position only, in that order.
    /// </summary>
    public class IiModeComboBoxXEvents_OnMouseMoveEvent {
        
        public short shift;
        
        public int x;
        
        public int y;
        
        public IiModeComboBoxXEvents_OnMouseMoveEvent(short shift, int x, int y) {
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }
    
    public class IiModeComboBoxXEvents_OnMouseUpEvent {
        
        public short button;
        
        public short shift;
        
        public int x;
        
        public int y;
        
        public IiModeComboBoxXEvents_OnMouseUpEvent(short button, short shift, int x, int y) {
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }
    
    /// <summary>
    /// A single int field that the constructor stores unchanged.
    /// </summary>
    public class IiModeComboBoxXEvents_OnNewOPCDataEvent {
        
        public int index;
        
        public IiModeComboBoxXEvents_OnNewOPCDataEvent(int index) {
            this.index = index;
        }
    }
    
    /// <summary>
    /// Same index and data pair as the LED classes above, in a type of its own.
    /// </summary>
    public class IiSevenSegmentBinaryXEvents_OnBeforeNewOPCDataEvent {
        
        public int index;
        
        public object data;
        
        /// <summary>
        /// Assigns index first, then data; neither assignment can fail for any argument value.
        /// </summary>
        public IiSevenSegmentBinaryXEvents_OnBeforeNewOPCDataEvent(int index, object data) {
            this.index = index;
            this.data = data;
        }
    }
    
    /// <summary>
    /// Key and shift are stored exactly as passed.
    /// </summary>
    public class IiSevenSegmentBinaryXEvents_OnKeyDownEvent {
        
        public short key;
        
        public short shift;
        
        public IiSevenSegmentBinaryXEvents_OnKeyDownEvent(short key, short shift) {
            this.key = key;
            this.shift = shift;
        }
    }
    
    /// <summary>
    /// ToString is not overridden, so printing an instance shows its type name rather than the key.
    /// </summary>
    public class IiSevenSegmentBinaryXEvents_OnKeyPressEvent {
        
        public short key;
        
        public IiSevenSegmentBinaryXEvents_OnKeyPressEvent(short key) {
            this.key = key;
        }
    }
    
    public class IiSevenSegmentBinaryXEvents_OnKeyUpEvent {
        
        public short key;
        
        public short shift;
        
        public IiSevenSegmentBinaryXEvents_OnKeyUpEvent(short key, short shift) {
            this.key = key;
            this.shift = shift;
        }
    }
    
    /// <summary>
    /// Holds button, shift and integer x and y, filled in that order.
    /// </summary>
    public class IiSevenSegmentBinaryXEvents_OnMouseDownEvent {
        
        public short button;
        
        public short shift;
        
        public int x;
        
        public int y;
        
        public IiSevenSegmentBinaryXEvents_OnMouseDownEvent(short button, short shift, int x, int y) {
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }
    
    /// <summary>
    /// With no button field, this object cannot tell a handler which button is held during a move.
    /// </summary>
    public class IiSevenSegmentBinaryXEvents_OnMouseMoveEvent {
        
        public short shift;
        
        public int x;
        
        public int y;
        
        public IiSevenSegmentBinaryXEvents_OnMouseMoveEvent(short shift, int x, int y) {
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }
    
    public class IiSevenSegmentBinaryXEvents_OnMouseUpEvent {
        
        public short button;
        
        public short shift;
        
        public int x;
        
        public int y;
        
        public IiSevenSegmentBinaryXEvents_OnMouseUpEvent(short button, short shift, int x, int y) {
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }
    
    /// <summary>
    /// Holds the index alone.
    /// </summary>
    public class IiSevenSegmentBinaryXEvents_OnNewOPCDataEvent {
        
        public int index;
        
        public IiSevenSegmentBinaryXEvents_OnNewOPCDataEvent(int index) {
            this.index = index;
        }
    }
    
    /// <summary>
    /// Being a reference type, every holder of one instance shares the same index and data.
    /// </summary>
    public class IiSevenSegmentCharacterXEvents_OnBeforeNewOPCDataEvent {
        
        public int index;
        
        public object data;
        
        public IiSevenSegmentCharacterXEvents_OnBeforeNewOPCDataEvent(int index, object data) {
            this.index = index;
            this.data = data;
        }
    }
    
    /// <summary>
    /// Two shorts, key then shift.
    /// </summary>
    public class IiSevenSegmentCharacterXEvents_OnKeyDownEvent {
        
        public short key;
        
        public short shift;
        
        public IiSevenSegmentCharacterXEvents_OnKeyDownEvent(short key, short shift) {
            this.key = key;
            this.shift = shift;
        }
    }
    
    public class IiSevenSegmentCharacterXEvents_OnKeyPressEvent {
        
        public short key;
        
        public IiSevenSegmentCharacterXEvents_OnKeyPressEvent(short key) {
            this.key = key;
        }
    }
    
    public class IiSevenSegmentCharacterXEvents_OnKeyUpEvent {
        
        public short key;
        
        public short shift;
        
        public IiSevenSegmentCharacterXEvents_OnKeyUpEvent(short key, short shift) {
            this.key = key;
            this.shift = shift;
        }
    }
    
    public class IiSevenSegmentCharacterXEvents_OnMouseDownEvent {
        
        public short button;
        
        public short shift;
        
        public int x;
        
        public int y;
        
        /// <summary>
        /// For new IiSevenSegmentCharacterXEvents_OnMouseDownEvent(2, 1, 0, 0), button is 2, shift
        /// 1 and both coordinates 0.
        /// </summary>
        public IiSevenSegmentCharacterXEvents_OnMouseDownEvent(short button, short shift, int x, int y) {
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }
    
    public class IiSevenSegmentCharacterXEvents_OnMouseMoveEvent {
        
        public short shift;
        
        public int x;
        
        public int y;
        
        public IiSevenSegmentCharacterXEvents_OnMouseMoveEvent(short shift, int x, int y) {
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }
    
    /// <summary>
    /// Mirrors the mouse-down class exactly, including argument order.
    /// </summary>
    public class IiSevenSegmentCharacterXEvents_OnMouseUpEvent {
        
        public short button;
        
        public short shift;
        
        public int x;
        
        public int y;
        
        public IiSevenSegmentCharacterXEvents_OnMouseUpEvent(short button, short shift, int x, int y) {
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }
    
    /// <summary>
    /// Index only, stored as given.
    /// </summary>
    public class IiSevenSegmentCharacterXEvents_OnNewOPCDataEvent {
        
        public int index;
        
        public IiSevenSegmentCharacterXEvents_OnNewOPCDataEvent(int index) {
            this.index = index;
        }
    }
    
    /// <summary>
    /// The data field may hold any object, including null.
    /// </summary>
    public class IiSevenSegmentClockXEvents_OnBeforeNewOPCDataEvent {
        
        public int index;
        
        public object data;
        
        public IiSevenSegmentClockXEvents_OnBeforeNewOPCDataEvent(int index, object data) {
            this.index = index;
            this.data = data;
        }
    }
    
    /// <summary>
    /// Follows the key-then-shift order used throughout this file.
    /// </summary>
    public class IiSevenSegmentClockXEvents_OnKeyDownEvent {
        
        public short key;
        
        public short shift;
        
        public IiSevenSegmentClockXEvents_OnKeyDownEvent(short key, short shift) {
            this.key = key;
            this.shift = shift;
        }
    }
    
    public class IiSevenSegmentClockXEvents_OnKeyPressEvent {
        
        public short key;
        
        public IiSevenSegmentClockXEvents_OnKeyPressEvent(short key) {
            this.key = key;
        }
    }
    
    /// <summary>
    /// Key and shift, both short.
    /// </summary>
    public class IiSevenSegmentClockXEvents_OnKeyUpEvent {
        
        public short key;
        
        public short shift;
        
        public IiSevenSegmentClockXEvents_OnKeyUpEvent(short key, short shift) {
            this.key = key;
            this.shift = shift;
        }
    }
    
    /// <summary>
    /// x and y accept the full int range, negative values included.
    /// </summary>
    public class IiSevenSegmentClockXEvents_OnMouseDownEvent {
        
        public short button;
        
        public short shift;
        
        public int x;
        
        public int y;
        
        public IiSevenSegmentClockXEvents_OnMouseDownEvent(short button, short shift, int x, int y) {
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }
    
    public class IiSevenSegmentClockXEvents_OnMouseMoveEvent {
        
        public short shift;
        
        public int x;
        
        public int y;
        
        public IiSevenSegmentClockXEvents_OnMouseMoveEvent(short shift, int x, int y) {
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }
    
    /// <summary>
    /// Same field order as the mouse-down class.
    /// </summary>
    public class IiSevenSegmentClockXEvents_OnMouseUpEvent {
        
        public short button;
        
        public short shift;
        
        public int x;
        
        public int y;
        
        public IiSevenSegmentClockXEvents_OnMouseUpEvent(short button, short shift, int x, int y) {
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }
    
    /// <summary>
    /// Carries the index and nothing else.
    /// </summary>
    public class IiSevenSegmentClockXEvents_OnNewOPCDataEvent {
        
        public int index;
        
        public IiSevenSegmentClockXEvents_OnNewOPCDataEvent(int index) {
            this.index = index;
        }
    }
    
    /// <summary>
    /// The data reference is stored as passed; its contents are neither copied nor inspected.
    /// </summary>
    public class IiSevenSegmentHexadecimalXEvents_OnBeforeNewOPCDataEvent {
        
        public int index;
        
        public object data;
        
        public IiSevenSegmentHexadecimalXEvents_OnBeforeNewOPCDataEvent(int index, object data) {
            this.index = index;
            this.data = data;
        }
    }
    
    public class IiSevenSegmentHexadecimalXEvents_OnKeyDownEvent {
        
        public short key;
        
        public short shift;
        
        public IiSevenSegmentHexadecimalXEvents_OnKeyDownEvent(short key, short shift) {
            this.key = key;
            this.shift = shift;
        }
    }
    
    /// <summary>
    /// One short key and no shift.
    /// </summary>
    public class IiSevenSegmentHexadecimalXEvents_OnKeyPressEvent {
        
        public short key;
        
        public IiSevenSegmentHexadecimalXEvents_OnKeyPressEvent(short key) {
            this.key = key;
        }
    }
    
    public class IiSevenSegmentHexadecimalXEvents_OnKeyUpEvent {
        
        public short key;
        
        public short shift;
        
        public IiSevenSegmentHexadecimalXEvents_OnKeyUpEvent(short key, short shift) {
            this.key = key;
            this.shift = shift;
        }
    }
    
    /// <summary>
    /// Button and shift are both short, so (0, 1, 5, 5) and (1, 0, 5, 5) both compile but store
    /// different values in each field.
    /// </summary>
    public class IiSevenSegmentHexadecimalXEvents_OnMouseDownEvent {
        
        public short button;
        
        public short shift;
        
        public int x;
        
        public int y;
        
        public IiSevenSegmentHexadecimalXEvents_OnMouseDownEvent(short button, short shift, int x, int y) {
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }
    
    /// <summary>
    /// Shift comes first, then x, then y.
    /// </summary>
    public class IiSevenSegmentHexadecimalXEvents_OnMouseMoveEvent {
        
        public short shift;
        
        public int x;
        
        public int y;
        
        public IiSevenSegmentHexadecimalXEvents_OnMouseMoveEvent(short shift, int x, int y) {
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }
    
    public class IiSevenSegmentHexadecimalXEvents_OnMouseUpEvent {
        
        public short button;
        
        public short shift;
        
        public int x;
        
        public int y;
        
        public IiSevenSegmentHexadecimalXEvents_OnMouseUpEvent(short button, short shift, int x, int y) {
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }
    
    /// <summary>
    /// Index only, with no bounds check.
    /// </summary>
    public class IiSevenSegmentHexadecimalXEvents_OnNewOPCDataEvent {
        
        public int index;
        
        public IiSevenSegmentHexadecimalXEvents_OnNewOPCDataEvent(int index) {
            this.index = index;
        }
    }
    
    /// <summary>
    /// Holds index and data, written in that order.
    /// </summary>
    public class IiSevenSegmentIntegerXEvents_OnBeforeNewOPCDataEvent {
        
        public int index;
        
        public object data;
        
        public IiSevenSegmentIntegerXEvents_OnBeforeNewOPCDataEvent(int index, object data) {
            this.index = index;
            this.data = data;
        }
    }
    
    /// <summary>
    /// Key then shift.
    /// </summary>
    public class IiSevenSegmentIntegerXEvents_OnKeyDownEvent {
        
        public short key;
        
        public short shift;
        
        public IiSevenSegmentIntegerXEvents_OnKeyDownEvent(short key, short shift) {
            this.key = key;
            this.shift = shift;
        }
    }
    
    public class IiSevenSegmentIntegerXEvents_OnKeyPressEvent {
        
        public short key;
        
        public IiSevenSegmentIntegerXEvents_OnKeyPressEvent(short key) {
            this.key = key;
        }
    }
    
    /// <summary>
    /// Key then shift, in the same order as the key-down class.
    /// </summary>
    public class IiSevenSegmentIntegerXEvents_OnKeyUpEvent {
        
        public short key;
        
        public short shift;
        
        public IiSevenSegmentIntegerXEvents_OnKeyUpEvent(short key, short shift) {
            this.key = key;
            this.shift = shift;
        }
    }
    
    /// <summary>
    /// Button, shift and coordinates, each copied unchanged.
    /// </summary>
    public class IiSevenSegmentIntegerXEvents_OnMouseDownEvent {
        
        public short button;
        
        public short shift;
        
        public int x;
        
        public int y;
        
        public IiSevenSegmentIntegerXEvents_OnMouseDownEvent(short button, short shift, int x, int y) {
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }
    
    /// <summary>
    /// Shift, x, y.
    /// </summary>
    public class IiSevenSegmentIntegerXEvents_OnMouseMoveEvent {
        
        public short shift;
        
        public int x;
        
        public int y;
        
        public IiSevenSegmentIntegerXEvents_OnMouseMoveEvent(short shift, int x, int y) {
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }
    
    public class IiSevenSegmentIntegerXEvents_OnMouseUpEvent {
        
        public short button;
        
        public short shift;
        
        public int x;
        
        public int y;
        
        public IiSevenSegmentIntegerXEvents_OnMouseUpEvent(short button, short shift, int x, int y) {
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }
    
    /// <summary>
    /// The index alone.
    /// </summary>
    public class IiSevenSegmentIntegerXEvents_OnNewOPCDataEvent {
        
        public int index;
        
        public IiSevenSegmentIntegerXEvents_OnNewOPCDataEvent(int index) {
            this.index = index;
        }
    }
    
    /// <summary>
    /// Same fields as the display classes above, under its own type.
    /// </summary>
    public class IiSwitchLedXEvents_OnBeforeNewOPCDataEvent {
        
        public int index;
        
        public object data;
        
        /// <summary>
        /// A boxed value type passed as data is held as that box, so reading it back needs an
        /// unboxing cast to the exact original type.
        /// </summary>
        public IiSwitchLedXEvents_OnBeforeNewOPCDataEvent(int index, object data) {
            this.index = index;
            this.data = data;
        }
    }
    
    /// <summary>
    /// Key and shift as raw shorts.
    /// </summary>
    public class IiSwitchLedXEvents_OnKeyDownEvent {
        
        public short key;
        
        public short shift;
        
        public IiSwitchLedXEvents_OnKeyDownEvent(short key, short shift) {
            this.key = key;
            this.shift = shift;
        }
    }
    
    public class IiSwitchLedXEvents_OnKeyPressEvent {
        
        public short key;
        
        public IiSwitchLedXEvents_OnKeyPressEvent(short key) {
            this.key = key;
        }
    }
    
    public class IiSwitchLedXEvents_OnKeyUpEvent {
        
        public short key;
        
        public short shift;
        
        public IiSwitchLedXEvents_OnKeyUpEvent(short key, short shift) {
            this.key = key;
            this.shift = shift;
        }
    }
    
    /// <summary>
    /// All four fields are public and mutable.
    /// </summary>
    public class IiSwitchLedXEvents_OnMouseDownEvent {
        
        public short button;
        
        public short shift;
        
        public int x;
        
        public int y;
        
        public IiSwitchLedXEvents_OnMouseDownEvent(short button, short shift, int x, int y) {
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }
    
    public class IiSwitchLedXEvents_OnMouseMoveEvent {
        
        public short shift;
        
        public int x;
        
        public int y;
        
        public IiSwitchLedXEvents_OnMouseMoveEvent(short shift, int x, int y) {
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }
    
    public class IiSwitchLedXEvents_OnMouseUpEvent {
        
        public short button;
        
        public short shift;
        
        public int x;
        
        public int y;
        
        public IiSwitchLedXEvents_OnMouseUpEvent(short button, short shift, int x, int y) {
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }
    
    /// <summary>
    /// Index only.
    /// </summary>
    public class IiSwitchLedXEvents_OnNewOPCDataEvent {
        
        public int index;
        
        public IiSwitchLedXEvents_OnNewOPCDataEvent(int index) {
            this.index = index;
        }
    }
    
    /// <summary>
    /// Index and data, with data possibly null.
    /// </summary>
    public class IiSwitchRotaryXEvents_OnBeforeNewOPCDataEvent {
        
        public int index;
        
        public object data;
        
        public IiSwitchRotaryXEvents_OnBeforeNewOPCDataEvent(int index, object data) {
            this.index = index;
            this.data = data;
        }
    }
    
    /// <summary>
    /// Two short fields, key then shift.
    /// </summary>
    public class IiSwitchRotaryXEvents_OnKeyDownEvent {
        
        public short key;
        
        public short shift;
        
        public IiSwitchRotaryXEvents_OnKeyDownEvent(short key, short shift) {
            this.key = key;
            this.shift = shift;
        }
    }
    
    public class IiSwitchRotaryXEvents_OnKeyPressEvent {
        
        public short key;
        
        public IiSwitchRotaryXEvents_OnKeyPressEvent(short key) {
            this.key = key;
        }
    }
    
    public class IiSwitchRotaryXEvents_OnKeyUpEvent {
        
        public short key;
        
        public short shift;
        
        public IiSwitchRotaryXEvents_OnKeyUpEvent(short key, short shift) {
            this.key = key;
            this.shift = shift;
        }
    }
    
    /// <summary>
    /// Button, shift, x and y in constructor order.
    /// </summary>
    public class IiSwitchRotaryXEvents_OnMouseDownEvent {
        
        public short button;
        
        public short shift;
        
        public int x;
        
        public int y;
        
        public IiSwitchRotaryXEvents_OnMouseDownEvent(short button, short shift, int x, int y) {
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }
    
    /// <summary>
    /// No button field; shift leads.
    /// </summary>
    public class IiSwitchRotaryXEvents_OnMouseMoveEvent {
        
        public short shift;
        
        public int x;
        
        public int y;
        
        public IiSwitchRotaryXEvents_OnMouseMoveEvent(short shift, int x, int y) {
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }
    
    public class IiSwitchRotaryXEvents_OnMouseUpEvent {
        
        public short button;
        
        public short shift;
        
        public int x;
        
        public int y;
        
        public IiSwitchRotaryXEvents_OnMouseUpEvent(short button, short shift, int x, int y) {
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }
    
    /// <summary>
    /// Index only.
    /// </summary>
    public class IiSwitchRotaryXEvents_OnNewOPCDataEvent {
        
        public int index;
        
        public IiSwitchRotaryXEvents_OnNewOPCDataEvent(int index) {
            this.index = index;
        }
    }
    
    /// <summary>
    /// Index and shared data reference.
    /// </summary>
    public class IiSwitchSliderXEvents_OnBeforeNewOPCDataEvent {
        
        public int index;
        
        public object data;
        
        public IiSwitchSliderXEvents_OnBeforeNewOPCDataEvent(int index, object data) {
            this.index = index;
            this.data = data;
        }
    }
    
    public class IiSwitchSliderXEvents_OnKeyDownEvent {
        
        public short key;
        
        public short shift;
        
        public IiSwitchSliderXEvents_OnKeyDownEvent(short key, short shift) {
            this.key = key;
            this.shift = shift;
        }
    }
    
    /// <summary>
    /// The key is the only field.
    /// </summary>
    public class IiSwitchSliderXEvents_OnKeyPressEvent {
        
        public short key;
        
        public IiSwitchSliderXEvents_OnKeyPressEvent(short key) {
            this.key = key;
        }
    }
    
    public class IiSwitchSliderXEvents_OnKeyUpEvent {
        
        public short key;
        
        public short shift;
        
        public IiSwitchSliderXEvents_OnKeyUpEvent(short key, short shift) {
            this.key = key;
            this.shift = shift;
        }
    }
    
    /// <summary>
    /// Coordinates stored without clamping, as in every mouse class here.
    /// </summary>
    public class IiSwitchSliderXEvents_OnMouseDownEvent {
        
        public short button;
        
        public short shift;
        
        public int x;
        
        public int y;
        
        public IiSwitchSliderXEvents_OnMouseDownEvent(short button, short shift, int x, int y) {
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }
    
    public class IiSwitchSliderXEvents_OnMouseMoveEvent {
        
        public short shift;
        
        public int x;
        
        public int y;
        
        public IiSwitchSliderXEvents_OnMouseMoveEvent(short shift, int x, int y) {
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }
    
    public class IiSwitchSliderXEvents_OnMouseUpEvent {
        
        public short button;
        
        public short shift;
        
        public int x;
        
        public int y;
        
        public IiSwitchSliderXEvents_OnMouseUpEvent(short button, short shift, int x, int y) {
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }
    
    /// <summary>
    /// Index only.
    /// </summary>
    public class IiSwitchSliderXEvents_OnNewOPCDataEvent {
        
        public int index;
        
        public IiSwitchSliderXEvents_OnNewOPCDataEvent(int index) {
            this.index = index;
        }
    }
    
    /// <summary>
    /// Index and data, copied as given.
    /// </summary>
    public class IiSwitchToggleXEvents_OnBeforeNewOPCDataEvent {
        
        public int index;
        
        public object data;
        
        public IiSwitchToggleXEvents_OnBeforeNewOPCDataEvent(int index, object data) {
            this.index = index;
            this.data = data;
        }
    }
    
    /// <summary>
    /// Key then shift.
    /// </summary>
    public class IiSwitchToggleXEvents_OnKeyDownEvent {
        
        public short key;
        
        public short shift;
        
        public IiSwitchToggleXEvents_OnKeyDownEvent(short key, short shift) {
            this.key = key;
            this.shift = shift;
        }
    }
    
    public class IiSwitchToggleXEvents_OnKeyPressEvent {
        
        public short key;
        
        public IiSwitchToggleXEvents_OnKeyPressEvent(short key) {
            this.key = key;
        }
    }
    
    public class IiSwitchToggleXEvents_OnKeyUpEvent {
        
        public short key;
        
        public short shift;
        
        public IiSwitchToggleXEvents_OnKeyUpEvent(short key, short shift) {
            this.key = key;
            this.shift = shift;
        }
    }
    
    /// <summary>
    /// Button and shift share a type, so their order must be kept by hand.
    /// </summary>
    public class IiSwitchToggleXEvents_OnMouseDownEvent {
        
        public short button;
        
        public short shift;
        
        public int x;
        
        public int y;
        
        public IiSwitchToggleXEvents_OnMouseDownEvent(short button, short shift, int x, int y) {
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }
    
    public class IiSwitchToggleXEvents_OnMouseMoveEvent {
        
        public short shift;
        
        public int x;
        
        public int y;
        
        public IiSwitchToggleXEvents_OnMouseMoveEvent(short shift, int x, int y) {
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }
    
    public class IiSwitchToggleXEvents_OnMouseUpEvent {
        
        public short button;
        
        public short shift;
        
        public int x;
        
        public int y;
        
        public IiSwitchToggleXEvents_OnMouseUpEvent(short button, short shift, int x, int y) {
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }
    
    /// <summary>
    /// Index only.
    /// </summary>
    public class IiSwitchToggleXEvents_OnNewOPCDataEvent {
        
        public int index;
        
        public IiSwitchToggleXEvents_OnNewOPCDataEvent(int index) {
            this.index = index;
        }
    }
    
}

namespace isDigitalLibrary {
    
    /// <summary>
    /// This group lives in namespace isDigitalLibrary rather than AxisDigitalLibrary, so code using
    /// the switch panel classes needs that namespace imported or qualified.
    /// </summary>
    public class IiSwitchPanelXEvents_OnBeforeNewOPCDataEvent {
        
        public int index;
        
        public object data;
        
        public IiSwitchPanelXEvents_OnBeforeNewOPCDataEvent(int index, object data) {
            this.index = index;
            this.data = data;
        }
    }
    
    /// <summary>
    /// Key and shift, both short, in the same order as the other key classes.
    /// </summary>
    public class IiSwitchPanelXEvents_OnKeyDownEvent {
        
        public short key;
        
        public short shift;
        
        public IiSwitchPanelXEvents_OnKeyDownEvent(short key, short shift) {
            this.key = key;
            this.shift = shift;
        }
    }
    
    /// <summary>
    /// A single short key.
    /// </summary>
    public class IiSwitchPanelXEvents_OnKeyPressEvent {
        
        public short key;
        
        public IiSwitchPanelXEvents_OnKeyPressEvent(short key) {
            this.key = key;
        }
    }
    
    public class IiSwitchPanelXEvents_OnKeyUpEvent {
        
        public short key;
        
        public short shift;
        
        public IiSwitchPanelXEvents_OnKeyUpEvent(short key, short shift) {
            this.key = key;
            this.shift = shift;
        }
    }
    
    /// <summary>
    /// Button, shift, x, y, all writable after construction.
    /// </summary>
    public class IiSwitchPanelXEvents_OnMouseDownEvent {
        
        public short button;
        
        public short shift;
        
        public int x;
        
        public int y;
        
        public IiSwitchPanelXEvents_OnMouseDownEvent(short button, short shift, int x, int y) {
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }
    
    /// <summary>
    /// Shift and position only.
    /// </summary>
    public class IiSwitchPanelXEvents_OnMouseMoveEvent {
        
        public short shift;
        
        public int x;
        
        public int y;
        
        public IiSwitchPanelXEvents_OnMouseMoveEvent(short shift, int x, int y) {
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }
    
    public class IiSwitchPanelXEvents_OnMouseUpEvent {
        
        public short button;
        
        public short shift;
        
        public int x;
        
        public int y;
        
        public IiSwitchPanelXEvents_OnMouseUpEvent(short button, short shift, int x, int y) {
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }
    
    /// <summary>
    /// The last class holds only an index, stored unchanged by its constructor.
    /// </summary>
    public class IiSwitchPanelXEvents_OnNewOPCDataEvent {
        
        public int index;
        
        public IiSwitchPanelXEvents_OnNewOPCDataEvent(int index) {
            this.index = index;
        }
    }
    
}
