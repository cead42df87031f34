/*
 * Declares the outgoing event interface the control calls on a listener. It is dispatch-only, so
 * each event is delivered through IDispatch by its DispId and member order sets no vtable layout;
 * the DispIds are what must match. The delegate types in the following files repeat these
 * signatures one for one.
 */
namespace iProfessionalLibrary
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    [ComImport()]
    [Guid("C2557644-8194-11D3-85C2-00105AC8B715")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface IiLedArrowXEvents
    {
        /// <summary>
        /// Members with PreserveSig are called with the signature exactly as written, while those
        /// without it are treated as returning an HRESULT that the runtime maps to and from
        /// exceptions.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1)]
        void OnChange();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(2)]
        void OnClick();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(3)]
        void OnDblClick();

        /// <summary>
        /// Button and Shift arrive as shorts and X and Y as ints, all by value, so changes a
        /// handler makes to them are not sent back.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(6)]
        void OnMouseDown([In()] short Button, [In()] short Shift, [In()] int X, [In()] int Y);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(7)]
        void OnMouseMove([In()] short Shift, [In()] int X, [In()] int Y);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(8)]
        void OnMouseUp([In()] short Button, [In()] short Shift, [In()] int X, [In()] int Y);

        [DispId(4)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnNewOPCData([In()] int Index);

        /// <summary>
        /// Data is an in/out VARIANT: a handler can replace the value and the replacement is
        /// marshaled back to the control, which OnNewOPCData cannot do since it only receives the
        /// Index.
        /// </summary>
        [DispId(100)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnBeforeNewOPCData([In()] int Index, [In(), Out(), MarshalAs(UnmanagedType.Struct)] ref object Data);

        /// <summary>
        /// Key is passed by reference in both directions, so a value a handler assigns to it is
        /// copied back to the control after the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(9)]
        void OnKeyPress([In(), Out()] ref short Key);

        [DispId(10)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnKeyDown([In(), Out()] ref short Key, [In()] short Shift);

        [DispId(11)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnKeyUp([In(), Out()] ref short Key, [In()] short Shift);
    }
}
