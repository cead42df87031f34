/*
 * Nine sink classes receive event callbacks from a control and forward each to the wrapper object
 * they were built with, so that wrapper can raise it as a .NET event. Every callback follows one
 * path: wrap the raw arguments in a new event-args object, call the matching RaiseOn method on the
 * stored parent with the parent itself as sender, and, where a parameter is passed by ref, copy
 * the event-args field back into that parameter once the raise call returns. The parent reference,
 * set once in the constructor, is the only state a sink holds.
 */
namespace AxiProfessionalLibrary
{
    /// <summary>
    /// Implements the compass event interface by forwarding each callback to an AxiCompassX; unlike
    /// the other sinks here, it also carries a tick-label hook whose string argument round-trips
    /// through the event-args object.
    /// </summary>
    public class AxiCompassXEventMulticaster : iProfessionalLibrary.IiCompassXEvents
    {
        /// <summary>
        /// Assigned only by the constructor and never checked, so a sink built with a null parent
        /// throws NullReferenceException on its first callback.
        /// </summary>
        private AxiCompassX parent;

        /// <summary>
        /// A sink is bound to exactly one wrapper for its whole life; there is no way to rebind it
        /// after construction.
        /// </summary>
        public AxiCompassXEventMulticaster(AxiCompassX parent)
        {
            this.parent = parent;
        }

        /// <summary>
        /// Click carries no data, so a plain EventArgs is built; the sender passed on is the
        /// wrapper, not this sink, which keeps handlers unaware of the sink class.
        /// </summary>
        public virtual void OnClick()
        {
            System.EventArgs e = new System.EventArgs();
            this.parent.RaiseOnOnClick(this.parent, e);
        }

        public virtual void OnDblClick()
        {
            System.EventArgs e = new System.EventArgs();
            this.parent.RaiseOnOnDblClick(this.parent, e);
        }

        /// <summary>
        /// Button and shift arrive as short and the coordinates as int; all four are handed to the
        /// event-args constructor in the same order they were received, with no conversion or range
        /// check.
        /// </summary>
        public virtual void OnMouseDown(short button, short shift, int x, int y)
        {
            IiCompassXEvents_OnMouseDownEvent e = new IiCompassXEvents_OnMouseDownEvent(button, shift, x, y);
            this.parent.RaiseOnOnMouseDown(this.parent, e);
        }

        /// <summary>
        /// Mouse move has no button argument, so its event-args type takes only shift and the two
        /// coordinates.
        /// </summary>
        public virtual void OnMouseMove(short shift, int x, int y)
        {
            IiCompassXEvents_OnMouseMoveEvent e = new IiCompassXEvents_OnMouseMoveEvent(shift, x, y);
            this.parent.RaiseOnOnMouseMove(this.parent, e);
        }

        public virtual void OnMouseUp(short button, short shift, int x, int y)
        {
            IiCompassXEvents_OnMouseUpEvent e = new IiCompassXEvents_OnMouseUpEvent(button, shift, x, y);
            this.parent.RaiseOnOnMouseUp(this.parent, e);
        }

        /// <summary>
        /// The current label text goes into the event-args object before the raise, so handlers see
        /// the text the control proposed for tick number index.
        /// </summary>
        public virtual void OnCustomizeTickLabel(int index, ref string displayText)
        {
            IiCompassXEvents_OnCustomizeTickLabelEvent e = new IiCompassXEvents_OnCustomizeTickLabelEvent(index, displayText);
            this.parent.RaiseOnOnCustomizeTickLabel(this.parent, e);
            // Whatever e.displayText holds when the raise call returns is written back to the
            // caller's ref string; for example, if "10" goes in and e.displayText reads "N"
            // afterwards, the control receives "N", and if nothing changed it, the original text
            // comes back unchanged.
            displayText = e.displayText;
        }

        /// <summary>
        /// Only the index is passed on; no data value travels with this notification.
        /// </summary>
        public virtual void OnNewOPCData(int index)
        {
            IiCompassXEvents_OnNewOPCDataEvent e = new IiCompassXEvents_OnNewOPCDataEvent(index);
            this.parent.RaiseOnOnNewOPCData(this.parent, e);
        }

        /// <summary>
        /// Runs the same round-trip as the tick-label hook, but for an untyped object: the incoming
        /// data is stored in e.data, the event is raised, and e.data is copied back.
        /// </summary>
        public virtual void OnBeforeNewOPCData(int index, ref object data)
        {
            IiCompassXEvents_OnBeforeNewOPCDataEvent e = new IiCompassXEvents_OnBeforeNewOPCDataEvent(index, data);
            this.parent.RaiseOnOnBeforeNewOPCData(this.parent, e);
            // This copy-back must come after the raise call; moving it above would return the
            // original value and discard any replacement made during the raise.
            data = e.data;
        }

