/*
 * Describes, for COM interop, the event interface of an image display object. The COM side raises
 * each event by calling through IDispatch with the member's DispId. Managed code gives these
 * members no bodies, since the runtime supplies them. Each member here has a matching delegate
 * type of the same parameter shape declared alongside for handlers.
 */
namespace iProfessionalLibrary
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Calls are matched by DispId, not by member order, so a changed DispId would send events to
    /// the wrong member or to none.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIDispatch), Guid("C946F2CC-5538-48FB-8759-1A687396F954"), TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface IiImageDisplayXEvents
    {
        [PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1)]
        void OnNewOPCData([In] int Index);
        /// <summary>
        /// Data is marshaled as a VARIANT and passed by reference, so a handler can replace the
        /// value the COM caller sees afterwards.
        /// </summary>
        [PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(2)]
        void OnBeforeNewOPCData([In] int Index, [MarshalAs(UnmanagedType.Struct), In, Out] ref object Data);
        [PreserveSig, DispId(3), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnClick();
        [PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(4)]
        void OnDblClick();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), PreserveSig, DispId(6)]
        void OnMouseDown([In] short Button, [In] short Shift, [In] int X, [In] int Y);
        [PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(7)]
        void OnMouseMove([In] short Shift, [In] int X, [In] int Y);
        [PreserveSig, DispId(8), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnMouseUp([In] short Button, [In] short Shift, [In] int X, [In] int Y);
        /// <summary>
        /// Key is in/out, so a handler can alter the key value handed back to the caller.
        /// </summary>
        [DispId(9), PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnKeyPress([In, Out] ref short Key);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(10)]
        void OnKeyDown([In, Out] ref short Key, [In] short Shift);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(11)]
        void OnKeyUp([In, Out] ref short Key, [In] short Shift);
    }
}
