/*
 * Receives the IiCompassXEvents callbacks and passes each one to a matching public delegate field,
 * so managed code can listen by assigning those fields. Each interface method checks its own field
 * and, when it is set, invokes it with the same arguments. When the field is null, the callback is
 * dropped with no effect. Parameters passed by ref reach the handler by ref, so a handler's
 * changes flow back to the code that raised the event.
 */
namespace iProfessionalLibrary {
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ClassInterfaceType.None means COM sees no class interface for this type, only the interfaces
    /// it implements, here IiCompassXEvents.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class IiCompassXEvents_SinkHelper : IiCompassXEvents {
        
        /// <summary>
        /// One delegate field per event. A field may hold a combined delegate, in which case every
        /// handler in it runs, in order, on a single callback.
        /// </summary>
        public IiCompassXEvents_OnKeyUpEventHandler m_OnKeyUpDelegate;
        
        public IiCompassXEvents_OnKeyDownEventHandler m_OnKeyDownDelegate;
        
        public IiCompassXEvents_OnKeyPressEventHandler m_OnKeyPressDelegate;
        
        public IiCompassXEvents_OnBeforeNewOPCDataEventHandler m_OnBeforeNewOPCDataDelegate;
        
        public IiCompassXEvents_OnNewOPCDataEventHandler m_OnNewOPCDataDelegate;
        
        public IiCompassXEvents_OnCustomizeTickLabelEventHandler m_OnCustomizeTickLabelDelegate;
        
        public IiCompassXEvents_OnMouseUpEventHandler m_OnMouseUpDelegate;
        
        public IiCompassXEvents_OnMouseMoveEventHandler m_OnMouseMoveDelegate;
        
        public IiCompassXEvents_OnMouseDownEventHandler m_OnMouseDownDelegate;
        
        public IiCompassXEvents_OnDblClickEventHandler m_OnDblClickDelegate;
        
        public IiCompassXEvents_OnClickEventHandler m_OnClickDelegate;
        
        /// <summary>
        /// Set to zero in the constructor; nothing in this class reads or changes it afterwards.
        /// </summary>
        public int m_dwCookie;
        
        /// <summary>
        /// Invokes the key-up handler when one is set. Because a is by ref, if the handler assigns
        /// a = 0 the caller sees 0 afterwards, while b is only a copy.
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
        
        /// <summary>
        /// b is an object passed by ref, so the handler may replace it with another value, which
        /// flows back to the caller.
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
        /// The handler may assign a new string to b; with no handler set, b stays as the caller
        /// passed it.
        /// </summary>
        public void OnCustomizeTickLabel(int a, ref string b) {
            if ((this.m_OnCustomizeTickLabelDelegate != null)) {
                this.m_OnCustomizeTickLabelDelegate(a, ref b);
                return;
            }
        }
        
        public void OnMouseUp(short a, short b, int c, int d) {
            if ((this.m_OnMouseUpDelegate != null)) {
                this.m_OnMouseUpDelegate(a, b, c, d);
                return;
            }
        }
        
        /// <summary>
        /// Forwards three arguments, not the four of OnMouseUp and OnMouseDown, matching this
        /// delegate's own signature.
        /// </summary>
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
        /// Events with no arguments just invoke the handler if one is present.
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
        /// Internal, so only code in this assembly creates sinks. It sets every delegate to null
        /// and the cookie to zero explicitly, the same values the runtime already gives fields by
        /// default.
        /// </summary>
        internal IiCompassXEvents_SinkHelper() {
            this.m_dwCookie = 0;
            this.m_OnKeyUpDelegate = null;
            this.m_OnKeyDownDelegate = null;
            this.m_OnKeyPressDelegate = null;
            this.m_OnBeforeNewOPCDataDelegate = null;
            this.m_OnNewOPCDataDelegate = null;
            this.m_OnCustomizeTickLabelDelegate = null;
            this.m_OnMouseUpDelegate = null;
            this.m_OnMouseMoveDelegate = null;
            this.m_OnMouseDownDelegate = null;
            this.m_OnDblClickDelegate = null;
            this.m_OnClickDelegate = null;
        }
    }
}
