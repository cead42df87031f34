/*
 * Bridges the thermometer control's event callbacks to .NET events on its wrapper. The multicaster
 * implements the isAnalogLibrary.IiThermometerXEvents callback interface. For each callback it
 * packs the arguments into one of the small argument classes, or into a plain System.EventArgs
 * when there are none, and passes them to the matching RaiseOnOn method of the AxiThermometerX it
 * was built with, using that wrapper as the sender. Where the callback has a ref parameter, the
 * value is read back from the argument object after the raise call returns, so a handler that
 * assigns the field changes what the caller receives.
 */
namespace AxisAnalogLibrary
{
    /// <summary>
    /// Provides a type-safe event argument for the OnKeyUp Event event.
    /// </summary>
    public class IiThermometerXEvents_OnKeyUpEvent
    {
        /// <summary>
        /// Public mutable field: OnKeyUp copies key back into its ref parameter after handlers run,
        /// so assigning it here replaces the key the caller sees.
        /// </summary>
        public short key;
        /// <summary>
        /// Informational only, because the callback receives shift by value and nothing reads this
        /// field back.
        /// </summary>
        public short shift;
        public IiThermometerXEvents_OnKeyUpEvent(short key, short shift)
        {
            this.key = key;
            this.shift = shift;
        }
    }
    /// <summary>
    /// Provides a type-safe event argument for the OnKeyDown Event event.
    /// </summary>
    public class IiThermometerXEvents_OnKeyDownEvent
    {
        public short key;
        public short shift;
        public IiThermometerXEvents_OnKeyDownEvent(short key, short shift)
        {
            this.key = key;
            this.shift = shift;
        }
    }
    /// <summary>
    /// Provides a type-safe event argument for the OnKeyPress Event event.
    /// </summary>
    public class IiThermometerXEvents_OnKeyPressEvent
    {
        /// <summary>
        /// Handlers may overwrite this; OnKeyPress writes it back through its ref parameter.
        /// </summary>
        public short key;
        public IiThermometerXEvents_OnKeyPressEvent(short key)
        {
            this.key = key;
        }
    }
    /// <summary>
    /// Provides a type-safe event argument for the OnBeforeNewOPCData Event event.
    /// </summary>
    public class IiThermometerXEvents_OnBeforeNewOPCDataEvent
    {
        public int index;
        /// <summary>
        /// Handlers may replace this object before it reaches the caller, because
        /// OnBeforeNewOPCData assigns it to the ref data parameter after raising the event.
        /// </summary>
        public object data;
        public IiThermometerXEvents_OnBeforeNewOPCDataEvent(int index, object data)
        {
            this.index = index;
            this.data = data;
        }
    }
    /// <summary>
    /// Provides a type-safe event argument for the OnNewOPCData Event event.
    /// </summary>
    public class IiThermometerXEvents_OnNewOPCDataEvent
    {
        public int index;
        public IiThermometerXEvents_OnNewOPCDataEvent(int index)
        {
            this.index = index;
        }
    }
    /// <summary>
    /// Provides a type-safe event argument for the OnCustomizeTickLabel Event event.
    /// </summary>
    public class IiThermometerXEvents_OnCustomizeTickLabelEvent
    {
        public int index;
        /// <summary>
        /// Handlers may set their own label text here; OnCustomizeTickLabel writes the final value
        /// back into the caller's ref string.
        /// </summary>
        public string displayText;
        public IiThermometerXEvents_OnCustomizeTickLabelEvent(int index, string displayText)
        {
            this.index = index;
            this.displayText = displayText;
        }
    }
    /// <summary>
    /// Provides a type-safe event argument for the OnPositionUnderLimit Event event.
    /// </summary>
    public class IiThermometerXEvents_OnPositionUnderLimitEvent
    {
        /// <summary>
        /// Identifies which limit was crossed; nothing is passed back to the caller.
        /// </summary>
        public int limitIndex;
        public IiThermometerXEvents_OnPositionUnderLimitEvent(int limitIndex)
        {
            this.limitIndex = limitIndex;
        }
    }
    /// <summary>
    /// Provides a type-safe event argument for the OnPositionOverLimit Event event.
    /// </summary>
    public class IiThermometerXEvents_OnPositionOverLimitEvent
    {
        public int limitIndex;
        public IiThermometerXEvents_OnPositionOverLimitEvent(int limitIndex)
        {
            this.limitIndex = limitIndex;
        }
    }
    /// <summary>
    /// Provides a type-safe event argument for the OnMouseMove Event event.
    /// </summary>
    public class IiThermometerXEvents_OnMouseMoveEvent
    {
        public short shift;
        public int x;
        public int y;
        public IiThermometerXEvents_OnMouseMoveEvent(short shift, int x, int y)
        {
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }
    public class AxiThermometerXEventMulticaster
        :
            isAnalogLibrary.IiThermometerXEvents
    {
        /// <summary>
        /// Target of every raise call and also the sender reported to handlers, so it must be
        /// non-null before any callback arrives.
        /// </summary>
        private AxisAnalogLibrary.AxiThermometerX parent;
        public AxiThermometerXEventMulticaster(AxisAnalogLibrary.AxiThermometerX parent)
        {
            this.parent = parent;
        }
        /// <summary>
        /// For example, key 65 arrives; if a handler sets e.key to 0, the caller sees 0, and if no
        /// handler changes it, 65 is written back unchanged.
        /// </summary>
        public virtual void OnKeyUp(ref short key, short shift)
        {
            IiThermometerXEvents_OnKeyUpEvent e = new IiThermometerXEvents_OnKeyUpEvent(key, shift);
            parent.RaiseOnOnKeyUp(parent, e);
            // Must run after the raise call, otherwise handler changes to e.key would be lost.
            key = e.key;
        }
        public virtual void OnKeyDown(ref short key, short shift)
        {
            IiThermometerXEvents_OnKeyDownEvent e = new IiThermometerXEvents_OnKeyDownEvent(key, shift);
            parent.RaiseOnOnKeyDown(parent, e);
            // Same read-back as OnKeyUp; only key, not shift, flows back.
            key = e.key;
        }
        public virtual void OnKeyPress(ref short key)
        {
            IiThermometerXEvents_OnKeyPressEvent e = new IiThermometerXEvents_OnKeyPressEvent(key);
            parent.RaiseOnOnKeyPress(parent, e);
            key = e.key;
        }
        /// <summary>
        /// The current data object is handed to handlers first and whatever e.data holds afterwards
        /// becomes the caller's value.
        /// </summary>
        public virtual void OnBeforeNewOPCData(int index, ref object data)
        {
            IiThermometerXEvents_OnBeforeNewOPCDataEvent e = new IiThermometerXEvents_OnBeforeNewOPCDataEvent(index, data);
            parent.RaiseOnOnBeforeNewOPCData(parent, e);
            data = e.data;
        }
        /// <summary>
        /// No ref parameters, so the argument object is created inline and not kept after the raise
        /// call.
        /// </summary>
        public virtual void OnNewOPCData(int index)
        {
            parent.RaiseOnOnNewOPCData(parent, new IiThermometerXEvents_OnNewOPCDataEvent(index));
        }
        public virtual void OnCustomizeTickLabel(int index, ref string displayText)
        {
            IiThermometerXEvents_OnCustomizeTickLabelEvent e = new IiThermometerXEvents_OnCustomizeTickLabelEvent(index, displayText);
            parent.RaiseOnOnCustomizeTickLabel(parent, e);
            // Copies the possibly rewritten label text back to the caller.
            displayText = e.displayText;
        }
        public virtual void OnPositionUnderLimit(int limitIndex)
        {
            parent.RaiseOnOnPositionUnderLimit(parent, new IiThermometerXEvents_OnPositionUnderLimitEvent(limitIndex));
        }
        public virtual void OnPositionOverLimit(int limitIndex)
        {
            parent.RaiseOnOnPositionOverLimit(parent, new IiThermometerXEvents_OnPositionOverLimitEvent(limitIndex));
        }
        /// <summary>
        /// Callbacks with no arguments forward a fresh System.EventArgs rather than a dedicated
        /// argument class.
        /// </summary>
        public virtual void OnPositionUnderMin()
        {
            parent.RaiseOnOnPositionUnderMin(parent, new System.EventArgs());
        }
        public virtual void OnPositionOverMax()
        {
            parent.RaiseOnOnPositionOverMax(parent, new System.EventArgs());
        }
        /// <summary>
        /// Mouse up and down also carry the button code, unlike mouse move, which has only shift
        /// and coordinates.
        /// </summary>
        public virtual void OnMouseUp(short button, short shift, int x, int y)
        {
            parent.RaiseOnOnMouseUp(parent, new IiThermometerXEvents_OnMouseUpEvent(button, shift, x, y));
        }
        public virtual void OnMouseMove(short shift, int x, int y)
        {
            parent.RaiseOnOnMouseMove(parent, new IiThermometerXEvents_OnMouseMoveEvent(shift, x, y));
        }
        public virtual void OnMouseDown(short button, short shift, int x, int y)
        {
            parent.RaiseOnOnMouseDown(parent, new IiThermometerXEvents_OnMouseDownEvent(button, shift, x, y));
        }
        public virtual void OnDblClick()
        {
            parent.RaiseOnOnDblClick(parent, new System.EventArgs());
        }
        public virtual void OnClick()
        {
            parent.RaiseOnOnClick(parent, new System.EventArgs());
        }
        public virtual void OnCurrentMinChange()
        {
            parent.RaiseOnOnCurrentMinChange(parent, new System.EventArgs());
        }
        public virtual void OnCurrentMaxChange()
        {
            parent.RaiseOnOnCurrentMaxChange(parent, new System.EventArgs());
        }
        public virtual void OnPositionChange()
        {
            // Plain notification: no arguments and nothing returned to the caller.
            parent.RaiseOnOnPositionChange(parent, new System.EventArgs());
        }
    }
}
