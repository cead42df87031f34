/*
 * Implements the IiObjectCanvasXEvents callback interface and forwards each callback to a matching
 * RaiseOn method on the owning AxiObjectCanvasX. Each callback packs its parameters into a small
 * argument class declared here, or into a plain EventArgs when there are none. It then calls the
 * parent with the parent itself as sender. The parent reference is set once in the constructor and
 * shared by every callback. For the three key callbacks and OnBeforeNewOPCData, the argument
 * object is read again after the raise call, so a handler can change the value the caller gets
 * back.
 */
using iProfessionalLibrary;
using System;
using System.Windows.Forms;

namespace AxiProfessionalLibrary
{
    /// <summary>
    /// Holds the values given to OnMouseMoveObject. The fields are public and writable, but
    /// OnMouseMoveObject never reads them back, so a handler's changes do not reach the caller.
    /// </summary>
    public class IiObjectCanvasXEvents_OnMouseMoveObjectEvent
    {
        public int handle;
        public short shift;
        public double x;
        public double y;

        public IiObjectCanvasXEvents_OnMouseMoveObjectEvent(int handle, short shift, double x, double y)
        {
            this.handle = handle;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }

    /// <summary>
    /// Holds the values given to OnMouseUpObject. Like the other object mouse arguments, its
    /// coordinates are double, and changes made by handlers are not copied back.
    /// </summary>
    public class IiObjectCanvasXEvents_OnMouseUpObjectEvent
    {
        public int handle;
        public short button;
        public short shift;
        public double x;
        public double y;

        public IiObjectCanvasXEvents_OnMouseUpObjectEvent(int handle, short button, short shift, double x, double y)
        {
            this.handle = handle;
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }

    /// <summary>
    /// Holds the values given to OnMouseDownObject. It has the same fields as the mouse-up
    /// arguments, and the same rule that nothing is copied back.
    /// </summary>
    public class IiObjectCanvasXEvents_OnMouseDownObjectEvent
    {
        public int handle;
        public short button;
        public short shift;
        public double x;
        public double y;

        public IiObjectCanvasXEvents_OnMouseDownObjectEvent(int handle, short button, short shift, double x, double y)
        {
            this.handle = handle;
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }

    /// <summary>
    /// Holds only the handle given to OnDblClickObject.
    /// </summary>
    public class IiObjectCanvasXEvents_OnDblClickObjectEvent
    {
        public int handle;

        public IiObjectCanvasXEvents_OnDblClickObjectEvent(int handle)
        {
            this.handle = handle;
        }
    }

    /// <summary>
    /// OnKeyUp copies key back into its ref parameter after raising the event. If a handler sets
    /// key to 0, the caller sees 0 rather than the original code; shift is not copied back.
    /// </summary>
    public class IiObjectCanvasXEvents_OnKeyUpEvent
    {
        public short key;
        public short shift;

        public IiObjectCanvasXEvents_OnKeyUpEvent(short key, short shift)
        {
            this.key = key;
            this.shift = shift;
        }
    }

    /// <summary>
    /// OnKeyDown copies key back after the raise, the same way as for key-up, so handlers can
    /// replace or clear the key.
    /// </summary>
    public class IiObjectCanvasXEvents_OnKeyDownEvent
    {
        public short key;
        public short shift;

        public IiObjectCanvasXEvents_OnKeyDownEvent(short key, short shift)
        {
            this.key = key;
            this.shift = shift;
        }
    }

    /// <summary>
    /// Carries only key, which OnKeyPress copies back into its ref parameter once handlers have
    /// run.
    /// </summary>
    public class IiObjectCanvasXEvents_OnKeyPressEvent
    {
        public short key;

        public IiObjectCanvasXEvents_OnKeyPressEvent(short key)
        {
            this.key = key;
        }
    }

    /// <summary>
    /// OnBeforeNewOPCData copies data back into its ref parameter after the raise. A handler can
    /// therefore substitute another object, including null, before the caller goes on; changes to
    /// index are not returned.
    /// </summary>
    public class IiObjectCanvasXEvents_OnBeforeNewOPCDataEvent
    {
        public int index;
        public object data;

        public IiObjectCanvasXEvents_OnBeforeNewOPCDataEvent(int index, object data)
        {
            this.index = index;
            this.data = data;
        }
    }

    /// <summary>
    /// Holds only the index given to OnNewOPCData; nothing is returned from it.
    /// </summary>
    public class IiObjectCanvasXEvents_OnNewOPCDataEvent
    {
        public int index;

        public IiObjectCanvasXEvents_OnNewOPCDataEvent(int index)
        {
            this.index = index;
        }
    }

