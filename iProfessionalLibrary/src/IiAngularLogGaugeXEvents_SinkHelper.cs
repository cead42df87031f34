/*
 * Implements the IiAngularLogGaugeXEvents interface with a sealed class whose methods each forward
 * their call, with the same arguments, to a matching public delegate field, and do nothing when
 * that field is null. Code holding an instance assigns the delegates it cares about and leaves the
 * rest null, while events arrive through the interface methods. Parameters passed by ref let a
 * handler rewrite a key code, key character, data object or label and have the new value reach the
 * caller. Beyond the delegate fields the class holds only one int field.
 */
namespace iProfessionalLibrary
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// ClassInterfaceType.None stops COM interop from generating a class interface, so COM clients
    /// reach this object only through the interfaces it implements, here IiAngularLogGaugeXEvents.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class IiAngularLogGaugeXEvents_SinkHelper : IiAngularLogGaugeXEvents
    {
        /// <summary>
        /// Each delegate field pairs with the interface method of the same event name. The fields
        /// are public so outside code can assign or combine handlers directly, and a field left
        /// null turns its event into a no-op.
        /// </summary>
        public IiAngularLogGaugeXEvents_OnPointerPositionChangedEventHandler m_OnPointerPositionChangedDelegate;
        public IiAngularLogGaugeXEvents_OnClickPointerEventHandler m_OnClickPointerDelegate;
        public IiAngularLogGaugeXEvents_OnKeyUpEventHandler m_OnKeyUpDelegate;
        public IiAngularLogGaugeXEvents_OnKeyDownEventHandler m_OnKeyDownDelegate;
        public IiAngularLogGaugeXEvents_OnKeyPressEventHandler m_OnKeyPressDelegate;
        public IiAngularLogGaugeXEvents_OnBeforeNewOPCDataEventHandler m_OnBeforeNewOPCDataDelegate;
        public IiAngularLogGaugeXEvents_OnNewOPCDataEventHandler m_OnNewOPCDataDelegate;
        public IiAngularLogGaugeXEvents_OnMouseUpEventHandler m_OnMouseUpDelegate;
        public IiAngularLogGaugeXEvents_OnMouseMoveEventHandler m_OnMouseMoveDelegate;
        public IiAngularLogGaugeXEvents_OnMouseDownEventHandler m_OnMouseDownDelegate;
        public IiAngularLogGaugeXEvents_OnCustomizeTickLabelEventHandler m_OnCustomizeTickLabelDelegate;
        public IiAngularLogGaugeXEvents_OnPositionUnderLimitEventHandler m_OnPositionUnderLimitDelegate;
        public IiAngularLogGaugeXEvents_OnPositionOverLimitEventHandler m_OnPositionOverLimitDelegate;
        public IiAngularLogGaugeXEvents_OnPositionUnderMinEventHandler m_OnPositionUnderMinDelegate;
        public IiAngularLogGaugeXEvents_OnPositionOverMaxEventHandler m_OnPositionOverMaxDelegate;
        public IiAngularLogGaugeXEvents_OnDblClickEventHandler m_OnDblClickDelegate;
        public IiAngularLogGaugeXEvents_OnClickEventHandler m_OnClickDelegate;
        public IiAngularLogGaugeXEvents_OnCurrentMinChangeEventHandler m_OnCurrentMinChangeDelegate;
        public IiAngularLogGaugeXEvents_OnCurrentMaxChangeEventHandler m_OnCurrentMaxChangeDelegate;
        public IiAngularLogGaugeXEvents_OnPositionChangeEventHandler m_OnPositionChangeDelegate;
        /// <summary>
        /// Public int that the constructor sets to zero along with clearing every delegate.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// Being internal, only code in this assembly can create a sink, and each new sink starts
        /// with no handlers, so every event is ignored until a delegate is assigned.
        /// </summary>
        internal IiAngularLogGaugeXEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_OnPointerPositionChangedDelegate = null;
            m_OnClickPointerDelegate = null;
            m_OnKeyUpDelegate = null;
            m_OnKeyDownDelegate = null;
            m_OnKeyPressDelegate = null;
            m_OnBeforeNewOPCDataDelegate = null;
            m_OnNewOPCDataDelegate = null;
            m_OnMouseUpDelegate = null;
            m_OnMouseMoveDelegate = null;
            m_OnMouseDownDelegate = null;
            m_OnCustomizeTickLabelDelegate = null;
            m_OnPositionUnderLimitDelegate = null;
            m_OnPositionOverLimitDelegate = null;
            m_OnPositionUnderMinDelegate = null;
            m_OnPositionOverMaxDelegate = null;
            m_OnDblClickDelegate = null;
            m_OnClickDelegate = null;
            m_OnCurrentMinChangeDelegate = null;
            m_OnCurrentMaxChangeDelegate = null;
            m_OnPositionChangeDelegate = null;
        }

        public void OnPointerPositionChanged(int index)
        {
            // If the delegate combines several handlers, all of them run in order with the same
            // index.
            if (m_OnPointerPositionChangedDelegate != null)
            {
                m_OnPointerPositionChangedDelegate(index);
            }
        }

        public void OnClickPointer(int index)
        {
            if (m_OnClickPointerDelegate != null)
            {
                m_OnClickPointerDelegate(index);
            }
        }

        /// <summary>
        /// keyCode is passed by ref, so a handler may replace it. With several combined handlers,
        /// each sees the value left by the one before, and the last value goes back to the caller.
        /// If no handler is set, keyCode comes back unchanged. shift is passed by value.
        /// </summary>
        public void OnKeyUp(ref short keyCode, short shift)
        {
            if (m_OnKeyUpDelegate != null)
            {
                m_OnKeyUpDelegate(ref keyCode, shift);
            }
        }

        public void OnKeyDown(ref short keyCode, short shift)
        {
            if (m_OnKeyDownDelegate != null)
            {
                m_OnKeyDownDelegate(ref keyCode, shift);
            }
        }

        /// <summary>
        /// keyAscii follows the same by-ref rule as keyCode: a handler can alter or replace the
        /// character, and the result flows back to the caller.
        /// </summary>
        public void OnKeyPress(ref short keyAscii)
        {
            if (m_OnKeyPressDelegate != null)
            {
                m_OnKeyPressDelegate(ref keyAscii);
            }
        }

        /// <summary>
        /// data is a by-ref object, so a handler can swap or edit the value for the given index
        /// before the caller goes on with it. When no handler is set, the caller keeps its original
        /// object.
        /// </summary>
        public void OnBeforeNewOPCData(int index, ref object data)
        {
            if (m_OnBeforeNewOPCDataDelegate != null)
            {
                m_OnBeforeNewOPCDataDelegate(index, ref data);
            }
        }

        public void OnNewOPCData(int index)
        {
            if (m_OnNewOPCDataDelegate != null)
            {
                m_OnNewOPCDataDelegate(index);
            }
        }

        /// <summary>
        /// button, shift and the x and y coordinates are handed on as received. The mouse-move
        /// event further down carries no button argument.
        /// </summary>
        public void OnMouseUp(short button, short shift, int x, int y)
        {
            if (m_OnMouseUpDelegate != null)
            {
                m_OnMouseUpDelegate(button, shift, x, y);
            }
        }

        public void OnMouseMove(short shift, int x, int y)
        {
            if (m_OnMouseMoveDelegate != null)
            {
                m_OnMouseMoveDelegate(shift, x, y);
            }
        }

        public void OnMouseDown(short button, short shift, int x, int y)
        {
            if (m_OnMouseDownDelegate != null)
            {
                m_OnMouseDownDelegate(button, shift, x, y);
            }
        }

        /// <summary>
        /// A handler can return new text for the tick at index by assigning label. With no handler
        /// set, the label passed in is returned as it was.
        /// </summary>
        public void OnCustomizeTickLabel(int index, ref string label)
        {
            if (m_OnCustomizeTickLabelDelegate != null)
            {
                m_OnCustomizeTickLabelDelegate(index, ref label);
            }
        }

        /// <summary>
        /// The limit events pass an index, while the under-min and over-max events below take no
        /// arguments.
        /// </summary>
        public void OnPositionUnderLimit(int index)
        {
            if (m_OnPositionUnderLimitDelegate != null)
            {
                m_OnPositionUnderLimitDelegate(index);
            }
        }

        public void OnPositionOverLimit(int index)
        {
            if (m_OnPositionOverLimitDelegate != null)
            {
                m_OnPositionOverLimitDelegate(index);
            }
        }

        /// <summary>
        /// Events without parameters tell a handler only that they happened and carry no value with
        /// them.
        /// </summary>
        public void OnPositionUnderMin()
        {
            if (m_OnPositionUnderMinDelegate != null)
            {
                m_OnPositionUnderMinDelegate();
            }
        }

        public void OnPositionOverMax()
        {
            if (m_OnPositionOverMaxDelegate != null)
            {
                m_OnPositionOverMaxDelegate();
            }
        }

        public void OnDblClick()
        {
            if (m_OnDblClickDelegate != null)
            {
                m_OnDblClickDelegate();
            }
        }

        /// <summary>
        /// OnClick carries no data, unlike OnClickPointer above, which passes the index of the
        /// pointer involved.
        /// </summary>
        public void OnClick()
        {
            if (m_OnClickDelegate != null)
            {
                m_OnClickDelegate();
            }
        }

        public void OnCurrentMinChange()
        {
            if (m_OnCurrentMinChangeDelegate != null)
            {
                m_OnCurrentMinChangeDelegate();
            }
        }

        public void OnCurrentMaxChange()
        {
            if (m_OnCurrentMaxChangeDelegate != null)
            {
                m_OnCurrentMaxChangeDelegate();
            }
        }

        public void OnPositionChange()
        {
            if (m_OnPositionChangeDelegate != null)
            {
                m_OnPositionChangeDelegate();
            }
        }
    }
}
