/*
 * Forwards callbacks from the isAnalogLibrary gauge event interface to the AxiAngularGaugeX
 * wrapper. For each callback, AxiAngularGaugeXEventMulticaster packs the arguments into one of the
 * small argument classes declared here, or into a plain EventArgs when there are none. It then
 * passes that object to the matching RaiseOnOn... method on the parent, with the parent as sender.
 * Where a callback takes a ref parameter, the matching field is read back from the argument object
 * after the raise, so handlers can change that value for the caller.
 */
namespace AxisAnalogLibrary
{
    using System;
    using System.Windows.Forms;
    using isAnalogLibrary;

    /// <summary>
    /// Holds the pointer index for a position-change callback; like every argument class here, its
    /// fields are public and writable.
    /// </summary>
    public class IiAngularGaugeXEvents_OnPointerPositionChangedEvent
    {
        
        public int index;

        public IiAngularGaugeXEvents_OnPointerPositionChangedEvent(int index)
        {
            this.index = index;
        }

    }

    public class IiAngularGaugeXEvents_OnClickPointerEvent
    {
        
        public int index;

        public IiAngularGaugeXEvents_OnClickPointerEvent(int index)
        {
            this.index = index;
        }

    }

    /// <summary>
    /// OnKeyUp copies key back to the caller after handlers run, so changing it here changes the
    /// caller's key. Changes to shift are dropped because shift is never copied back.
    /// </summary>
    public class IiAngularGaugeXEvents_OnKeyUpEvent
    {
        
        public short key;
        
        public short shift;

        public IiAngularGaugeXEvents_OnKeyUpEvent(short key, short shift)
        {
            this.key = key;
            this.shift = shift;
        }

    }

    public class IiAngularGaugeXEvents_OnKeyDownEvent
    {
        
        public short key;
        
        public short shift;

        public IiAngularGaugeXEvents_OnKeyDownEvent(short key, short shift)
        {
            this.key = key;
            this.shift = shift;
        }

    }

    /// <summary>
    /// key is the only field and is copied back by OnKeyPress, so a handler can replace the pressed
    /// key.
    /// </summary>
    public class IiAngularGaugeXEvents_OnKeyPressEvent
    {
        
        public short key;

        public IiAngularGaugeXEvents_OnKeyPressEvent(short key)
        {
            this.key = key;
        }

    }

    /// <summary>
    /// data is copied back through OnBeforeNewOPCData's ref parameter, so whatever object a handler
    /// leaves here becomes the caller's data, including null.
    /// </summary>
    public class IiAngularGaugeXEvents_OnBeforeNewOPCDataEvent
    {
        
        public int index;
        
        public object data;

        public IiAngularGaugeXEvents_OnBeforeNewOPCDataEvent(int index, object data)
        {
            this.index = index;
            this.data = data;
        }

    }

    public class IiAngularGaugeXEvents_OnNewOPCDataEvent
    {
        
        public int index;

        public IiAngularGaugeXEvents_OnNewOPCDataEvent(int index)
        {
            this.index = index;
        }

    }

    public class IiAngularGaugeXEvents_OnPositionUnderLimitEvent
    {
        
        public int limitIndex;

        public IiAngularGaugeXEvents_OnPositionUnderLimitEvent(int limitIndex)
        {
            this.limitIndex = limitIndex;
        }

    }

    public class IiAngularGaugeXEvents_OnPositionOverLimitEvent
    {
        
        public int limitIndex;

        public IiAngularGaugeXEvents_OnPositionOverLimitEvent(int limitIndex)
        {
            this.limitIndex = limitIndex;
        }

    }

    /// <summary>
    /// displayText is copied back through OnCustomizeTickLabel's ref parameter, so the string a
    /// handler leaves here becomes the caller's label text.
    /// </summary>
    public class IiAngularGaugeXEvents_OnCustomizeTickLabelEvent
    {
        
        public int index;
        
        public string displayText;

        public IiAngularGaugeXEvents_OnCustomizeTickLabelEvent(int index, string displayText)
        {
            this.index = index;
            this.displayText = displayText;
        }

    }

