/*
 * Routes IiLabelXEvents callbacks to optional .NET delegates. Each interface method checks its
 * matching public delegate field and calls it with the same arguments, so an event with no
 * delegate assigned is dropped without error. Arguments passed by ref go through by ref, so a
 * delegate's changes reach the COM caller through the [In, Out] marshalling on IiLabelXEvents.
 */
namespace isAnalogLibrary
{
    using System;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    ///Implements the IiLabelXEvents interface and forwards each event to the delegate registered for it.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class IiLabelXEvents_SinkHelper : IiLabelXEvents
    {
        /// <summary>
        /// There is one public delegate field per event, and each is null until outside code
        /// assigns it. Plain assignment replaces any earlier handler, while += on the field
        /// combines them.
        /// </summary>
        public IiLabelXEvents_OnKeyUpEventHandler m_OnKeyUpDelegate;
        public IiLabelXEvents_OnKeyDownEventHandler m_OnKeyDownDelegate;
        public IiLabelXEvents_OnKeyPressEventHandler m_OnKeyPressDelegate;
        public IiLabelXEvents_OnBeforeNewOPCDataEventHandler m_OnBeforeNewOPCDataDelegate;
        public IiLabelXEvents_OnNewOPCDataEventHandler m_OnNewOPCDataDelegate;
        public IiLabelXEvents_OnMouseUpEventHandler m_OnMouseUpDelegate;
        public IiLabelXEvents_OnMouseMoveEventHandler m_OnMouseMoveDelegate;
        public IiLabelXEvents_OnMouseDownEventHandler m_OnMouseDownDelegate;
        public IiLabelXEvents_OnDblClickEventHandler m_OnDblClickDelegate;
        public IiLabelXEvents_OnClickEventHandler m_OnClickDelegate;
        
        /// <summary>
        /// This class sets the field to 0 and never reads it; since it is public, outside code may
        /// store a value here.
        /// </summary>
        public int m_dwCookie = 0;
        
        /// <summary>
        /// Because KeyCode is passed by ref, the delegate can change the key and the new value
        /// returns to the caller.
        /// </summary>
        public void OnKeyUp(ref short KeyCode, short Shift)
        {
            // This check skips the call when no handler is registered, so firing an unhandled
            // event does nothing.
            if (m_OnKeyUpDelegate != null)
                m_OnKeyUpDelegate( ref KeyCode,  Shift);
        }
        
        public void OnKeyDown(ref short KeyCode, short Shift)
        {
            if (m_OnKeyDownDelegate != null)
                m_OnKeyDownDelegate( ref KeyCode,  Shift);
        }
        
        public void OnKeyPress(ref short KeyAscii)
        {
            if (m_OnKeyPressDelegate != null)
                m_OnKeyPressDelegate( ref KeyAscii);
        }
        
        /// <summary>
        /// Value is passed by ref, so a delegate can replace the incoming data before the method
        /// returns; for example, setting Value = 0.0 hands 0.0 back.
        /// </summary>
        public void OnBeforeNewOPCData(int Tag, ref object Value)
        {
            if (m_OnBeforeNewOPCDataDelegate != null)
                m_OnBeforeNewOPCDataDelegate( Tag, ref  Value);
        }
        
        public void OnNewOPCData(int Tag)
        {
            if (m_OnNewOPCDataDelegate != null)
                m_OnNewOPCDataDelegate( Tag);
        }
        
        public void OnMouseUp(short Button, short Shift, int x, int y)
        {
            if (m_OnMouseUpDelegate != null)
                m_OnMouseUpDelegate( Button,  Shift,  x,  y);
        }
        
        public void OnMouseMove(short Button, int Shift, int x)
        {
            if (m_OnMouseMoveDelegate != null)
                m_OnMouseMoveDelegate( Button,  Shift,  x);
        }
        
        public void OnMouseDown(short Button, short Shift, int x, int y)
        {
            if (m_OnMouseDownDelegate != null)
                m_OnMouseDownDelegate( Button,  Shift,  x,  y);
        }
        
        public void OnDblClick()
        {
            if (m_OnDblClickDelegate != null)
                m_OnDblClickDelegate();
        }
        
        public void OnClick()
        {
            if (m_OnClickDelegate != null)
                m_OnClickDelegate();
        }
        
        
        /// <summary>
        /// The constructor is internal, so only code in this assembly can create a sink; the
        /// explicit resets repeat the field defaults.
        /// </summary>
        internal IiLabelXEvents_SinkHelper()
        {
        {
                m_dwCookie = 0;
                m_OnKeyUpDelegate = null;
                m_OnKeyDownDelegate = null;
                m_OnKeyPressDelegate = null;
                m_OnBeforeNewOPCDataDelegate = null;
                m_OnNewOPCDataDelegate = null;
                m_OnMouseUpDelegate = null;
                m_OnMouseMoveDelegate = null;
                m_OnMouseDownDelegate = null;
                m_OnDblClickDelegate = null;
                m_OnClickDelegate = null;
            }
        }
    }
}
