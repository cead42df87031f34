/*
 * Receives calls from a COM event source for the slider event interface and forwards each one to
 * the delegate field of the same name when that field is set. A method whose field is null does
 * nothing, so one sink can implement the whole interface while serving only the events that have a
 * delegate. m_dwCookie holds a number assigned by whoever advises the sink.
 */
namespace isDigitalLibrary
{
    /// <summary>
    /// ClassInterfaceType.None means no class interface is generated, so COM callers reach this
    /// object only through the interfaces it implements.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class IiSwitchSliderXEvents_SinkHelper : IiSwitchSliderXEvents
    {
        public IiSwitchSliderXEvents_OnPositionChangeFinishedEventHandler m_OnPositionChangeFinishedDelegate;
        public IiSwitchSliderXEvents_OnBeforeNewOPCDataEventHandler m_OnBeforeNewOPCDataDelegate;
        public IiSwitchSliderXEvents_OnNewOPCDataEventHandler m_OnNewOPCDataDelegate;
        public IiSwitchSliderXEvents_OnPositionChangeUserEventHandler m_OnPositionChangeUserDelegate;
        public IiSwitchSliderXEvents_OnKeyUpEventHandler m_OnKeyUpDelegate;
        public IiSwitchSliderXEvents_OnKeyDownEventHandler m_OnKeyDownDelegate;
        public IiSwitchSliderXEvents_OnMouseUpEventHandler m_OnMouseUpDelegate;
        public IiSwitchSliderXEvents_OnMouseMoveEventHandler m_OnMouseMoveDelegate;
        public IiSwitchSliderXEvents_OnMouseDownEventHandler m_OnMouseDownDelegate;
        public IiSwitchSliderXEvents_OnDblClickEventHandler m_OnDblClickDelegate;
        public IiSwitchSliderXEvents_OnClickEventHandler m_OnClickDelegate;
        public IiSwitchSliderXEvents_OnPositionChangeEventHandler m_OnPositionChangeDelegate;
        public IiSwitchSliderXEvents_OnKeyPressEventHandler m_OnKeyPressDelegate;
        /// <summary>
        /// Starts at 0; nothing in this class reads or changes it.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// Each forwarding method checks its field first, so an event with no handler is ignored
        /// instead of throwing NullReferenceException.
        /// </summary>
        public void OnPositionChangeFinished()
        {
            if (m_OnPositionChangeFinishedDelegate != null)
                m_OnPositionChangeFinishedDelegate();
        }

        /// <summary>
        /// InOut is passed to the delegate by reference, so a value the handler assigns replaces
        /// the value the COM caller sent in.
        /// </summary>
        public void OnBeforeNewOPCData(int Index, ref object InOut)
        {
            if (m_OnBeforeNewOPCDataDelegate != null)
                m_OnBeforeNewOPCDataDelegate(Index, ref InOut);
        }

        public void OnNewOPCData(int Index)
        {
            if (m_OnNewOPCDataDelegate != null)
                m_OnNewOPCDataDelegate(Index);
        }

        public void OnPositionChangeUser()
        {
            if (m_OnPositionChangeUserDelegate != null)
                m_OnPositionChangeUserDelegate();
        }

        /// <summary>
        /// KeyCode is passed by reference, so a handler can change the key code that the caller
        /// sees after the call.
        /// </summary>
        public void OnKeyUp(ref short KeyCode, short Shift)
        {
            if (m_OnKeyUpDelegate != null)
                m_OnKeyUpDelegate(ref KeyCode, Shift);
        }

        public void OnKeyDown(ref short KeyCode, short Shift)
        {
            if (m_OnKeyDownDelegate != null)
                m_OnKeyDownDelegate(ref KeyCode, Shift);
        }

        public void OnMouseUp(short Button, short Shift, int x, int y)
        {
            if (m_OnMouseUpDelegate != null)
                m_OnMouseUpDelegate(Button, Shift, x, y);
        }

        public void OnMouseMove(short Button, int x, int y)
        {
            if (m_OnMouseMoveDelegate != null)
                m_OnMouseMoveDelegate(Button, x, y);
        }

        public void OnMouseDown(short Button, short Shift, int x, int y)
        {
            if (m_OnMouseDownDelegate != null)
                m_OnMouseDownDelegate(Button, Shift, x, y);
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

        public void OnPositionChange()
        {
            if (m_OnPositionChangeDelegate != null)
                m_OnPositionChangeDelegate();
        }

        /// <summary>
        /// KeyAscii is also passed by reference, so the handler's change reaches the caller.
        /// </summary>
        public void OnKeyPress(ref short KeyAscii)
        {
            if (m_OnKeyPressDelegate != null)
                m_OnKeyPressDelegate(ref KeyAscii);
        }

        /// <summary>
        /// Internal, so only code in this assembly can create a sink. The assignments repeat the
        /// runtime's default field values, leaving every event unhandled until a delegate field is
        /// set.
        /// </summary>
        internal IiSwitchSliderXEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_OnPositionChangeFinishedDelegate = null;
            m_OnBeforeNewOPCDataDelegate = null;
            m_OnNewOPCDataDelegate = null;
            m_OnPositionChangeUserDelegate = null;
            m_OnKeyUpDelegate = null;
            m_OnKeyDownDelegate = null;
            m_OnMouseUpDelegate = null;
            m_OnMouseMoveDelegate = null;
            m_OnMouseDownDelegate = null;
            m_OnDblClickDelegate = null;
            m_OnClickDelegate = null;
            m_OnPositionChangeDelegate = null;
            m_OnKeyPressDelegate = null;
        }
    }
}