        /// <summary>
        /// The key code travels by ref, so the value the caller ends up with is whatever e.key
        /// holds after raising; for example, 65 in and 0 in e.key afterwards yields 0 back.
        /// </summary>
        public virtual void OnKeyPress(ref short key)
        {
            IiCompassXEvents_OnKeyPressEvent e = new IiCompassXEvents_OnKeyPressEvent(key);
            this.parent.RaiseOnOnKeyPress(this.parent, e);
            key = e.key;
        }

        /// <summary>
        /// Only key is a ref parameter; shift is passed by value, so it is handed to the event but
        /// never written back.
        /// </summary>
        public virtual void OnKeyDown(ref short key, short shift)
        {
            IiCompassXEvents_OnKeyDownEvent e = new IiCompassXEvents_OnKeyDownEvent(key, shift);
            this.parent.RaiseOnOnKeyDown(this.parent, e);
            key = e.key;
        }

        /// <summary>
        /// Same ordering as key down: build args from key and shift, raise, then copy e.key back
        /// into the caller's key.
        /// </summary>
        public virtual void OnKeyUp(ref short key, short shift)
        {
            IiCompassXEvents_OnKeyUpEvent e = new IiCompassXEvents_OnKeyUpEvent(key, shift);
            this.parent.RaiseOnOnKeyUp(this.parent, e);
            key = e.key;
        }
    }

    /// <summary>
    /// Sink for AxiImageDisplayX with the same forwarding pattern; its two data callbacks are
    /// declared ahead of the mouse and key ones, which has no effect on behaviour since each method
    /// stands alone.
    /// </summary>
    public class AxiImageDisplayXEventMulticaster : iProfessionalLibrary.IiImageDisplayXEvents
    {
        /// <summary>
        /// Typed as AxiImageDisplayX, so this sink can only forward to that wrapper's RaiseOn
        /// methods.
        /// </summary>
        private AxiImageDisplayX parent;

        public AxiImageDisplayXEventMulticaster(AxiImageDisplayX parent)
        {
            this.parent = parent;
        }

        /// <summary>
        /// Builds the image-display flavour of the new-data args from the index alone and raises it
        /// on the parent.
        /// </summary>
        public virtual void OnNewOPCData(int index)
        {
            IiImageDisplayXEvents_OnNewOPCDataEvent e = new IiImageDisplayXEvents_OnNewOPCDataEvent(index);
            this.parent.RaiseOnOnNewOPCData(this.parent, e);
        }

        /// <summary>
        /// The data object is wrapped, raised, and then read back from e.data; a handler that
        /// replaces e.data changes what the control continues with.
        /// </summary>
        public virtual void OnBeforeNewOPCData(int index, ref object data)
        {
            IiImageDisplayXEvents_OnBeforeNewOPCDataEvent e = new IiImageDisplayXEvents_OnBeforeNewOPCDataEvent(index, data);
            this.parent.RaiseOnOnBeforeNewOPCData(this.parent, e);
            data = e.data;
        }

        public virtual void OnClick()
        {
            System.EventArgs e = new System.EventArgs();
            this.parent.RaiseOnOnClick(this.parent, e);
        }

        public virtual void OnDblClick()
        {
            System.EventArgs e = new System.EventArgs();
            this.parent.RaiseOnOnDblClick(this.parent, e);
        }

        /// <summary>
        /// Mouse arguments pass through untouched; the parent is both the object raising the event
        /// and the sender reported to handlers.
        /// </summary>
        public virtual void OnMouseDown(short button, short shift, int x, int y)
        {
            IiImageDisplayXEvents_OnMouseDownEvent e = new IiImageDisplayXEvents_OnMouseDownEvent(button, shift, x, y);
            this.parent.RaiseOnOnMouseDown(this.parent, e);
        }

        public virtual void OnMouseMove(short shift, int x, int y)
        {
            IiImageDisplayXEvents_OnMouseMoveEvent e = new IiImageDisplayXEvents_OnMouseMoveEvent(shift, x, y);
            this.parent.RaiseOnOnMouseMove(this.parent, e);
        }

        public virtual void OnMouseUp(short button, short shift, int x, int y)
        {
            IiImageDisplayXEvents_OnMouseUpEvent e = new IiImageDisplayXEvents_OnMouseUpEvent(button, shift, x, y);
            this.parent.RaiseOnOnMouseUp(this.parent, e);
        }

