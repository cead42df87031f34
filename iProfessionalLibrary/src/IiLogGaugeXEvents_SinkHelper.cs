/*
 * Receives the gauge's event calls through the IiLogGaugeXEvents interface and forwards each one
 * to a matching public delegate field. Every method is a one-line relay: when its delegate is null
 * the call is dropped, otherwise the delegate runs with the same arguments. Arguments passed by
 * ref flow back to the caller, so handlers can change key codes, data values or tick labels. The
 * delegate fields are the only state; whoever holds the helper assigns them, and the internal
 * constructor limits creation to this assembly.
 */
using System;
using System.Runtime.InteropServices;

namespace iProfessionalLibrary {
    /// <summary>
    ///   <para>Event sink helper class for the IiLogGaugeXEvents event interface.</para>
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class IiLogGaugeXEvents_SinkHelper : iProfessionalLibrary.IiLogGaugeXEvents {
        /// <summary>
        /// Public so code holding the helper can read and store it; the constructor starts it at
        /// zero.
        /// </summary>
        public int m_dwCookie;
        /// <summary>
        /// Each delegate field stays null until assigned, and a null field makes its event a no-op.
        /// A multicast delegate runs its handlers in order, passing any ref argument from one to
        /// the next.
        /// </summary>
        public iProfessionalLibrary.IiLogGaugeXEvents_OnPointerPositionChangedEventHandler m_OnPointerPositionChangedDelegate;
        public iProfessionalLibrary.IiLogGaugeXEvents_OnClickPointerEventHandler m_OnClickPointerDelegate;
        public iProfessionalLibrary.IiLogGaugeXEvents_OnKeyUpEventHandler m_OnKeyUpDelegate;
        public iProfessionalLibrary.IiLogGaugeXEvents_OnKeyDownEventHandler m_OnKeyDownDelegate;
        public iProfessionalLibrary.IiLogGaugeXEvents_OnKeyPressEventHandler m_OnKeyPressDelegate;
        public iProfessionalLibrary.IiLogGaugeXEvents_OnBeforeNewOPCDataEventHandler m_OnBeforeNewOPCDataDelegate;
        public iProfessionalLibrary.IiLogGaugeXEvents_OnNewOPCDataEventHandler m_OnNewOPCDataDelegate;
        public iProfessionalLibrary.IiLogGaugeXEvents_OnMouseUpEventHandler m_OnMouseUpDelegate;
        public iProfessionalLibrary.IiLogGaugeXEvents_OnMouseMoveEventHandler m_OnMouseMoveDelegate;
        public iProfessionalLibrary.IiLogGaugeXEvents_OnMouseDownEventHandler m_OnMouseDownDelegate;
        public iProfessionalLibrary.IiLogGaugeXEvents_OnCustomizeTickLabelEventHandler m_OnCustomizeTickLabelDelegate;
        public iProfessionalLibrary.IiLogGaugeXEvents_OnPositionUnderLimitEventHandler m_OnPositionUnderLimitDelegate;
        public iProfessionalLibrary.IiLogGaugeXEvents_OnPositionOverLimitEventHandler m_OnPositionOverLimitDelegate;
        public iProfessionalLibrary.IiLogGaugeXEvents_OnPositionUnderMinEventHandler m_OnPositionUnderMinDelegate;
        public iProfessionalLibrary.IiLogGaugeXEvents_OnPositionOverMaxEventHandler m_OnPositionOverMaxDelegate;
        public iProfessionalLibrary.IiLogGaugeXEvents_OnDblClickEventHandler m_OnDblClickDelegate;
        public iProfessionalLibrary.IiLogGaugeXEvents_OnClickEventHandler m_OnClickDelegate;
        public iProfessionalLibrary.IiLogGaugeXEvents_OnCurrentMinChangeEventHandler m_OnCurrentMinChangeDelegate;
        public iProfessionalLibrary.IiLogGaugeXEvents_OnCurrentMaxChangeEventHandler m_OnCurrentMaxChangeDelegate;
        public iProfessionalLibrary.IiLogGaugeXEvents_OnPositionChangeEventHandler m_OnPositionChangeDelegate;

        internal IiLogGaugeXEvents_SinkHelper() {
            m_dwCookie = 0;
        }

        /// <summary>
        /// The null-conditional call reads the field once, so a handler cleared by another thread
        /// between the check and the call cannot cause a null reference.
        /// </summary>
        public void OnPointerPositionChanged(Int32 index)
            => m_OnPointerPositionChangedDelegate?.Invoke(index);

        public void OnClickPointer(Int32 index)
            => m_OnClickPointerDelegate?.Invoke(index);

        /// <summary>
        /// keyCode is by ref: if a handler sets it to 0, the caller receives 0 instead of the
        /// original code.
        /// </summary>
        public void OnKeyUp(ref Int16 keyCode, Int16 shift)
            => m_OnKeyUpDelegate?.Invoke(ref keyCode, shift);

        public void OnKeyDown(ref Int16 keyCode, Int16 shift)
            => m_OnKeyDownDelegate?.Invoke(ref keyCode, shift);

        public void OnKeyPress(ref Int16 keyAscii)
            => m_OnKeyPressDelegate?.Invoke(ref keyAscii);

        /// <summary>
        /// A handler may replace the object in value, and the replacement is what the caller sees
        /// after this returns.
        /// </summary>
        public void OnBeforeNewOPCData(Int32 index, ref Object value)
            => m_OnBeforeNewOPCDataDelegate?.Invoke(index, ref value);

        public void OnNewOPCData(Int32 index)
            => m_OnNewOPCDataDelegate?.Invoke(index);

        /// <summary>
        /// Button, shift state and coordinates are passed through unchanged.
        /// </summary>
        public void OnMouseUp(Int16 button, Int16 shift, Int32 x, Int32 y)
            => m_OnMouseUpDelegate?.Invoke(button, shift, x, y);

        public void OnMouseMove(Int16 shift, Int32 x, Int32 y)
            => m_OnMouseMoveDelegate?.Invoke(shift, x, y);

        public void OnMouseDown(Int16 button, Int16 shift, Int32 x, Int32 y)
            => m_OnMouseDownDelegate?.Invoke(button, shift, x, y);

        /// <summary>
        /// A handler can assign a new string to label for the tick at index; if no handler is set,
        /// the label stays as given.
        /// </summary>
        public void OnCustomizeTickLabel(Int32 index, ref String label)
            => m_OnCustomizeTickLabelDelegate?.Invoke(index, ref label);

        public void OnPositionUnderLimit(Int32 index)
            => m_OnPositionUnderLimitDelegate?.Invoke(index);

        public void OnPositionOverLimit(Int32 index)
            => m_OnPositionOverLimitDelegate?.Invoke(index);

        /// <summary>
        /// The events from here to the end carry no arguments, so handlers learn only that the
        /// event happened.
        /// </summary>
        public void OnPositionUnderMin()
            => m_OnPositionUnderMinDelegate?.Invoke();

        public void OnPositionOverMax()
            => m_OnPositionOverMaxDelegate?.Invoke();

        public void OnDblClick()
            => m_OnDblClickDelegate?.Invoke();

        public void OnClick()
            => m_OnClickDelegate?.Invoke();

        public void OnCurrentMinChange()
            => m_OnCurrentMinChangeDelegate?.Invoke();

        public void OnCurrentMaxChange()
            => m_OnCurrentMaxChangeDelegate?.Invoke();

        public void OnPositionChange()
            => m_OnPositionChangeDelegate?.Invoke();
    }
}
