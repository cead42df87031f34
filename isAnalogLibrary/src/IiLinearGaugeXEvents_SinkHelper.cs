/*
 * Receives the linear gauge's events through the IiLinearGaugeXEvents interface and passes each
 * one to a matching public delegate field. Each interface method reads its own field and, when
 * that field is non-null, invokes it with the same arguments; otherwise the call returns with no
 * effect. The delegate fields and the cookie are the only state. The internal constructor sets
 * them all to null or zero, and code in the same assembly assigns the handlers. Methods with ref
 * arguments let a handler write a value back to whoever raised the event.
 */
namespace isAnalogLibrary
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// With ClassInterfaceType.None no class interface is exposed to COM, so COM callers reach this
    /// object only through the interfaces it implements, here IiLinearGaugeXEvents.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class IiLinearGaugeXEvents_SinkHelper : IiLinearGaugeXEvents
    {
        /// <summary>
        /// There is one plain public delegate field per event. Assigning to a field replaces any
        /// earlier handler, while += chains handlers, and a chain is invoked in the order it was
        /// built.
        /// </summary>
        public IiLinearGaugeXEvents_OnPointerPositionChangedEventHandler m_OnPointerPositionChangedDelegate;

        public IiLinearGaugeXEvents_OnClickPointerEventHandler m_OnClickPointerDelegate;

        public IiLinearGaugeXEvents_OnKeyUpEventHandler m_OnKeyUpDelegate;

        public IiLinearGaugeXEvents_OnKeyDownEventHandler m_OnKeyDownDelegate;

        public IiLinearGaugeXEvents_OnKeyPressEventHandler m_OnKeyPressDelegate;

        public IiLinearGaugeXEvents_OnBeforeNewOPCDataEventHandler m_OnBeforeNewOPCDataDelegate;

        public IiLinearGaugeXEvents_OnNewOPCDataEventHandler m_OnNewOPCDataDelegate;

        public IiLinearGaugeXEvents_OnCustomizeTickLabelEventHandler m_OnCustomizeTickLabelDelegate;

        public IiLinearGaugeXEvents_OnPositionUnderLimitEventHandler m_OnPositionUnderLimitDelegate;

        public IiLinearGaugeXEvents_OnPositionOverLimitEventHandler m_OnPositionOverLimitDelegate;

        public IiLinearGaugeXEvents_OnPositionUnderMinEventHandler m_OnPositionUnderMinDelegate;

        public IiLinearGaugeXEvents_OnPositionOverMaxEventHandler m_OnPositionOverMaxDelegate;

        public IiLinearGaugeXEvents_OnMouseUpEventHandler m_OnMouseUpDelegate;

        public IiLinearGaugeXEvents_OnMouseMoveEventHandler m_OnMouseMoveDelegate;

        public IiLinearGaugeXEvents_OnMouseDownEventHandler m_OnMouseDownDelegate;

        public IiLinearGaugeXEvents_OnDblClickEventHandler m_OnDblClickDelegate;

        public IiLinearGaugeXEvents_OnClickEventHandler m_OnClickDelegate;

        public IiLinearGaugeXEvents_OnCurrentMinChangeEventHandler m_OnCurrentMinChangeDelegate;

        public IiLinearGaugeXEvents_OnCurrentMaxChangeEventHandler m_OnCurrentMaxChangeDelegate;

        public IiLinearGaugeXEvents_OnPositionChangeEventHandler m_OnPositionChangeDelegate;

        /// <summary>
        /// Starts at zero in the constructor and is never read or changed by this class; it is kept
        /// for the code that registers the sink.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// Forwards the pointer identifier unchanged; with no handler the notification is dropped.
        /// </summary>
        public void OnPointerPositionChanged(int pointerID)
        {
            if (m_OnPointerPositionChangedDelegate != null)
            {
                m_OnPointerPositionChangedDelegate(pointerID);
            }

            return;
        }

        public void OnClickPointer(int pointerID)
        {
            if (m_OnClickPointerDelegate != null)
            {
                m_OnClickPointerDelegate(pointerID);
            }

            return;
        }

        /// <summary>
        /// KeyCode is passed by ref, so a handler's assignment reaches the caller. In a chain of
        /// two handlers, if the first changes 65 to 0, the second receives 0 and the caller gets 0
        /// back. Shift is passed by value, so changes to it stay inside the handler.
        /// </summary>
        public void OnKeyUp(ref short KeyCode, short Shift)
        {
            if (m_OnKeyUpDelegate != null)
            {
                m_OnKeyUpDelegate(ref KeyCode, Shift);
            }

            return;
        }

        public void OnKeyDown(ref short KeyCode, short Shift)
        {
            if (m_OnKeyDownDelegate != null)
            {
                m_OnKeyDownDelegate(ref KeyCode, Shift);
            }

            return;
        }

        /// <summary>
        /// Follows the same write-back rule as OnKeyUp: with no handler, KeyAscii returns to the
        /// caller unchanged.
        /// </summary>
        public void OnKeyPress(ref short KeyAscii)
        {
            if (m_OnKeyPressDelegate != null)
            {
                m_OnKeyPressDelegate(ref KeyAscii);
            }
            return;
        }

        /// <summary>
        /// Value is passed by ref, so a handler can replace the incoming object before the caller
        /// continues; Index is only forwarded.
        /// </summary>
        public void OnBeforeNewOPCData(int Index, ref object Value)
        {
            if (m_OnBeforeNewOPCDataDelegate != null)
            {
                m_OnBeforeNewOPCDataDelegate(Index, ref Value);
            }
            return;
        }

        public void OnNewOPCData(int Index)
        {
            if (m_OnNewOPCDataDelegate != null)
            {
                m_OnNewOPCDataDelegate(Index);
            }
            return;
        }

        /// <summary>
        /// TickLabel is passed by ref. A handler that assigns "Low" for some TickID hands that
        /// string back to the caller, while with no handler the label returns as received.
        /// </summary>
        public void OnCustomizeTickLabel(int TickID, ref string TickLabel)
        {
            if (m_OnCustomizeTickLabelDelegate != null)
            {
                m_OnCustomizeTickLabelDelegate(TickID, ref TickLabel);
            }
            return;
        }

        /// <summary>
        /// theLimit is forwarded as given. The under-limit and over-limit calls use separate
        /// fields, so a handler set for one never fires for the other.
        /// </summary>
        public void OnPositionUnderLimit(int theLimit)
        {
            if (m_OnPositionUnderLimitDelegate != null)
            {
                m_OnPositionUnderLimitDelegate(theLimit);
            }

            return;
        }

        public void OnPositionOverLimit(int theLimit)
        {
            if (m_OnPositionOverLimitDelegate != null)
            {
                m_OnPositionOverLimitDelegate(theLimit);
            }
            return;
        }

        /// <summary>
        /// The handler receives no arguments; the call only signals that the event happened.
        /// </summary>
        public void OnPositionUnderMin()
        {
            if (m_OnPositionUnderMinDelegate != null)
            {
                m_OnPositionUnderMinDelegate();
            }
            return;
        }

        public void OnPositionOverMax()
        {
            if (m_OnPositionOverMaxDelegate != null)
            {
                m_OnPositionOverMaxDelegate();
            }

            return;
        }

        /// <summary>
        /// Button, Shift and the coordinates are forwarded by value in the order they arrive; the
        /// mouse-move call has no Shift argument.
        /// </summary>
        public void OnMouseUp(short Button, short Shift, int x, int y)
        {
            if (m_OnMouseUpDelegate != null)
            {
                m_OnMouseUpDelegate(Button, Shift, x, y);
            }

            return;
        }


        public void OnMouseMove(short Button, int x, int y)
        {
            if (m_OnMouseMoveDelegate != null)
            {
                m_OnMouseMoveDelegate(Button, x, y);
            }

            return;
        }

        public void OnMouseDown(short Button, short Shift, int x, int y)
        {
            if (m_OnMouseDownDelegate != null)
            {
                m_OnMouseDownDelegate(Button, Shift, x, y);
            }

            return;
        }
        /// <summary>
        /// Double clicks and single clicks use different fields, so this class never calls a click
        /// handler for a double click.
        /// </summary>
        public void OnDblClick()
        {
            if (m_OnDblClickDelegate != null)
            {
                m_OnDblClickDelegate();
            }
            return;
        }

        public void OnClick()
        {
            if (m_OnClickDelegate != null)
            {
                m_OnClickDelegate();
            }
            return;
        }

        public void OnCurrentMinChange()
        {
            if (m_OnCurrentMinChangeDelegate != null)
            {
                m_OnCurrentMinChangeDelegate();
            }
            return;
        }

        public void OnCurrentMaxChange()
        {
            if (m_OnCurrentMaxChangeDelegate != null)
            {
                m_OnCurrentMaxChangeDelegate();
            }

            return;
        }

        public void OnPositionChange()
        {
            if (m_OnPositionChangeDelegate != null)
            {
                m_OnPositionChangeDelegate();
            }

            return;
        }

        /// <summary>
        /// The constructor is internal, so only code in this assembly can create a sink. Every
        /// event is ignored until a handler is assigned to its field.
        /// </summary>
        internal IiLinearGaugeXEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_OnPointerPositionChangedDelegate = null;
            m_OnClickPointerDelegate = null;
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
            return;
        }
    }
}
