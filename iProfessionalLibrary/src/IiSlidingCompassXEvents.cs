/*
 * Declares the callback interface that the control raises events on, covering clicks, mouse and
 * key input, and arrival of OPC data. A .NET sink implements it, and the delegates declared
 * alongside copy each signature so managed handlers can be attached.
 */
namespace iProfessionalLibrary
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// InterfaceType 2 makes this a dispatch-only interface, so the control calls members by
    /// DispId. The DispIds must match the control's numbers, while member order does not matter.
    /// </summary>
    [Guid("3D898B95-439D-4A1D-8660-46E41FC4F069"), TypeLibType((short) 0x1000), ComImport, InterfaceType((short) 2)]
    public interface IiSlidingCompassXEvents
    {
        /// <summary>
        /// InternalCall with MethodCodeType.Runtime means the runtime supplies the call path, and
        /// no managed body exists.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1), PreserveSig]
        void OnClick();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), PreserveSig, DispId(2)]
        void OnDblClick();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), PreserveSig, DispId(3)]
        void OnMouseDown([In] short Button, [In] short Shift, [In] int X, [In] int Y);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), PreserveSig, DispId(4)]
        void OnMouseMove([In] short Shift, [In] int X, [In] int Y);
        [PreserveSig, DispId(5), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnMouseUp([In] short Button, [In] short Shift, [In] int X, [In] int Y);
        /// <summary>
        /// This member has no PreserveSig, unlike the mouse members, so a failure result is handled
        /// differently. Keep the attribute set as it is.
        /// </summary>
        [DispId(6), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnNewOPCData([In] int Index);
        /// <summary>
        /// DispId 100 breaks the small numbering used by the other events but must still match the
        /// control. Data is passed by ref, so a handler can hand a changed value back before it is
        /// used.
        /// </summary>
        [DispId(100), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnBeforeNewOPCData([In] int Index, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object Data);
        /// <summary>
        /// Key is passed by ref on all three key events, so a handler can write a different key
        /// code back to the control.
        /// </summary>
        [PreserveSig, DispId(9), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnKeyPress([In, Out] ref short Key);
        [DispId(10), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnKeyDown([In, Out] ref short Key, [In] short Shift);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(11)]
        void OnKeyUp([In, Out] ref short Key, [In] short Shift);
    }
}
