namespace AxisAnalogLibrary
{
    /// <summary>
    /// Provides a type-safe event argument for the OnKeyUp Event event.
    /// </summary>
    public class IiThermometerXEvents_OnKeyUpEvent
    {
        /// <summary>
        /// Handlers may change this field and the new value goes back to the control, while changes
        /// to shift are never passed back.
        /// </summary>
        public short key;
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
        /// <summary>
        /// Changes to index are never passed back to the control. Only data is returned.
        /// </summary>
        public int index;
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
        /// <summary>
        /// Changes to index are never passed back to the control. Only displayText is returned.
        /// </summary>
        public int index;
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
    /// <summary>
    /// Receives the control's COM event callbacks and forwards each one to the parent wrapper,
    /// which raises the matching .NET event. One instance serves one parent, and every callback
    /// passes the parent as the sender.
    /// </summary>
    public class AxiThermometerXEventMulticaster
        :
            isAnalogLibrary.IiThermometerXEvents
    {
        private AxisAnalogLibrary.AxiThermometerX parent;
        public AxiThermometerXEventMulticaster(AxisAnalogLibrary.AxiThermometerX parent)
        {
            this.parent = parent;
        }
        /// <summary>
        /// Handlers run synchronously inside the control's callback, so the returned key is final
        /// once this method exits.
        /// </summary>
        public virtual void OnKeyUp(ref short key, short shift)
        {
            IiThermometerXEvents_OnKeyUpEvent e = new IiThermometerXEvents_OnKeyUpEvent(key, shift);
            parent.RaiseOnOnKeyUp(parent, e);
            // The handler may change e.key, and writing it back into the ref parameter hands the
            // new key code to the control. This write-back must come after the raise call, because
            // values set by handlers are read only at that point.
            key = e.key;
        }
        public virtual void OnKeyDown(ref short key, short shift)
        {
            IiThermometerXEvents_OnKeyDownEvent e = new IiThermometerXEvents_OnKeyDownEvent(key, shift);
            parent.RaiseOnOnKeyDown(parent, e);
            key = e.key;
        }
        public virtual void OnKeyPress(ref short key)
        {
            IiThermometerXEvents_OnKeyPressEvent e = new IiThermometerXEvents_OnKeyPressEvent(key);
            parent.RaiseOnOnKeyPress(parent, e);
            key = e.key;
        }
        /// <summary>
        /// This callback is the only data notification with a ref argument. OnNewOPCData passes
        /// only the index, so handlers cannot change any value there.
        /// </summary>
        public virtual void OnBeforeNewOPCData(int index, ref object data)
        {
            IiThermometerXEvents_OnBeforeNewOPCDataEvent e = new IiThermometerXEvents_OnBeforeNewOPCDataEvent(index, data);
            parent.RaiseOnOnBeforeNewOPCData(parent, e);
            // Handlers may replace e.data before the control applies the incoming data, and the
            // control receives whatever object the handler left here, which may be null.
            data = e.data;
        }
        public virtual void OnNewOPCData(int index)
        {
            IiThermometerXEvents_OnNewOPCDataEvent e = new IiThermometerXEvents_OnNewOPCDataEvent(index);
            parent.RaiseOnOnNewOPCData(parent, e);
        }
        public virtual void OnCustomizeTickLabel(int index, ref string displayText)
        {
            IiThermometerXEvents_OnCustomizeTickLabelEvent e = new IiThermometerXEvents_OnCustomizeTickLabelEvent(index, displayText);
            parent.RaiseOnOnCustomizeTickLabel(parent, e);
            // The control draws the tick label from the string a handler leaves in e.displayText.
            // If no handler changes it, the text the control supplied is passed back unchanged.
            displayText = e.displayText;
        }
        /// <summary>
        /// limitIndex is forwarded as received, with no range check.
        /// </summary>
        public virtual void OnPositionUnderLimit(int limitIndex)
        {
            IiThermometerXEvents_OnPositionUnderLimitEvent e = new IiThermometerXEvents_OnPositionUnderLimitEvent(limitIndex);
            parent.RaiseOnOnPositionUnderLimit(parent, e);
        }
        public virtual void OnPositionOverLimit(int limitIndex)
        {
            IiThermometerXEvents_OnPositionOverLimitEvent e = new IiThermometerXEvents_OnPositionOverLimitEvent(limitIndex);
            parent.RaiseOnOnPositionOverLimit(parent, e);
        }
        /// <summary>
        /// Limit-free notifications carry no data, so a fresh EventArgs is passed and nothing is
        /// returned to the control.
        /// </summary>
        public virtual void OnPositionUnderMin()
        {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnOnPositionUnderMin(parent, e);
        }
        public virtual void OnPositionOverMax()
        {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnOnPositionOverMax(parent, e);
        }
        public virtual void OnMouseUp(short button, short shift, int x, int y)
        {
            IiThermometerXEvents_OnMouseUpEvent e = new IiThermometerXEvents_OnMouseUpEvent(button, shift, x, y);
            parent.RaiseOnOnMouseUp(parent, e);
        }
        public virtual void OnMouseMove(short shift, int x, int y)
        {
            IiThermometerXEvents_OnMouseMoveEvent e = new IiThermometerXEvents_OnMouseMoveEvent(shift, x, y);
            parent.RaiseOnOnMouseMove(parent, e);
        }
        public virtual void OnMouseDown(short button, short shift, int x, int y)
        {
            IiThermometerXEvents_OnMouseDownEvent e = new IiThermometerXEvents_OnMouseDownEvent(button, shift, x, y);
            parent.RaiseOnOnMouseDown(parent, e);
        }
        public virtual void OnDblClick()
        {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnOnDblClick(parent, e);
        }
        public virtual void OnClick()
        {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnOnClick(parent, e);
        }
        public virtual void OnCurrentMinChange()
        {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnOnCurrentMinChange(parent, e);
        }
        public virtual void OnCurrentMaxChange()
        {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnOnCurrentMaxChange(parent, e);
        }
        public virtual void OnPositionChange()
        {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnOnPositionChange(parent, e);
        }
    }
}
