/*
 * Relays the integer-output control's event callbacks to its wrapper and declares the handler
 * delegate types for a family of related controls. The control calls the multicaster through the
 * events interface it implements. Each callback packs its arguments into a new event object, or a
 * new EventArgs when there are none, and passes it with the wrapper as sender to the wrapper's
 * matching Raise method. For by-ref arguments, it then copies the object's fields back so the
 * control sees what handlers left there. The only stored state is the wrapper reference, which
 * must be supplied at construction before any callback arrives.
 */
using System;
using isDigitalLibrary;

namespace AxisDigitalLibrary
{
    /// <summary>
    /// Receives the control's COM event calls and forwards each to the parent wrapper's Raise
    /// methods, then writes handler edits back through ref parameters.
    /// </summary>
    public class AxiIntegerOutputXEventMulticaster : isDigitalLibrary.IiIntegerOutputXEvents
    {
        /// <summary>
        /// Every callback dereferences parent, so it must be non-null for the multicaster's whole
        /// lifetime.
        /// </summary>
        private AxiIntegerOutputX parent;
        /// <summary>
        /// Takes the wrapper whose Raise methods receive every event; that same instance is also
        /// what handlers see as sender, not the multicaster itself.
        /// </summary>
        public AxiIntegerOutputXEventMulticaster(AxiIntegerOutputX parent)
        {
            // Stored once and never reassigned, so all callbacks for this multicaster's lifetime
            // go to one wrapper.
            this.parent = parent;
        }

        /// <summary>
        /// Only key is ref; shift goes one way, so a handler changing e.shift has no effect.
        /// </summary>
        public virtual void OnKeyUp(ref short key,short shift)
        {
            // A new event object is built per call, so nothing a handler does to it carries over
            // into the next key event.
            IiIntegerOutputXEvents_OnKeyUpEvent e = new IiIntegerOutputXEvents_OnKeyUpEvent(key, shift);
            // The wrapper is passed as both the target and the sender, so handlers can cast sender
            // back to the wrapper type.
            parent.RaiseOnOnKeyUp(parent, e);
            // Copy-back must follow the raise; with no handlers e.key is unchanged and the control
            // sees the original key.
            key = e.key;
        }

        /// <summary>
        /// Identical in shape to OnKeyUp: key is in-out and shift is input only, so any change to
        /// e.shift is discarded.
        /// </summary>
        public virtual void OnKeyDown(ref short key,short shift)
        {
            // Same pattern as OnKeyUp: a handler may set e.key to remap the key before the control
            // sees it.
            IiIntegerOutputXEvents_OnKeyDownEvent e = new IiIntegerOutputXEvents_OnKeyDownEvent(key, shift);
            // Returns only after the wrapper's Raise call does, so the write-back below sees the
            // final state of e.
            parent.RaiseOnOnKeyDown(parent, e);
            // If a handler throws during the raise, this assignment never runs and the control's
            // key keeps the value it passed in.
            key = e.key;
        }

        /// <summary>
        /// Plain notification; no ref parameters, so the event object is dropped after raising.
        /// </summary>
        public virtual void OnMouseUp(short button,short shift,int x,int y)
        {
            // Argument order here is button, shift, x, y; the event object's constructor must be
            // given them in that same order.
            parent.RaiseOnOnMouseUp(parent, new IiIntegerOutputXEvents_OnMouseUpEvent(button, shift, x, y));
        }

        /// <summary>
        /// Unlike mouse-up and mouse-down there is no button parameter, so handlers of this event
        /// get only shift and the coordinates.
        /// </summary>
        public virtual void OnMouseMove(short shift,int x,int y)
        {
            // Built and passed inline because nothing is read back after the raise.
            parent.RaiseOnOnMouseMove(parent, new IiIntegerOutputXEvents_OnMouseMoveEvent(shift, x, y));
        }

        /// <summary>
        /// As with mouse-up, button, shift and coordinates are passed by value and nothing returns
        /// to the control.
        /// </summary>
        public virtual void OnMouseDown(short button,short shift,int x,int y)
        {
            // Same argument order as OnMouseUp, so the two event objects can be read the same way
            // by handlers.
            parent.RaiseOnOnMouseDown(parent, new IiIntegerOutputXEvents_OnMouseDownEvent(button, shift, x, y));
        }

