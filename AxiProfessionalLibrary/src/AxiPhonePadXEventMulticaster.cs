/*
 * Connects a callback interface from the iProfessionalLibrary namespace to .NET events on an
 * AxiPhonePadX control. Small argument classes hold each callback's parameters in public fields.
 * The multicaster implements the interface: for each callback it builds the matching argument
 * object and passes it, with the parent control as sender, to that control's RaiseOn method. For
 * parameters passed by ref, it reads the field back after the call, so a handler's change reaches
 * the original caller.
 */
namespace AxiProfessionalLibrary
{


    /// <summary>
    /// Fields are public and writable so handlers can change them. Of the two, only key is read
    /// back by the multicaster.
    /// </summary>
    public class IiPhonePadXEvents_OnKeyUpEvent
    {
        public short key;
        public short shift;
        public IiPhonePadXEvents_OnKeyUpEvent(short key, short shift)
        {
            this.key = key;
            this.shift = shift;
        }
    } //IiPhonePadXEvents_OnKeyUpEvent

    public class IiPhonePadXEvents_OnKeyDownEvent
    {
        public short key;
        public short shift;
        public IiPhonePadXEvents_OnKeyDownEvent(short key, short shift)
        {
            this.key = key;
            this.shift = shift;
        }
    } //IiPhonePadXEvents_OnKeyDownEvent

    public class IiPhonePadXEvents_OnKeyPressEvent
    {
        public short key;
        public IiPhonePadXEvents_OnKeyPressEvent(short key)
        {
            this.key = key;
        }
    } //IiPhonePadXEvents_OnKeyPressEvent

    /// <summary>
    /// A handler may put a different object into data. The multicaster copies it into the caller's
    /// ref argument, so the caller sees that object instead of the one it passed in.
    /// </summary>
    public class IiPhonePadXEvents_OnBeforeNewOPCDataEvent
    {
        public int index;
        public object data;
        public IiPhonePadXEvents_OnBeforeNewOPCDataEvent(int index, object data)
        {
            this.index = index;
            this.data = data;
        }
    } //IiPhonePadXEvents_OnBeforeNewOPCDataEvent

    public class IiPhonePadXEvents_OnNewOPCDataEvent
    {
        public int index;
        public IiPhonePadXEvents_OnNewOPCDataEvent(int index)
        {
            this.index = index;
        }
    } //IiPhonePadXEvents_OnNewOPCDataEvent


    public class IiPhonePadXEvents_OnMouseMoveEvent
    {
        public short shift;
        public int x;
        public int y;
        public IiPhonePadXEvents_OnMouseMoveEvent(short shift, int x, int y)
        {
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    } //IiPhonePadXEvents_OnMouseMoveEvent

    public class IiPhonePadXEvents_OnKeyClickEvent
    {
        public int keyCode;
        public short aChar;
        public IiPhonePadXEvents_OnKeyClickEvent(int keyCode, short aChar)
        {
            this.keyCode = keyCode;
            this.aChar = aChar;
        }
    } //IiPhonePadXEvents_OnKeyClickEvent

    public class AxiPhonePadXEventMulticaster : iProfessionalLibrary.IiPhonePadXEvents
    {
        /// <summary>
        /// The control whose RaiseOn methods receive every callback. It is set once in the
        /// constructor and used as both the target and the sender.
        /// </summary>
        AxiPhonePadX parent;
        public AxiPhonePadXEventMulticaster(AxiPhonePadX parent)
        {
            this.parent = parent;
        }
        /// <summary>
        /// key is ref, so the value in e.key after RaiseOnOnKeyUp returns replaces the caller's
        /// key. For example, if a handler sets e.key from 65 to 0, the caller sees 0. shift is
        /// passed by value, so any handler change to e.shift is dropped.
        /// </summary>
        public virtual void OnKeyUp(ref short key, short shift)
        {
            IiPhonePadXEvents_OnKeyUpEvent e = new IiPhonePadXEvents_OnKeyUpEvent(key, shift);
            this.parent.RaiseOnOnKeyUp(this.parent, e);
            key = e.key;
        }
        /// <summary>
        /// Same copy-back as OnKeyUp: only key returns to the caller.
        /// </summary>
        public virtual void OnKeyDown(ref short key, short shift)
        {
            IiPhonePadXEvents_OnKeyDownEvent e = new IiPhonePadXEvents_OnKeyDownEvent(key, shift);
            this.parent.RaiseOnOnKeyDown(this.parent, e);
            key = e.key;
        }
        /// <summary>
        /// The caller's key becomes whatever e.key holds when the Raise call returns.
        /// </summary>
        public virtual void OnKeyPress(ref short key)
        {
            IiPhonePadXEvents_OnKeyPressEvent e = new IiPhonePadXEvents_OnKeyPressEvent(key);
            this.parent.RaiseOnOnKeyPress(this.parent, e);
            key = e.key;
        }
        public virtual void OnBeforeNewOPCData(int index,ref object data)
        {
            // data is copied in here and copied back after the Raise call, which makes the ref
            // argument two-way.
            IiPhonePadXEvents_OnBeforeNewOPCDataEvent e = new IiPhonePadXEvents_OnBeforeNewOPCDataEvent(index,data);
            this.parent.RaiseOnOnBeforeNewOPCData(this.parent, e);
            data = e.data;
        }
        /// <summary>
        /// No ref parameter, so nothing is copied back from e.
        /// </summary>
        public virtual void OnNewOPCData(int index)
        {
            IiPhonePadXEvents_OnNewOPCDataEvent e = new IiPhonePadXEvents_OnNewOPCDataEvent(index);
            this.parent.RaiseOnOnNewOPCData(this.parent, e);
        }
        public virtual void OnMouseUp(short button, short shift, int x, int y)
        {
            IiPhonePadXEvents_OnMouseUpEvent e = new IiPhonePadXEvents_OnMouseUpEvent(button, shift, x, y);
            this.parent.RaiseOnOnMouseUp(this.parent, e);
        }
        public virtual void OnMouseMove(short shift, int x, int y)
        {
            IiPhonePadXEvents_OnMouseMoveEvent e = new IiPhonePadXEvents_OnMouseMoveEvent(shift, x, y);
            this.parent.RaiseOnOnMouseMove(this.parent, e);
        }
        public virtual void OnMouseDown(short button, short shift, int x, int y)
        {
            IiPhonePadXEvents_OnMouseDownEvent e = new IiPhonePadXEvents_OnMouseDownEvent(button, shift, x, y);
            this.parent.RaiseOnOnMouseDown(this.parent, e);
        }
        /// <summary>
        /// Double click and click carry no parameters, so a plain EventArgs is sent.
        /// </summary>
        public virtual void OnDblClick()
        {
            System.EventArgs e = new System.EventArgs();
            this.parent.RaiseOnOnDblClick(this.parent, e);
        }
        public virtual void OnClick()
        {
            System.EventArgs e = new System.EventArgs();
            this.parent.RaiseOnOnClick(this.parent, e);
        }
        /// <summary>
        /// Both values are passed by value, so handler changes to e are not seen by the caller.
        /// </summary>
        public virtual void OnKeyClick(int keyCode, short aChar)
        {
            IiPhonePadXEvents_OnKeyClickEvent e = new IiPhonePadXEvents_OnKeyClickEvent(keyCode, aChar);
            this.parent.RaiseOnOnKeyClick(this.parent, e);
        }
    }
}