        /// <summary>
        /// Key code is copied into e.key, raised, and copied back, so a change to e.key during the
        /// raise replaces the key the caller sees.
        /// </summary>
        public virtual void OnKeyPress(ref short key)
        {
            IiImageDisplayXEvents_OnKeyPressEvent e = new IiImageDisplayXEvents_OnKeyPressEvent(key);
            this.parent.RaiseOnOnKeyPress(this.parent, e);
            key = e.key;
        }

        public virtual void OnKeyDown(ref short key, short shift)
        {
            IiImageDisplayXEvents_OnKeyDownEvent e = new IiImageDisplayXEvents_OnKeyDownEvent(key, shift);
            this.parent.RaiseOnOnKeyDown(this.parent, e);
            key = e.key;
        }

        /// <summary>
        /// Key up copies only e.key back; the shift state given to the event is not returned to the
        /// caller.
        /// </summary>
        public virtual void OnKeyUp(ref short key, short shift)
        {
            IiImageDisplayXEvents_OnKeyUpEvent e = new IiImageDisplayXEvents_OnKeyUpEvent(key, shift);
            this.parent.RaiseOnOnKeyUp(this.parent, e);
            key = e.key;
        }
    }

    /// <summary>
    /// Sink for AxiLedArrowX; besides the mouse, key and data callbacks it forwards a parameterless
    /// change notification.
    /// </summary>
    public class AxiLedArrowXEventMulticaster : iProfessionalLibrary.IiLedArrowXEvents
    {
        /// <summary>
        /// Held for the sink's lifetime and used as both target and sender in every forwarded call.
        /// </summary>
        private AxiLedArrowX parent;

        public AxiLedArrowXEventMulticaster(AxiLedArrowX parent)
        {
            this.parent = parent;
        }

        /// <summary>
        /// The change callback brings no arguments, so an empty EventArgs is raised through
        /// RaiseOnOnChange.
        /// </summary>
        public virtual void OnChange()
        {
            System.EventArgs e = new System.EventArgs();
            this.parent.RaiseOnOnChange(this.parent, e);
        }

        public virtual void OnClick()
        {
            System.EventArgs e = new System.EventArgs();
            this.parent.RaiseOnOnClick(this.parent, e);
        }

        public virtual void OnDblClick()
        {
            System.EventArgs e = new System.EventArgs();
            this.parent.RaiseOnOnDblClick(this.parent, e);
        }

        public virtual void OnMouseDown(short button, short shift, int x, int y)
        {
            IiLedArrowXEvents_OnMouseDownEvent e = new IiLedArrowXEvents_OnMouseDownEvent(button, shift, x, y);
            this.parent.RaiseOnOnMouseDown(this.parent, e);
        }

        /// <summary>
        /// Shift and coordinates are passed on in received order; no button value exists for this
        /// callback.
        /// </summary>
        public virtual void OnMouseMove(short shift, int x, int y)
        {
            IiLedArrowXEvents_OnMouseMoveEvent e = new IiLedArrowXEvents_OnMouseMoveEvent(shift, x, y);
            this.parent.RaiseOnOnMouseMove(this.parent, e);
        }

        public virtual void OnMouseUp(short button, short shift, int x, int y)
        {
            IiLedArrowXEvents_OnMouseUpEvent e = new IiLedArrowXEvents_OnMouseUpEvent(button, shift, x, y);
            this.parent.RaiseOnOnMouseUp(this.parent, e);
        }

        public virtual void OnNewOPCData(int index)
        {
            IiLedArrowXEvents_OnNewOPCDataEvent e = new IiLedArrowXEvents_OnNewOPCDataEvent(index);
            this.parent.RaiseOnOnNewOPCData(this.parent, e);
        }

        /// <summary>
        /// Same by-ref data round-trip: e.data starts as the incoming object and its value after
        /// raising is written back to data.
        /// </summary>
        public virtual void OnBeforeNewOPCData(int index, ref object data)
        {
            IiLedArrowXEvents_OnBeforeNewOPCDataEvent e = new IiLedArrowXEvents_OnBeforeNewOPCDataEvent(index, data);
            this.parent.RaiseOnOnBeforeNewOPCData(this.parent, e);
            data = e.data;
        }

        /// <summary>
        /// Returns e.key to the caller once the raise completes, so whatever value it then holds is
        /// what the caller receives.
        /// </summary>
        public virtual void OnKeyPress(ref short key)
        {
            IiLedArrowXEvents_OnKeyPressEvent e = new IiLedArrowXEvents_OnKeyPressEvent(key);
            this.parent.RaiseOnOnKeyPress(this.parent, e);
            key = e.key;
        }

