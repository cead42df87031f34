/*
 * Declares a COM event interface of ten callbacks, reached only by DispId through IDispatch, for
 * clicks, mouse and key input and indexed data notifications. The delegates alongside copy these
 * signatures.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace iProfessionalLibrary
{
  /// <summary>
  /// ComImport and this Guid bind the interface to an existing COM definition. InterfaceIsIDispatch
  /// routes every call through IDispatch::Invoke.
  /// </summary>
  [TypeLibType(TypeLibTypeFlags.FDispatchable)]
  [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
  [Guid("0E39CE82-DCE4-11D3-85C3-00A0CC3A58C9")]
  [ComImport]
  public interface IiRotationDisplayXEvents
  {
    [PreserveSig]
    [DispId(1)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    void OnClick();

    [PreserveSig]
    [DispId(2)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    void OnDblClick();

    [PreserveSig]
    [DispId(3)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    void OnMouseDown([In] short Button, [In] short Shift, [In] int X, [In] int Y);

    [PreserveSig]
    [DispId(4)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    void OnMouseMove([In] short Shift, [In] int X, [In] int Y);

    [DispId(5)]
    [PreserveSig]
    [MethodImpl(MethodImplOptions.InternalCall)]
    void OnMouseUp([In] short Button, [In] short Shift, [In] int X, [In] int Y);

    [DispId(6)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    void OnNewOPCData([In] int Index);

    /// <summary>
    /// DispId 100 breaks the 1–11 sequence, which is harmless because lookup is by DispId. Data is
    /// marshalled as a VARIANT, and because it is ref a handler's replacement is passed back.
    /// </summary>
    [DispId(100)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    void OnBeforeNewOPCData([In] int Index, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object Data);

    /// <summary>
    /// Key is ref, so a handler can change the key code the caller receives.
    /// </summary>
    [DispId(9)]
    [PreserveSig]
    [MethodImpl(MethodImplOptions.InternalCall)]
    void OnKeyPress([In, Out] ref short Key);

    [DispId(10)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    void OnKeyDown([In, Out] ref short Key, [In] short Shift);

    [DispId(11)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    void OnKeyUp([In, Out] ref short Key, [In] short Shift);
  }
}
