/*
 * Receives event calls through the IiSpectrumDisplayXEvents interface and forwards each one to its
 * matching public delegate field. A method whose field is null returns without doing anything, so
 * callers can wire up only the events they need. Arguments are passed on unchanged, and ref
 * parameters are passed by reference, so any value a handler writes reaches whoever raised the
 * event. The constructor starts with every handler null and the cookie at zero.
 */
using System.Runtime.InteropServices;
namespace iProfessionalLibrary
{
    /// <summary>
    /// With ClassInterfaceType.None no class interface is generated, so COM clients reach this
    /// object only through the interfaces it implements.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class IiSpectrumDisplayXEvents_SinkHelper : IiSpectrumDisplayXEvents
    {
        /// <summary>
        /// Each delegate field is read at the moment its event fires, so replacing a field changes
        /// which handler receives later calls.
        /// </summary>
        public IiSpectrumDisplayXEvents_OnKeyUpEventHandler m_OnKeyUpDelegate;
        public IiSpectrumDisplayXEvents_OnKeyDownEventHandler m_OnKeyDownDelegate;
        public IiSpectrumDisplayXEvents_OnKeyPressEventHandler m_OnKeyPressDelegate;
        public IiSpectrumDisplayXEvents_OnBeforeNewOPCDataEventHandler m_OnBeforeNewOPCDataDelegate;
        public IiSpectrumDisplayXEvents_OnNewOPCDataEventHandler m_OnNewOPCDataDelegate;
        public IiSpectrumDisplayXEvents_OnMouseUpEventHandler m_OnMouseUpDelegate;
        public IiSpectrumDisplayXEvents_OnMouseMoveEventHandler m_OnMouseMoveDelegate;
        public IiSpectrumDisplayXEvents_OnMouseDownEventHandler m_OnMouseDownDelegate;
        public IiSpectrumDisplayXEvents_OnDblClickEventHandler m_OnDblClickDelegate;
        public IiSpectrumDisplayXEvents_OnClickEventHandler m_OnClickDelegate;
        /// <summary>
        /// Because a is ref, a handler that changes the key value passes the new value back to the
        /// caller of OnKeyUp.
        /// </summary>
        public void OnKeyUp(ref short a, short b)
        {
            if (m_OnKeyUpDelegate != null)
            {
                m_OnKeyUpDelegate(ref a, b);
                return;
            }
        }
        public void OnKeyDown(ref short a, short b)
        {
            if (m_OnKeyDownDelegate != null)
            {
                m_OnKeyDownDelegate(ref a, b);
                return;
            }
        }
        public void OnKeyPress(ref short a)
        {
            if (m_OnKeyPressDelegate != null)
            {
                m_OnKeyPressDelegate(ref a);
                return;
            }
        }
        /// <summary>
        /// b is forwarded by reference, so a handler can replace the object before the caller
        /// continues.
        /// </summary>
        public void OnBeforeNewOPCData(int a, ref object b)
        {
            if (m_OnBeforeNewOPCDataDelegate != null)
            {
                m_OnBeforeNewOPCDataDelegate(a, ref b);
                return;
            }
        }
        public void OnNewOPCData(int a)
        {
            if (m_OnNewOPCDataDelegate != null)
            {
                m_OnNewOPCDataDelegate(a);
                return;
            }
        }
        public void OnMouseUp(short a, short b, int c, int d)
        {
            if (m_OnMouseUpDelegate != null)
            {
                m_OnMouseUpDelegate(a, b, c, d);
                return;
            }
        }
        public void OnMouseMove(short a, int b, int c)
        {
            if (m_OnMouseMoveDelegate != null)
            {
                m_OnMouseMoveDelegate(a, b, c);
                return;
            }
        }
        public void OnMouseDown(short a, short b, int c, int d)
        {
            if (m_OnMouseDownDelegate != null)
            {
                m_OnMouseDownDelegate(a, b, c, d);
                return;
            }
        }
        public void OnDblClick()
        {
            if (m_OnDblClickDelegate != null)
            {
                m_OnDblClickDelegate();
                return;
            }
        }
        public void OnClick()
        {
            if (m_OnClickDelegate != null)
            {
                m_OnClickDelegate();
                return;
            }
        }
        /// <summary>
        /// Set to zero at construction; nothing in this class reads or changes it afterward.
        /// </summary>
        public int m_dwCookie;
        /// <summary>
        /// Internal, so only code in this assembly can create the helper.
        /// </summary>
        internal IiSpectrumDisplayXEvents_SinkHelper()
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