        public virtual void OnKeyDown(ref short key, short shift)
        {
            IiLedArrowXEvents_OnKeyDownEvent e = new IiLedArrowXEvents_OnKeyDownEvent(key, shift);
            this.parent.RaiseOnOnKeyDown(this.parent, e);
            key = e.key;
        }

        public virtual void OnKeyUp(ref short key, short shift)
        {
            IiLedArrowXEvents_OnKeyUpEvent e = new IiLedArrowXEvents_OnKeyUpEvent(key, shift);
            this.parent.RaiseOnOnKeyUp(this.parent, e);
            key = e.key;
        }
    }

    /// <summary>
    /// Sink for AxiMotorX; like the image-display sink, it lists its data callbacks first, and each
    /// callback is forwarded independently.
    /// </summary>
    public class AxiMotorXEventMulticaster : iProfessionalLibrary.IiMotorXEvents
    {
        /// <summary>
        /// Motor wrapper that receives every forwarded event; set once by the constructor.
        /// </summary>
        private AxiMotorX parent;

        public AxiMotorXEventMulticaster(AxiMotorX parent)
        {
            this.parent = parent;
        }

        public virtual void OnNewOPCData(int index)
        {
            IiMotorXEvents_OnNewOPCDataEvent e = new IiMotorXEvents_OnNewOPCDataEvent(index);
            this.parent.RaiseOnOnNewOPCData(this.parent, e);
        }

        /// <summary>
        /// The incoming data object is handed to the event before raising, and whatever e.data
        /// refers to afterwards replaces the caller's value, including null if that is what it then
        /// holds.
        /// </summary>
        public virtual void OnBeforeNewOPCData(int index, ref object data)
        {
            IiMotorXEvents_OnBeforeNewOPCDataEvent e = new IiMotorXEvents_OnBeforeNewOPCDataEvent(index, data);
            this.parent.RaiseOnOnBeforeNewOPCData(this.parent, e);
            data = e.data;
        }

        public virtual void OnClick()
        {
            System.EventArgs e = new System.EventArgs();
            this.parent.RaiseOnOnClick(this.parent, e);
        }

        public virtual void OnDblClick()
        {
            System.EventArgs e = new System.EventArgs();
            this.parent.RaiseOnOnDblClick(this.parent, e);
        }

        public virtual void OnMouseDown(short button, short shift, int x, int y)
        {
            IiMotorXEvents_OnMouseDownEvent e = new IiMotorXEvents_OnMouseDownEvent(button, shift, x, y);
            this.parent.RaiseOnOnMouseDown(this.parent, e);
        }

        public virtual void OnMouseMove(short shift, int x, int y)
        {
            IiMotorXEvents_OnMouseMoveEvent e = new IiMotorXEvents_OnMouseMoveEvent(shift, x, y);
            this.parent.RaiseOnOnMouseMove(this.parent, e);
        }

        public virtual void OnMouseUp(short button, short shift, int x, int y)
        {
            IiMotorXEvents_OnMouseUpEvent e = new IiMotorXEvents_OnMouseUpEvent(button, shift, x, y);
            this.parent.RaiseOnOnMouseUp(this.parent, e);
        }

        /// <summary>
        /// Key press round-trips one short: key in, raise, e.key back out.
        /// </summary>
        public virtual void OnKeyPress(ref short key)
        {
            IiMotorXEvents_OnKeyPressEvent e = new IiMotorXEvents_OnKeyPressEvent(key);
            this.parent.RaiseOnOnKeyPress(this.parent, e);
            key = e.key;
        }

        public virtual void OnKeyDown(ref short key, short shift)
        {
            IiMotorXEvents_OnKeyDownEvent e = new IiMotorXEvents_OnKeyDownEvent(key, shift);
            this.parent.RaiseOnOnKeyDown(this.parent, e);
            key = e.key;
        }

        /// <summary>
        /// Builds args from key and shift, raises on the motor wrapper, then returns e.key through
        /// the ref parameter.
        /// </summary>
        public virtual void OnKeyUp(ref short key, short shift)
        {
            IiMotorXEvents_OnKeyUpEvent e = new IiMotorXEvents_OnKeyUpEvent(key, shift);
            this.parent.RaiseOnOnKeyUp(this.parent, e);
            key = e.key;
        }
    }

    /// <summary>
    /// Sink for AxiPercentBarX that forwards the same mouse, data and key callbacks as the others.
    /// </summary>
    public class AxiPercentBarXEventMulticaster : iProfessionalLibrary.IiPercentBarXEvents
    {
        /// <summary>
        /// Percent-bar wrapper that owns the RaiseOn methods this sink calls.
        /// </summary>
        private AxiPercentBarX parent;

