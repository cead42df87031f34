/*
 * Declares the dispatch-only event interface the COM control calls back into, for clicks, mouse
 * and key input, and OPC notifications carrying an item Index. Events arrive through IDispatch by
 * DispId, so member order does not matter, but each DispId must stay paired with its method.
 */
namespace iProfessionalLibrary
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch), Guid("48EC84D6-4CF2-40F6-8487-D30C6193F945"), TypeLibType(4096)]
    [ComImport]
    public interface IiTankXEvents
    {
        [DispId(1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnClick();
        [DispId(2), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnDblClick();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(3)]
        void OnNewOPCData([In] int Index);
        /// <summary>
        /// Data is passed by reference as a VARIANT, so a handler can write a different value back
        /// to the caller before the call returns.
        /// </summary>
        [DispId(100), MethodImpl(MethodImplOptions.InternalCall)]
        void OnBeforeNewOPCData([In] int Index, [In, MarshalAs(UnmanagedType.Struct), Out] ref object Data);
        [DispId(4), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnMouseDown([In] short Button, [In] short Shift, [In] int X, [In] int Y);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(5)]
        void OnMouseMove([In] short Shift, [In] int X, [In] int Y);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(6)]
        void OnMouseUp([In] short Button, [In] short Shift, [In] int X, [In] int Y);
        /// <summary>
        /// Key is in/out, so a handler may overwrite the 16-bit key value it was given.
        /// </summary>
        [DispId(9), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnKeyPress([In, Out] ref short Key);
        [DispId(10), MethodImpl(MethodImplOptions.InternalCall)]
        void OnKeyDown([In, Out] ref short Key, [In] short Shift);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(11)]
        void OnKeyUp([In, Out] ref short Key, [In] short Shift);
    }
}
