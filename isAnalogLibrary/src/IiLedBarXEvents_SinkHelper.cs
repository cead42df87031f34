namespace isAnalogLibrary {
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Event sink for the control's IiLedBarXEvents source. Each method forwards one notification
    /// to its stored delegate and does nothing when that delegate is null, so a notification with
    /// no attached handler is skipped. ClassInterfaceType.None means COM sees only the
    /// IiLedBarXEvents methods and no generated class interface.
    /// </summary>
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    public sealed class IiLedBarXEvents_SinkHelper : IiLedBarXEvents {
        
        ///<summary>
        ///Storage for OnKeyUp event.
        ///</summary>
        public IiLedBarXEvents_OnKeyUpEventHandler m_OnKeyUpDelegate;
        
        ///<summary>
        ///Storage for OnKeyDown event.
        ///</summary>
        public IiLedBarXEvents_OnKeyDownEventHandler m_OnKeyDownDelegate;
        
        ///<summary>
        ///Storage for OnKeyPress event.
        ///</summary>
        public IiLedBarXEvents_OnKeyPressEventHandler m_OnKeyPressDelegate;
        
        ///<summary>
        ///Storage for OnBeforeNewOPCData event.
        ///</summary>
        public IiLedBarXEvents_OnBeforeNewOPCDataEventHandler m_OnBeforeNewOPCDataDelegate;
        
        ///<summary>
        ///Storage for OnNewOPCData event.
        ///</summary>
        public IiLedBarXEvents_OnNewOPCDataEventHandler m_OnNewOPCDataDelegate;
        
        ///<summary>
        ///Storage for OnPositionUnderLimit event.
        ///</summary>
        public IiLedBarXEvents_OnPositionUnderLimitEventHandler m_OnPositionUnderLimitDelegate;
        
        ///<summary>
        ///Storage for OnPositionOverLimit event.
        ///</summary>
        public IiLedBarXEvents_OnPositionOverLimitEventHandler m_OnPositionOverLimitDelegate;
        
        ///<summary>
        ///Storage for OnPositionUnderMin event.
        ///</summary>
        public IiLedBarXEvents_OnPositionUnderMinEventHandler m_OnPositionUnderMinDelegate;
        
        ///<summary>
        ///Storage for OnPositionOverMax event.
        ///</summary>
        public IiLedBarXEvents_OnPositionOverMaxEventHandler m_OnPositionOverMaxDelegate;
        
        ///<summary>
        ///Storage for OnMouseUp event.
        ///</summary>
        public IiLedBarXEvents_OnMouseUpEventHandler m_OnMouseUpDelegate;
        
        ///<summary>
        ///Storage for OnMouseMove event.
        ///</summary>
        public IiLedBarXEvents_OnMouseMoveEventHandler m_OnMouseMoveDelegate;
        
        ///<summary>
        ///Storage for OnMouseDown event.
        ///</summary>
        public IiLedBarXEvents_OnMouseDownEventHandler m_OnMouseDownDelegate;
        
        ///<summary>
        ///Storage for OnDblClick event.
        ///</summary>
        public IiLedBarXEvents_OnDblClickEventHandler m_OnDblClickDelegate;
        
        ///<summary>
        ///Storage for OnClick event.
        ///</summary>
        public IiLedBarXEvents_OnClickEventHandler m_OnClickDelegate;
        
        ///<summary>
        ///Storage for OnCurrentMinChange event.
        ///</summary>
        public IiLedBarXEvents_OnCurrentMinChangeEventHandler m_OnCurrentMinChangeDelegate;
        
        ///<summary>
        ///Storage for OnCurrentMaxChange event.
        ///</summary>
        public IiLedBarXEvents_OnCurrentMaxChangeEventHandler m_OnCurrentMaxChangeDelegate;
        
        ///<summary>
        ///Storage for OnPositionChange event.
        ///</summary>
        public IiLedBarXEvents_OnPositionChangeEventHandler m_OnPositionChangeDelegate;
        
        ///<summary>
        ///Storage for the Connection Point Cookie ID.
        ///</summary>
        public int m_dwCookie;
        
        ///<summary>
        ///OnKeyUp
        ///</summary>
        public void OnKeyUp(ref short a, short b) {
            // The delegate field is public and read twice, once for the test and once for the
            // call. If another thread sets it to null between the two reads, the call throws. The
            // same holds for every handler below.
            if ((this.m_OnKeyUpDelegate != null)) {
                // The first argument is passed by ref, so a value the handler writes to it is sent
                // back to the control.
                this.m_OnKeyUpDelegate(ref a, b);
            }
        }
        
        ///<summary>
        ///OnKeyDown
        ///</summary>
        public void OnKeyDown(ref short a, short b) {
            if ((this.m_OnKeyDownDelegate != null)) {
                this.m_OnKeyDownDelegate(ref a, b);
            }
        }
        
        ///<summary>
        ///OnKeyPress
        ///</summary>
        public void OnKeyPress(ref short a) {
            if ((this.m_OnKeyPressDelegate != null)) {
                // The single argument is by ref, so a handler's change to it goes back to the
                // control.
                this.m_OnKeyPressDelegate(ref a);
            }
        }
        
        ///<summary>
        ///OnBeforeNewOPCData
        ///</summary>
        public void OnBeforeNewOPCData(int a, ref object b) {
            // The second argument is an object passed by ref. A handler can replace it before the
            // call returns, and the replaced value is what the control gets back.
            if ((this.m_OnBeforeNewOPCDataDelegate != null)) {
                this.m_OnBeforeNewOPCDataDelegate(a, ref b);
            }
        }
        
        ///<summary>
        ///OnNewOPCData
        ///</summary>
        public void OnNewOPCData(int a) {
            if ((this.m_OnNewOPCDataDelegate != null)) {
                // The int argument is passed through as received. Its meaning is set by the
                // control.
                this.m_OnNewOPCDataDelegate(a);
            }
        }
        
        ///<summary>
        ///OnPositionUnderLimit
        ///</summary>
        public void OnPositionUnderLimit(int a) {
            if ((this.m_OnPositionUnderLimitDelegate != null)) {
                // The int argument is passed through unchanged.
                this.m_OnPositionUnderLimitDelegate(a);
            }
        }
        
        ///<summary>
        ///OnPositionOverLimit
        ///</summary>
        public void OnPositionOverLimit(int a) {
            if ((this.m_OnPositionOverLimitDelegate != null)) {
                // The int argument is passed through unchanged.
                this.m_OnPositionOverLimitDelegate(a);
            }
        }
        
        ///<summary>
        ///OnPositionUnderMin
        ///</summary>
        public void OnPositionUnderMin() {
            if ((this.m_OnPositionUnderMinDelegate != null)) {
                // Carries no arguments, so a handler learns only that the event fired.
                this.m_OnPositionUnderMinDelegate();
            }
        }
        
        ///<summary>
        ///OnPositionOverMax
        ///</summary>
        public void OnPositionOverMax() {
            if ((this.m_OnPositionOverMaxDelegate != null)) {
                this.m_OnPositionOverMaxDelegate();
            }
        }
        
        ///<summary>
        ///OnMouseUp
        ///</summary>
        public void OnMouseUp(short a, short b, int c, int d) {
            if ((this.m_OnMouseUpDelegate != null)) {
                // Arguments keep their COM order and types: two shorts, then two ints.
                this.m_OnMouseUpDelegate(a, b, c, d);
            }
        }
        
        ///<summary>
        ///OnMouseMove
        ///</summary>
        public void OnMouseMove(short a, int b, int c) {
            if ((this.m_OnMouseMoveDelegate != null)) {
                // Takes one short and two ints, unlike mouse up and down, which take two shorts
                // before the ints.
                this.m_OnMouseMoveDelegate(a, b, c);
            }
        }
        
        ///<summary>
        ///OnMouseDown
        ///</summary>
        public void OnMouseDown(short a, short b, int c, int d) {
            if ((this.m_OnMouseDownDelegate != null)) {
                // Same signature as mouse up: two shorts, then two ints.
                this.m_OnMouseDownDelegate(a, b, c, d);
            }
        }
        
        ///<summary>
        ///OnDblClick
        ///</summary>
        public void OnDblClick() {
            if ((this.m_OnDblClickDelegate != null)) {
                this.m_OnDblClickDelegate();
            }
        }
        
        ///<summary>
        ///OnClick
        ///</summary>
        public void OnClick() {
            if ((this.m_OnClickDelegate != null)) {
                this.m_OnClickDelegate();
            }
        }
        
        ///<summary>
        ///OnCurrentMinChange
        ///</summary>
        public void OnCurrentMinChange() {
            if ((this.m_OnCurrentMinChangeDelegate != null)) {
                this.m_OnCurrentMinChangeDelegate();
            }
        }
        
        ///<summary>
        ///OnCurrentMaxChange
        ///</summary>
        public void OnCurrentMaxChange() {
            if ((this.m_OnCurrentMaxChangeDelegate != null)) {
                this.m_OnCurrentMaxChangeDelegate();
            }
        }
        
        ///<summary>
        ///OnPositionChange
        ///</summary>
        public void OnPositionChange() {
            if ((this.m_OnPositionChangeDelegate != null)) {
                this.m_OnPositionChangeDelegate();
            }
        }
        
        /// <summary>
        /// Internal, so only code in this assembly can create a sink. Every delegate starts null,
        /// so no notification reaches .NET code until a handler is attached, and the cookie starts
        /// at 0 until a connection sets it.
        /// </summary>
        internal IiLedBarXEvents_SinkHelper() {
            // The zero cookie is the value before any connection point has stored one here.
            this.m_dwCookie = 0;
            this.m_OnKeyUpDelegate = null;
            this.m_OnKeyDownDelegate = null;
            this.m_OnKeyPressDelegate = null;
            this.m_OnBeforeNewOPCDataDelegate = null;
            this.m_OnNewOPCDataDelegate = null;
            this.m_OnPositionUnderLimitDelegate = null;
            this.m_OnPositionOverLimitDelegate = null;
            this.m_OnPositionUnderMinDelegate = null;
            this.m_OnPositionOverMaxDelegate = null;
            this.m_OnMouseUpDelegate = null;
            this.m_OnMouseMoveDelegate = null;
            this.m_OnMouseDownDelegate = null;
            this.m_OnDblClickDelegate = null;
            this.m_OnClickDelegate = null;
            this.m_OnCurrentMinChangeDelegate = null;
            this.m_OnCurrentMaxChangeDelegate = null;
            this.m_OnPositionChangeDelegate = null;
        }
    }
}