        public AxiPercentBarXEventMulticaster(AxiPercentBarX parent)
        {
            this.parent = parent;
        }

        public virtual void OnClick()
        {
            System.EventArgs e = new System.EventArgs();
            this.parent.RaiseOnOnClick(this.parent, e);
        }

        public virtual void OnDblClick()
        {
            System.EventArgs e = new System.EventArgs();
            this.parent.RaiseOnOnDblClick(this.parent, e);
        }

        public virtual void OnMouseDown(short button, short shift, int x, int y)
        {
            IiPercentBarXEvents_OnMouseDownEvent e = new IiPercentBarXEvents_OnMouseDownEvent(button, shift, x, y);
            this.parent.RaiseOnOnMouseDown(this.parent, e);
        }

        public virtual void OnMouseMove(short shift, int x, int y)
        {
            IiPercentBarXEvents_OnMouseMoveEvent e = new IiPercentBarXEvents_OnMouseMoveEvent(shift, x, y);
            this.parent.RaiseOnOnMouseMove(this.parent, e);
        }

        public virtual void OnMouseUp(short button, short shift, int x, int y)
        {
            IiPercentBarXEvents_OnMouseUpEvent e = new IiPercentBarXEvents_OnMouseUpEvent(button, shift, x, y);
            this.parent.RaiseOnOnMouseUp(this.parent, e);
        }

        /// <summary>
        /// Notification only: the index goes into the args and nothing is copied back afterwards.
        /// </summary>
        public virtual void OnNewOPCData(int index)
        {
            IiPercentBarXEvents_OnNewOPCDataEvent e = new IiPercentBarXEvents_OnNewOPCDataEvent(index);
            this.parent.RaiseOnOnNewOPCData(this.parent, e);
        }

        /// <summary>
        /// Data is placed in e.data, the percent-bar event is raised, then e.data is assigned back
        /// to the ref argument in that order.
        /// </summary>
        public virtual void OnBeforeNewOPCData(int index, ref object data)
        {
            IiPercentBarXEvents_OnBeforeNewOPCDataEvent e = new IiPercentBarXEvents_OnBeforeNewOPCDataEvent(index, data);
            this.parent.RaiseOnOnBeforeNewOPCData(this.parent, e);
            data = e.data;
        }

        public virtual void OnKeyPress(ref short key)
        {
            IiPercentBarXEvents_OnKeyPressEvent e = new IiPercentBarXEvents_OnKeyPressEvent(key);
            this.parent.RaiseOnOnKeyPress(this.parent, e);
            key = e.key;
        }

        /// <summary>
        /// Key down returns e.key through the ref key after raising; shift goes one way only.
        /// </summary>
        public virtual void OnKeyDown(ref short key, short shift)
        {
            IiPercentBarXEvents_OnKeyDownEvent e = new IiPercentBarXEvents_OnKeyDownEvent(key, shift);
            this.parent.RaiseOnOnKeyDown(this.parent, e);
            key = e.key;
        }

        public virtual void OnKeyUp(ref short key, short shift)
        {
            IiPercentBarXEvents_OnKeyUpEvent e = new IiPercentBarXEvents_OnKeyUpEvent(key, shift);
            this.parent.RaiseOnOnKeyUp(this.parent, e);
            key = e.key;
        }
    }

    /// <summary>
    /// Sink for AxiPieChartX using the same wrap, raise and copy-back steps for each callback.
    /// </summary>
    public class AxiPieChartXEventMulticaster : iProfessionalLibrary.IiPieChartXEvents
    {
        /// <summary>
        /// Pie-chart wrapper targeted by every forwarded call and reported to handlers as sender.
        /// </summary>
        private AxiPieChartX parent;

        public AxiPieChartXEventMulticaster(AxiPieChartX parent)
        {
            this.parent = parent;
        }

        public virtual void OnClick()
        {
            System.EventArgs e = new System.EventArgs();
            this.parent.RaiseOnOnClick(this.parent, e);
        }

        public virtual void OnDblClick()
        {
            System.EventArgs e = new System.EventArgs();
            this.parent.RaiseOnOnDblClick(this.parent, e);
        }

        public virtual void OnMouseDown(short button, short shift, int x, int y)
        {
            IiPieChartXEvents_OnMouseDownEvent e = new IiPieChartXEvents_OnMouseDownEvent(button, shift, x, y);
            this.parent.RaiseOnOnMouseDown(this.parent, e);
        }

        public virtual void OnMouseMove(short shift, int x, int y)
        {
            IiPieChartXEvents_OnMouseMoveEvent e = new IiPieChartXEvents_OnMouseMoveEvent(shift, x, y);
            this.parent.RaiseOnOnMouseMove(this.parent, e);
        }

