/*
 * Receives the thermometer control's event calls through the IiThermometerXEvents interface and
 * hands each one to a matching public delegate field. Each method checks its own field and, when a
 * handler is stored there, invokes it with the same arguments. With no handler it simply returns,
 * so an event that nobody listens to raises no error. Arguments passed by ref let a handler write
 * values back to the caller.
 */
namespace isAnalogLibrary
{
    /// <summary>
    /// ClassInterfaceType.None stops COM interop from generating a class interface, so COM clients
    /// reach this object only through the interfaces it implements, here IiThermometerXEvents.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class IiThermometerXEvents_SinkHelper : IiThermometerXEvents {
        /// <summary>
        /// Each event method has one public delegate field. Assigning null turns that event off,
        /// and a field may hold several combined handlers, which are all called in order on each
        /// event.
        /// </summary>
        public IiThermometerXEvents_OnKeyUpEventHandler m_OnKeyUpDelegate;

        public IiThermometerXEvents_OnKeyDownEventHandler m_OnKeyDownDelegate;

        public IiThermometerXEvents_OnKeyPressEventHandler m_OnKeyPressDelegate;

        public IiThermometerXEvents_OnBeforeNewOPCDataEventHandler m_OnBeforeNewOPCDataDelegate;

        public IiThermometerXEvents_OnNewOPCDataEventHandler m_OnNewOPCDataDelegate;

        public IiThermometerXEvents_OnCustomizeTickLabelEventHandler m_OnCustomizeTickLabelDelegate;

        public IiThermometerXEvents_OnPositionUnderLimitEventHandler m_OnPositionUnderLimitDelegate;

        public IiThermometerXEvents_OnPositionOverLimitEventHandler m_OnPositionOverLimitDelegate;

        public IiThermometerXEvents_OnPositionUnderMinEventHandler m_OnPositionUnderMinDelegate;

        public IiThermometerXEvents_OnPositionOverMaxEventHandler m_OnPositionOverMaxDelegate;

        public IiThermometerXEvents_OnMouseUpEventHandler m_OnMouseUpDelegate;

        public IiThermometerXEvents_OnMouseMoveEventHandler m_OnMouseMoveDelegate;

        public IiThermometerXEvents_OnMouseDownEventHandler m_OnMouseDownDelegate;

        public IiThermometerXEvents_OnDblClickEventHandler m_OnDblClickDelegate;

        public IiThermometerXEvents_OnClickEventHandler m_OnClickDelegate;

        public IiThermometerXEvents_OnCurrentMinChangeEventHandler m_OnCurrentMinChangeDelegate;

        public IiThermometerXEvents_OnCurrentMaxChangeEventHandler m_OnCurrentMaxChangeDelegate;

        public IiThermometerXEvents_OnPositionChangeEventHandler m_OnPositionChangeDelegate;

        /// <summary>
        /// Set to 0 by the constructor and never read or changed in this class; any meaning it has
        /// comes from the code that holds the helper.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// Internal, so only code in this assembly can create the helper; it starts with no
        /// handlers attached.
        /// </summary>
        internal IiThermometerXEvents_SinkHelper() {
            m_dwCookie = 0;
            m_OnKeyUpDelegate = null;
            m_OnKeyDownDelegate = null;
            m_OnKeyPressDelegate = null;
            m_OnBeforeNewOPCDataDelegate = null;
            m_OnNewOPCDataDelegate = null;
            m_OnCustomizeTickLabelDelegate = null;
            m_OnPositionUnderLimitDelegate = null;
            m_OnPositionOverLimitDelegate = null;
            m_OnPositionUnderMinDelegate = null;
            m_OnPositionOverMaxDelegate = null;
            m_OnMouseUpDelegate = null;
            m_OnMouseMoveDelegate = null;
            m_OnMouseDownDelegate = null;
            m_OnDblClickDelegate = null;
            m_OnClickDelegate = null;
            m_OnCurrentMinChangeDelegate = null;
            m_OnCurrentMaxChangeDelegate = null;
            m_OnPositionChangeDelegate = null;
        }

        /// <summary>
        /// The handler receives a by reference, so a new value it assigns replaces the caller's
        /// value once the call returns; b goes by value and changes to it are not seen.
        /// </summary>
        public void OnKeyUp(ref short a, short b) {
            if ((m_OnKeyUpDelegate != null)) {
                m_OnKeyUpDelegate(ref a, b);
            }
            else {
                // With no handler the event is dropped, and any ref arguments keep the values the
                // caller passed in.
                return;
            }
        }