    public class IiAngularGaugeXEvents_OnMouseMoveEvent
    {
        
        public short shift;
        
        public int x;
        
        public int y;

        public IiAngularGaugeXEvents_OnMouseMoveEvent(short shift, int x, int y)
        {
            this.shift = shift;
            this.x = x;
            this.y = y;
        }

    }

     public class AxiAngularGaugeXEventMulticaster: isAnalogLibrary.IiAngularGaugeXEvents 
     {

        /// <summary>
        /// Receives every raised event and is used with no null check, so a null parent makes the
        /// first callback throw NullReferenceException.
        /// </summary>
        private AxiAngularGaugeX parent;

        public AxiAngularGaugeXEventMulticaster(AxiAngularGaugeX parent)
        {
            this.parent = parent;
        }

        /// <summary>
        /// index passes through unchanged, and nothing returns to the caller because the parameter
        /// is not ref.
        /// </summary>
        public virtual void OnPointerPositionChanged(int index)
        {
                IiAngularGaugeXEvents_OnPointerPositionChangedEvent e = 
                        new IiAngularGaugeXEvents_OnPointerPositionChangedEvent(index);
                parent.RaiseOnOnPointerPositionChanged(parent, e);

        }

        public virtual void OnClickPointer(int index)
        {
                IiAngularGaugeXEvents_OnClickPointerEvent e = 
                        new IiAngularGaugeXEvents_OnClickPointerEvent(index);
                parent.RaiseOnOnClickPointer(parent, e);

        }

        /// <summary>
        /// Example: the caller passes key 65, and a handler sets e.key to 0; the read-back then
        /// writes 0 into key. If no handler touches it, 65 is written back unchanged.
        /// </summary>
        public virtual void OnKeyUp(ref short key, short shift)
        {
                IiAngularGaugeXEvents_OnKeyUpEvent e = 
                        new IiAngularGaugeXEvents_OnKeyUpEvent(key,shift);
                parent.RaiseOnOnKeyUp(parent, e);
                // This read-back must stay after the raise; moving it earlier would discard every
                // handler's edit.
                key = e.key;

        }

        /// <summary>
        /// Same round trip as OnKeyUp: only key returns to the caller, and shift goes one way.
        /// </summary>
        public virtual void OnKeyDown(ref short key, short shift)
        {
                IiAngularGaugeXEvents_OnKeyDownEvent e = 
                        new IiAngularGaugeXEvents_OnKeyDownEvent(key,shift);
                parent.RaiseOnOnKeyDown(parent, e);
                key = e.key;

        }

        /// <summary>
        /// The key is wrapped, handlers may rewrite it, and the result replaces the caller's key.
        /// </summary>
        public virtual void OnKeyPress(ref short key)
        {
                IiAngularGaugeXEvents_OnKeyPressEvent e = 
                        new IiAngularGaugeXEvents_OnKeyPressEvent(key);
                parent.RaiseOnOnKeyPress(parent, e);
                key = e.key;

        }

        /// <summary>
        /// The incoming object is stored on e before raising, so handlers can inspect it as well as
        /// swap it.
        /// </summary>
        public virtual void OnBeforeNewOPCData(int index, ref object data)
        {
                IiAngularGaugeXEvents_OnBeforeNewOPCDataEvent e = 
                        new IiAngularGaugeXEvents_OnBeforeNewOPCDataEvent(index,data);
                parent.RaiseOnOnBeforeNewOPCData(parent, e);
                // The assignment replaces the reference itself; a handler that only mutates the
                // original object changes data without needing this step.
                data = e.data;

        }

        public virtual void OnNewOPCData(int index)
        {
                IiAngularGaugeXEvents_OnNewOPCDataEvent e = 
                        new IiAngularGaugeXEvents_OnNewOPCDataEvent(index);
                parent.RaiseOnOnNewOPCData(parent, e);

        }