        public virtual void OnMouseUp(short button, short shift, int x, int y)
        {
            IiPieChartXEvents_OnMouseUpEvent e = new IiPieChartXEvents_OnMouseUpEvent(button, shift, x, y);
            this.parent.RaiseOnOnMouseUp(this.parent, e);
        }

        public virtual void OnNewOPCData(int index)
        {
            IiPieChartXEvents_OnNewOPCDataEvent e = new IiPieChartXEvents_OnNewOPCDataEvent(index);
            this.parent.RaiseOnOnNewOPCData(this.parent, e);
        }

        /// <summary>
        /// The untyped data value is round-tripped: stored in e.data, raised, then read back, so
        /// the caller gets the post-raise value.
        /// </summary>
        public virtual void OnBeforeNewOPCData(int index, ref object data)
        {
            IiPieChartXEvents_OnBeforeNewOPCDataEvent e = new IiPieChartXEvents_OnBeforeNewOPCDataEvent(index, data);
            this.parent.RaiseOnOnBeforeNewOPCData(this.parent, e);
            data = e.data;
        }

        /// <summary>
        /// Key press passes the key in and writes e.key back after the raise returns.
        /// </summary>
        public virtual void OnKeyPress(ref short key)
        {
            IiPieChartXEvents_OnKeyPressEvent e = new IiPieChartXEvents_OnKeyPressEvent(key);
            this.parent.RaiseOnOnKeyPress(this.parent, e);
            key = e.key;
        }

        public virtual void OnKeyDown(ref short key, short shift)
        {
            IiPieChartXEvents_OnKeyDownEvent e = new IiPieChartXEvents_OnKeyDownEvent(key, shift);
            this.parent.RaiseOnOnKeyDown(this.parent, e);
            key = e.key;
        }

        /// <summary>
        /// Key up follows the same order as key down, with only the key returned to the caller.
        /// </summary>
        public virtual void OnKeyUp(ref short key, short shift)
        {
            IiPieChartXEvents_OnKeyUpEvent e = new IiPieChartXEvents_OnKeyUpEvent(key, shift);
            this.parent.RaiseOnOnKeyUp(this.parent, e);
            key = e.key;
        }
    }

    /// <summary>
    /// Sink for AxiRotationDisplayX with the same callback set and forwarding steps as the
    /// percent-bar and pie-chart sinks.
    /// </summary>
    public class AxiRotationDisplayXEventMulticaster : iProfessionalLibrary.IiRotationDisplayXEvents
    {
        /// <summary>
        /// Rotation-display wrapper set at construction and reused for all callbacks.
        /// </summary>
        private AxiRotationDisplayX parent;

        public AxiRotationDisplayXEventMulticaster(AxiRotationDisplayX parent)
        {
            this.parent = parent;
        }

        public virtual void OnClick()
        {
            System.EventArgs e = new System.EventArgs();
            this.parent.RaiseOnOnClick(this.parent, e);
        }

        public virtual void OnDblClick()
        {
            System.EventArgs e = new System.EventArgs();
            this.parent.RaiseOnOnDblClick(this.parent, e);
        }

        public virtual void OnMouseDown(short button, short shift, int x, int y)
        {
            IiRotationDisplayXEvents_OnMouseDownEvent e = new IiRotationDisplayXEvents_OnMouseDownEvent(button, shift, x, y);
            this.parent.RaiseOnOnMouseDown(this.parent, e);
        }

        public virtual void OnMouseMove(short shift, int x, int y)
        {
            IiRotationDisplayXEvents_OnMouseMoveEvent e = new IiRotationDisplayXEvents_OnMouseMoveEvent(shift, x, y);
            this.parent.RaiseOnOnMouseMove(this.parent, e);
        }

        public virtual void OnMouseUp(short button, short shift, int x, int y)
        {
            IiRotationDisplayXEvents_OnMouseUpEvent e = new IiRotationDisplayXEvents_OnMouseUpEvent(button, shift, x, y);
            this.parent.RaiseOnOnMouseUp(this.parent, e);
        }

        public virtual void OnNewOPCData(int index)
        {
            IiRotationDisplayXEvents_OnNewOPCDataEvent e = new IiRotationDisplayXEvents_OnNewOPCDataEvent(index);
            this.parent.RaiseOnOnNewOPCData(this.parent, e);
        }

        /// <summary>
        /// Stores data in the args, raises on the rotation-display wrapper, then copies e.data back
        /// to the caller.
        /// </summary>
        public virtual void OnBeforeNewOPCData(int index, ref object data)
        {
            IiRotationDisplayXEvents_OnBeforeNewOPCDataEvent e = new IiRotationDisplayXEvents_OnBeforeNewOPCDataEvent(index, data);
            this.parent.RaiseOnOnBeforeNewOPCData(this.parent, e);
            data = e.data;
        }