    /// <summary>
    /// Holds only the handle given to OnClickObject.
    /// </summary>
    public class IiObjectCanvasXEvents_OnClickObjectEvent
    {
        public int handle;

        public IiObjectCanvasXEvents_OnClickObjectEvent(int handle)
        {
            this.handle = handle;
        }
    }

    /// <summary>
    /// Display mouse arguments carry double coordinates, while the plain mouse arguments further
    /// down carry int x and y.
    /// </summary>
    public class IiObjectCanvasXEvents_OnMouseUpDisplayEvent
    {
        public short button;
        public short shift;
        public double x;
        public double y;

        public IiObjectCanvasXEvents_OnMouseUpDisplayEvent(short button, short shift, double x, double y)
        {
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }

    /// <summary>
    /// Has no button field, because OnMouseMoveDisplay receives only shift and the coordinates.
    /// </summary>
    public class IiObjectCanvasXEvents_OnMouseMoveDisplayEvent
    {
        public short shift;
        public double x;
        public double y;

        public IiObjectCanvasXEvents_OnMouseMoveDisplayEvent(short shift, double x, double y)
        {
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }

    /// <summary>
    /// Has the same fields as the display mouse-up arguments, filled from OnMouseDownDisplay.
    /// </summary>
    public class IiObjectCanvasXEvents_OnMouseDownDisplayEvent
    {
        public short button;
        public short shift;
        public double x;
        public double y;

        public IiObjectCanvasXEvents_OnMouseDownDisplayEvent(short button, short shift, double x, double y)
        {
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }

    /// <summary>
    /// Uses int coordinates, matching the OnMouseUp callback signature, unlike the double
    /// coordinates of the display and object variants.
    /// </summary>
    public class IiObjectCanvasXEvents_OnMouseUpEvent
    {
        public short button;
        public short shift;
        public int x;
        public int y;

        public IiObjectCanvasXEvents_OnMouseUpEvent(short button, short shift, int x, int y)
        {
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }

    /// <summary>
    /// Has no button field, matching OnMouseMove's parameters.
    /// </summary>
    public class IiObjectCanvasXEvents_OnMouseMoveEvent
    {
        public short shift;
        public int x;
        public int y;

        public IiObjectCanvasXEvents_OnMouseMoveEvent(short shift, int x, int y)
        {
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }

    /// <summary>
    /// Filled from OnMouseDown; none of its fields are read back.
    /// </summary>
    public class IiObjectCanvasXEvents_OnMouseDownEvent
    {
        public short button;
        public short shift;
        public int x;
        public int y;

        public IiObjectCanvasXEvents_OnMouseDownEvent(short button, short shift, int x, int y)
        {
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }

    /// <summary>
    /// Each method builds a new argument object per call, so no argument state is kept between
    /// callbacks.
    /// </summary>
    public class AxiObjectCanvasXEventMulticaster : IiObjectCanvasXEvents
    {
        /// <summary>
        /// Assigned only in the constructor and dereferenced by every callback.
        /// </summary>
        private AxiObjectCanvasX parent;

        /// <summary>
        /// The parent is not checked for null here, so a null parent shows up only as a
        /// NullReferenceException at the first callback.
        /// </summary>
        public AxiObjectCanvasXEventMulticaster(AxiObjectCanvasX parent)
        {
            this.parent = parent;
        }

        public virtual void OnMouseMoveObject(int handle, short shift, double x, double y)
        {
            IiObjectCanvasXEvents_OnMouseMoveObjectEvent e = new IiObjectCanvasXEvents_OnMouseMoveObjectEvent(handle, shift, x, y);
            // The parent is passed both as the target of the call and as the sender argument, so
            // handlers see the control rather than this multicaster as the sender.
            parent.RaiseOnOnMouseMoveObject(parent, e);
        }

        public virtual void OnMouseUpObject(int handle, short button, short shift, double x, double y)
        {
            IiObjectCanvasXEvents_OnMouseUpObjectEvent e = new IiObjectCanvasXEvents_OnMouseUpObjectEvent(handle, button, shift, x, y);
            parent.RaiseOnOnMouseUpObject(parent, e);
        }

        public virtual void OnMouseDownObject(int handle, short button, short shift, double x, double y)
        {
            IiObjectCanvasXEvents_OnMouseDownObjectEvent e = new IiObjectCanvasXEvents_OnMouseDownObjectEvent(handle, button, shift, x, y);
            parent.RaiseOnOnMouseDownObject(parent, e);
        }

        public virtual void OnDblClickObject(int handle)
        {
            IiObjectCanvasXEvents_OnDblClickObjectEvent e = new IiObjectCanvasXEvents_OnDblClickObjectEvent(handle);
            parent.RaiseOnOnDblClickObject(parent, e);
        }

