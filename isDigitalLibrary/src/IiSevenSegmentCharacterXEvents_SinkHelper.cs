/*
 * Receives events from a COM control by implementing IiSevenSegmentCharacterXEvents and forwarding
 * each call to the delegate of matching type held in a public field. Whoever creates the sink
 * stores handlers in those fields. A call for an event whose field is null returns without doing
 * anything. Arguments, including the ref ones, pass straight through, so a change a handler makes
 * to Key or Data is what the caller sees when the call returns.
 */
namespace isDigitalLibrary
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ClassInterfaceType.None gives COM no class interface, so callers reach the sink only through
    /// the event interface it implements.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class IiSevenSegmentCharacterXEvents_SinkHelper : IiSevenSegmentCharacterXEvents
    {
        public IiSevenSegmentCharacterXEvents_OnClickEventHandler m_OnClickDelegate;
        public IiSevenSegmentCharacterXEvents_OnDblClickEventHandler m_OnDblClickDelegate;
        public IiSevenSegmentCharacterXEvents_OnMouseDownEventHandler m_OnMouseDownDelegate;
        public IiSevenSegmentCharacterXEvents_OnMouseMoveEventHandler m_OnMouseMoveDelegate;
        public IiSevenSegmentCharacterXEvents_OnMouseUpEventHandler m_OnMouseUpDelegate;
        public IiSevenSegmentCharacterXEvents_OnNewOPCDataEventHandler m_OnNewOPCDataDelegate;
        public IiSevenSegmentCharacterXEvents_OnBeforeNewOPCDataEventHandler m_OnBeforeNewOPCDataDelegate;
        public IiSevenSegmentCharacterXEvents_OnKeyPressEventHandler m_OnKeyPressDelegate;
        public IiSevenSegmentCharacterXEvents_OnKeyDownEventHandler m_OnKeyDownDelegate;
        public IiSevenSegmentCharacterXEvents_OnKeyUpEventHandler m_OnKeyUpDelegate;
        /// <summary>
        /// Starts at 0 in the constructor, and no method here reads or changes it.
        /// </summary>
        public int m_dwCookie;

        public void OnClick()
        {
            if (m_OnClickDelegate != null)
                m_OnClickDelegate();
        }

        public void OnDblClick()
        {
            if (m_OnDblClickDelegate != null)
                m_OnDblClickDelegate();
        }

        public void OnMouseDown(short Button, short Shift, int X, int Y)
        {
            if (m_OnMouseDownDelegate != null)
                m_OnMouseDownDelegate(Button, Shift, X, Y);
        }

        public void OnMouseMove(short Shift, int X, int Y)
        {
            if (m_OnMouseMoveDelegate != null)
                m_OnMouseMoveDelegate(Shift, X, Y);
        }

        public void OnMouseUp(short Button, short Shift, int X, int Y)
        {
            if (m_OnMouseUpDelegate != null)
                m_OnMouseUpDelegate(Button, Shift, X, Y);
        }

        public void OnNewOPCData(int Index)
        {
            if (m_OnNewOPCDataDelegate != null)
                m_OnNewOPCDataDelegate(Index);
        }

        /// <summary>
        /// Data is passed by reference into the delegate, so a replacement value set by the handler
        /// overwrites the caller's Data.
        /// </summary>
        public void OnBeforeNewOPCData(int Index, ref object Data)
        {
            if (m_OnBeforeNewOPCDataDelegate != null)
                m_OnBeforeNewOPCDataDelegate(Index, ref Data);
        }

        public void OnKeyPress(ref short Key)
        {
            if (m_OnKeyPressDelegate != null)
                m_OnKeyPressDelegate(ref Key);
        }

        public void OnKeyDown(ref short Key, short Shift)
        {
            if (m_OnKeyDownDelegate != null)
                m_OnKeyDownDelegate(ref Key, Shift);
        }

        public void OnKeyUp(ref short Key, short Shift)
        {
            if (m_OnKeyUpDelegate != null)
                m_OnKeyUpDelegate(ref Key, Shift);
        }

        /// <summary>
        /// Internal, so only code in this assembly can create a sink. It assigns each field its
        /// default value, which leaves every event unhandled until a delegate is stored.
        /// </summary>
        internal IiSevenSegmentCharacterXEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_OnClickDelegate = null;
            m_OnDblClickDelegate = null;
            m_OnMouseDownDelegate = null;
            m_OnMouseMoveDelegate = null;
            m_OnMouseUpDelegate = null;
            m_OnNewOPCDataDelegate = null;
            m_OnBeforeNewOPCDataDelegate = null;
            m_OnKeyPressDelegate = null;
            m_OnKeyDownDelegate = null;
            m_OnKeyUpDelegate = null;
        }
    }
}