        /// <summary>
        /// Whatever value e.key holds once the raise returns is copied back into key.
        /// </summary>
        public virtual void OnKeyPress(ref short key)
        {
            IiRotationDisplayXEvents_OnKeyPressEvent e = new IiRotationDisplayXEvents_OnKeyPressEvent(key);
            this.parent.RaiseOnOnKeyPress(this.parent, e);
            key = e.key;
        }

        public virtual void OnKeyDown(ref short key, short shift)
        {
            IiRotationDisplayXEvents_OnKeyDownEvent e = new IiRotationDisplayXEvents_OnKeyDownEvent(key, shift);
            this.parent.RaiseOnOnKeyDown(this.parent, e);
            key = e.key;
        }

        /// <summary>
        /// Key and shift go in; only e.key is written back after raising.
        /// </summary>
        public virtual void OnKeyUp(ref short key, short shift)
        {
            IiRotationDisplayXEvents_OnKeyUpEvent e = new IiRotationDisplayXEvents_OnKeyUpEvent(key, shift);
            this.parent.RaiseOnOnKeyUp(this.parent, e);
            key = e.key;
        }
    }

    /// <summary>
    /// Sink for AxiSlidingScaleX forwarding mouse, data and key callbacks to its wrapper.
    /// </summary>
    public class AxiSlidingScaleXEventMulticaster : iProfessionalLibrary.IiSlidingScaleXEvents
    {
        /// <summary>
        /// Sliding-scale wrapper that raises the forwarded events; never replaced after
        /// construction.
        /// </summary>
        private AxiSlidingScaleX parent;

        public AxiSlidingScaleXEventMulticaster(AxiSlidingScaleX parent)
        {
            this.parent = parent;
        }

        public virtual void OnClick()
        {
            System.EventArgs e = new System.EventArgs();
            this.parent.RaiseOnOnClick(this.parent, e);
        }

        public virtual void OnDblClick()
        {
            System.EventArgs e = new System.EventArgs();
            this.parent.RaiseOnOnDblClick(this.parent, e);
        }

        public virtual void OnMouseDown(short button, short shift, int x, int y)
        {
            IiSlidingScaleXEvents_OnMouseDownEvent e = new IiSlidingScaleXEvents_OnMouseDownEvent(button, shift, x, y);
            this.parent.RaiseOnOnMouseDown(this.parent, e);
        }

        public virtual void OnMouseMove(short shift, int x, int y)
        {
            IiSlidingScaleXEvents_OnMouseMoveEvent e = new IiSlidingScaleXEvents_OnMouseMoveEvent(shift, x, y);
            this.parent.RaiseOnOnMouseMove(this.parent, e);
        }

        public virtual void OnMouseUp(short button, short shift, int x, int y)
        {
            IiSlidingScaleXEvents_OnMouseUpEvent e = new IiSlidingScaleXEvents_OnMouseUpEvent(button, shift, x, y);
            this.parent.RaiseOnOnMouseUp(this.parent, e);
        }

        /// <summary>
        /// Only the index is forwarded for this notification; there is no by-ref value to return.
        /// </summary>
        public virtual void OnNewOPCData(int index)
        {
            IiSlidingScaleXEvents_OnNewOPCDataEvent e = new IiSlidingScaleXEvents_OnNewOPCDataEvent(index);
            this.parent.RaiseOnOnNewOPCData(this.parent, e);
        }

        /// <summary>
        /// The data round-trip here is identical: e.data in, raise, e.data back out to the ref
        /// argument.
        /// </summary>
        public virtual void OnBeforeNewOPCData(int index, ref object data)
        {
            IiSlidingScaleXEvents_OnBeforeNewOPCDataEvent e = new IiSlidingScaleXEvents_OnBeforeNewOPCDataEvent(index, data);
            this.parent.RaiseOnOnBeforeNewOPCData(this.parent, e);
            data = e.data;
        }

        public virtual void OnKeyPress(ref short key)
        {
            IiSlidingScaleXEvents_OnKeyPressEvent e = new IiSlidingScaleXEvents_OnKeyPressEvent(key);
            this.parent.RaiseOnOnKeyPress(this.parent, e);
            key = e.key;
        }

        public virtual void OnKeyDown(ref short key, short shift)
        {
            IiSlidingScaleXEvents_OnKeyDownEvent e = new IiSlidingScaleXEvents_OnKeyDownEvent(key, shift);
            this.parent.RaiseOnOnKeyDown(this.parent, e);
            key = e.key;
        }