        /// <summary>
        /// limitIndex is forwarded as is; this method and OnPositionOverLimit differ only in which
        /// parent event they raise.
        /// </summary>
        public virtual void OnPositionUnderLimit(int limitIndex)
        {
                IiAngularGaugeXEvents_OnPositionUnderLimitEvent e = 
                        new IiAngularGaugeXEvents_OnPositionUnderLimitEvent(limitIndex);
                parent.RaiseOnOnPositionUnderLimit(parent, e);

        }

        public virtual void OnPositionOverLimit(int limitIndex)
        {
                IiAngularGaugeXEvents_OnPositionOverLimitEvent e = 
                        new IiAngularGaugeXEvents_OnPositionOverLimitEvent(limitIndex);
                parent.RaiseOnOnPositionOverLimit(parent, e);

        }

        /// <summary>
        /// Example: if the caller passes index 3 with "50" and a handler sets e.displayText to "50
        /// kPa", the caller receives "50 kPa".
        /// </summary>
        public virtual void OnCustomizeTickLabel(int index, ref string displayText)
        {
                IiAngularGaugeXEvents_OnCustomizeTickLabelEvent e = 
                        new IiAngularGaugeXEvents_OnCustomizeTickLabelEvent(index,displayText);
                parent.RaiseOnOnCustomizeTickLabel(parent, e);
                displayText = e.displayText;

        }

        /// <summary>
        /// With no arguments to carry, a new EventArgs is created on each call rather than using a
        /// custom class.
        /// </summary>
        public virtual void OnPositionUnderMin()
        {

                EventArgs e = new EventArgs();
                parent.RaiseOnOnPositionUnderMin(parent, e);

        }

        public virtual void OnPositionOverMax()
        {

                EventArgs e = new EventArgs();
                parent.RaiseOnOnPositionOverMax(parent, e);

        }

        /// <summary>
        /// Unlike OnMouseMove, this callback also carries the button; all four values are one-way.
        /// </summary>
        public virtual void OnMouseUp(short button, short shift, int x, int y)
        {
                IiAngularGaugeXEvents_OnMouseUpEvent e = 
                        new IiAngularGaugeXEvents_OnMouseUpEvent(button,shift,x,y);
                parent.RaiseOnOnMouseUp(parent, e);

        }

        /// <summary>
        /// Coordinates and shift state go one way only, so handler changes are not returned.
        /// </summary>
        public virtual void OnMouseMove(short shift, int x, int y)
        {
                IiAngularGaugeXEvents_OnMouseMoveEvent e = 
                        new IiAngularGaugeXEvents_OnMouseMoveEvent(shift,x,y);
                parent.RaiseOnOnMouseMove(parent, e);

        }

        public virtual void OnMouseDown(short button, short shift, int x, int y)
        {
                IiAngularGaugeXEvents_OnMouseDownEvent e = 
                        new IiAngularGaugeXEvents_OnMouseDownEvent(button,shift,x,y);
                parent.RaiseOnOnMouseDown(parent, e);

        }

        /// <summary>
        /// Parameterless callbacks such as this one, OnClick and the min, max and position-change
        /// callbacks all follow the same EventArgs pattern.
        /// </summary>
        public virtual void OnDblClick()
        {

                EventArgs e = new EventArgs();
                parent.RaiseOnOnDblClick(parent, e);

        }

        public virtual void OnClick()
        {

                EventArgs e = new EventArgs();
                parent.RaiseOnOnClick(parent, e);

        }

        public virtual void OnCurrentMinChange()
        {

                EventArgs e = new EventArgs();
                parent.RaiseOnOnCurrentMinChange(parent, e);

        }

        public virtual void OnCurrentMaxChange()
        {

                EventArgs e = new EventArgs();
                parent.RaiseOnOnCurrentMaxChange(parent, e);

        }

        /// <summary>
        /// As the last parameterless callback, it sends only the sender and an empty EventArgs;
        /// handlers must query the parent for the new position.
        /// </summary>
        public virtual void OnPositionChange()
        {

                EventArgs e = new EventArgs();
                parent.RaiseOnOnPositionChange(parent, e);

        }

    }

}
