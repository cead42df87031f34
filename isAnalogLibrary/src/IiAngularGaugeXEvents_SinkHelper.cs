/*
 * Receives the gauge's events through the IiAngularGaugeXEvents interface and hands each one to a
 * matching public delegate field. Each interface method checks its own field and calls it with the
 * same arguments, so an event whose field is null is silently dropped. The fields and the cookie
 * are public and written from outside the class, while the internal constructor starts them all at
 * null and zero. ClassInterfaceType.None keeps the runtime from generating a class interface, so
 * COM sees only the implemented event interface.
 */
namespace isAnalogLibrary {
    using System.Runtime.InteropServices;

    /// <summary>
    /// Helper class that implements IiAngularGaugeXEvents
    /// and forwards each event raised by the gauge to its delegate.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class IiAngularGaugeXEvents_SinkHelper :
                        IiAngularGaugeXEvents {

        // Holds the cookie for the connection point.
        public int m_dwCookie;
        /// <summary>
        /// There is one delegate field per event. Assigning a field replaces whatever delegate it
        /// held before, so several handlers for one event must be combined into one delegate by the
        /// caller.
        /// </summary>
        public IiAngularGaugeXEvents_OnPointerPositionChangedEventHandler
                        m_OnPointerPositionChangedDelegate;
        public IiAngularGaugeXEvents_OnClickPointerEventHandler m_OnClickPointerDelegate;
        public IiAngularGaugeXEvents_OnKeyUpEventHandler m_OnKeyUpDelegate;
        public IiAngularGaugeXEvents_OnKeyDownEventHandler m_OnKeyDownDelegate;
        public IiAngularGaugeXEvents_OnKeyPressEventHandler m_OnKeyPressDelegate;
        public IiAngularGaugeXEvents_OnBeforeNewOPCDataEventHandler m_OnBeforeNewOPCDataDelegate;
        public IiAngularGaugeXEvents_OnNewOPCDataEventHandler m_OnNewOPCDataDelegate;
        public IiAngularGaugeXEvents_OnPositionUnderLimitEventHandler m_OnPositionUnderLimitDelegate;
        public IiAngularGaugeXEvents_OnPositionOverLimitEventHandler m_OnPositionOverLimitDelegate;
        public IiAngularGaugeXEvents_OnCustomizeTickLabelEventHandler m_OnCustomizeTickLabelDelegate;
        public IiAngularGaugeXEvents_OnPositionUnderMinEventHandler m_OnPositionUnderMinDelegate;
        public IiAngularGaugeXEvents_OnPositionOverMaxEventHandler m_OnPositionOverMaxDelegate;
        public IiAngularGaugeXEvents_OnMouseUpEventHandler m_OnMouseUpDelegate;
        public IiAngularGaugeXEvents_OnMouseMoveEventHandler m_OnMouseMoveDelegate;
        public IiAngularGaugeXEvents_OnMouseDownEventHandler m_OnMouseDownDelegate;
        public IiAngularGaugeXEvents_OnDblClickEventHandler m_OnDblClickDelegate;
        public IiAngularGaugeXEvents_OnClickEventHandler m_OnClickDelegate;
        public IiAngularGaugeXEvents_OnCurrentMinChangeEventHandler m_OnCurrentMinChangeDelegate;
        public IiAngularGaugeXEvents_OnCurrentMaxChangeEventHandler m_OnCurrentMaxChangeDelegate;
        public IiAngularGaugeXEvents_OnPositionChangeEventHandler m_OnPositionChangeDelegate;
        /// <summary>
        /// Forwards the pointer index unchanged. With no handler set, the call simply returns.
        /// </summary>
        public void OnPointerPositionChanged(int index) {
            if (m_OnPointerPositionChangedDelegate != null) m_OnPointerPositionChangedDelegate(index);
        }

        public void OnClickPointer(int index) {
            if (m_OnClickPointerDelegate != null) m_OnClickPointerDelegate(index);
        }

        /// <summary>
        /// keyCode is passed by ref, so a value the handler writes back reaches the caller of
        /// OnKeyUp, as it also does for OnKeyDown and OnKeyPress. With no handler set, keyCode
        /// stays as received.
        /// </summary>
        public void OnKeyUp(ref short keyCode, short shift) {
            if (m_OnKeyUpDelegate != null) m_OnKeyUpDelegate(ref keyCode, shift);
        }

        public void OnKeyDown(ref short keyCode, short shift) {
            if (m_OnKeyDownDelegate != null) m_OnKeyDownDelegate(ref keyCode, shift);
        }

        /// <summary>
        /// keyAscii comes back to the caller with whatever value the handler leaves in it.
        /// </summary>
        public void OnKeyPress(ref short keyAscii) {
            if (m_OnKeyPressDelegate != null) m_OnKeyPressDelegate(ref keyAscii);
        }

        /// <summary>
        /// data is passed by ref, so the handler can replace the object before the call returns.
        /// With no handler, the caller keeps its own object.
        /// </summary>
        public void OnBeforeNewOPCData(int index, ref object data) {
            if (m_OnBeforeNewOPCDataDelegate != null) m_OnBeforeNewOPCDataDelegate(index, ref data);
        }

        public void OnNewOPCData(int index) {
            if (m_OnNewOPCDataDelegate != null) m_OnNewOPCDataDelegate(index);
        }

        public void OnPositionUnderLimit(int index) {
            if (m_OnPositionUnderLimitDelegate != null) m_OnPositionUnderLimitDelegate(index);
        }

        public void OnPositionOverLimit(int index) {
            if (m_OnPositionOverLimitDelegate != null) m_OnPositionOverLimitDelegate(index);
        }

        /// <summary>
        /// label is passed by ref, which lets the handler swap in other text for the tick at index.
        /// When no handler is set, the label comes back unchanged.
        /// </summary>
        public void OnCustomizeTickLabel(int index, ref string label) {
            if (m_OnCustomizeTickLabelDelegate != null) m_OnCustomizeTickLabelDelegate(index, ref label);
        }

        /// <summary>
        /// This event carries no arguments and only signals that it happened. The same holds for
        /// OnPositionOverMax, OnDblClick, OnClick, OnCurrentMinChange, OnCurrentMaxChange and
        /// OnPositionChange.
        /// </summary>
        public void OnPositionUnderMin() {
            if (m_OnPositionUnderMinDelegate != null) m_OnPositionUnderMinDelegate();
        }

        public void OnPositionOverMax() {
            if (m_OnPositionOverMaxDelegate != null) m_OnPositionOverMaxDelegate();
        }

        /// <summary>
        /// Mouse events pass button, shift and the x, y coordinates straight through without
        /// conversion.
        /// </summary>
        public void OnMouseUp(short button, short shift, int x, int y) {
            if (m_OnMouseUpDelegate != null) m_OnMouseUpDelegate(button, shift, x, y);
        }

        /// <summary>
        /// Unlike the up and down events, the move event carries no button value, only shift and
        /// coordinates.
        /// </summary>
        public void OnMouseMove(short shift, int x, int y) {
            if (m_OnMouseMoveDelegate != null) m_OnMouseMoveDelegate(shift, x, y);
        }

        public void OnMouseDown(short button, short shift, int x, int y) {
            if (m_OnMouseDownDelegate != null) m_OnMouseDownDelegate(button, shift, x, y);
        }

        public void OnDblClick() {
            if (m_OnDblClickDelegate != null) m_OnDblClickDelegate();
        }

        public void OnClick() {
            if (m_OnClickDelegate != null) m_OnClickDelegate();
        }

        public void OnCurrentMinChange() {
            if (m_OnCurrentMinChangeDelegate != null) m_OnCurrentMinChangeDelegate();
        }

        public void OnCurrentMaxChange() {
            if (m_OnCurrentMaxChangeDelegate != null) m_OnCurrentMaxChangeDelegate();
        }

        public void OnPositionChange() {
            if (m_OnPositionChangeDelegate != null) m_OnPositionChangeDelegate();
        }
        /// <summary>
        /// The constructor is internal, so only code in this assembly can create a sink. Every
        /// field is set explicitly to its default, with the cookie at 0 and all delegates null, so
        /// each event is ignored until a handler is assigned to its field.
        /// </summary>
        internal IiAngularGaugeXEvents_SinkHelper() {
            m_dwCookie = 0;
            m_OnPointerPositionChangedDelegate = null;
            m_OnClickPointerDelegate = null;
            m_OnKeyUpDelegate = null;
            m_OnKeyDownDelegate = null;
            m_OnKeyPressDelegate = null;
            m_OnBeforeNewOPCDataDelegate = null;
            m_OnNewOPCDataDelegate = null;
            m_OnPositionUnderLimitDelegate = null;
            m_OnPositionOverLimitDelegate = null;
            m_OnCustomizeTickLabelDelegate = null;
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

    }

}