        /// <summary>
        /// Both newValue and canChange go back to the control; for example a handler setting
        /// canChange false blocks moving from 10 to 20, and setting newValue 15 makes 15 the result
        /// instead.
        /// </summary>
        public virtual void OnBeforeUserChange(int oldValue,ref int newValue,ref bool canChange)
        {
            // oldValue goes in but is never copied back, so only newValue and canChange can carry
            // a handler's decision to the control.
            IiIntegerOutputXEvents_OnBeforeUserChangeEvent e = new IiIntegerOutputXEvents_OnBeforeUserChangeEvent(oldValue, newValue, canChange);
            // The control's pending change waits on this call; the ref values are not updated
            // until the raise returns.
            parent.RaiseOnOnBeforeUserChange(parent, e);
            // Written back even when no handler ran, in which case the values are the ones passed
            // in and the control sees no change.
            newValue = e.newValue;
            // The two write-backs do not depend on each other: a handler that sets canChange false
            // and also edits newValue returns both edits together.
            canChange = e.canChange;
        }

        /// <summary>
        /// Mirrors OnBeforeUserChange but for any change source; the same write-back rules apply.
        /// </summary>
        public virtual void OnBeforeChange(int oldValue,ref int newValue,ref bool canChange)
        {
            // Constructor arguments follow the same order as in OnBeforeUserChange: old value,
            // proposed value, permission flag.
            IiIntegerOutputXEvents_OnBeforeChangeEvent e = new IiIntegerOutputXEvents_OnBeforeChangeEvent(oldValue, newValue, canChange);
            // The event object starts with the control's proposal, so every handler reads the
            // proposal as modified by any handler that ran before it.
            parent.RaiseOnOnBeforeChange(parent, e);
            // Handler results override the control's proposal; with several handlers, the values
            // left by the last to run are used.
            newValue = e.newValue;
            // Example: control proposes 5 to 7 with canChange true; if a handler sets canChange
            // false and leaves newValue, the control gets back 7 and false; if it sets newValue 6
            // instead, the control gets 6 and true.
            canChange = e.canChange;
        }

        /// <summary>
        /// No arguments from the control, so a fresh EventArgs is sent.
        /// </summary>
        public virtual void OnDblClick()
        {
            // A fresh EventArgs per call rather than a shared instance; the argument carries no
            // data either way, only the sender matters.
            parent.RaiseOnOnDblClick(parent, new EventArgs());
        }

        /// <summary>
        /// Same shape as OnDblClick: no arguments in, nothing written back.
        /// </summary>
        public virtual void OnClick()
        {
            // Handlers distinguish click from double-click only by which wrapper event they
            // subscribed to, since the arguments are identical.
            parent.RaiseOnOnClick(parent, new EventArgs());
        }

        /// <summary>
        /// data is an object passed by ref; a handler may replace it entirely, including with null,
        /// and the control receives whatever e.data holds afterwards.
        /// </summary>
        public virtual void OnBeforeNewOPCData(int index,ref object data)
        {
            // index goes in by value; only data is copied back after the raise, so changing
            // e.index in a handler has no effect on the control.
            IiIntegerOutputXEvents_OnBeforeNewOPCDataEvent e = new IiIntegerOutputXEvents_OnBeforeNewOPCDataEvent(index, data);
            // Handlers see data as the object the control sent; the replacement rule in the
            // summary applies to whatever they assign to e.data.
            parent.RaiseOnOnBeforeNewOPCData(parent, e);
            // Must come after the raise so the control gets the handler's replacement rather than
            // the original.
            data = e.data;
        }

        /// <summary>
        /// Raised after data is applied; index identifies the data item and nothing returns.
        /// </summary>
        public virtual void OnNewOPCData(int index)
        {
            // The only callback that wraps a single int in its own event object, the by-value
            // counterpart to OnBeforeNewOPCData's index.
            parent.RaiseOnOnNewOPCData(parent, new IiIntegerOutputXEvents_OnNewOPCDataEvent(index));
        }

