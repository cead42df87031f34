#pragma warning disable 108
#pragma warning disable 114

namespace iProfessionalLibrary {
    
    
    /// <summary>
    /// ClassInterfaceType.None stops COM interop from exposing a class interface, so COM clients
    /// reach this object only through IiPanelXEvents.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class IiPanelXEvents_SinkHelper : IiPanelXEvents {
        
        /// <summary>
        /// There is one delegate field per event. They are public so the code that sets up the sink
        /// can assign or clear them directly, and a null field means that event is ignored.
        /// </summary>
        public IiPanelXEvents_OnKeyUpEventHandler m_OnKeyUpDelegate;
        
        public IiPanelXEvents_OnKeyDownEventHandler m_OnKeyDownDelegate;
        
        public IiPanelXEvents_OnKeyPressEventHandler m_OnKeyPressDelegate;
        
        public IiPanelXEvents_OnBeforeNewOPCDataEventHandler m_OnBeforeNewOPCDataDelegate;
        
        public IiPanelXEvents_OnNewOPCDataEventHandler m_OnNewOPCDataDelegate;
        
        public IiPanelXEvents_OnMouseUpEventHandler m_OnMouseUpDelegate;
        
        public IiPanelXEvents_OnMouseMoveEventHandler m_OnMouseMoveDelegate;
        
        public IiPanelXEvents_OnMouseDownEventHandler m_OnMouseDownDelegate;
        
        public IiPanelXEvents_OnDblClickEventHandler m_OnDblClickDelegate;
        
        public IiPanelXEvents_OnClickEventHandler m_OnClickDelegate;
        
        /// <summary>
        /// Set to 0 at construction; no method in this class reads or changes it.
        /// </summary>
        public int m_dwCookie;
        
        /// <summary>
        /// Parameter a is passed by ref, so any value the handler writes into it goes back to
        /// whoever raised the event. The same holds for a in OnKeyDown and OnKeyPress and for b in
        /// OnBeforeNewOPCData.
        /// </summary>
        public void OnKeyUp(ref short a, short b) {
            if ((this.m_OnKeyUpDelegate != null)) {
                this.m_OnKeyUpDelegate(ref a, b);
                return;
            }
        }
        
        public void OnKeyDown(ref short a, short b) {
            if ((this.m_OnKeyDownDelegate != null)) {
                this.m_OnKeyDownDelegate(ref a, b);
                return;
            }
        }
        
        public void OnKeyPress(ref short a) {
            if ((this.m_OnKeyPressDelegate != null)) {
                this.m_OnKeyPressDelegate(ref a);
                return;
            }
        }
        
        public void OnBeforeNewOPCData(int a, ref object b) {
            if ((this.m_OnBeforeNewOPCDataDelegate != null)) {
                this.m_OnBeforeNewOPCDataDelegate(a, ref b);
                return;
            }
        }
        
        public void OnNewOPCData(int a) {
            if ((this.m_OnNewOPCDataDelegate != null)) {
                this.m_OnNewOPCDataDelegate(a);
                return;
            }
        }
        
        public void OnMouseUp(short a, short b, int c, int d) {
            if ((this.m_OnMouseUpDelegate != null)) {
                this.m_OnMouseUpDelegate(a, b, c, d);
                return;
            }
        }
        
        public void OnMouseMove(short a, int b, int c) {
            if ((this.m_OnMouseMoveDelegate != null)) {
                this.m_OnMouseMoveDelegate(a, b, c);
                return;
            }
        }
        
        public void OnMouseDown(short a, short b, int c, int d) {
            if ((this.m_OnMouseDownDelegate != null)) {
                this.m_OnMouseDownDelegate(a, b, c, d);
                return;
            }
        }
        
        /// <summary>
        /// With no handler assigned, this returns without doing anything, as every event method
        /// here does.
        /// </summary>
        public void OnDblClick() {
            if ((this.m_OnDblClickDelegate != null)) {
                this.m_OnDblClickDelegate();
                return;
            }
        }
        
        public void OnClick() {
            if ((this.m_OnClickDelegate != null)) {
                this.m_OnClickDelegate();
                return;
            }
        }
        
        /// <summary>
        /// Starts with no handlers attached and the cookie at 0, so every event is dropped until a
        /// delegate field is set.
        /// </summary>
        internal IiPanelXEvents_SinkHelper() {
            this.m_dwCookie = 0;
            this.m_OnKeyUpDelegate = null;
            this.m_OnKeyDownDelegate = null;
            this.m_OnKeyPressDelegate = null;
            this.m_OnBeforeNewOPCDataDelegate = null;
            this.m_OnNewOPCDataDelegate = null;
            this.m_OnMouseUpDelegate = null;
            this.m_OnMouseMoveDelegate = null;
            this.m_OnMouseDownDelegate = null;
            this.m_OnDblClickDelegate = null;
            this.m_OnClickDelegate = null;
        }
    }
}
#pragma warning restore 108
#pragma warning restore 114
