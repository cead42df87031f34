/*
 * Implements the IiLedArrowXEvents callback interface so that each callback is passed on to a
 * matching public delegate field. The helper is created inside this assembly with every field
 * empty, and the code that owns it assigns the handlers it needs. Every callback invokes its
 * delegate only when the field is non-null, and otherwise returns without doing anything.
 * Arguments passed by ref carry any changes a handler makes back to the caller.
 */
namespace iProfessionalLibrary
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// This class can be used for sinking events using delegates instead of
    /// implementing an event interface.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class IiLedArrowXEvents_SinkHelper : IiLedArrowXEvents
    {
        /// <summary>
        /// These are plain public fields rather than events, so assigning one replaces whatever
        /// handler was there before, and a null field silences that callback.
        /// </summary>
        public IiLedArrowXEvents_OnKeyUpEventHandler m_OnKeyUpDelegate;
        public IiLedArrowXEvents_OnKeyDownEventHandler m_OnKeyDownDelegate;
        public IiLedArrowXEvents_OnKeyPressEventHandler m_OnKeyPressDelegate;
        public IiLedArrowXEvents_OnBeforeNewOPCDataEventHandler m_OnBeforeNewOPCDataDelegate;
        public IiLedArrowXEvents_OnNewOPCDataEventHandler m_OnNewOPCDataDelegate;
        public IiLedArrowXEvents_OnMouseUpEventHandler m_OnMouseUpDelegate;
        public IiLedArrowXEvents_OnMouseMoveEventHandler m_OnMouseMoveDelegate;
        public IiLedArrowXEvents_OnMouseDownEventHandler m_OnMouseDownDelegate;
        public IiLedArrowXEvents_OnDblClickEventHandler m_OnDblClickDelegate;
        public IiLedArrowXEvents_OnClickEventHandler m_OnClickDelegate;
        public IiLedArrowXEvents_OnChangeEventHandler m_OnChangeDelegate;

        /// <summary>
        /// Set to zero by the constructor; no code in this class reads or changes it afterwards.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// The key code is passed to the handler by reference, so a value the handler writes
        /// reaches the caller of OnKeyUp; with no handler it comes back unchanged.
        /// </summary>
        public void OnKeyUp(ref short keyCode, short shift)
        {
            if (m_OnKeyUpDelegate != null)
                m_OnKeyUpDelegate(ref keyCode, shift);
        }

        public void OnKeyDown(ref short keyCode, short shift)
        {
            if (m_OnKeyDownDelegate != null)
                m_OnKeyDownDelegate(ref keyCode, shift);
        }

        public void OnKeyPress(ref short keyAscii)
        {
            if (m_OnKeyPressDelegate != null)
                m_OnKeyPressDelegate(ref keyAscii);
        }

        /// <summary>
        /// The handler may replace the data object before the caller continues; without a handler,
        /// data is left as it arrived.
        /// </summary>
        public void OnBeforeNewOPCData(int index, ref object data)
        {
            if (m_OnBeforeNewOPCDataDelegate != null)
                m_OnBeforeNewOPCDataDelegate(index, ref data);
        }

        public void OnNewOPCData(int index)
        {
            if (m_OnNewOPCDataDelegate != null)
                m_OnNewOPCDataDelegate(index);
        }

        public void OnMouseUp(short button, short shift, int x, int y)
        {
            if (m_OnMouseUpDelegate != null)
                m_OnMouseUpDelegate(button, shift, x, y);
        }

        /// <summary>
        /// Unlike OnMouseUp and OnMouseDown, this callback carries no button argument, and its
        /// delegate has the same shape.
        /// </summary>
        public void OnMouseMove(short shift, int x, int y)
        {
            if (m_OnMouseMoveDelegate != null)
                m_OnMouseMoveDelegate(shift, x, y);
        }

        public void OnMouseDown(short button, short shift, int x, int y)
        {
            if (m_OnMouseDownDelegate != null)
                m_OnMouseDownDelegate(button, shift, x, y);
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

        public void OnChange()
        {
            if (m_OnChangeDelegate != null)
                m_OnChangeDelegate();
        }

        /// <summary>
        /// Being internal, the constructor keeps outside code from creating the helper; each
        /// assignment repeats the field's default value.
        /// </summary>
        internal IiLedArrowXEvents_SinkHelper()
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
            m_OnChangeDelegate = null;
        }
    }
}
