/*
 * Declares the event interface that the COM control calls on its subscribers, carrying click,
 * mouse, key, value-change and OPC-data notifications. It is IDispatch-only, so it is invoked by
 * DispId rather than by vtable slot, and each DispId must match what the control fires. Several
 * events pass arguments by reference, so a handler's changes are copied back to the control when
 * the call returns.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace isDigitalLibrary
{
    [ComImport]
    [TypeLibType(4096)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [Guid("160ED6CE-7D18-4161-B0B0-5CAC9B232369")]
    public interface IiIntegerOutputXEvents
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1), PreserveSig]
        void OnChangeUser();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(5), PreserveSig]
        void OnKeyPress([In, Out] ref short Key);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(7), PreserveSig]
        void OnChange();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(8), PreserveSig]
        void OnNewOPCData([In] int Index);

        /// <summary>
        /// Data arrives as a VARIANT passed by reference, so replacing it in the handler hands the
        /// new value back to the control.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(9), PreserveSig]
        void OnBeforeNewOPCData([In] int Index, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object Data);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(10), PreserveSig]
        void OnClick();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(11), PreserveSig]
        void OnDblClick();

        /// <summary>
        /// NewValue and CanChange are written back after the handler returns, so a handler can
        /// alter the proposed value or set CanChange to false.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(20)]
        void OnBeforeChange([In] int OldValue, [In, Out] ref int NewValue, [In, Out] ref bool CanChange);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(21)]
        void OnBeforeUserChange([In] int OldValue, [In, Out] ref int NewValue, [In, Out] ref bool CanChange);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2), PreserveSig]
        void OnMouseDown([In] short Button, [In] short Shift, [In] int X, [In] int Y);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(3), PreserveSig]
        void OnMouseMove([In] short Shift, [In] int X, [In] int Y);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4), PreserveSig]
        void OnMouseUp([In] short Button, [In] short Shift, [In] int X, [In] int Y);

        /// <summary>
        /// Key is passed by reference, so a handler can replace the key code that goes back to the
        /// control.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(12)]
        void OnKeyDown([In, Out] ref short Key, [In] short Shift);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(13)]
        void OnKeyUp([In, Out] ref short Key, [In] short Shift);
    }
}
