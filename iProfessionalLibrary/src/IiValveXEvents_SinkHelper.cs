/*
 * Receives the callbacks of the IiValveXEvents interface and passes each one on to a matching
 * delegate field, so that managed code can handle events of the valve control. Each callback
 * checks its own field and does nothing when that field is null, so events with no handler are
 * dropped. The fields are public and start null, so the code that creates this object assigns
 * whichever delegates it wants. The int cookie field is only set to zero here.
 */
namespace iProfessionalLibrary {
    /// <summary>
    /// ClassInterfaceType.None stops COM from generating a class interface, so COM clients reach
    /// this object only through the interfaces it implements, here IiValveXEvents.
    /// </summary>
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class IiValveXEvents_SinkHelper : global::iProfessionalLibrary.IiValveXEvents {
        
        /// <summary>
        /// Starts at 0, and nothing in this class reads or changes it, so whatever value it later
        /// holds is set by code outside the class.
        /// </summary>
        public int m_dwCookie;
        
        /// <summary>
        /// Each delegate field backs the callback method with the same event name, and a null field
        /// means that event is ignored.
        /// </summary>
        public global::iProfessionalLibrary.IiValveXEvents_OnKeyUpEventHandler m_OnKeyUpDelegate;
        
        public global::iProfessionalLibrary.IiValveXEvents_OnKeyDownEventHandler m_OnKeyDownDelegate;
        
        public global::iProfessionalLibrary.IiValveXEvents_OnKeyPressEventHandler m_OnKeyPressDelegate;
        
        public global::iProfessionalLibrary.IiValveXEvents_OnMouseUpEventHandler m_OnMouseUpDelegate;
        
        public global::iProfessionalLibrary.IiValveXEvents_OnMouseMoveEventHandler m_OnMouseMoveDelegate;
        
        public global::iProfessionalLibrary.IiValveXEvents_OnMouseDownEventHandler m_OnMouseDownDelegate;
        
        public global::iProfessionalLibrary.IiValveXEvents_OnBeforeNewOPCDataEventHandler m_OnBeforeNewOPCDataDelegate;
        
        public global::iProfessionalLibrary.IiValveXEvents_OnNewOPCDataEventHandler m_OnNewOPCDataDelegate;
        
        public global::iProfessionalLibrary.IiValveXEvents_OnChangeUserEventHandler m_OnChangeUserDelegate;
        
        public global::iProfessionalLibrary.IiValveXEvents_OnChangeEventHandler m_OnChangeDelegate;
        
        public global::iProfessionalLibrary.IiValveXEvents_OnDblClickEventHandler m_OnDblClickDelegate;
        
        public global::iProfessionalLibrary.IiValveXEvents_OnClickEventHandler m_OnClickDelegate;
        
        /// <summary>
        /// Because a is passed by ref, a handler that assigns to it changes the value the caller
        /// sees after the call returns; with no handler, a comes back unchanged.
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
        /// The handler may replace the data object in b, since it is passed by ref; when no handler
        /// is set, b is returned to the caller as it came in.
        /// </summary>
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

        /// <summary>
        /// This and the three parameterless events below only invoke their delegate when it is
        /// non-null.
        /// </summary>
        public void OnChangeUser() {
            if ((this.m_OnChangeUserDelegate != null)) {
                this.m_OnChangeUserDelegate();
                return;
            }
        }

        public void OnChange() {
            if ((this.m_OnChangeDelegate != null)) {
                this.m_OnChangeDelegate();
                return;
            }
        }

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
        /// Internal, so only code in this assembly can create the sink; every delegate starts null
        /// and the cookie at 0, the same as the field defaults.
        /// </summary>
        internal IiValveXEvents_SinkHelper() {
            this.m_dwCookie = 0;
            this.m_OnKeyUpDelegate = null;
            this.m_OnKeyDownDelegate = null;
            this.m_OnKeyPressDelegate = null;
            this.m_OnMouseUpDelegate = null;
            this.m_OnMouseMoveDelegate = null;
            this.m_OnMouseDownDelegate = null;
            this.m_OnBeforeNewOPCDataDelegate = null;
            this.m_OnNewOPCDataDelegate = null;
            this.m_OnChangeUserDelegate = null;
            this.m_OnChangeDelegate = null;
            this.m_OnDblClickDelegate = null;
            this.m_OnClickDelegate = null;
        }
    }
}
