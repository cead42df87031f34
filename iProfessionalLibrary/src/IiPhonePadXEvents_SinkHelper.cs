/*
 * Receives calls through the IiPhonePadXEvents interface and forwards each one to a matching
 * delegate field, passing the arguments through unchanged. Every event method checks its own
 * delegate and silently returns when it is null, so a caller can attach handlers for just the
 * events it cares about. The fields are public, so outside code assigns the delegates directly
 * after construction. ClassInterfaceType.None means no class interface is generated for COM, so
 * only the implemented interfaces are exposed.
 */
using System;
using System.Runtime.InteropServices;

namespace iProfessionalLibrary
{
    // Provides an implementation for IiPhonePadXEvents that invokes the specified delegates for each event method.
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class IiPhonePadXEvents_SinkHelper : IiPhonePadXEvents
    {
        /// <summary>
        /// All eleven delegate fields start as null in the constructor; leaving one null turns its
        /// event method into a no-op.
        /// </summary>
        public IiPhonePadXEvents_OnKeyUpEventHandler m_OnKeyUpDelegate;
        public IiPhonePadXEvents_OnKeyDownEventHandler m_OnKeyDownDelegate;
        public IiPhonePadXEvents_OnKeyPressEventHandler m_OnKeyPressDelegate;
        public IiPhonePadXEvents_OnBeforeNewOPCDataEventHandler m_OnBeforeNewOPCDataDelegate;
        public IiPhonePadXEvents_OnNewOPCDataEventHandler m_OnNewOPCDataDelegate;
        public IiPhonePadXEvents_OnMouseUpEventHandler m_OnMouseUpDelegate;
        public IiPhonePadXEvents_OnMouseMoveEventHandler m_OnMouseMoveDelegate;
        public IiPhonePadXEvents_OnMouseDownEventHandler m_OnMouseDownDelegate;
        public IiPhonePadXEvents_OnDblClickEventHandler m_OnDblClickDelegate;
        public IiPhonePadXEvents_OnClickEventHandler m_OnClickDelegate;
        public IiPhonePadXEvents_OnKeyClickEventHandler m_OnKeyClickDelegate;
        /// <summary>
        /// Set to 0 by the constructor and otherwise neither read nor written by this class.
        /// </summary>
        public int m_dwCookie;

        #region IiPhonePadXEvents Members

        /// <summary>
        /// Parameter a is forwarded by ref, so any value the handler assigns to it is what the
        /// caller of OnKeyUp sees afterwards.
        /// </summary>
        public void OnKeyUp(ref Int16 a, Int16 b)
        {
            if (m_OnKeyUpDelegate != null)
                m_OnKeyUpDelegate(ref a, b);
        }

        public void OnKeyDown(ref Int16 a, Int16 b)
        {
            if (m_OnKeyDownDelegate != null)
                m_OnKeyDownDelegate(ref a, b);
        }

        public void OnKeyPress(ref Int16 a)
        {
            if (m_OnKeyPressDelegate != null)
                m_OnKeyPressDelegate(ref a);
        }

        /// <summary>
        /// Parameter b is forwarded by ref, so the handler may replace the object before the call
        /// returns to its invoker.
        /// </summary>
        public void OnBeforeNewOPCData(int a, ref object b)
        {
            if (m_OnBeforeNewOPCDataDelegate != null)
                m_OnBeforeNewOPCDataDelegate(a, ref b);
        }

        public void OnNewOPCData(int a)
        {
            if (m_OnNewOPCDataDelegate != null)
                m_OnNewOPCDataDelegate(a);
        }

        public void OnMouseUp(Int16 a, Int16 b, int c, int d)
        {
            if (m_OnMouseUpDelegate != null)
                m_OnMouseUpDelegate(a, b, c, d);
        }

        public void OnMouseMove(Int16 a, int b, int c)
        {
            if (m_OnMouseMoveDelegate != null)
                m_OnMouseMoveDelegate(a, b, c);
        }

        public void OnMouseDown(Int16 a, Int16 b, int c, int d)
        {
            if (m_OnMouseDownDelegate != null)
                m_OnMouseDownDelegate(a, b, c, d);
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

        public void OnKeyClick(int a, Int16 b)
        {
            if (m_OnKeyClickDelegate != null)
                m_OnKeyClickDelegate(a, b);
        }

        #endregion

        /// <summary>
        /// Being internal, only code in this assembly can create a sink; the explicit assignments
        /// match the defaults fields would already have.
        /// </summary>
        internal IiPhonePadXEvents_SinkHelper()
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
            m_OnKeyClickDelegate = null;
        }
    }
}
