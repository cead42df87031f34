namespace iProfessionalLibrary {
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Security;
    using System.Runtime.CompilerServices;
    
    
    /// <summary>
    /// COM sees only the IiLedDiamondXEvents interface, because no class interface is generated.
    /// Each event method forwards to one public delegate field. A null field means nobody handles
    /// that event, and it is dropped.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class IiLedDiamondXEvents_SinkHelper : IiLedDiamondXEvents {
        /// <summary>
        ///Event sink delegate for OnKeyUp
        ///</summary>
        public IiLedDiamondXEvents_OnKeyUpEventHandler m_OnKeyUpDelegate;
        
        /// <summary>
        ///Event sink delegate for OnKeyDown
        ///</summary>
        public IiLedDiamondXEvents_OnKeyDownEventHandler m_OnKeyDownDelegate;
        
        /// <summary>
        ///Event sink delegate for OnKeyPress
        ///</summary>
        public IiLedDiamondXEvents_OnKeyPressEventHandler m_OnKeyPressDelegate;
        
        /// <summary>
        ///Event sink delegate for OnBeforeNewOPCData
        ///</summary>
        public IiLedDiamondXEvents_OnBeforeNewOPCDataEventHandler m_OnBeforeNewOPCDataDelegate;
        
        /// <summary>
        ///Event sink delegate for OnNewOPCData
        ///</summary>
        public IiLedDiamondXEvents_OnNewOPCDataEventHandler m_OnNewOPCDataDelegate;
        
        /// <summary>
        ///Event sink delegate for OnMouseUp
        ///</summary>
        public IiLedDiamondXEvents_OnMouseUpEventHandler m_OnMouseUpDelegate;
        
        /// <summary>
        ///Event sink delegate for OnMouseMove
        ///</summary>
        public IiLedDiamondXEvents_OnMouseMoveEventHandler m_OnMouseMoveDelegate;
        
        /// <summary>
        ///Event sink delegate for OnMouseDown
        ///</summary>
        public IiLedDiamondXEvents_OnMouseDownEventHandler m_OnMouseDownDelegate;
        
        /// <summary>
        ///Event sink delegate for OnDblClick
        ///</summary>
        public IiLedDiamondXEvents_OnDblClickEventHandler m_OnDblClickDelegate;
        
        /// <summary>
        ///Event sink delegate for OnClick
        ///</summary>
        public IiLedDiamondXEvents_OnClickEventHandler m_OnClickDelegate;
        
        /// <summary>
        ///Event sink delegate for OnChange
        ///</summary>
        public IiLedDiamondXEvents_OnChangeEventHandler m_OnChangeDelegate;
        
        /// <summary>
        ///Cookie to connection point if we are advised
        ///</summary>
        public int m_dwCookie;
        
        /// <summary>
        ///Actual method that receives the event from unmanaged code (OnKeyUp)
        ///</summary>
        public void OnKeyUp(ref short a, short b) {
            // The null check lets an unhandled event return quietly. Calling a null delegate would
            // throw, and COM interop would pass that back to the raising side as a failure
            // HRESULT.
            if ((this.m_OnKeyUpDelegate != null)) {
                // a is passed by ref, so a handler that changes it writes the new value back to
                // the caller of OnKeyUp.
                this.m_OnKeyUpDelegate(ref a, b);
            }
        }
        
        /// <summary>
        ///Actual method that receives the event from unmanaged code (OnKeyDown)
        ///</summary>
        public void OnKeyDown(ref short a, short b) {
            if ((this.m_OnKeyDownDelegate != null)) {
                // As with OnKeyUp, a handler's change to a goes back through the ref.
                this.m_OnKeyDownDelegate(ref a, b);
            }
        }
        
        /// <summary>
        ///Actual method that receives the event from unmanaged code (OnKeyPress)
        ///</summary>
        public void OnKeyPress(ref short a) {
            if ((this.m_OnKeyPressDelegate != null)) {
                // A handler may change a here, and the changed value is what the caller sees after
                // OnKeyPress returns.
                this.m_OnKeyPressDelegate(ref a);
            }
        }
        
        /// <summary>
        ///Actual method that receives the event from unmanaged code (OnBeforeNewOPCData)
        ///</summary>
        public void OnBeforeNewOPCData(int a, ref object b) {
            if ((this.m_OnBeforeNewOPCDataDelegate != null)) {
                // b is a ref object, so a handler can replace it with a different value or type,
                // and that replacement goes back to the caller.
                this.m_OnBeforeNewOPCDataDelegate(a, ref b);
            }
        }
        
        /// <summary>
        ///Actual method that receives the event from unmanaged code (OnNewOPCData)
        ///</summary>
        public void OnNewOPCData(int a) {
            if ((this.m_OnNewOPCDataDelegate != null)) {
                this.m_OnNewOPCDataDelegate(a);
            }
        }
        
        /// <summary>
        ///Actual method that receives the event from unmanaged code (OnMouseUp)
        ///</summary>
        public void OnMouseUp(short a, short b, int c, int d) {
            if ((this.m_OnMouseUpDelegate != null)) {
                // Arguments pass through unchanged and in the same order, so handler signatures
                // must match the event interface exactly.
                this.m_OnMouseUpDelegate(a, b, c, d);
            }
        }
        
        /// <summary>
        ///Actual method that receives the event from unmanaged code (OnMouseMove)
        ///</summary>
        public void OnMouseMove(short a, int b, int c) {
            if ((this.m_OnMouseMoveDelegate != null)) {
                this.m_OnMouseMoveDelegate(a, b, c);
            }
        }
        
        /// <summary>
        ///Actual method that receives the event from unmanaged code (OnMouseDown)
        ///</summary>
        public void OnMouseDown(short a, short b, int c, int d) {
            if ((this.m_OnMouseDownDelegate != null)) {
                this.m_OnMouseDownDelegate(a, b, c, d);
            }
        }
        
        /// <summary>
        ///Actual method that receives the event from unmanaged code (OnDblClick)
        ///</summary>
        public void OnDblClick() {
            if ((this.m_OnDblClickDelegate != null)) {
                this.m_OnDblClickDelegate();
            }
        }
        
        /// <summary>
        ///Actual method that receives the event from unmanaged code (OnClick)
        ///</summary>
        public void OnClick() {
            if ((this.m_OnClickDelegate != null)) {
                this.m_OnClickDelegate();
            }
        }
        
        /// <summary>
        ///Actual method that receives the event from unmanaged code (OnChange)
        ///</summary>
        public void OnChange() {
            if ((this.m_OnChangeDelegate != null)) {
                this.m_OnChangeDelegate();
            }
        }
        
        /// <summary>
        /// Being internal, this constructor can only be called from inside this assembly. Every
        /// handler starts null and the cookie starts at 0, so no event reaches managed code until a
        /// delegate is assigned.
        /// </summary>
        internal IiLedDiamondXEvents_SinkHelper() {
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
            this.m_OnChangeDelegate = null;
        }
    }
}
