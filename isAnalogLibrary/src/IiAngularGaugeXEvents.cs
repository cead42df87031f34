/*
 * Declares the dispatch-only COM event interface that a gauge control calls into, and one managed
 * delegate type per event with the same parameter list as the matching interface member. The
 * control passes each event to a sink object through IDispatch, identified by its DispId, with the
 * arguments given by position. The sink's methods then have handlers of the delegate types they
 * can forward to. Arguments marked In and Out, plus ref, are written back to the control after the
 * call returns. The delegates therefore copy those ref parameters so that a handler's change can
 * travel back along the same path.
 */
namespace isAnalogLibrary
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.CustomMarshalers;
    using System.Security.Permissions;
    using System.Windows.Forms;
    
    
    /// <summary>
    /// COM source interface for the gauge's events, bound by dispatch only, so the control calls
    /// each member through IDispatch::Invoke by its DispId and never by vtable slot. Member names
    /// and declaration order do not matter to the control, but each DispId must match what the
    /// control fires or the handler is never reached.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [System.Runtime.InteropServices.GuidAttribute("C5412DD3-2E2F-11D3-85BF-00105AC8B715")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface IiAngularGaugeXEvents
    {
        
        /// <summary>
        /// PreserveSig is set on the first eight members and on OnKeyPress but not on the others.
        /// These methods return void, so the flag has no HRESULT to preserve here. Both forms are
        /// dispatched the same way through IDispatch.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnPositionChange();
        
        /// <summary>
        /// This event, like DispId 1, passes no arguments, so a handler learns only that the call
        /// happened.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnCurrentMaxChange();
        
        /// <summary>
        /// DispIds 2 and 3 differ only in their number, so swapping them would send each event to
        /// the other's handler with no error at all.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnCurrentMinChange();
        
        /// <summary>
        /// OnClick and OnDblClick at DispId 5 both take no arguments and are told apart only by
        /// their DispIds, 4 and 5.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnClick();
        
        /// <summary>
        /// Unlike DispIds 6 and 8, this event passes no button state and no coordinates.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnDblClick();
        
        /// <summary>
        /// Button and Shift are 16-bit shorts, while X and Y are 32-bit ints. All four are In and
        /// passed by value, so a handler can read them but nothing it assigns goes back to the
        /// control.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnMouseDown([System.Runtime.InteropServices.InAttribute()] short Button, [System.Runtime.InteropServices.InAttribute()] short Shift, [System.Runtime.InteropServices.InAttribute()] int X, [System.Runtime.InteropServices.InAttribute()] int Y);
        
        /// <summary>
        /// OnMouseMove takes no Button argument, unlike OnMouseDown and OnMouseUp, so it has three
        /// parameters instead of four. The delegate OnMouseMoveEventHandler must keep this same
        /// three-parameter shape.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnMouseMove([System.Runtime.InteropServices.InAttribute()] short Shift, [System.Runtime.InteropServices.InAttribute()] int X, [System.Runtime.InteropServices.InAttribute()] int Y);
        
        /// <summary>
        /// The parameter order is the same as OnMouseDown: Button, Shift, X, Y. IDispatch passes
        /// arguments by position, so reordering them here would bind each incoming value to the
        /// wrong parameter.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnMouseUp([System.Runtime.InteropServices.InAttribute()] short Button, [System.Runtime.InteropServices.InAttribute()] short Shift, [System.Runtime.InteropServices.InAttribute()] int X, [System.Runtime.InteropServices.InAttribute()] int Y);
        
        /// <summary>
        /// This event takes no arguments. Among the position events, only OnPositionOverLimit and
        /// OnPositionUnderLimit at DispIds 12 and 13 pass an index.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnPositionOverMax();
        
        /// <summary>
        /// Like DispId 9, this one takes no arguments, and the two are told apart only by DispId.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnPositionUnderMin();
        
        /// <summary>
        /// DisplayText crosses as a BSTR and arrives as a managed string. Because it is ref with In
        /// and Out, a handler that assigns a new string has it marshaled back as a BSTR to the
        /// control. Index is passed by value only.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnCustomizeTickLabel([System.Runtime.InteropServices.InAttribute()] int Index, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string DisplayText);
        
        /// <summary>
        /// LimitIndex is an int, In and by value. OnPositionUnderLimit has the same signature, and
        /// the two differ only in DispId, 12 and 13.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnPositionOverLimit([System.Runtime.InteropServices.InAttribute()] int LimitIndex);
        
        /// <summary>
        /// The shape is the same as DispId 12, so a handler written for one fits the other's
        /// delegate type only by name, not by type.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnPositionUnderLimit([System.Runtime.InteropServices.InAttribute()] int LimitIndex);
        
        /// <summary>
        /// This event carries just the int Index. The member at DispId 100 takes the same Index and
        /// adds a ref object that is marshaled as a VARIANT, which a handler may replace.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(14)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnNewOPCData([System.Runtime.InteropServices.InAttribute()] int Index);
        
        /// <summary>
        /// DispId 100 sits outside the 1 to 19 run used by the other members, and declaration order
        /// has no effect under IDispatch, so placing it here between 14 and 15 is harmless.
        /// Renumbering it to fit the sequence would stop the control from reaching it.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(100)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnBeforeNewOPCData([System.Runtime.InteropServices.InAttribute()] int Index, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object Data);
        
        /// <summary>
        /// Key is a 16-bit short passed ref with In and Out, so a handler may overwrite it and the
        /// new value is copied back to the control when the call returns.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(15)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnKeyPress([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref short Key);
        
        /// <summary>
        /// Only Key is by reference and copied back. Shift is In by value, so changing it inside a
        /// handler has no effect on the control.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(16)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnKeyDown([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref short Key, [System.Runtime.InteropServices.InAttribute()] short Shift);
        
        /// <summary>
        /// The signature is the same as OnKeyDown, and the two differ only in DispId, 16 and 17.
        /// The same rule holds: Key flows back, Shift does not.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(17)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnKeyUp([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref short Key, [System.Runtime.InteropServices.InAttribute()] short Shift);
        
        /// <summary>
        /// Unlike OnClick at DispId 4, this event passes an int Index, which is In and by value.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(18)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnClickPointer([System.Runtime.InteropServices.InAttribute()] int Index);
        
        /// <summary>
        /// DispId 19 is the highest in the run from 1 to 19, and DispId 100 is the only value
        /// outside it.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(19)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnPointerPositionChanged([System.Runtime.InteropServices.InAttribute()] int Index);
    }

    /// <summary>
    /// Managed handler types, one per event, with signatures matching the interface member of the
    /// same name. ComVisible(false) keeps these delegates out of COM registration, and FHidden
    /// keeps them hidden in type library browsers.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IiAngularGaugeXEvents_OnBeforeNewOPCDataEventHandler([System.Runtime.InteropServices.InAttribute()] int Index, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object Data);
    
    /// <summary>
    /// The delegates below are declared in alphabetical order, not DispId order, so pair each one
    /// with its interface member by name rather than by position.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IiAngularGaugeXEvents_OnClickEventHandler();
    
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IiAngularGaugeXEvents_OnClickPointerEventHandler([System.Runtime.InteropServices.InAttribute()] int Index);
    
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IiAngularGaugeXEvents_OnCurrentMaxChangeEventHandler();
    
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IiAngularGaugeXEvents_OnCurrentMinChangeEventHandler();
    
    /// <summary>
    /// The ref string with In, Out and BStr is copied exactly from DispId 11, so that any text a
    /// handler assigns can reach whoever called the delegate.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IiAngularGaugeXEvents_OnCustomizeTickLabelEventHandler([System.Runtime.InteropServices.InAttribute()] int Index, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string DisplayText);
    
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IiAngularGaugeXEvents_OnDblClickEventHandler();
    
    /// <summary>
    /// Key is ref here as in the interface, so a value set inside a handler is seen by the caller
    /// of the delegate. Shift is by value, so a change to it is seen only inside the handler.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IiAngularGaugeXEvents_OnKeyDownEventHandler([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref short Key, [System.Runtime.InteropServices.InAttribute()] short Shift);
    
    /// <summary>
    /// OnKeyPress takes a single ref short Key and no Shift, unlike the OnKeyDown and OnKeyUp
    /// delegates on either side of it.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IiAngularGaugeXEvents_OnKeyPressEventHandler([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref short Key);
    
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IiAngularGaugeXEvents_OnKeyUpEventHandler([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref short Key, [System.Runtime.InteropServices.InAttribute()] short Shift);
    
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IiAngularGaugeXEvents_OnMouseDownEventHandler([System.Runtime.InteropServices.InAttribute()] short Button, [System.Runtime.InteropServices.InAttribute()] short Shift, [System.Runtime.InteropServices.InAttribute()] int X, [System.Runtime.InteropServices.InAttribute()] int Y);
    
    /// <summary>
    /// The delegate has three parameters, Shift, X and Y, matching DispId 7. Adding a Button
    /// parameter to only one of the two would break that match.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IiAngularGaugeXEvents_OnMouseMoveEventHandler([System.Runtime.InteropServices.InAttribute()] short Shift, [System.Runtime.InteropServices.InAttribute()] int X, [System.Runtime.InteropServices.InAttribute()] int Y);
    
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IiAngularGaugeXEvents_OnMouseUpEventHandler([System.Runtime.InteropServices.InAttribute()] short Button, [System.Runtime.InteropServices.InAttribute()] short Shift, [System.Runtime.InteropServices.InAttribute()] int X, [System.Runtime.InteropServices.InAttribute()] int Y);
    
    /// <summary>
    /// The delegate takes only the int Index. The delegate for DispId 100 at the top of this list
    /// adds the ref object Data.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IiAngularGaugeXEvents_OnNewOPCDataEventHandler([System.Runtime.InteropServices.InAttribute()] int Index);
    
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IiAngularGaugeXEvents_OnPointerPositionChangedEventHandler([System.Runtime.InteropServices.InAttribute()] int Index);
    
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IiAngularGaugeXEvents_OnPositionChangeEventHandler();
    
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IiAngularGaugeXEvents_OnPositionOverLimitEventHandler([System.Runtime.InteropServices.InAttribute()] int LimitIndex);
    
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IiAngularGaugeXEvents_OnPositionOverMaxEventHandler();
    
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IiAngularGaugeXEvents_OnPositionUnderLimitEventHandler([System.Runtime.InteropServices.InAttribute()] int LimitIndex);
    
    /// <summary>
    /// This is the last delegate. Together they give one delegate per interface member, twenty of
    /// each, including DispId 100.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IiAngularGaugeXEvents_OnPositionUnderMinEventHandler();
}
