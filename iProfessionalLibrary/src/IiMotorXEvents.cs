/*
 * Declares the outgoing event interface that a COM source calls through IDispatch, matching each
 * event by its DispId. It also declares one .NET delegate per event with the same parameter list,
 * so managed code can subscribe to each event. The Key and Data parameters are passed by
 * reference, so a handler can change the value the caller gets back.
 */
namespace iProfessionalLibrary {
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    
    /// <summary>
    /// The interface is dispatch-only (InterfaceType 2 is InterfaceIsIDispatch), so the source
    /// finds each method by its DispId, not by its slot order; changing a DispId breaks that match.
    /// </summary>
    [ComImport()]
    [TypeLibType(((short)(4096)))]
    [Guid("9D10800D-CB84-4B51-99C9-693A9CD4A03D")]
    [InterfaceType(((short)(2)))]
    public interface IiMotorXEvents {
        
        [DispId(1)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnNewOPCData([In] int Index);
        
        [DispId(2)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnBeforeNewOPCData([In] int Index, [In] [Out] [MarshalAs(UnmanagedType.Struct)] ref object Data);
        
        [DispId(3)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnClick();
        
        [DispId(4)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnDblClick();
        
        [DispId(6)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnMouseDown([In] short Button, [In] short Shift, [In] int X, [In] int Y);
        
        [DispId(7)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnMouseMove([In] short Shift, [In] int X, [In] int Y);
        
        [DispId(8)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnMouseUp([In] short Button, [In] short Shift, [In] int X, [In] int Y);
        
        [DispId(9)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnKeyPress([In] [Out] ref short Key);
        
        [DispId(10)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnKeyDown([In] [Out] ref short Key, [In] short Shift);
        
        [DispId(11)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnKeyUp([In] [Out] ref short Key, [In] short Shift);
    }
    
    /// <summary>
    /// Each delegate repeats the signature of the interface method with the matching name, and
    /// ComVisible(false) keeps these delegates hidden from COM.
    /// </summary>
    [ComVisible(false)]
    public delegate void IiMotorXEvents_OnBeforeNewOPCDataEventHandler([In] int Index, [In] [Out] [MarshalAs(UnmanagedType.Struct)] ref object Data);
    
    [ComVisible(false)]
    public delegate void IiMotorXEvents_OnClickEventHandler();
    
    [ComVisible(false)]
    public delegate void IiMotorXEvents_OnDblClickEventHandler();
    
    [ComVisible(false)]
    public delegate void IiMotorXEvents_OnKeyDownEventHandler([In] [Out] ref short Key, [In] short Shift);
    
    [ComVisible(false)]
    public delegate void IiMotorXEvents_OnKeyPressEventHandler([In] [Out] ref short Key);
    
    [ComVisible(false)]
    public delegate void IiMotorXEvents_OnKeyUpEventHandler([In] [Out] ref short Key, [In] short Shift);
    
    [ComVisible(false)]
    public delegate void IiMotorXEvents_OnMouseDownEventHandler([In] short Button, [In] short Shift, [In] int X, [In] int Y);
    
    [ComVisible(false)]
    public delegate void IiMotorXEvents_OnMouseMoveEventHandler([In] short Shift, [In] int X, [In] int Y);
    
    [ComVisible(false)]
    public delegate void IiMotorXEvents_OnMouseUpEventHandler([In] short Button, [In] short Shift, [In] int X, [In] int Y);
    
    [ComVisible(false)]
    public delegate void IiMotorXEvents_OnNewOPCDataEventHandler([In] int Index);
}
