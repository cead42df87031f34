namespace iProfessionalLibrary {
    
    
    /// <summary>
    /// ClassInterfaceType.None generates no class interface, so COM sees only IiDualCompassXEvents.
    /// The component calls these methods through that interface, so their names and signatures must
    /// match it.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class IiDualCompassXEvents_SinkHelper : IiDualCompassXEvents {
        
        // Stores the connection point cookie ID
        public int m_dwCookie;
        
        // OnKeyUp's event-handling delegate
        public IiDualCompassXEvents_OnKeyUpEventHandler m_OnKeyUpDelegate;
        
        // OnKeyDown's event-handling delegate
        public IiDualCompassXEvents_OnKeyDownEventHandler m_OnKeyDownDelegate;
        
        // OnKeyPress's event-handling delegate
        public IiDualCompassXEvents_OnKeyPressEventHandler m_OnKeyPressDelegate;
        
        // OnBeforeNewOPCData's event-handling delegate
        public IiDualCompassXEvents_OnBeforeNewOPCDataEventHandler m_OnBeforeNewOPCDataDelegate;
        
        // OnNewOPCData's event-handling delegate
        public IiDualCompassXEvents_OnNewOPCDataEventHandler m_OnNewOPCDataDelegate;
        
        // OnMouseUp's event-handling delegate
        public IiDualCompassXEvents_OnMouseUpEventHandler m_OnMouseUpDelegate;
        
        // OnMouseMove's event-handling delegate
        public IiDualCompassXEvents_OnMouseMoveEventHandler m_OnMouseMoveDelegate;
        
        // OnMouseDown's event-handling delegate
        public IiDualCompassXEvents_OnMouseDownEventHandler m_OnMouseDownDelegate;
        
        // OnCustomizeTickLabel's event-handling delegate
        public IiDualCompassXEvents_OnCustomizeTickLabelEventHandler m_OnCustomizeTickLabelDelegate;
        
        // OnDblClick's event-handling delegate
        public IiDualCompassXEvents_OnDblClickEventHandler m_OnDblClickDelegate;
        
        // OnClick's event-handling delegate
        public IiDualCompassXEvents_OnClickEventHandler m_OnClickDelegate;
        
        // Wrapper method for Dispatch method OnKeyUp
        public void OnKeyUp(ref short a, short b) {
            // With no delegate assigned, the event is dropped and a, passed by reference, returns
            // to the component unchanged.
            if ((this.m_OnKeyUpDelegate != null)) {
                // A handler may overwrite a, and the component receives the new value when this
                // call returns.
                this.m_OnKeyUpDelegate(ref a, b);
            }
        }
        
        // Wrapper method for Dispatch method OnKeyDown
        public void OnKeyDown(ref short a, short b) {
            if ((this.m_OnKeyDownDelegate != null)) {
                this.m_OnKeyDownDelegate(ref a, b);
            }
        }
        
        // Wrapper method for Dispatch method OnKeyPress
        public void OnKeyPress(ref short a) {
            if ((this.m_OnKeyPressDelegate != null)) {
                this.m_OnKeyPressDelegate(ref a);
            }
        }
        
        // Wrapper method for Dispatch method OnBeforeNewOPCData
        public void OnBeforeNewOPCData(int a, ref object b) {
            // b is passed by reference, so a handler can replace the incoming value. Whatever b
            // holds on return goes back to the component. With no handler it is returned exactly
            // as received.
            if ((this.m_OnBeforeNewOPCDataDelegate != null)) {
                this.m_OnBeforeNewOPCDataDelegate(a, ref b);
            }
        }
        
        // Wrapper method for Dispatch method OnNewOPCData
        public void OnNewOPCData(int a) {
            if ((this.m_OnNewOPCDataDelegate != null)) {
                this.m_OnNewOPCDataDelegate(a);
            }
        }
        
        // Wrapper method for Dispatch method OnMouseUp
        public void OnMouseUp(short a, short b, int c, int d) {
            if ((this.m_OnMouseUpDelegate != null)) {
                this.m_OnMouseUpDelegate(a, b, c, d);
            }
        }
        
        // Wrapper method for Dispatch method OnMouseMove
        public void OnMouseMove(short a, int b, int c) {
            if ((this.m_OnMouseMoveDelegate != null)) {
                this.m_OnMouseMoveDelegate(a, b, c);
            }
        }
        
        // Wrapper method for Dispatch method OnMouseDown
        public void OnMouseDown(short a, short b, int c, int d) {
            if ((this.m_OnMouseDownDelegate != null)) {
                this.m_OnMouseDownDelegate(a, b, c, d);
            }
        }
        
        // Wrapper method for Dispatch method OnCustomizeTickLabel
        public void OnCustomizeTickLabel(int a, ref string b) {
            // A handler may assign a new string to b for the tick identified by a. Without a
            // handler b goes back to the component untouched.
            if ((this.m_OnCustomizeTickLabelDelegate != null)) {
                this.m_OnCustomizeTickLabelDelegate(a, ref b);
            }
        }
        
        // Wrapper method for Dispatch method OnDblClick
        public void OnDblClick() {
            if ((this.m_OnDblClickDelegate != null)) {
                this.m_OnDblClickDelegate();
            }
        }
        
        // Wrapper method for Dispatch method OnClick
        public void OnClick() {
            if ((this.m_OnClickDelegate != null)) {
                this.m_OnClickDelegate();
            }
        }
        
        /// <summary>
        /// Internal, so only code in this assembly creates sinks. These assignments repeat the
        /// field defaults. Every event starts unhandled until a delegate is stored in its public
        /// field.
        /// </summary>
        internal IiDualCompassXEvents_SinkHelper() {
            // Nothing in this class reads or changes the cookie after this. Keeping it current is
            // up to the code that holds the sink.
            this.m_dwCookie = 0;
            this.m_OnKeyUpDelegate = null;
            this.m_OnKeyDownDelegate = null;
            this.m_OnKeyPressDelegate = null;
            this.m_OnBeforeNewOPCDataDelegate = null;
            this.m_OnNewOPCDataDelegate = null;
            this.m_OnMouseUpDelegate = null;
            this.m_OnMouseMoveDelegate = null;
            this.m_OnMouseDownDelegate = null;
            this.m_OnCustomizeTickLabelDelegate = null;
            this.m_OnDblClickDelegate = null;
            this.m_OnClickDelegate = null;
        }
    }
    
    /// <summary>
    /// Same rules as the compass sink. This interface has no OnCustomizeTickLabel, so there is no
    /// tick-label delegate here.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class IiSlidingScaleXEvents_SinkHelper : IiSlidingScaleXEvents {
        
        // Stores the connection point cookie ID
        public int m_dwCookie;
        
        // OnKeyUp's event-handling delegate
        public IiSlidingScaleXEvents_OnKeyUpEventHandler m_OnKeyUpDelegate;
        
        // OnKeyDown's event-handling delegate
        public IiSlidingScaleXEvents_OnKeyDownEventHandler m_OnKeyDownDelegate;
        
        // OnKeyPress's event-handling delegate
        public IiSlidingScaleXEvents_OnKeyPressEventHandler m_OnKeyPressDelegate;
        
        // OnBeforeNewOPCData's event-handling delegate
        public IiSlidingScaleXEvents_OnBeforeNewOPCDataEventHandler m_OnBeforeNewOPCDataDelegate;
        
        // OnNewOPCData's event-handling delegate
        public IiSlidingScaleXEvents_OnNewOPCDataEventHandler m_OnNewOPCDataDelegate;
        
        // OnMouseUp's event-handling delegate
        public IiSlidingScaleXEvents_OnMouseUpEventHandler m_OnMouseUpDelegate;
        
        // OnMouseMove's event-handling delegate
        public IiSlidingScaleXEvents_OnMouseMoveEventHandler m_OnMouseMoveDelegate;
        
        // OnMouseDown's event-handling delegate
        public IiSlidingScaleXEvents_OnMouseDownEventHandler m_OnMouseDownDelegate;
        
        // OnDblClick's event-handling delegate
        public IiSlidingScaleXEvents_OnDblClickEventHandler m_OnDblClickDelegate;
        
        // OnClick's event-handling delegate
        public IiSlidingScaleXEvents_OnClickEventHandler m_OnClickDelegate;
        
        // Wrapper method for Dispatch method OnKeyUp
        public void OnKeyUp(ref short a, short b) {
            // Without a handler a returns unchanged. A handler's change to a reaches the
            // component.
            if ((this.m_OnKeyUpDelegate != null)) {
                this.m_OnKeyUpDelegate(ref a, b);
            }
        }
        
        // Wrapper method for Dispatch method OnKeyDown
        public void OnKeyDown(ref short a, short b) {
            if ((this.m_OnKeyDownDelegate != null)) {
                this.m_OnKeyDownDelegate(ref a, b);
            }
        }
        
        // Wrapper method for Dispatch method OnKeyPress
        public void OnKeyPress(ref short a) {
            if ((this.m_OnKeyPressDelegate != null)) {
                this.m_OnKeyPressDelegate(ref a);
            }
        }
        
        // Wrapper method for Dispatch method OnBeforeNewOPCData
        public void OnBeforeNewOPCData(int a, ref object b) {
            // As with the compass, a handler may replace b, and the value it leaves is what the
            // component gets back.
            if ((this.m_OnBeforeNewOPCDataDelegate != null)) {
                this.m_OnBeforeNewOPCDataDelegate(a, ref b);
            }
        }
        
        // Wrapper method for Dispatch method OnNewOPCData
        public void OnNewOPCData(int a) {
            if ((this.m_OnNewOPCDataDelegate != null)) {
                this.m_OnNewOPCDataDelegate(a);
            }
        }
        
        // Wrapper method for Dispatch method OnMouseUp
        public void OnMouseUp(short a, short b, int c, int d) {
            if ((this.m_OnMouseUpDelegate != null)) {
                this.m_OnMouseUpDelegate(a, b, c, d);
            }
        }
        
        // Wrapper method for Dispatch method OnMouseMove
        public void OnMouseMove(short a, int b, int c) {
            if ((this.m_OnMouseMoveDelegate != null)) {
                this.m_OnMouseMoveDelegate(a, b, c);
            }
        }
        
        // Wrapper method for Dispatch method OnMouseDown
        public void OnMouseDown(short a, short b, int c, int d) {
            if ((this.m_OnMouseDownDelegate != null)) {
                this.m_OnMouseDownDelegate(a, b, c, d);
            }
        }
        
        // Wrapper method for Dispatch method OnDblClick
        public void OnDblClick() {
            if ((this.m_OnDblClickDelegate != null)) {
                this.m_OnDblClickDelegate();
            }
        }
        
        // Wrapper method for Dispatch method OnClick
        public void OnClick() {
            if ((this.m_OnClickDelegate != null)) {
                this.m_OnClickDelegate();
            }
        }
        
        /// <summary>
        /// Internal. All events start unhandled until their delegate fields are set.
        /// </summary>
        internal IiSlidingScaleXEvents_SinkHelper() {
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
