/*
 * Declares the COM interop types through which managed code talks to a family of COM controls.
 * Dispatch-only event interfaces define the calls a control can make back, and each event is bound
 * by its DispId. The delegates beside them copy those signatures, so a sink such as
 * IiSevenSegmentCharacterXEvents_SinkHelper can forward every call unchanged. Hidden _Event
 * interfaces give managed subscribers add and remove methods, or C# events, that take those
 * delegates. CoClass-bound interfaces let new create a control, and the dual interfaces
 * IiSwitchLedX and IiDigitalLicenseManager carry calls into the controls, where declaration order
 * fixes each native slot.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace isDigitalLibrary
{
    /// <summary>
    /// Dispatch-only event interface. A caller reaches each method through IDispatch::Invoke by its
    /// DispId, so the DispIds, not declaration order or parameter names, bind a call to a method,
    /// and arguments are matched by position. Changing a DispId here stops the matching event from
    /// reaching its handler, while reordering the declarations changes nothing.
    /// </summary>
    [ComImport, Guid("0A36235A-2E5E-11D3-85BF-00105AC8B715"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface IiSevenSegmentBinaryXEvents
    {
        /// <summary>
        /// PreserveSig keeps the signature exactly as written, returning void with no HRESULT
        /// rewriting. keyCode is [In, Out] by reference, so whatever value the handler leaves in
        /// it, for example 0 written over the incoming code, is marshaled back to the caller when
        /// the method returns. shift is input only.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1)]
        void OnKeyUp([In, Out] ref short keyCode, [In] short shift);
        /// <summary>
        /// Same in/out contract as OnKeyUp. The two differ only in DispId (2 here, 1 there), and
        /// the DispId is all the caller uses to choose between them.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(2)]
        void OnKeyDown([In, Out] ref short keyCode, [In] short shift);
        /// <summary>
        /// A single in/out key argument: a handler's assignment to keyAscii travels back to the
        /// caller in the same way as keyCode above.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(3)]
        void OnKeyPress([In, Out] ref short keyAscii);
        /// <summary>
        /// newValue is marshaled as a VARIANT (UnmanagedType.Struct on object) in both directions.
        /// A handler can inspect the incoming value and replace it, and the caller receives the
        /// replacement converted back to a VARIANT. channelNo is input only, so a handler can read
        /// which channel the value belongs to but cannot change it.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(4)]
        void OnBeforeNewOPCData([In] int channelNo, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object newValue);
        /// <summary>
        /// Passes only the channel number and no value. A handler that needs the data has to obtain
        /// it another way.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(5)]
        void OnNewOPCData([In] int channelNo);
        /// <summary>
        /// Button and Shift come before the coordinates. All four arguments are input only, so a
        /// handler's assignments to them do not travel back.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(6)]
        void OnMouseUp([In] short Button, [In] short Shift, [In] int x, [In] int y);
        /// <summary>
        /// Takes three arguments, with the first short named Button. OnMouseUp and OnMouseDown
        /// carry both Button and Shift. Because arguments arrive by position, a handler receives
        /// whatever the caller places in that first short slot, whatever its name.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(7)]
        void OnMouseMove([In] short Button, [In] int x, [In] int y);
        /// <summary>
        /// Same four-argument layout as OnMouseUp, under DispId 8.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(8)]
        void OnMouseDown([In] short Button, [In] short Shift, [In] int x, [In] int y);
        /// <summary>
        /// OnDblClick, OnClick and OnValueChange carry no arguments. A handler learns only that the
        /// event fired and must query the control for any state it needs.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(9)]
        void OnDblClick();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(10)]
        void OnClick();
        /// <summary>
        /// DispIds are local to each interface: 11 is OnValueChange here but OnKeyPress in
        /// IiSwitchLedXEvents below. A sink written for one interface therefore cannot be reused
        /// for another just because the names match.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(11)]
        void OnValueChange();
    }

    /// <summary>
    /// The delegates from here to the next interface mirror the IiSevenSegmentBinaryXEvents methods
    /// one for one, parameter attributes included. A sink passes its arguments straight into the
    /// delegate, so a change to a method signature must be made in the matching delegate as well.
    /// ComVisible(false) keeps these delegate types out of what COM sees.
    /// </summary>
    [ComVisible(false)]
    public delegate void IiSevenSegmentBinaryXEvents_OnKeyUpEventHandler([In, Out] ref short keyCode, [In] short shift);
    [ComVisible(false)]
    public delegate void IiSevenSegmentBinaryXEvents_OnKeyDownEventHandler([In, Out] ref short keyCode, [In] short shift);
    /// <summary>
    /// Keeps the ref on keyAscii, so a handler's change reaches the sink and, through it, the
    /// caller.
    /// </summary>
    [ComVisible(false)]
    public delegate void IiSevenSegmentBinaryXEvents_OnKeyPressEventHandler([In, Out] ref short keyAscii);
    /// <summary>
    /// Keeps MarshalAs(UnmanagedType.Struct) and ref, so a handler's replacement value flows back
    /// through the sink to the caller as a VARIANT.
    /// </summary>
    [ComVisible(false)]
    public delegate void IiSevenSegmentBinaryXEvents_OnBeforeNewOPCDataEventHandler([In] int channelNo, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object newValue);
    [ComVisible(false)]
    public delegate void IiSevenSegmentBinaryXEvents_OnNewOPCDataEventHandler([In] int channelNo);
    [ComVisible(false)]
    public delegate void IiSevenSegmentBinaryXEvents_OnMouseUpEventHandler([In] short Button, [In] short Shift, [In] int x, [In] int y);
    /// <summary>
    /// The three-argument form, matching OnMouseMove above. A handler with the four-argument mouse
    /// signature cannot be used here.
    /// </summary>
    [ComVisible(false)]
    public delegate void IiSevenSegmentBinaryXEvents_OnMouseMoveEventHandler([In] short Button, [In] int x, [In] int y);
    [ComVisible(false)]
    public delegate void IiSevenSegmentBinaryXEvents_OnMouseDownEventHandler([In] short Button, [In] short Shift, [In] int x, [In] int y);
    /// <summary>
    /// The argument-free delegates for double-click, click and value change follow. Any
    /// parameterless void method can be attached to them.
    /// </summary>
    [ComVisible(false)]
    public delegate void IiSevenSegmentBinaryXEvents_OnDblClickEventHandler();
    [ComVisible(false)]
    public delegate void IiSevenSegmentBinaryXEvents_OnClickEventHandler();
    [ComVisible(false)]
    public delegate void IiSevenSegmentBinaryXEvents_OnValueChangeEventHandler();

    /// <summary>
    /// Event interface with the same DispId for each event name as IiSevenSegmentBinaryXEvents.
    /// Only the parameter names differ: index and value replace channelNo and newValue, and shift
    /// replaces Button in OnMouseMove. Arguments are positional, so those names have no effect on
    /// how calls bind.
    /// </summary>
    [ComImport, Guid("0A362378-2E5E-11D3-85BF-00105AC8B715"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface IiSevenSegmentHexadecimalXEvents
    {
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1)]
        void OnKeyUp([In, Out] ref short keyCode, [In] short shift);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(2)]
        void OnKeyDown([In, Out] ref short keyCode, [In] short shift);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(3)]
        void OnKeyPress([In, Out] ref short keyAscii);
        /// <summary>
        /// index is input only, while value is an in/out VARIANT, so a handler may substitute the
        /// value before it is passed back.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(4)]
        void OnBeforeNewOPCData([In] int index, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object value);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(5)]
        void OnNewOPCData([In] int index);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(6)]
        void OnMouseUp([In] short button, [In] short shift, [In] int x, [In] int y);
        /// <summary>
        /// The first short is named shift here, where the binary interface names it Button. It
        /// occupies the same position in both.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(7)]
        void OnMouseMove([In] short shift, [In] int x, [In] int y);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(8)]
        void OnMouseDown([In] short button, [In] short shift, [In] int x, [In] int y);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(9)]
        void OnDblClick();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(10)]
        void OnClick();
        /// <summary>
        /// DispId 11 again names OnValueChange, which takes no arguments, as in the binary
        /// interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(11)]
        void OnValueChange();
    }

    /// <summary>
    /// Delegates that mirror IiSevenSegmentHexadecimalXEvents one for one and keep its parameter
    /// names and marshaling attributes. They pair with the add_ and remove_ methods of
    /// IiSevenSegmentHexadecimalXEvents_Event below.
    /// </summary>
    [ComVisible(false)]
    public delegate void IiSevenSegmentHexadecimalXEvents_OnKeyUpEventHandler([In, Out] ref short keyCode, [In] short shift);
    [ComVisible(false)]
    public delegate void IiSevenSegmentHexadecimalXEvents_OnKeyDownEventHandler([In, Out] ref short keyCode, [In] short shift);
    [ComVisible(false)]
    public delegate void IiSevenSegmentHexadecimalXEvents_OnKeyPressEventHandler([In, Out] ref short keyAscii);
    /// <summary>
    /// A handler of this type receives value by reference as a VARIANT-backed object and may assign
    /// a new object to it.
    /// </summary>
    [ComVisible(false)]
    public delegate void IiSevenSegmentHexadecimalXEvents_OnBeforeNewOPCDataEventHandler([In] int index, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object value);
    [ComVisible(false)]
    public delegate void IiSevenSegmentHexadecimalXEvents_OnNewOPCDataEventHandler([In] int index);
    [ComVisible(false)]
    public delegate void IiSevenSegmentHexadecimalXEvents_OnMouseUpEventHandler([In] short button, [In] short shift, [In] int x, [In] int y);
    /// <summary>
    /// Three-argument mouse-move form with shift first, matching the interface method at DispId 7.
    /// </summary>
    [ComVisible(false)]
    public delegate void IiSevenSegmentHexadecimalXEvents_OnMouseMoveEventHandler([In] short shift, [In] int x, [In] int y);
    [ComVisible(false)]
    public delegate void IiSevenSegmentHexadecimalXEvents_OnMouseDownEventHandler([In] short button, [In] short shift, [In] int x, [In] int y);
    [ComVisible(false)]
    public delegate void IiSevenSegmentHexadecimalXEvents_OnDblClickEventHandler();
    [ComVisible(false)]
    public delegate void IiSevenSegmentHexadecimalXEvents_OnClickEventHandler();
    [ComVisible(false)]
    public delegate void IiSevenSegmentHexadecimalXEvents_OnValueChangeEventHandler();

    /// <summary>
    /// Dispatch-only event interface whose DispIds are ordered differently from the two above. The
    /// OPC events take 1 and 2, OnChangeUser takes 3, OnKeyPress takes 11 and OnChange takes 12,
    /// and there is no OnValueChange. Code shared between sinks of these interfaces cannot assume
    /// that one DispId names the same event everywhere.
    /// </summary>
    [ComImport, Guid("0A36238A-2E5E-11D3-85BF-00105AC8B715"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface IiSwitchLedXEvents
    {
        /// <summary>
        /// iAddress is input only. Value is an in/out VARIANT that a handler can replace before
        /// control returns to the caller.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1)]
        void OnBeforeNewOPCData([In] int iAddress, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object Value);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(2)]
        void OnNewOPCData([In] int iAddress);
        /// <summary>
        /// OnChangeUser and OnChange (DispId 12) both take no arguments, so the call itself gives a
        /// handler no detail about what changed.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(3)]
        void OnChangeUser();
        /// <summary>
        /// KeyCode is [In, Out], so a handler's change is returned to the caller, and Shift is
        /// input only. The same holds for OnKeyDown at DispId 5.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(4)]
        void OnKeyUp([In, Out] ref short KeyCode, [In] short Shift);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(5)]
        void OnKeyDown([In, Out] ref short KeyCode, [In] short Shift);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(6)]
        void OnMouseUp([In] short Button, [In] short Shift, [In] int x, [In] int y);
        /// <summary>
        /// Three-argument mouse-move form, with the first short named Button as in the binary
        /// interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(7)]
        void OnMouseMove([In] short Button, [In] int x, [In] int y);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(8)]
        void OnMouseDown([In] short Button, [In] short Shift, [In] int x, [In] int y);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(9)]
        void OnDblClick();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(10)]
        void OnClick();
        /// <summary>
        /// OnKeyPress sits at DispId 11 here, after the click events, rather than at 3 as in the
        /// seven-segment interfaces.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(11)]
        void OnKeyPress([In, Out] ref short KeyAscii);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(12)]
        void OnChange();
    }

    /// <summary>
    /// Delegates that mirror IiSwitchLedXEvents, with the same parameter names and attributes. They
    /// are the types taken by IiSwitchLedXEvents_Event below.
    /// </summary>
    [ComVisible(false)]
    public delegate void IiSwitchLedXEvents_OnBeforeNewOPCDataEventHandler([In] int iAddress, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object Value);
    [ComVisible(false)]
    public delegate void IiSwitchLedXEvents_OnNewOPCDataEventHandler([In] int iAddress);
    /// <summary>
    /// Parameterless, like the OnChange delegate further down, matching the argument-free interface
    /// methods.
    /// </summary>
    [ComVisible(false)]
    public delegate void IiSwitchLedXEvents_OnChangeUserEventHandler();
    [ComVisible(false)]
    public delegate void IiSwitchLedXEvents_OnKeyUpEventHandler([In, Out] ref short KeyCode, [In] short Shift);
    [ComVisible(false)]
    public delegate void IiSwitchLedXEvents_OnKeyDownEventHandler([In, Out] ref short KeyCode, [In] short Shift);
    [ComVisible(false)]
    public delegate void IiSwitchLedXEvents_OnMouseUpEventHandler([In] short Button, [In] short Shift, [In] int x, [In] int y);
    [ComVisible(false)]
    public delegate void IiSwitchLedXEvents_OnMouseMoveEventHandler([In] short Button, [In] int x, [In] int y);
    [ComVisible(false)]
    public delegate void IiSwitchLedXEvents_OnMouseDownEventHandler([In] short Button, [In] short Shift, [In] int x, [In] int y);
    [ComVisible(false)]
    public delegate void IiSwitchLedXEvents_OnDblClickEventHandler();
    [ComVisible(false)]
    public delegate void IiSwitchLedXEvents_OnClickEventHandler();
    [ComVisible(false)]
    public delegate void IiSwitchLedXEvents_OnKeyPressEventHandler([In, Out] ref short KeyAscii);
    [ComVisible(false)]
    public delegate void IiSwitchLedXEvents_OnChangeEventHandler();

    /// <summary>
    /// Six delegates used by IiModeComboBoxXEvents_Event. They follow the same pattern as the
    /// character sink: Key and Shift, capitalized X and Y, and a three-argument mouse move with
    /// Shift first. Key is [In, Out], so a handler can change the key that is passed back.
    /// </summary>
    [ComVisible(false)]
    public delegate void IiModeComboBoxXEvents_OnKeyPressEventHandler([In, Out] ref short Key);
    [ComVisible(false)]
    public delegate void IiModeComboBoxXEvents_OnNewOPCDataEventHandler([In] int Index);
    [ComVisible(false)]
    public delegate void IiModeComboBoxXEvents_OnMouseDownEventHandler([In] short Button, [In] short Shift, [In] int X, [In] int Y);
    /// <summary>
    /// Three arguments, with Shift first and no Button, the same layout as the character sink's
    /// OnMouseMove.
    /// </summary>
    [ComVisible(false)]
    public delegate void IiModeComboBoxXEvents_OnMouseMoveEventHandler([In] short Shift, [In] int X, [In] int Y);
    [ComVisible(false)]
    public delegate void IiModeComboBoxXEvents_OnMouseUpEventHandler([In] short Button, [In] short Shift, [In] int X, [In] int Y);
    /// <summary>
    /// Key is returned to the caller after the handler runs, while Shift is input only.
    /// </summary>
    [ComVisible(false)]
    public delegate void IiModeComboBoxXEvents_OnKeyUpEventHandler([In, Out] ref short Key, [In] short Shift);

    /// <summary>
    /// Hidden, COM-invisible interface through which managed code attaches and detaches handlers
    /// for IiIntegerOutputXEvents events. Each event has an add_ and a remove_ method that take a
    /// delegate of that event's type. Because these are plain methods rather than C# events,
    /// callers write add_OnChangeUser(handler) and remove_OnChangeUser(handler) instead of using +=
    /// and -=. FHidden marks the interface as hidden from type-library browsers.
    /// </summary>
    [ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface IiIntegerOutputXEvents_Event
    {
        /// <summary>
        /// Fourteen add/remove pairs follow. They include both OnBeforeChange and
        /// OnBeforeUserChange alongside OnChange and OnChangeUser.
        /// </summary>
        void add_OnChangeUser(IiIntegerOutputXEvents_OnChangeUserEventHandler handler);
        void remove_OnChangeUser(IiIntegerOutputXEvents_OnChangeUserEventHandler handler);
        void add_OnKeyPress(IiIntegerOutputXEvents_OnKeyPressEventHandler handler);
        void remove_OnKeyPress(IiIntegerOutputXEvents_OnKeyPressEventHandler handler);
        void add_OnChange(IiIntegerOutputXEvents_OnChangeEventHandler handler);
        void remove_OnChange(IiIntegerOutputXEvents_OnChangeEventHandler handler);
        void add_OnNewOPCData(IiIntegerOutputXEvents_OnNewOPCDataEventHandler handler);
        void remove_OnNewOPCData(IiIntegerOutputXEvents_OnNewOPCDataEventHandler handler);
        void add_OnBeforeNewOPCData(IiIntegerOutputXEvents_OnBeforeNewOPCDataEventHandler handler);
        void remove_OnBeforeNewOPCData(IiIntegerOutputXEvents_OnBeforeNewOPCDataEventHandler handler);
        void add_OnClick(IiIntegerOutputXEvents_OnClickEventHandler handler);
        void remove_OnClick(IiIntegerOutputXEvents_OnClickEventHandler handler);
        void add_OnDblClick(IiIntegerOutputXEvents_OnDblClickEventHandler handler);
        void remove_OnDblClick(IiIntegerOutputXEvents_OnDblClickEventHandler handler);
        /// <summary>
        /// The before-change pairs take their own delegate types, distinct from the OnChange ones,
        /// so a handler for one cannot be passed to the other.
        /// </summary>
        void add_OnBeforeChange(IiIntegerOutputXEvents_OnBeforeChangeEventHandler handler);
        void remove_OnBeforeChange(IiIntegerOutputXEvents_OnBeforeChangeEventHandler handler);
        void add_OnBeforeUserChange(IiIntegerOutputXEvents_OnBeforeUserChangeEventHandler handler);
        void remove_OnBeforeUserChange(IiIntegerOutputXEvents_OnBeforeUserChangeEventHandler handler);
        /// <summary>
        /// The mouse and key pairs at the end complete the set. Because this interface is invisible
        /// to COM, their order carries no COM contract, unlike the dual interfaces below.
        /// </summary>
        void add_OnMouseDown(IiIntegerOutputXEvents_OnMouseDownEventHandler handler);
        void remove_OnMouseDown(IiIntegerOutputXEvents_OnMouseDownEventHandler handler);
        void add_OnMouseMove(IiIntegerOutputXEvents_OnMouseMoveEventHandler handler);
        void remove_OnMouseMove(IiIntegerOutputXEvents_OnMouseMoveEventHandler handler);
        void add_OnMouseUp(IiIntegerOutputXEvents_OnMouseUpEventHandler handler);
        void remove_OnMouseUp(IiIntegerOutputXEvents_OnMouseUpEventHandler handler);
        void add_OnKeyDown(IiIntegerOutputXEvents_OnKeyDownEventHandler handler);
        void remove_OnKeyDown(IiIntegerOutputXEvents_OnKeyDownEventHandler handler);
        void add_OnKeyUp(IiIntegerOutputXEvents_OnKeyUpEventHandler handler);
        void remove_OnKeyUp(IiIntegerOutputXEvents_OnKeyUpEventHandler handler);
    }

    /// <summary>
    /// The same add_/remove_ scheme for IiLedRectangleXEvents: eleven events, including OnChange
    /// and the OPC pair, with no user-change or before-change variants.
    /// </summary>
    [ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface IiLedRectangleXEvents_Event
    {
        void add_OnChange(IiLedRectangleXEvents_OnChangeEventHandler handler);
        void remove_OnChange(IiLedRectangleXEvents_OnChangeEventHandler handler);
        void add_OnClick(IiLedRectangleXEvents_OnClickEventHandler handler);
        void remove_OnClick(IiLedRectangleXEvents_OnClickEventHandler handler);
        void add_OnDblClick(IiLedRectangleXEvents_OnDblClickEventHandler handler);
        void remove_OnDblClick(IiLedRectangleXEvents_OnDblClickEventHandler handler);
        void add_OnMouseDown(IiLedRectangleXEvents_OnMouseDownEventHandler handler);
        void remove_OnMouseDown(IiLedRectangleXEvents_OnMouseDownEventHandler handler);
        void add_OnMouseMove(IiLedRectangleXEvents_OnMouseMoveEventHandler handler);
        void remove_OnMouseMove(IiLedRectangleXEvents_OnMouseMoveEventHandler handler);
        void add_OnMouseUp(IiLedRectangleXEvents_OnMouseUpEventHandler handler);
        void remove_OnMouseUp(IiLedRectangleXEvents_OnMouseUpEventHandler handler);
        /// <summary>
        /// The OPC pair, OnNewOPCData and OnBeforeNewOPCData, each has its own delegate type, so
        /// one method cannot serve both unless its signature fits both.
        /// </summary>
        void add_OnNewOPCData(IiLedRectangleXEvents_OnNewOPCDataEventHandler handler);
        void remove_OnNewOPCData(IiLedRectangleXEvents_OnNewOPCDataEventHandler handler);
        void add_OnBeforeNewOPCData(IiLedRectangleXEvents_OnBeforeNewOPCDataEventHandler handler);
        void remove_OnBeforeNewOPCData(IiLedRectangleXEvents_OnBeforeNewOPCDataEventHandler handler);
        void add_OnKeyPress(IiLedRectangleXEvents_OnKeyPressEventHandler handler);
        void remove_OnKeyPress(IiLedRectangleXEvents_OnKeyPressEventHandler handler);
        void add_OnKeyDown(IiLedRectangleXEvents_OnKeyDownEventHandler handler);
        void remove_OnKeyDown(IiLedRectangleXEvents_OnKeyDownEventHandler handler);
        void add_OnKeyUp(IiLedRectangleXEvents_OnKeyUpEventHandler handler);
        void remove_OnKeyUp(IiLedRectangleXEvents_OnKeyUpEventHandler handler);
    }

    /// <summary>
    /// Subscription methods for fifteen IiModeComboBoxXEvents events, including OnBeforeOpen and
    /// both before-change variants. The six delegates declared above in this file are among the
    /// types it takes.
    /// </summary>
    [ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface IiModeComboBoxXEvents_Event
    {
        void add_OnChange(IiModeComboBoxXEvents_OnChangeEventHandler handler);
        void remove_OnChange(IiModeComboBoxXEvents_OnChangeEventHandler handler);
        void add_OnChangeUser(IiModeComboBoxXEvents_OnChangeUserEventHandler handler);
        void remove_OnChangeUser(IiModeComboBoxXEvents_OnChangeUserEventHandler handler);
        void add_OnClick(IiModeComboBoxXEvents_OnClickEventHandler handler);
        void remove_OnClick(IiModeComboBoxXEvents_OnClickEventHandler handler);
        void add_OnDblClick(IiModeComboBoxXEvents_OnDblClickEventHandler handler);
        void remove_OnDblClick(IiModeComboBoxXEvents_OnDblClickEventHandler handler);
        /// <summary>
        /// Takes IiModeComboBoxXEvents_OnKeyPressEventHandler, declared above, whose Key argument
        /// is in/out.
        /// </summary>
        void add_OnKeyPress(IiModeComboBoxXEvents_OnKeyPressEventHandler handler);
        void remove_OnKeyPress(IiModeComboBoxXEvents_OnKeyPressEventHandler handler);
        void add_OnBeforeChange(IiModeComboBoxXEvents_OnBeforeChangeEventHandler handler);
        void remove_OnBeforeChange(IiModeComboBoxXEvents_OnBeforeChangeEventHandler handler);
        void add_OnBeforeUserChange(IiModeComboBoxXEvents_OnBeforeUserChangeEventHandler handler);
        void remove_OnBeforeUserChange(IiModeComboBoxXEvents_OnBeforeUserChangeEventHandler handler);
        void add_OnNewOPCData(IiModeComboBoxXEvents_OnNewOPCDataEventHandler handler);
        void remove_OnNewOPCData(IiModeComboBoxXEvents_OnNewOPCDataEventHandler handler);
        void add_OnBeforeNewOPCData(IiModeComboBoxXEvents_OnBeforeNewOPCDataEventHandler handler);
        void remove_OnBeforeNewOPCData(IiModeComboBoxXEvents_OnBeforeNewOPCDataEventHandler handler);
        void add_OnMouseDown(IiModeComboBoxXEvents_OnMouseDownEventHandler handler);
        void remove_OnMouseDown(IiModeComboBoxXEvents_OnMouseDownEventHandler handler);
        /// <summary>
        /// Takes the three-argument mouse-move delegate declared above, with Shift first.
        /// </summary>
        void add_OnMouseMove(IiModeComboBoxXEvents_OnMouseMoveEventHandler handler);
        void remove_OnMouseMove(IiModeComboBoxXEvents_OnMouseMoveEventHandler handler);
        void add_OnMouseUp(IiModeComboBoxXEvents_OnMouseUpEventHandler handler);
        void remove_OnMouseUp(IiModeComboBoxXEvents_OnMouseUpEventHandler handler);
        void add_OnKeyDown(IiModeComboBoxXEvents_OnKeyDownEventHandler handler);
        void remove_OnKeyDown(IiModeComboBoxXEvents_OnKeyDownEventHandler handler);
        void add_OnKeyUp(IiModeComboBoxXEvents_OnKeyUpEventHandler handler);
        void remove_OnKeyUp(IiModeComboBoxXEvents_OnKeyUpEventHandler handler);
        /// <summary>
        /// OnBeforeOpen appears in no other _Event interface here.
        /// </summary>
        void add_OnBeforeOpen(IiModeComboBoxXEvents_OnBeforeOpenEventHandler handler);
        void remove_OnBeforeOpen(IiModeComboBoxXEvents_OnBeforeOpenEventHandler handler);
    }

    /// <summary>
    /// Unlike the other _Event interfaces, this one declares real C# events. The compiler emits
    /// add_ and remove_ accessors for each, and subscribers use += and -= on a reference typed as
    /// this interface. Its eleven events match IiSevenSegmentBinaryXEvents one for one and use the
    /// delegates declared beside it.
    /// </summary>
    [ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface IiSevenSegmentBinaryXEvents_Event
    {
        event IiSevenSegmentBinaryXEvents_OnKeyUpEventHandler OnKeyUp;
        event IiSevenSegmentBinaryXEvents_OnKeyDownEventHandler OnKeyDown;
        event IiSevenSegmentBinaryXEvents_OnKeyPressEventHandler OnKeyPress;
        /// <summary>
        /// A handler attached here receives newValue by reference and can replace it, as described
        /// for the interface method at DispId 4.
        /// </summary>
        event IiSevenSegmentBinaryXEvents_OnBeforeNewOPCDataEventHandler OnBeforeNewOPCData;
        event IiSevenSegmentBinaryXEvents_OnNewOPCDataEventHandler OnNewOPCData;
        event IiSevenSegmentBinaryXEvents_OnMouseUpEventHandler OnMouseUp;
        /// <summary>
        /// Subscribers must supply the three-argument delegate; the four-argument mouse-up and
        /// mouse-down delegates do not fit.
        /// </summary>
        event IiSevenSegmentBinaryXEvents_OnMouseMoveEventHandler OnMouseMove;
        event IiSevenSegmentBinaryXEvents_OnMouseDownEventHandler OnMouseDown;
        event IiSevenSegmentBinaryXEvents_OnDblClickEventHandler OnDblClick;
        event IiSevenSegmentBinaryXEvents_OnClickEventHandler OnClick;
        event IiSevenSegmentBinaryXEvents_OnValueChangeEventHandler OnValueChange;
    }

    /// <summary>
    /// Subscription methods for the ten IiSevenSegmentCharacterXEvents events. This is the same set
    /// for which IiSevenSegmentCharacterXEvents_SinkHelper keeps one delegate field each.
    /// </summary>
    [ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface IiSevenSegmentCharacterXEvents_Event
    {
        void add_OnClick(IiSevenSegmentCharacterXEvents_OnClickEventHandler handler);
        void remove_OnClick(IiSevenSegmentCharacterXEvents_OnClickEventHandler handler);
        void add_OnDblClick(IiSevenSegmentCharacterXEvents_OnDblClickEventHandler handler);
        void remove_OnDblClick(IiSevenSegmentCharacterXEvents_OnDblClickEventHandler handler);
        void add_OnMouseDown(IiSevenSegmentCharacterXEvents_OnMouseDownEventHandler handler);
        void remove_OnMouseDown(IiSevenSegmentCharacterXEvents_OnMouseDownEventHandler handler);
        void add_OnMouseMove(IiSevenSegmentCharacterXEvents_OnMouseMoveEventHandler handler);
        void remove_OnMouseMove(IiSevenSegmentCharacterXEvents_OnMouseMoveEventHandler handler);
        void add_OnMouseUp(IiSevenSegmentCharacterXEvents_OnMouseUpEventHandler handler);
        void remove_OnMouseUp(IiSevenSegmentCharacterXEvents_OnMouseUpEventHandler handler);
        void add_OnNewOPCData(IiSevenSegmentCharacterXEvents_OnNewOPCDataEventHandler handler);
        void remove_OnNewOPCData(IiSevenSegmentCharacterXEvents_OnNewOPCDataEventHandler handler);
        /// <summary>
        /// Handlers added here correspond to the sink's m_OnBeforeNewOPCDataDelegate field, which
        /// passes Data by reference.
        /// </summary>
        void add_OnBeforeNewOPCData(IiSevenSegmentCharacterXEvents_OnBeforeNewOPCDataEventHandler handler);
        void remove_OnBeforeNewOPCData(IiSevenSegmentCharacterXEvents_OnBeforeNewOPCDataEventHandler handler);
        void add_OnKeyPress(IiSevenSegmentCharacterXEvents_OnKeyPressEventHandler handler);
        void remove_OnKeyPress(IiSevenSegmentCharacterXEvents_OnKeyPressEventHandler handler);
        void add_OnKeyDown(IiSevenSegmentCharacterXEvents_OnKeyDownEventHandler handler);
        void remove_OnKeyDown(IiSevenSegmentCharacterXEvents_OnKeyDownEventHandler handler);
        void add_OnKeyUp(IiSevenSegmentCharacterXEvents_OnKeyUpEventHandler handler);
        void remove_OnKeyUp(IiSevenSegmentCharacterXEvents_OnKeyUpEventHandler handler);
    }

    /// <summary>
    /// Twelve events for IiSevenSegmentClockXEvents: the character set plus OnValueChange and
    /// OnCountDownComplete.
    /// </summary>
    [ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface IiSevenSegmentClockXEvents_Event
    {
        void add_OnValueChange(IiSevenSegmentClockXEvents_OnValueChangeEventHandler handler);
        void remove_OnValueChange(IiSevenSegmentClockXEvents_OnValueChangeEventHandler handler);
        void add_OnClick(IiSevenSegmentClockXEvents_OnClickEventHandler handler);
        void remove_OnClick(IiSevenSegmentClockXEvents_OnClickEventHandler handler);
        void add_OnDblClick(IiSevenSegmentClockXEvents_OnDblClickEventHandler handler);
        void remove_OnDblClick(IiSevenSegmentClockXEvents_OnDblClickEventHandler handler);
        void add_OnMouseDown(IiSevenSegmentClockXEvents_OnMouseDownEventHandler handler);
        void remove_OnMouseDown(IiSevenSegmentClockXEvents_OnMouseDownEventHandler handler);
        void add_OnMouseMove(IiSevenSegmentClockXEvents_OnMouseMoveEventHandler handler);
        void remove_OnMouseMove(IiSevenSegmentClockXEvents_OnMouseMoveEventHandler handler);
        void add_OnMouseUp(IiSevenSegmentClockXEvents_OnMouseUpEventHandler handler);
        void remove_OnMouseUp(IiSevenSegmentClockXEvents_OnMouseUpEventHandler handler);
        /// <summary>
        /// OnCountDownComplete is declared only in this interface and takes its own delegate type.
        /// </summary>
        void add_OnCountDownComplete(IiSevenSegmentClockXEvents_OnCountDownCompleteEventHandler handler);
        void remove_OnCountDownComplete(IiSevenSegmentClockXEvents_OnCountDownCompleteEventHandler handler);
        void add_OnNewOPCData(IiSevenSegmentClockXEvents_OnNewOPCDataEventHandler handler);
        void remove_OnNewOPCData(IiSevenSegmentClockXEvents_OnNewOPCDataEventHandler handler);
        void add_OnBeforeNewOPCData(IiSevenSegmentClockXEvents_OnBeforeNewOPCDataEventHandler handler);
        void remove_OnBeforeNewOPCData(IiSevenSegmentClockXEvents_OnBeforeNewOPCDataEventHandler handler);
        void add_OnKeyPress(IiSevenSegmentClockXEvents_OnKeyPressEventHandler handler);
        void remove_OnKeyPress(IiSevenSegmentClockXEvents_OnKeyPressEventHandler handler);
        void add_OnKeyDown(IiSevenSegmentClockXEvents_OnKeyDownEventHandler handler);
        void remove_OnKeyDown(IiSevenSegmentClockXEvents_OnKeyDownEventHandler handler);
        void add_OnKeyUp(IiSevenSegmentClockXEvents_OnKeyUpEventHandler handler);
        void remove_OnKeyUp(IiSevenSegmentClockXEvents_OnKeyUpEventHandler handler);
    }

    /// <summary>
    /// Eleven subscription pairs in the same order as the DispIds of
    /// IiSevenSegmentHexadecimalXEvents above. Each takes the delegate declared for that event.
    /// </summary>
    [ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface IiSevenSegmentHexadecimalXEvents_Event
    {
        void add_OnKeyUp(IiSevenSegmentHexadecimalXEvents_OnKeyUpEventHandler handler);
        void remove_OnKeyUp(IiSevenSegmentHexadecimalXEvents_OnKeyUpEventHandler handler);
        void add_OnKeyDown(IiSevenSegmentHexadecimalXEvents_OnKeyDownEventHandler handler);
        void remove_OnKeyDown(IiSevenSegmentHexadecimalXEvents_OnKeyDownEventHandler handler);
        void add_OnKeyPress(IiSevenSegmentHexadecimalXEvents_OnKeyPressEventHandler handler);
        void remove_OnKeyPress(IiSevenSegmentHexadecimalXEvents_OnKeyPressEventHandler handler);
        void add_OnBeforeNewOPCData(IiSevenSegmentHexadecimalXEvents_OnBeforeNewOPCDataEventHandler handler);
        void remove_OnBeforeNewOPCData(IiSevenSegmentHexadecimalXEvents_OnBeforeNewOPCDataEventHandler handler);
        void add_OnNewOPCData(IiSevenSegmentHexadecimalXEvents_OnNewOPCDataEventHandler handler);
        void remove_OnNewOPCData(IiSevenSegmentHexadecimalXEvents_OnNewOPCDataEventHandler handler);
        void add_OnMouseUp(IiSevenSegmentHexadecimalXEvents_OnMouseUpEventHandler handler);
        void remove_OnMouseUp(IiSevenSegmentHexadecimalXEvents_OnMouseUpEventHandler handler);
        /// <summary>
        /// Takes the three-argument mouse-move delegate with shift first.
        /// </summary>
        void add_OnMouseMove(IiSevenSegmentHexadecimalXEvents_OnMouseMoveEventHandler handler);
        void remove_OnMouseMove(IiSevenSegmentHexadecimalXEvents_OnMouseMoveEventHandler handler);
        void add_OnMouseDown(IiSevenSegmentHexadecimalXEvents_OnMouseDownEventHandler handler);
        void remove_OnMouseDown(IiSevenSegmentHexadecimalXEvents_OnMouseDownEventHandler handler);
        void add_OnDblClick(IiSevenSegmentHexadecimalXEvents_OnDblClickEventHandler handler);
        void remove_OnDblClick(IiSevenSegmentHexadecimalXEvents_OnDblClickEventHandler handler);
        void add_OnClick(IiSevenSegmentHexadecimalXEvents_OnClickEventHandler handler);
        void remove_OnClick(IiSevenSegmentHexadecimalXEvents_OnClickEventHandler handler);
        void add_OnValueChange(IiSevenSegmentHexadecimalXEvents_OnValueChangeEventHandler handler);
        void remove_OnValueChange(IiSevenSegmentHexadecimalXEvents_OnValueChangeEventHandler handler);
    }

    /// <summary>
    /// The clock interface's event set without OnCountDownComplete: the ten character events plus
    /// OnValueChange, eleven in all.
    /// </summary>
    [ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface IiSevenSegmentIntegerXEvents_Event
    {
        void add_OnValueChange(IiSevenSegmentIntegerXEvents_OnValueChangeEventHandler handler);
        void remove_OnValueChange(IiSevenSegmentIntegerXEvents_OnValueChangeEventHandler handler);
        void add_OnClick(IiSevenSegmentIntegerXEvents_OnClickEventHandler handler);
        void remove_OnClick(IiSevenSegmentIntegerXEvents_OnClickEventHandler handler);
        void add_OnDblClick(IiSevenSegmentIntegerXEvents_OnDblClickEventHandler handler);
        void remove_OnDblClick(IiSevenSegmentIntegerXEvents_OnDblClickEventHandler handler);
        void add_OnMouseDown(IiSevenSegmentIntegerXEvents_OnMouseDownEventHandler handler);
        void remove_OnMouseDown(IiSevenSegmentIntegerXEvents_OnMouseDownEventHandler handler);
        void add_OnMouseMove(IiSevenSegmentIntegerXEvents_OnMouseMoveEventHandler handler);
        void remove_OnMouseMove(IiSevenSegmentIntegerXEvents_OnMouseMoveEventHandler handler);
        void add_OnMouseUp(IiSevenSegmentIntegerXEvents_OnMouseUpEventHandler handler);
        void remove_OnMouseUp(IiSevenSegmentIntegerXEvents_OnMouseUpEventHandler handler);
        void add_OnNewOPCData(IiSevenSegmentIntegerXEvents_OnNewOPCDataEventHandler handler);
        void remove_OnNewOPCData(IiSevenSegmentIntegerXEvents_OnNewOPCDataEventHandler handler);
        void add_OnBeforeNewOPCData(IiSevenSegmentIntegerXEvents_OnBeforeNewOPCDataEventHandler handler);
        void remove_OnBeforeNewOPCData(IiSevenSegmentIntegerXEvents_OnBeforeNewOPCDataEventHandler handler);
        void add_OnKeyPress(IiSevenSegmentIntegerXEvents_OnKeyPressEventHandler handler);
        void remove_OnKeyPress(IiSevenSegmentIntegerXEvents_OnKeyPressEventHandler handler);
        void add_OnKeyDown(IiSevenSegmentIntegerXEvents_OnKeyDownEventHandler handler);
        void remove_OnKeyDown(IiSevenSegmentIntegerXEvents_OnKeyDownEventHandler handler);
        void add_OnKeyUp(IiSevenSegmentIntegerXEvents_OnKeyUpEventHandler handler);
        void remove_OnKeyUp(IiSevenSegmentIntegerXEvents_OnKeyUpEventHandler handler);
    }

    /// <summary>
    /// Twelve pairs in IiSwitchLedXEvents DispId order, 1 through 12, each taking the delegate
    /// declared after that interface.
    /// </summary>
    [ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface IiSwitchLedXEvents_Event
    {
        void add_OnBeforeNewOPCData(IiSwitchLedXEvents_OnBeforeNewOPCDataEventHandler handler);
        void remove_OnBeforeNewOPCData(IiSwitchLedXEvents_OnBeforeNewOPCDataEventHandler handler);
        void add_OnNewOPCData(IiSwitchLedXEvents_OnNewOPCDataEventHandler handler);
        void remove_OnNewOPCData(IiSwitchLedXEvents_OnNewOPCDataEventHandler handler);
        /// <summary>
        /// OnChangeUser and OnChange, further down, both take parameterless delegates, so one
        /// argument-free method can be attached to both.
        /// </summary>
        void add_OnChangeUser(IiSwitchLedXEvents_OnChangeUserEventHandler handler);
        void remove_OnChangeUser(IiSwitchLedXEvents_OnChangeUserEventHandler handler);
        void add_OnKeyUp(IiSwitchLedXEvents_OnKeyUpEventHandler handler);
        void remove_OnKeyUp(IiSwitchLedXEvents_OnKeyUpEventHandler handler);
        void add_OnKeyDown(IiSwitchLedXEvents_OnKeyDownEventHandler handler);
        void remove_OnKeyDown(IiSwitchLedXEvents_OnKeyDownEventHandler handler);
        void add_OnMouseUp(IiSwitchLedXEvents_OnMouseUpEventHandler handler);
        void remove_OnMouseUp(IiSwitchLedXEvents_OnMouseUpEventHandler handler);
        void add_OnMouseMove(IiSwitchLedXEvents_OnMouseMoveEventHandler handler);
        void remove_OnMouseMove(IiSwitchLedXEvents_OnMouseMoveEventHandler handler);
        void add_OnMouseDown(IiSwitchLedXEvents_OnMouseDownEventHandler handler);
        void remove_OnMouseDown(IiSwitchLedXEvents_OnMouseDownEventHandler handler);
        void add_OnDblClick(IiSwitchLedXEvents_OnDblClickEventHandler handler);
        void remove_OnDblClick(IiSwitchLedXEvents_OnDblClickEventHandler handler);
        void add_OnClick(IiSwitchLedXEvents_OnClickEventHandler handler);
        void remove_OnClick(IiSwitchLedXEvents_OnClickEventHandler handler);
        void add_OnKeyPress(IiSwitchLedXEvents_OnKeyPressEventHandler handler);
        void remove_OnKeyPress(IiSwitchLedXEvents_OnKeyPressEventHandler handler);
        void add_OnChange(IiSwitchLedXEvents_OnChangeEventHandler handler);
        void remove_OnChange(IiSwitchLedXEvents_OnChangeEventHandler handler);
    }

    /// <summary>
    /// Subscription pairs for IiSwitchPanelXEvents. There are thirteen events, with
    /// OnPositionChange, OnPositionChangeUser and OnPositionChangeFinished where
    /// IiSwitchLedXEvents_Event has OnChange and OnChangeUser.
    /// </summary>
    [ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface IiSwitchPanelXEvents_Event
    {
        void add_OnPositionChange(IiSwitchPanelXEvents_OnPositionChangeEventHandler handler);
        void remove_OnPositionChange(IiSwitchPanelXEvents_OnPositionChangeEventHandler handler);
        void add_OnPositionChangeUser(IiSwitchPanelXEvents_OnPositionChangeUserEventHandler handler);
        void remove_OnPositionChangeUser(IiSwitchPanelXEvents_OnPositionChangeUserEventHandler handler);
        void add_OnClick(IiSwitchPanelXEvents_OnClickEventHandler handler);
        void remove_OnClick(IiSwitchPanelXEvents_OnClickEventHandler handler);
        void add_OnDblClick(IiSwitchPanelXEvents_OnDblClickEventHandler handler);
        void remove_OnDblClick(IiSwitchPanelXEvents_OnDblClickEventHandler handler);
        void add_OnNewOPCData(IiSwitchPanelXEvents_OnNewOPCDataEventHandler handler);
        void remove_OnNewOPCData(IiSwitchPanelXEvents_OnNewOPCDataEventHandler handler);
        void add_OnBeforeNewOPCData(IiSwitchPanelXEvents_OnBeforeNewOPCDataEventHandler handler);
        void remove_OnBeforeNewOPCData(IiSwitchPanelXEvents_OnBeforeNewOPCDataEventHandler handler);
        void add_OnMouseDown(IiSwitchPanelXEvents_OnMouseDownEventHandler handler);
        void remove_OnMouseDown(IiSwitchPanelXEvents_OnMouseDownEventHandler handler);
        void add_OnMouseMove(IiSwitchPanelXEvents_OnMouseMoveEventHandler handler);
        void remove_OnMouseMove(IiSwitchPanelXEvents_OnMouseMoveEventHandler handler);
        void add_OnMouseUp(IiSwitchPanelXEvents_OnMouseUpEventHandler handler);
        void remove_OnMouseUp(IiSwitchPanelXEvents_OnMouseUpEventHandler handler);
        void add_OnKeyPress(IiSwitchPanelXEvents_OnKeyPressEventHandler handler);
        void remove_OnKeyPress(IiSwitchPanelXEvents_OnKeyPressEventHandler handler);
        void add_OnKeyDown(IiSwitchPanelXEvents_OnKeyDownEventHandler handler);
        void remove_OnKeyDown(IiSwitchPanelXEvents_OnKeyDownEventHandler handler);
        void add_OnKeyUp(IiSwitchPanelXEvents_OnKeyUpEventHandler handler);
        void remove_OnKeyUp(IiSwitchPanelXEvents_OnKeyUpEventHandler handler);
        /// <summary>
        /// OnPositionChangeFinished is a separate event from OnPositionChange, with its own
        /// delegate type.
        /// </summary>
        void add_OnPositionChangeFinished(IiSwitchPanelXEvents_OnPositionChangeFinishedEventHandler handler);
        void remove_OnPositionChangeFinished(IiSwitchPanelXEvents_OnPositionChangeFinishedEventHandler handler);
    }

    /// <summary>
    /// The same thirteen events as the panel interface in a different order. Order carries no
    /// meaning in a COM-invisible interface.
    /// </summary>
    [ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface IiSwitchRotaryXEvents_Event
    {
        void add_OnKeyPress(IiSwitchRotaryXEvents_OnKeyPressEventHandler handler);
        void remove_OnKeyPress(IiSwitchRotaryXEvents_OnKeyPressEventHandler handler);
        void add_OnPositionChange(IiSwitchRotaryXEvents_OnPositionChangeEventHandler handler);
        void remove_OnPositionChange(IiSwitchRotaryXEvents_OnPositionChangeEventHandler handler);
        void add_OnClick(IiSwitchRotaryXEvents_OnClickEventHandler handler);
        void remove_OnClick(IiSwitchRotaryXEvents_OnClickEventHandler handler);
        void add_OnDblClick(IiSwitchRotaryXEvents_OnDblClickEventHandler handler);
        void remove_OnDblClick(IiSwitchRotaryXEvents_OnDblClickEventHandler handler);
        void add_OnMouseDown(IiSwitchRotaryXEvents_OnMouseDownEventHandler handler);
        void remove_OnMouseDown(IiSwitchRotaryXEvents_OnMouseDownEventHandler handler);
        void add_OnMouseMove(IiSwitchRotaryXEvents_OnMouseMoveEventHandler handler);
        void remove_OnMouseMove(IiSwitchRotaryXEvents_OnMouseMoveEventHandler handler);
        void add_OnMouseUp(IiSwitchRotaryXEvents_OnMouseUpEventHandler handler);
        void remove_OnMouseUp(IiSwitchRotaryXEvents_OnMouseUpEventHandler handler);
        void add_OnKeyDown(IiSwitchRotaryXEvents_OnKeyDownEventHandler handler);
        void remove_OnKeyDown(IiSwitchRotaryXEvents_OnKeyDownEventHandler handler);
        void add_OnKeyUp(IiSwitchRotaryXEvents_OnKeyUpEventHandler handler);
        void remove_OnKeyUp(IiSwitchRotaryXEvents_OnKeyUpEventHandler handler);
        void add_OnPositionChangeUser(IiSwitchRotaryXEvents_OnPositionChangeUserEventHandler handler);
        void remove_OnPositionChangeUser(IiSwitchRotaryXEvents_OnPositionChangeUserEventHandler handler);
        void add_OnNewOPCData(IiSwitchRotaryXEvents_OnNewOPCDataEventHandler handler);
        void remove_OnNewOPCData(IiSwitchRotaryXEvents_OnNewOPCDataEventHandler handler);
        void add_OnBeforeNewOPCData(IiSwitchRotaryXEvents_OnBeforeNewOPCDataEventHandler handler);
        void remove_OnBeforeNewOPCData(IiSwitchRotaryXEvents_OnBeforeNewOPCDataEventHandler handler);
        void add_OnPositionChangeFinished(IiSwitchRotaryXEvents_OnPositionChangeFinishedEventHandler handler);
        void remove_OnPositionChangeFinished(IiSwitchRotaryXEvents_OnPositionChangeFinishedEventHandler handler);
    }

    /// <summary>
    /// The same event set and order as IiSwitchRotaryXEvents_Event. The only difference is the
    /// delegate types, which are the slider ones.
    /// </summary>
    [ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface IiSwitchSliderXEvents_Event
    {
        void add_OnKeyPress(IiSwitchSliderXEvents_OnKeyPressEventHandler handler);
        void remove_OnKeyPress(IiSwitchSliderXEvents_OnKeyPressEventHandler handler);
        void add_OnPositionChange(IiSwitchSliderXEvents_OnPositionChangeEventHandler handler);
        void remove_OnPositionChange(IiSwitchSliderXEvents_OnPositionChangeEventHandler handler);
        void add_OnClick(IiSwitchSliderXEvents_OnClickEventHandler handler);
        void remove_OnClick(IiSwitchSliderXEvents_OnClickEventHandler handler);
        void add_OnDblClick(IiSwitchSliderXEvents_OnDblClickEventHandler handler);
        void remove_OnDblClick(IiSwitchSliderXEvents_OnDblClickEventHandler handler);
        void add_OnMouseDown(IiSwitchSliderXEvents_OnMouseDownEventHandler handler);
        void remove_OnMouseDown(IiSwitchSliderXEvents_OnMouseDownEventHandler handler);
        void add_OnMouseMove(IiSwitchSliderXEvents_OnMouseMoveEventHandler handler);
        void remove_OnMouseMove(IiSwitchSliderXEvents_OnMouseMoveEventHandler handler);
        void add_OnMouseUp(IiSwitchSliderXEvents_OnMouseUpEventHandler handler);
        void remove_OnMouseUp(IiSwitchSliderXEvents_OnMouseUpEventHandler handler);
        void add_OnKeyDown(IiSwitchSliderXEvents_OnKeyDownEventHandler handler);
        void remove_OnKeyDown(IiSwitchSliderXEvents_OnKeyDownEventHandler handler);
        void add_OnKeyUp(IiSwitchSliderXEvents_OnKeyUpEventHandler handler);
        void remove_OnKeyUp(IiSwitchSliderXEvents_OnKeyUpEventHandler handler);
        void add_OnPositionChangeUser(IiSwitchSliderXEvents_OnPositionChangeUserEventHandler handler);
        void remove_OnPositionChangeUser(IiSwitchSliderXEvents_OnPositionChangeUserEventHandler handler);
        void add_OnNewOPCData(IiSwitchSliderXEvents_OnNewOPCDataEventHandler handler);
        void remove_OnNewOPCData(IiSwitchSliderXEvents_OnNewOPCDataEventHandler handler);
        void add_OnBeforeNewOPCData(IiSwitchSliderXEvents_OnBeforeNewOPCDataEventHandler handler);
        void remove_OnBeforeNewOPCData(IiSwitchSliderXEvents_OnBeforeNewOPCDataEventHandler handler);
        void add_OnPositionChangeFinished(IiSwitchSliderXEvents_OnPositionChangeFinishedEventHandler handler);
        void remove_OnPositionChangeFinished(IiSwitchSliderXEvents_OnPositionChangeFinishedEventHandler handler);
    }

    /// <summary>
    /// The interfaces from here to IiSwitchLedX pair an interface GUID with a class through
    /// CoClass. This lets C# code write new iIntegerOutputX() to create an instance of the named
    /// class and receive it typed as this interface. They add no members of their own; everything
    /// comes from the interface each one extends.
    /// </summary>
    [ComImport, Guid("922984CC-E69B-4680-820D-D8A2ED15F91D"), CoClass(typeof(iIntegerOutputXClass))]
    public interface iIntegerOutputX : IiIntegerOutputX
    {
    }

    /// <summary>
    /// new iModeComboBoxX() creates iModeComboBoxXClass, and calls then go through IiModeComboBoxX
    /// members.
    /// </summary>
    [ComImport, Guid("A463DCB1-1E2C-429B-9253-EEEB3979C2F4"), CoClass(typeof(iModeComboBoxXClass))]
    public interface iModeComboBoxX : IiModeComboBoxX
    {
    }

    [ComImport, Guid("0A362362-2E5E-11D3-85BF-00105AC8B715"), CoClass(typeof(iSevenSegmentCharacterXClass))]
    public interface iSevenSegmentCharacterX : IiSevenSegmentCharacterX
    {
    }

    [ComImport, Guid("0A36236C-2E5E-11D3-85BF-00105AC8B715"), CoClass(typeof(iSevenSegmentClockXClass))]
    public interface iSevenSegmentClockX : IiSevenSegmentClockX
    {
    }

    [ComImport, Guid("0A36237F-2E5E-11D3-85BF-00105AC8B715"), CoClass(typeof(iSevenSegmentIntegerXClass))]
    public interface iSevenSegmentIntegerX : IiSevenSegmentIntegerX
    {
    }

    [ComImport, Guid("072C4747-A112-488E-8BB1-9695F632A101"), CoClass(typeof(iSwitchPanelXClass))]
    public interface iSwitchPanelX : IiSwitchPanelX
    {
    }

    [ComImport, Guid("46B4AAA0-2E6B-11D3-85BF-00105AC8B715"), CoClass(typeof(iSwitchRotaryXClass))]
    public interface iSwitchRotaryX : IiSwitchRotaryX
    {
    }

    /// <summary>
    /// Carries the same GUID as IiSwitchLedX, which it extends, so both names identify one COM
    /// interface and a cast between them asks for the same interface.
    /// </summary>
    [ComImport, Guid("4F3D37AC-160D-5878-897F-A8D844374294"), CoClass(typeof(iSwitchLedXClass))]
    public interface iSwitchLedX : IiSwitchLedX
    {
    }

    /// <summary>
    /// Shares its GUID with IiDigitalLicenseManager, as iSwitchLedX does with IiSwitchLedX. new
    /// iDigitalLicenseManager() creates the class named in CoClass.
    /// </summary>
    [ComImport, Guid("D0BA0007-8FCC-54FF-9E0A-9CF868CE9E8C"), CoClass(typeof(iDigitalLicenseManagerClass))]
    public interface iDigitalLicenseManager : IiDigitalLicenseManager
    {
    }

    /// <summary>
    /// Dual interface with no InterfaceType attribute, so it is treated as dual. Early-bound calls
    /// use vtable slots assigned in declaration order after the IUnknown and IDispatch methods, and
    /// late-bound callers use the DispIds. Moving, inserting or removing a member shifts every
    /// later slot and sends calls to the wrong native method, so the order must stay as written
    /// even where DispIds are out of sequence, such as 4300 before 4115. No method has PreserveSig,
    /// so a failing HRESULT surfaces as an exception and return values come from the native
    /// out-retval parameter.
    /// </summary>
    [ComImport, Guid("4F3D37AC-160D-5878-897F-A8D844374294"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IiSwitchLedX
    {
		/// <summary>
		/// -552 is the standard dispatch identifier for AboutBox.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(-552)]
		void AboutBox();

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(13)]
		void ShowPropertyEditor();

		/// <summary>
		/// Takes a single bool Value under DispId 14. A bool on a COM interface method is marshaled
		/// as VARIANT_BOOL by default.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(14)]
		void SetActiveNoEvent([System.Runtime.InteropServices.In()] bool Value);

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(16)]
		void RepaintAll();

		/// <summary>
		/// BeginUpdate and EndUpdate are separate argument-free calls, and nothing in the interface
		/// enforces pairing. A caller that uses them as a bracket should place EndUpdate in a
		/// finally block so an exception between them cannot skip it.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(17)]
		void BeginUpdate();

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(18)]
		void EndUpdate();

		/// <summary>
		/// Lock and Unlock are likewise independent argument-free calls at DispIds 19 and 20, and
		/// the same finally pattern applies when they are used as a pair.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(19)]
		void Lock();

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(20)]
		void Unlock();

		/// <summary>
		/// FileName is marshaled as a BSTR, and a null string goes across as a null BSTR.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(24)]
		void SaveImageToBitmap([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string FileName);

		/// <summary>
		/// Same single-BSTR argument as SaveImageToBitmap, at DispId 25.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(25)]
		void SaveImageToMetaFile([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string FileName);

		/// <summary>
		/// Compression and Progressive are passed through unchanged as an int and a bool. This
		/// declaration places no range on Compression.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(26)]
		void SaveImageToJPEG([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string FileName, [System.Runtime.InteropServices.In()] int Compression, [System.Runtime.InteropServices.In()] bool Progressive);

		/// <summary>
		/// Takes no arguments and returns an int. The item methods below identify an item by an int
		/// Index, and the valid range of Index is decided by the control, not by this declaration.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(4097)]
		int OPCAddItem();

		/// <summary>
		/// Returns the count as a plain int. An out-of-range Index passed to the other item methods
		/// comes back as an exception if the control returns a failing HRESULT.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(4098)]
		int OPCItemCount();

		/// <summary>
		/// Argument-free, unlike OPCDeleteItem at DispId 4124, which takes one Index.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(4099)]
		void OPCRemoveAllItems();

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(4100)]
		void OPCItemActivate([System.Runtime.InteropServices.In()] int Index);

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(4101)]
		void OPCItemDeactivate([System.Runtime.InteropServices.In()] int Index);

		/// <summary>
		/// The item getters and setters come in runs on consecutive DispIds: getters 4102 to 4107
		/// and setters 4108 to 4113, in the same field order (computer name, server name, item
		/// name, property name, auto-connect, update rate). String results come back as BSTRs
		/// converted to managed strings.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(4102)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
		string GetOPCItemComputerName([System.Runtime.InteropServices.In()] int Index);

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(4103)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
		string GetOPCItemServerName([System.Runtime.InteropServices.In()] int Index);

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(4104)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
		string GetOPCItemItemName([System.Runtime.InteropServices.In()] int Index);

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(4105)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
		string GetOPCItemPropertyName([System.Runtime.InteropServices.In()] int Index);

		/// <summary>
		/// Returns bool, marshaled as VARIANT_BOOL like the bool arguments.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(4106)]
		bool GetOPCItemAutoConnect([System.Runtime.InteropServices.In()] int Index);

		/// <summary>
		/// The update rate is read and later written (4113) as a plain int, with no unit fixed by
		/// the declaration.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(4107)]
		int GetOPCItemUpdateRate([System.Runtime.InteropServices.In()] int Index);

		/// <summary>
		/// Setters take the item Index first and the new value second, with string values sent as
		/// BSTRs.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(4108)]
		void SetOPCItemComputerName([System.Runtime.InteropServices.In()] int Index, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Value);

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(4109)]
		void SetOPCItemServerName([System.Runtime.InteropServices.In()] int Index, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Value);

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(4110)]
		void SetOPCItemItemName([System.Runtime.InteropServices.In()] int Index, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Value);

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(4111)]
		void SetOPCItemPropertyName([System.Runtime.InteropServices.In()] int Index, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Value);

		/// <summary>
		/// Value is a bool here and an int in SetOPCItemUpdateRate below, matching the getter
		/// return types.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(4112)]
		void SetOPCItemAutoConnect([System.Runtime.InteropServices.In()] int Index, [System.Runtime.InteropServices.In()] bool Value);

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(4113)]
		void SetOPCItemUpdateRate([System.Runtime.InteropServices.In()] int Index, [System.Runtime.InteropServices.In()] int Value);

		/// <summary>
		/// Takes only an Index and returns nothing.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(4114)]
		void OPCItemLoaded([System.Runtime.InteropServices.In()] int Index);

		/// <summary>
		/// Returns a 32-bit int.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(4200)]
		int GetObjectPointer();

		/// <summary>
		/// The result is a VARIANT converted to object, and the declaration does not fix its
		/// runtime type, so a caller has to test it, for example with is byte[], before using it.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(4201)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
		object GetBytesJPEG([System.Runtime.InteropServices.In()] int Compression, [System.Runtime.InteropServices.In()] bool Progressive);

		/// <summary>
		/// SavePropertiesToFile and LoadPropertiesFromFile each take one file name as a BSTR and
		/// return nothing, so only an exception signals failure.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(4202)]
		void SavePropertiesToFile([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string FileName);

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(4203)]
		void LoadPropertiesFromFile([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string FileName);

		/// <summary>
		/// X, Y and DC are 32-bit ints and Transparent is a bool. The call returns nothing, so
		/// success shows only as the absence of an exception.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(4300)]
		void iPaintToDC([System.Runtime.InteropServices.In()] int X, [System.Runtime.InteropServices.In()] int Y, [System.Runtime.InteropServices.In()] bool Transparent, [System.Runtime.InteropServices.In()] int DC);

		/// <summary>
		/// DispIds resume at 4115 after 4300. The slot is fixed by this position in the
		/// declaration, not by the DispId.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(4115)]
		void OPCItemUpdateResume([System.Runtime.InteropServices.In()] int Index);

		/// <summary>
		/// Takes the same single Index as OPCItemUpdateResume, declared just before it at DispId
		/// 4115.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(4116)]
		void OPCItemUpdateSuspend([System.Runtime.InteropServices.In()] int Index);

		/// <summary>
		/// Returns the item's data as a VARIANT-backed object, while GetOPCItemQuality and
		/// GetOPCItemTimeStamp return a short and a double for the same Index.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(4117)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
		object GetOPCItemData([System.Runtime.InteropServices.In()] int Index);

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(4118)]
		short GetOPCItemQuality([System.Runtime.InteropServices.In()] int Index);

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(4119)]
		double GetOPCItemTimeStamp([System.Runtime.InteropServices.In()] int Index);

		/// <summary>
		/// Value goes out as a VARIANT, so any object the marshaler can convert to one may be
		/// passed.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(4120)]
		void SetOPCItemData([System.Runtime.InteropServices.In()] int Index, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Value);

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(4121)]
		bool GetOPCItemActive([System.Runtime.InteropServices.In()] int Index);

		/// <summary>
		/// The group name getter and setter sit at 4122 and 4123, after the data and active getters
		/// rather than with the other name fields at 4102 to 4113.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(4122)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
		string GetOPCItemGroupName([System.Runtime.InteropServices.In()] int Index);

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(4123)]
		void SetOPCItemGroupName([System.Runtime.InteropServices.In()] int Index, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Value);

		/// <summary>
		/// OPCDeleteItem takes one Index at DispId 4124, while OPCRemoveAllItems takes none at
		/// 4099.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(4124)]
		void OPCDeleteItem([System.Runtime.InteropServices.In()] int Index);

		/// <summary>
		/// OPCItemActivateSuspend takes only an Index and returns nothing.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(4125)]
		void OPCItemActivateSuspend([System.Runtime.InteropServices.In()] int Index);

		/// <summary>
		/// Like GetBytesJPEG, returns a VARIANT-typed object, but takes only Compression and no
		/// Progressive flag.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(4128)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
		object GetBytesPNG([System.Runtime.InteropServices.In()] int Compression);

		/// <summary>
		/// Takes a file name as a BSTR plus the same int Compression as GetBytesPNG.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(4129)]
		void SaveImageToPNG([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string FileName, [System.Runtime.InteropServices.In()] int Compression);

		/// <summary>
		/// Quality is passed by reference and marked [In, Out]. The caller supplies an initialized
		/// short and reads back the value the control leaves there, alongside the returned VARIANT
		/// data.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(4130)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
		object GetOPCItemDataNow([System.Runtime.InteropServices.In()] int Index, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Out()] ref short Quality);

		/// <summary>
		/// Returns bool for the given Index.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(4131)]
		bool GetOPCItemUpdateSuspended([System.Runtime.InteropServices.In()] int Index);

		/// <summary>
		/// The scalar and offset getters (4132, 4133) are followed by their setters (4134, 4135),
		/// each using a double for the value.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(4132)]
		double GetOPCItemScalar([System.Runtime.InteropServices.In()] int Index);

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(4133)]
		double GetOPCItemOffset([System.Runtime.InteropServices.In()] int Index);

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(4134)]
		void SetOPCItemScalar([System.Runtime.InteropServices.In()] int Index, [System.Runtime.InteropServices.In()] double Value);

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(4135)]
		void SetOPCItemOffset([System.Runtime.InteropServices.In()] int Index, [System.Runtime.InteropServices.In()] double Value);
    }

    /// <summary>
    /// Dual interface with a single method, AddLicenseString, which takes two BSTR arguments. As
    /// with IiSwitchLedX, the method has no PreserveSig, so a failing HRESULT becomes an exception.
    /// </summary>
    [ComImport, Guid("D0BA0007-8FCC-54FF-9E0A-9CF868CE9E8C"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IiDigitalLicenseManager
    {
        /// <summary>
        /// TypeString and LicenseString are both input-only BSTRs, sent in that order under DispId
        /// 1.
        /// </summary>
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AddLicenseString([In] [MarshalAs(UnmanagedType.BStr)] string TypeString, [In] [MarshalAs(UnmanagedType.BStr)] string LicenseString);
    }

}