        public virtual void OnKeyUp(ref short key, short shift)
        {
            IiObjectCanvasXEvents_OnKeyUpEvent e = new IiObjectCanvasXEvents_OnKeyUpEvent(key, shift);
            parent.RaiseOnOnKeyUp(parent, e);
            // This runs after the raise so that any handler's assignment to e.key is what the
            // caller receives; if it were moved before the raise, handler changes would be lost.
            key = e.key;
        }

        public virtual void OnKeyDown(ref short key, short shift)
        {
            IiObjectCanvasXEvents_OnKeyDownEvent e = new IiObjectCanvasXEvents_OnKeyDownEvent(key, shift);
            parent.RaiseOnOnKeyDown(parent, e);
            // Returns the key as handlers left it after the raise.
            key = e.key;
        }

        public virtual void OnKeyPress(ref short key)
        {
            IiObjectCanvasXEvents_OnKeyPressEvent e = new IiObjectCanvasXEvents_OnKeyPressEvent(key);
            parent.RaiseOnOnKeyPress(parent, e);
            // Returns the key as handlers left it after the raise.
            key = e.key;
        }

        public virtual void OnBeforeNewOPCData(int index, ref object data)
        {
            IiObjectCanvasXEvents_OnBeforeNewOPCDataEvent e = new IiObjectCanvasXEvents_OnBeforeNewOPCDataEvent(index, data);
            parent.RaiseOnOnBeforeNewOPCData(parent, e);
            // Copying data back after the raise lets handlers replace the object the caller holds.
            data = e.data;
        }

        public virtual void OnNewOPCData(int index)
        {
            IiObjectCanvasXEvents_OnNewOPCDataEvent e = new IiObjectCanvasXEvents_OnNewOPCDataEvent(index);
            // Only index is passed, and nothing is returned.
            parent.RaiseOnOnNewOPCData(parent, e);
        }

        public virtual void OnClickObject(int handle)
        {
            IiObjectCanvasXEvents_OnClickObjectEvent e = new IiObjectCanvasXEvents_OnClickObjectEvent(handle);
            parent.RaiseOnOnClickObject(parent, e);
        }

        public virtual void OnMouseUpDisplay(short button, short shift, double x, double y)
        {
            IiObjectCanvasXEvents_OnMouseUpDisplayEvent e = new IiObjectCanvasXEvents_OnMouseUpDisplayEvent(button, shift, x, y);
            parent.RaiseOnOnMouseUpDisplay(parent, e);
        }

        public virtual void OnMouseMoveDisplay(short shift, double x, double y)
        {
            IiObjectCanvasXEvents_OnMouseMoveDisplayEvent e = new IiObjectCanvasXEvents_OnMouseMoveDisplayEvent(shift, x, y);
            parent.RaiseOnOnMouseMoveDisplay(parent, e);
        }

        public virtual void OnMouseDownDisplay(short button, short shift, double x, double y)
        {
            IiObjectCanvasXEvents_OnMouseDownDisplayEvent e = new IiObjectCanvasXEvents_OnMouseDownDisplayEvent(button, shift, x, y);
            parent.RaiseOnOnMouseDownDisplay(parent, e);
        }

        public virtual void OnMouseUp(short button, short shift, int x, int y)
        {
            IiObjectCanvasXEvents_OnMouseUpEvent e = new IiObjectCanvasXEvents_OnMouseUpEvent(button, shift, x, y);
            parent.RaiseOnOnMouseUp(parent, e);
        }

        public virtual void OnMouseMove(short shift, int x, int y)
        {
            IiObjectCanvasXEvents_OnMouseMoveEvent e = new IiObjectCanvasXEvents_OnMouseMoveEvent(shift, x, y);
            parent.RaiseOnOnMouseMove(parent, e);
        }

        public virtual void OnMouseDown(short button, short shift, int x, int y)
        {
            IiObjectCanvasXEvents_OnMouseDownEvent e = new IiObjectCanvasXEvents_OnMouseDownEvent(button, shift, x, y);
            parent.RaiseOnOnMouseDown(parent, e);
        }

        public virtual void OnDblClick()
        {
            // OnDblClick has no parameters, so a fresh plain EventArgs is raised.
            EventArgs e = new EventArgs();
            parent.RaiseOnOnDblClick(parent, e);
        }

        public virtual void OnClick()
        {
            // OnClick likewise has no parameters and raises a new plain EventArgs.
            EventArgs e = new EventArgs();
            parent.RaiseOnOnClick(parent, e);
        }
    }
}