        public void OnKeyDown(ref short a, short b) {
            if ((m_OnKeyDownDelegate != null)) {
                m_OnKeyDownDelegate(ref a, b);
            }
            else {
                return;
            }
        }

        /// <summary>
        /// For example, if the caller passes 65 and the handler sets a to 0, the caller reads 0
        /// after this returns; with no handler it still reads 65.
        /// </summary>
        public void OnKeyPress(ref short a) {
            if ((m_OnKeyPressDelegate != null)) {
                m_OnKeyPressDelegate(ref a);
            }
            else {
                return;
            }
        }

        /// <summary>
        /// b is an object passed by reference, so the handler may replace it with a different
        /// object entirely rather than only modify it, and the caller then sees the replacement.
        /// </summary>
        public void OnBeforeNewOPCData(int a, ref object b) {
            if ((m_OnBeforeNewOPCDataDelegate != null)) {
                m_OnBeforeNewOPCDataDelegate(a, ref b);
            }
            else {
                return;
            }
        }

        public void OnNewOPCData(int a) {
            if ((m_OnNewOPCDataDelegate != null)) {
                m_OnNewOPCDataDelegate(a);
            }
            else {
                return;
            }
        }

        /// <summary>
        /// Strings are immutable, so the handler can only change the text by assigning a new string
        /// to b, which is what the caller receives back.
        /// </summary>
        public void OnCustomizeTickLabel(int a, ref string b) {
            if ((m_OnCustomizeTickLabelDelegate != null)) {
                m_OnCustomizeTickLabelDelegate(a, ref b);
            }
            else {
                return;
            }
        }

        public void OnPositionUnderLimit(int a) {
            if ((m_OnPositionUnderLimitDelegate != null)) {
                m_OnPositionUnderLimitDelegate(a);
            }
            else {
                return;
            }
        }

        public void OnPositionOverLimit(int a) {
            if ((m_OnPositionOverLimitDelegate != null)) {
                m_OnPositionOverLimitDelegate(a);
            }
            else {
                return;
            }
        }

        public void OnPositionUnderMin() {
            if ((m_OnPositionUnderMinDelegate != null)) {
                m_OnPositionUnderMinDelegate();
            }
            else {
                return;
            }
        }

        public void OnPositionOverMax() {
            if ((m_OnPositionOverMaxDelegate != null)) {
                m_OnPositionOverMaxDelegate();
            }
            else {
                return;
            }
        }

        /// <summary>
        /// All four arguments go by value, so nothing the handler does to them reaches the caller.
        /// </summary>
        public void OnMouseUp(short a, short b, int c, int d) {
            if ((m_OnMouseUpDelegate != null)) {
                m_OnMouseUpDelegate(a, b, c, d);
            }
            else {
                return;
            }
        }

        public void OnMouseMove(short a, int b, int c) {
            if ((m_OnMouseMoveDelegate != null)) {
                m_OnMouseMoveDelegate(a, b, c);
            }
            else {
                return;
            }
        }

        public void OnMouseDown(short a, short b, int c, int d) {
            if ((m_OnMouseDownDelegate != null)) {
                m_OnMouseDownDelegate(a, b, c, d);
            }
            else {
                return;
            }
        }

        public void OnDblClick() {
            if ((m_OnDblClickDelegate != null)) {
                m_OnDblClickDelegate();
            }
            else {
                return;
            }
        }

        public void OnClick() {
            if ((m_OnClickDelegate != null)) {
                m_OnClickDelegate();
            }
            else {
                return;
            }
        }

        public void OnCurrentMinChange() {
            if ((m_OnCurrentMinChangeDelegate != null)) {
                m_OnCurrentMinChangeDelegate();
            }
            else {
                return;
            }
        }

        public void OnCurrentMaxChange() {
            if ((m_OnCurrentMaxChangeDelegate != null)) {
                m_OnCurrentMaxChangeDelegate();
            }
            else {
                return;
            }
        }

        /// <summary>
        /// As in the other methods, an exception thrown by the handler is not caught here and
        /// propagates to whatever invoked this method.
        /// </summary>
        public void OnPositionChange() {
            if ((m_OnPositionChangeDelegate != null)) {
                m_OnPositionChangeDelegate();
            }
            else {
                return;
            }
        }
    }
}
