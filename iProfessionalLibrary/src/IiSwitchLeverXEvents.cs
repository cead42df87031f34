/*
 * Declares the event interface the COM control calls back on, plus one managed delegate per event
 * whose parameters copy that event's signature. The interface is IDispatch-only, so the control
 * reaches each handler by its DispId through Invoke. For that reason the ids, not the declaration
 * order, must match the control's events. The ref parameters let a handler change a value, which
 * is then marshaled back to the control.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace iProfessionalLibrary;

/// <summary>
/// A sink is matched to the control's connection point by this id, so it must equal the control's
/// outgoing event interface.
/// </summary>
[TypeLibType(TypeLibTypeFlags.FDispatchable)]
[Guid("E5F63B82-D2A6-11D3-85C2-00A0CC3A58C9")]
[ComImport]
[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
public interface IiSwitchLeverXEvents
{
    [DispId(1)]
    [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
    void OnChange();

    /// <summary>
    /// A handler may overwrite Key, and the new value is marshaled back to the control once the
    /// handler returns.
    /// </summary>
    [DispId(3)]
    [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
    void OnKeyPress([In] [Out] ref short Key);

    [DispId(5)]
    [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
    void OnClick();

    [DispId(6)]
    [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
    void OnDblClick();

    [DispId(7)]
    [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
    void OnMouseDown([In] short Button, [In] short Shift, [In] int X, [In] int Y);

    [DispId(8)]
    [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
    void OnMouseMove([In] short Shift, [In] int X, [In] int Y);

    [DispId(9)]
    [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
    void OnMouseUp([In] short Button, [In] short Shift, [In] int X, [In] int Y);

    [DispId(10)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    void OnKeyDown([In] [Out] ref short Key, [In] short Shift);

    [DispId(11)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    void OnKeyUp([In] [Out] ref short Key, [In] short Shift);

    [DispId(2)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    void OnChangeUser();

    [DispId(4)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    void OnNewOPCData([In] int Index);

    /// <summary>
    /// Data arrives as a VARIANT by reference. Whatever object the handler assigns is converted
    /// back into a VARIANT and handed to the control along with the item Index.
    /// </summary>
    [DispId(100)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    void OnBeforeNewOPCData([In] int Index, [In] [Out] [MarshalAs(UnmanagedType.Struct)] ref object Data);
}

/// <summary>
/// ComVisible(false) keeps these delegates out of COM type export. Each delegate mirrors one
/// event's parameter list, ref parameters included, so a handler attached through it keeps the same
/// in/out behavior.
/// </summary>
[ComVisible(false)]
public delegate void IiSwitchLeverXEvents_OnBeforeNewOPCDataEventHandler([In] int Index, [In] [Out] [MarshalAs(UnmanagedType.Struct)] ref object Data);

[ComVisible(false)]
public delegate void IiSwitchLeverXEvents_OnChangeEventHandler();

[ComVisible(false)]
public delegate void IiSwitchLeverXEvents_OnChangeUserEventHandler();

[ComVisible(false)]
public delegate void IiSwitchLeverXEvents_OnClickEventHandler();

[ComVisible(false)]
public delegate void IiSwitchLeverXEvents_OnDblClickEventHandler();

[ComVisible(false)]
public delegate void IiSwitchLeverXEvents_OnKeyDownEventHandler([In] [Out] ref short Key, [In] short Shift);

[ComVisible(false)]
public delegate void IiSwitchLeverXEvents_OnKeyPressEventHandler([In] [Out] ref short Key);

[ComVisible(false)]
public delegate void IiSwitchLeverXEvents_OnKeyUpEventHandler([In] [Out] ref short Key, [In] short Shift);

[ComVisible(false)]
public delegate void IiSwitchLeverXEvents_OnMouseDownEventHandler([In] short Button, [In] short Shift, [In] int X, [In] int Y);

[ComVisible(false)]
public delegate void IiSwitchLeverXEvents_OnMouseMoveEventHandler([In] short Shift, [In] int X, [In] int Y);

[ComVisible(false)]
public delegate void IiSwitchLeverXEvents_OnMouseUpEventHandler([In] short Button, [In] short Shift, [In] int X, [In] int Y);

[ComVisible(false)]
public delegate void IiSwitchLeverXEvents_OnNewOPCDataEventHandler([In] int Index);