        /// <summary>
        /// Key up returns e.key to the caller after the raise; shift is not returned.
        /// </summary>
        public virtual void OnKeyUp(ref short key, short shift)
        {
            IiSlidingScaleXEvents_OnKeyUpEvent e = new IiSlidingScaleXEvents_OnKeyUpEvent(key, shift);
            this.parent.RaiseOnOnKeyUp(this.parent, e);
            key = e.key;
        }
    }

    /// <summary>
    /// Sink for AxiValveX; it is the only class here with two separate parameterless change
    /// callbacks, each routed to its own RaiseOn method.
    /// </summary>
    public class AxiValveXEventMulticaster : iProfessionalLibrary.IiValveXEvents
    {
        /// <summary>
        /// Valve wrapper receiving all forwarded events as both target and sender.
        /// </summary>
        private AxiValveX parent;

        public AxiValveXEventMulticaster(AxiValveX parent)
        {
            this.parent = parent;
        }

        public virtual void OnClick()
        {
            System.EventArgs e = new System.EventArgs();
            this.parent.RaiseOnOnClick(this.parent, e);
        }

        public virtual void OnDblClick()
        {
            System.EventArgs e = new System.EventArgs();
            this.parent.RaiseOnOnDblClick(this.parent, e);
        }

        /// <summary>
        /// Raised through RaiseOnOnChange with an empty EventArgs, kept apart from the user-change
        /// callback below.
        /// </summary>
        public virtual void OnChange()
        {
            System.EventArgs e = new System.EventArgs();
            this.parent.RaiseOnOnChange(this.parent, e);
        }

        /// <summary>
        /// Forwarded to a different raise method, RaiseOnOnChangeUser, so handlers of the two
        /// change events are reached separately.
        /// </summary>
        public virtual void OnChangeUser()
        {
            System.EventArgs e = new System.EventArgs();
            this.parent.RaiseOnOnChangeUser(this.parent, e);
        }

        public virtual void OnNewOPCData(int index)
        {
            IiValveXEvents_OnNewOPCDataEvent e = new IiValveXEvents_OnNewOPCDataEvent(index);
            this.parent.RaiseOnOnNewOPCData(this.parent, e);
        }

        /// <summary>
        /// Valve data round-trip: data into e.data, raise, then e.data back into the ref parameter.
        /// </summary>
        public virtual void OnBeforeNewOPCData(int index, ref object data)
        {
            IiValveXEvents_OnBeforeNewOPCDataEvent e = new IiValveXEvents_OnBeforeNewOPCDataEvent(index, data);
            this.parent.RaiseOnOnBeforeNewOPCData(this.parent, e);
            data = e.data;
        }

        public virtual void OnMouseDown(short button, short shift, int x, int y)
        {
            IiValveXEvents_OnMouseDownEvent e = new IiValveXEvents_OnMouseDownEvent(button, shift, x, y);
            this.parent.RaiseOnOnMouseDown(this.parent, e);
        }

        public virtual void OnMouseMove(short shift, int x, int y)
        {
            IiValveXEvents_OnMouseMoveEvent e = new IiValveXEvents_OnMouseMoveEvent(shift, x, y);
            this.parent.RaiseOnOnMouseMove(this.parent, e);
        }

        public virtual void OnMouseUp(short button, short shift, int x, int y)
        {
            IiValveXEvents_OnMouseUpEvent e = new IiValveXEvents_OnMouseUpEvent(button, shift, x, y);
            this.parent.RaiseOnOnMouseUp(this.parent, e);
        }

        /// <summary>
        /// Key press writes e.key back once the raise call has returned.
        /// </summary>
        public virtual void OnKeyPress(ref short key)
        {
            IiValveXEvents_OnKeyPressEvent e = new IiValveXEvents_OnKeyPressEvent(key);
            this.parent.RaiseOnOnKeyPress(this.parent, e);
            key = e.key;
        }

        public virtual void OnKeyDown(ref short key, short shift)
        {
            IiValveXEvents_OnKeyDownEvent e = new IiValveXEvents_OnKeyDownEvent(key, shift);
            this.parent.RaiseOnOnKeyDown(this.parent, e);
            key = e.key;
        }

        /// <summary>
        /// Key up builds args from key and shift, raises, and copies only e.key back to the caller.
        /// </summary>
        public virtual void OnKeyUp(ref short key, short shift)
        {
            IiValveXEvents_OnKeyUpEvent e = new IiValveXEvents_OnKeyUpEvent(key, shift);
            this.parent.RaiseOnOnKeyUp(this.parent, e);
            key = e.key;
        }
    }
}