        /// <summary>
        /// Carries no old or new value; the event only signals that a change happened, so handlers
        /// must get the value some other way.
        /// </summary>
        public virtual void OnChange()
        {
            // Plain EventArgs like OnClick, so nothing can flow back to the control from this
            // event.
            parent.RaiseOnOnChange(parent, new EventArgs());
        }

        /// <summary>
        /// A handler can swap the character by setting e.key; the control then processes that value
        /// instead.
        /// </summary>
        public virtual void OnKeyPress(ref short key)
        {
            // Unlike the key-up and key-down callbacks there is no shift argument; the event
            // object carries only the key.
            IiIntegerOutputXEvents_OnKeyPressEvent e = new IiIntegerOutputXEvents_OnKeyPressEvent(key);
            // Handlers run in the wrapper's Raise call before the write-back, so the last value
            // they leave in e.key wins.
            parent.RaiseOnOnKeyPress(parent, e);
            // Example: the control passes 97 and a handler sets e.key to 65; the control receives
            // 65, and with no handler it receives 97 back.
            key = e.key;
        }

        /// <summary>
        /// Separate from OnChange; raised with an empty EventArgs and returns nothing.
        /// </summary>
        public virtual void OnChangeUser()
        {
            // Both change notifications are raised the same way; which one the control sends is
            // decided by the control, not by this class.
            parent.RaiseOnOnChangeUser(parent, new EventArgs());
        }
    }
    /// <summary>
    /// Handler delegates for each control's event classes; each takes the sender and that event's
    /// argument object.
    /// </summary>
    public delegate void IiIntegerOutputXEvents_OnBeforeChangeEventHandler(object sender, IiIntegerOutputXEvents_OnBeforeChangeEvent e);
    /// <summary>
    /// The integer-output group has ten delegates, one per event-object callback in the multicaster
    /// above; the four callbacks that send plain EventArgs have no delegate declared here.
    /// </summary>
    public delegate void IiIntegerOutputXEvents_OnBeforeNewOPCDataEventHandler(object sender, IiIntegerOutputXEvents_OnBeforeNewOPCDataEvent e);
    /// <summary>
    /// Handlers of this type may modify e's value and permission fields, which the multicaster
    /// copies back to the control after the raise.
    /// </summary>
    public delegate void IiIntegerOutputXEvents_OnBeforeUserChangeEventHandler(object sender, IiIntegerOutputXEvents_OnBeforeUserChangeEvent e);
    public delegate void IiIntegerOutputXEvents_OnKeyDownEventHandler(object sender, IiIntegerOutputXEvents_OnKeyDownEvent e);
    /// <summary>
    /// The key-press handler receives an event object that has a key and no shift, matching the
    /// multicaster's OnKeyPress.
    /// </summary>
    public delegate void IiIntegerOutputXEvents_OnKeyPressEventHandler(object sender, IiIntegerOutputXEvents_OnKeyPressEvent e);
    public delegate void IiIntegerOutputXEvents_OnKeyUpEventHandler(object sender, IiIntegerOutputXEvents_OnKeyUpEvent e);
    public delegate void IiIntegerOutputXEvents_OnMouseDownEventHandler(object sender, IiIntegerOutputXEvents_OnMouseDownEvent e);
    public delegate void IiIntegerOutputXEvents_OnMouseMoveEventHandler(object sender, IiIntegerOutputXEvents_OnMouseMoveEvent e);
    public delegate void IiIntegerOutputXEvents_OnMouseUpEventHandler(object sender, IiIntegerOutputXEvents_OnMouseUpEvent e);
    /// <summary>
    /// Last integer-output delegate; within each control group the delegates are declared in
    /// alphabetical order of event name.
    /// </summary>
    public delegate void IiIntegerOutputXEvents_OnNewOPCDataEventHandler(object sender, IiIntegerOutputXEvents_OnNewOPCDataEvent e);
    /// <summary>
    /// The LED rectangle group has eight delegates: the two OPC-data events, three key events and
    /// three mouse events, with no before-change delegates.
    /// </summary>
    public delegate void IiLedRectangleXEvents_OnBeforeNewOPCDataEventHandler(object sender, IiLedRectangleXEvents_OnBeforeNewOPCDataEvent e);
    public delegate void IiLedRectangleXEvents_OnKeyDownEventHandler(object sender, IiLedRectangleXEvents_OnKeyDownEvent e);
    public delegate void IiLedRectangleXEvents_OnKeyPressEventHandler(object sender, IiLedRectangleXEvents_OnKeyPressEvent e);
    public delegate void IiLedRectangleXEvents_OnKeyUpEventHandler(object sender, IiLedRectangleXEvents_OnKeyUpEvent e);
    public delegate void IiLedRectangleXEvents_OnMouseDownEventHandler(object sender, IiLedRectangleXEvents_OnMouseDownEvent e);
    public delegate void IiLedRectangleXEvents_OnMouseMoveEventHandler(object sender, IiLedRectangleXEvents_OnMouseMoveEvent e);
    public delegate void IiLedRectangleXEvents_OnMouseUpEventHandler(object sender, IiLedRectangleXEvents_OnMouseUpEvent e);
    public delegate void IiLedRectangleXEvents_OnNewOPCDataEventHandler(object sender, IiLedRectangleXEvents_OnNewOPCDataEvent e);
    /// <summary>
    /// The round LED group repeats the same eight-event set as the rectangle group, each typed to
    /// its own event class.
    /// </summary>
    public delegate void IiLedRoundXEvents_OnBeforeNewOPCDataEventHandler(object sender, IiLedRoundXEvents_OnBeforeNewOPCDataEvent e);
    public delegate void IiLedRoundXEvents_OnKeyDownEventHandler(object sender, IiLedRoundXEvents_OnKeyDownEvent e);
    public delegate void IiLedRoundXEvents_OnKeyPressEventHandler(object sender, IiLedRoundXEvents_OnKeyPressEvent e);
    public delegate void IiLedRoundXEvents_OnKeyUpEventHandler(object sender, IiLedRoundXEvents_OnKeyUpEvent e);
    public delegate void IiLedRoundXEvents_OnMouseDownEventHandler(object sender, IiLedRoundXEvents_OnMouseDownEvent e);
    public delegate void IiLedRoundXEvents_OnMouseMoveEventHandler(object sender, IiLedRoundXEvents_OnMouseMoveEvent e);
    public delegate void IiLedRoundXEvents_OnMouseUpEventHandler(object sender, IiLedRoundXEvents_OnMouseUpEvent e);
    public delegate void IiLedRoundXEvents_OnNewOPCDataEventHandler(object sender, IiLedRoundXEvents_OnNewOPCDataEvent e);
    /// <summary>
    /// The mode combo box group has eleven delegates, the most of any group here, adding the
    /// before-change, before-user-change and before-open events to the common eight.
    /// </summary>
    public delegate void IiModeComboBoxXEvents_OnBeforeChangeEventHandler(object sender, IiModeComboBoxXEvents_OnBeforeChangeEvent e);
    public delegate void IiModeComboBoxXEvents_OnBeforeNewOPCDataEventHandler(object sender, IiModeComboBoxXEvents_OnBeforeNewOPCDataEvent e);
    /// <summary>
    /// OnBeforeOpen appears only in the combo box group; no other control in this file has an
    /// open-related delegate.
    /// </summary>
    public delegate void IiModeComboBoxXEvents_OnBeforeOpenEventHandler(object sender, IiModeComboBoxXEvents_OnBeforeOpenEvent e);
    public delegate void IiModeComboBoxXEvents_OnBeforeUserChangeEventHandler(object sender, IiModeComboBoxXEvents_OnBeforeUserChangeEvent e);
    public delegate void IiModeComboBoxXEvents_OnKeyDownEventHandler(object sender, IiModeComboBoxXEvents_OnKeyDownEvent e);
    public delegate void IiModeComboBoxXEvents_OnKeyPressEventHandler(object sender, IiModeComboBoxXEvents_OnKeyPressEvent e);
    public delegate void IiModeComboBoxXEvents_OnKeyUpEventHandler(object sender, IiModeComboBoxXEvents_OnKeyUpEvent e);
    public delegate void IiModeComboBoxXEvents_OnMouseDownEventHandler(object sender, IiModeComboBoxXEvents_OnMouseDownEvent e);
    public delegate void IiModeComboBoxXEvents_OnMouseMoveEventHandler(object sender, IiModeComboBoxXEvents_OnMouseMoveEvent e);
    public delegate void IiModeComboBoxXEvents_OnMouseUpEventHandler(object sender, IiModeComboBoxXEvents_OnMouseUpEvent e);
    public delegate void IiModeComboBoxXEvents_OnNewOPCDataEventHandler(object sender, IiModeComboBoxXEvents_OnNewOPCDataEvent e);
    /// <summary>
    /// Each seven-segment display group, binary through integer, declares the same eight-event set
    /// as the LED groups.
    /// </summary>
    public delegate void IiSevenSegmentBinaryXEvents_OnBeforeNewOPCDataEventHandler(object sender, IiSevenSegmentBinaryXEvents_OnBeforeNewOPCDataEvent e);
    public delegate void IiSevenSegmentBinaryXEvents_OnKeyDownEventHandler(object sender, IiSevenSegmentBinaryXEvents_OnKeyDownEvent e);
    public delegate void IiSevenSegmentBinaryXEvents_OnKeyPressEventHandler(object sender, IiSevenSegmentBinaryXEvents_OnKeyPressEvent e);
    public delegate void IiSevenSegmentBinaryXEvents_OnKeyUpEventHandler(object sender, IiSevenSegmentBinaryXEvents_OnKeyUpEvent e);
    public delegate void IiSevenSegmentBinaryXEvents_OnMouseDownEventHandler(object sender, IiSevenSegmentBinaryXEvents_OnMouseDownEvent e);
    public delegate void IiSevenSegmentBinaryXEvents_OnMouseMoveEventHandler(object sender, IiSevenSegmentBinaryXEvents_OnMouseMoveEvent e);
    public delegate void IiSevenSegmentBinaryXEvents_OnMouseUpEventHandler(object sender, IiSevenSegmentBinaryXEvents_OnMouseUpEvent e);
    public delegate void IiSevenSegmentBinaryXEvents_OnNewOPCDataEventHandler(object sender, IiSevenSegmentBinaryXEvents_OnNewOPCDataEvent e);
    /// <summary>
    /// The character display group uses the same eight events; its event classes are distinct types
    /// from the binary display's.
    /// </summary>
    public delegate void IiSevenSegmentCharacterXEvents_OnBeforeNewOPCDataEventHandler(object sender, IiSevenSegmentCharacterXEvents_OnBeforeNewOPCDataEvent e);
    public delegate void IiSevenSegmentCharacterXEvents_OnKeyDownEventHandler(object sender, IiSevenSegmentCharacterXEvents_OnKeyDownEvent e);
    public delegate void IiSevenSegmentCharacterXEvents_OnKeyPressEventHandler(object sender, IiSevenSegmentCharacterXEvents_OnKeyPressEvent e);
    public delegate void IiSevenSegmentCharacterXEvents_OnKeyUpEventHandler(object sender, IiSevenSegmentCharacterXEvents_OnKeyUpEvent e);
    public delegate void IiSevenSegmentCharacterXEvents_OnMouseDownEventHandler(object sender, IiSevenSegmentCharacterXEvents_OnMouseDownEvent e);
    public delegate void IiSevenSegmentCharacterXEvents_OnMouseMoveEventHandler(object sender, IiSevenSegmentCharacterXEvents_OnMouseMoveEvent e);
    public delegate void IiSevenSegmentCharacterXEvents_OnMouseUpEventHandler(object sender, IiSevenSegmentCharacterXEvents_OnMouseUpEvent e);
    public delegate void IiSevenSegmentCharacterXEvents_OnNewOPCDataEventHandler(object sender, IiSevenSegmentCharacterXEvents_OnNewOPCDataEvent e);
    /// <summary>
    /// The clock display group again has eight delegates, with the same OPC-data, key and mouse
    /// events as the other displays.
    /// </summary>
    public delegate void IiSevenSegmentClockXEvents_OnBeforeNewOPCDataEventHandler(object sender, IiSevenSegmentClockXEvents_OnBeforeNewOPCDataEvent e);
    public delegate void IiSevenSegmentClockXEvents_OnKeyDownEventHandler(object sender, IiSevenSegmentClockXEvents_OnKeyDownEvent e);
    public delegate void IiSevenSegmentClockXEvents_OnKeyPressEventHandler(object sender, IiSevenSegmentClockXEvents_OnKeyPressEvent e);
    public delegate void IiSevenSegmentClockXEvents_OnKeyUpEventHandler(object sender, IiSevenSegmentClockXEvents_OnKeyUpEvent e);
    public delegate void IiSevenSegmentClockXEvents_OnMouseDownEventHandler(object sender, IiSevenSegmentClockXEvents_OnMouseDownEvent e);
    public delegate void IiSevenSegmentClockXEvents_OnMouseMoveEventHandler(object sender, IiSevenSegmentClockXEvents_OnMouseMoveEvent e);
    public delegate void IiSevenSegmentClockXEvents_OnMouseUpEventHandler(object sender, IiSevenSegmentClockXEvents_OnMouseUpEvent e);
    public delegate void IiSevenSegmentClockXEvents_OnNewOPCDataEventHandler(object sender, IiSevenSegmentClockXEvents_OnNewOPCDataEvent e);
    /// <summary>
    /// The hexadecimal display group keeps the common eight-event set with no before-change events.
    /// </summary>
    public delegate void IiSevenSegmentHexadecimalXEvents_OnBeforeNewOPCDataEventHandler(object sender, IiSevenSegmentHexadecimalXEvents_OnBeforeNewOPCDataEvent e);
    public delegate void IiSevenSegmentHexadecimalXEvents_OnKeyDownEventHandler(object sender, IiSevenSegmentHexadecimalXEvents_OnKeyDownEvent e);
    public delegate void IiSevenSegmentHexadecimalXEvents_OnKeyPressEventHandler(object sender, IiSevenSegmentHexadecimalXEvents_OnKeyPressEvent e);
    public delegate void IiSevenSegmentHexadecimalXEvents_OnKeyUpEventHandler(object sender, IiSevenSegmentHexadecimalXEvents_OnKeyUpEvent e);
    public delegate void IiSevenSegmentHexadecimalXEvents_OnMouseDownEventHandler(object sender, IiSevenSegmentHexadecimalXEvents_OnMouseDownEvent e);
    public delegate void IiSevenSegmentHexadecimalXEvents_OnMouseMoveEventHandler(object sender, IiSevenSegmentHexadecimalXEvents_OnMouseMoveEvent e);
    public delegate void IiSevenSegmentHexadecimalXEvents_OnMouseUpEventHandler(object sender, IiSevenSegmentHexadecimalXEvents_OnMouseUpEvent e);
    public delegate void IiSevenSegmentHexadecimalXEvents_OnNewOPCDataEventHandler(object sender, IiSevenSegmentHexadecimalXEvents_OnNewOPCDataEvent e);
    /// <summary>
    /// The integer seven-segment group differs from the integer-output group above by lacking both
    /// before-change delegates.
    /// </summary>
    public delegate void IiSevenSegmentIntegerXEvents_OnBeforeNewOPCDataEventHandler(object sender, IiSevenSegmentIntegerXEvents_OnBeforeNewOPCDataEvent e);
    public delegate void IiSevenSegmentIntegerXEvents_OnKeyDownEventHandler(object sender, IiSevenSegmentIntegerXEvents_OnKeyDownEvent e);
    public delegate void IiSevenSegmentIntegerXEvents_OnKeyPressEventHandler(object sender, IiSevenSegmentIntegerXEvents_OnKeyPressEvent e);
    public delegate void IiSevenSegmentIntegerXEvents_OnKeyUpEventHandler(object sender, IiSevenSegmentIntegerXEvents_OnKeyUpEvent e);
    public delegate void IiSevenSegmentIntegerXEvents_OnMouseDownEventHandler(object sender, IiSevenSegmentIntegerXEvents_OnMouseDownEvent e);
    public delegate void IiSevenSegmentIntegerXEvents_OnMouseMoveEventHandler(object sender, IiSevenSegmentIntegerXEvents_OnMouseMoveEvent e);
    public delegate void IiSevenSegmentIntegerXEvents_OnMouseUpEventHandler(object sender, IiSevenSegmentIntegerXEvents_OnMouseUpEvent e);
    public delegate void IiSevenSegmentIntegerXEvents_OnNewOPCDataEventHandler(object sender, IiSevenSegmentIntegerXEvents_OnNewOPCDataEvent e);
    /// <summary>
    /// The switch groups, LED through toggle, also declare only the common eight, so none of them
    /// has a before-change delegate here.
    /// </summary>
    public delegate void IiSwitchLedXEvents_OnBeforeNewOPCDataEventHandler(object sender, IiSwitchLedXEvents_OnBeforeNewOPCDataEvent e);
    public delegate void IiSwitchLedXEvents_OnKeyDownEventHandler(object sender, IiSwitchLedXEvents_OnKeyDownEvent e);
    public delegate void IiSwitchLedXEvents_OnKeyPressEventHandler(object sender, IiSwitchLedXEvents_OnKeyPressEvent e);
    public delegate void IiSwitchLedXEvents_OnKeyUpEventHandler(object sender, IiSwitchLedXEvents_OnKeyUpEvent e);
    public delegate void IiSwitchLedXEvents_OnMouseDownEventHandler(object sender, IiSwitchLedXEvents_OnMouseDownEvent e);
    public delegate void IiSwitchLedXEvents_OnMouseMoveEventHandler(object sender, IiSwitchLedXEvents_OnMouseMoveEvent e);
    public delegate void IiSwitchLedXEvents_OnMouseUpEventHandler(object sender, IiSwitchLedXEvents_OnMouseUpEvent e);
    public delegate void IiSwitchLedXEvents_OnNewOPCDataEventHandler(object sender, IiSwitchLedXEvents_OnNewOPCDataEvent e);
    /// <summary>
    /// The panel group keeps the alphabetical order used by every group, starting with the
    /// before-new-OPC-data delegate.
    /// </summary>
    public delegate void IiSwitchPanelXEvents_OnBeforeNewOPCDataEventHandler(object sender, IiSwitchPanelXEvents_OnBeforeNewOPCDataEvent e);
    public delegate void IiSwitchPanelXEvents_OnKeyDownEventHandler(object sender, IiSwitchPanelXEvents_OnKeyDownEvent e);
    public delegate void IiSwitchPanelXEvents_OnKeyPressEventHandler(object sender, IiSwitchPanelXEvents_OnKeyPressEvent e);
    public delegate void IiSwitchPanelXEvents_OnKeyUpEventHandler(object sender, IiSwitchPanelXEvents_OnKeyUpEvent e);
    public delegate void IiSwitchPanelXEvents_OnMouseDownEventHandler(object sender, IiSwitchPanelXEvents_OnMouseDownEvent e);
    public delegate void IiSwitchPanelXEvents_OnMouseMoveEventHandler(object sender, IiSwitchPanelXEvents_OnMouseMoveEvent e);
    public delegate void IiSwitchPanelXEvents_OnMouseUpEventHandler(object sender, IiSwitchPanelXEvents_OnMouseUpEvent e);
    public delegate void IiSwitchPanelXEvents_OnNewOPCDataEventHandler(object sender, IiSwitchPanelXEvents_OnNewOPCDataEvent e);
    /// <summary>
    /// The rotary switch group has the same eight delegates as the other switch groups.
    /// </summary>
    public delegate void IiSwitchRotaryXEvents_OnBeforeNewOPCDataEventHandler(object sender, IiSwitchRotaryXEvents_OnBeforeNewOPCDataEvent e);
    public delegate void IiSwitchRotaryXEvents_OnKeyDownEventHandler(object sender, IiSwitchRotaryXEvents_OnKeyDownEvent e);
    public delegate void IiSwitchRotaryXEvents_OnKeyPressEventHandler(object sender, IiSwitchRotaryXEvents_OnKeyPressEvent e);
    public delegate void IiSwitchRotaryXEvents_OnKeyUpEventHandler(object sender, IiSwitchRotaryXEvents_OnKeyUpEvent e);
    public delegate void IiSwitchRotaryXEvents_OnMouseDownEventHandler(object sender, IiSwitchRotaryXEvents_OnMouseDownEvent e);
    public delegate void IiSwitchRotaryXEvents_OnMouseMoveEventHandler(object sender, IiSwitchRotaryXEvents_OnMouseMoveEvent e);
    public delegate void IiSwitchRotaryXEvents_OnMouseUpEventHandler(object sender, IiSwitchRotaryXEvents_OnMouseUpEvent e);
    public delegate void IiSwitchRotaryXEvents_OnNewOPCDataEventHandler(object sender, IiSwitchRotaryXEvents_OnNewOPCDataEvent e);
    /// <summary>
    /// The slider group follows the same pattern: the two OPC-data delegates bracket the key and
    /// mouse delegates.
    /// </summary>
    public delegate void IiSwitchSliderXEvents_OnBeforeNewOPCDataEventHandler(object sender, IiSwitchSliderXEvents_OnBeforeNewOPCDataEvent e);
    public delegate void IiSwitchSliderXEvents_OnKeyDownEventHandler(object sender, IiSwitchSliderXEvents_OnKeyDownEvent e);
    public delegate void IiSwitchSliderXEvents_OnKeyPressEventHandler(object sender, IiSwitchSliderXEvents_OnKeyPressEvent e);
    public delegate void IiSwitchSliderXEvents_OnKeyUpEventHandler(object sender, IiSwitchSliderXEvents_OnKeyUpEvent e);
    public delegate void IiSwitchSliderXEvents_OnMouseDownEventHandler(object sender, IiSwitchSliderXEvents_OnMouseDownEvent e);
    public delegate void IiSwitchSliderXEvents_OnMouseMoveEventHandler(object sender, IiSwitchSliderXEvents_OnMouseMoveEvent e);
    public delegate void IiSwitchSliderXEvents_OnMouseUpEventHandler(object sender, IiSwitchSliderXEvents_OnMouseUpEvent e);
    public delegate void IiSwitchSliderXEvents_OnNewOPCDataEventHandler(object sender, IiSwitchSliderXEvents_OnNewOPCDataEvent e);
    /// <summary>
    /// The toggle group is the last group; its eight delegates mirror those of the other switches.
    /// </summary>
    public delegate void IiSwitchToggleXEvents_OnBeforeNewOPCDataEventHandler(object sender, IiSwitchToggleXEvents_OnBeforeNewOPCDataEvent e);
    public delegate void IiSwitchToggleXEvents_OnKeyDownEventHandler(object sender, IiSwitchToggleXEvents_OnKeyDownEvent e);
    public delegate void IiSwitchToggleXEvents_OnKeyPressEventHandler(object sender, IiSwitchToggleXEvents_OnKeyPressEvent e);
    public delegate void IiSwitchToggleXEvents_OnKeyUpEventHandler(object sender, IiSwitchToggleXEvents_OnKeyUpEvent e);
    public delegate void IiSwitchToggleXEvents_OnMouseDownEventHandler(object sender, IiSwitchToggleXEvents_OnMouseDownEvent e);
    public delegate void IiSwitchToggleXEvents_OnMouseMoveEventHandler(object sender, IiSwitchToggleXEvents_OnMouseMoveEvent e);
    public delegate void IiSwitchToggleXEvents_OnMouseUpEventHandler(object sender, IiSwitchToggleXEvents_OnMouseUpEvent e);
    /// <summary>
    /// Closes the toggle group; each delegate in every group has the same two-parameter form of
    /// sender and that event's argument object.
    /// </summary>
    public delegate void IiSwitchToggleXEvents_OnNewOPCDataEventHandler(object sender, IiSwitchToggleXEvents_OnNewOPCDataEvent e);
}
