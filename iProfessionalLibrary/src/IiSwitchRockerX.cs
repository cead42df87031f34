/*
 * Declares the managed view of a COM control's interfaces: an event dispinterface the control
 * raises, a delegate for each of those events, and a dual interface of methods the host calls. The
 * runtime supplies every method body through COM interop, so no managed logic runs here; the
 * behaviour lives in the registered component that the GUIDs identify. Host code drives the
 * control through IiSwitchRockerX, mostly through its OPC item members that take an int Index.
 * Notifications arrive through IiSwitchRockerXEvents, where some parameters are passed by
 * reference so handlers can hand values back to the control.
 */
namespace iProfessionalLibrary
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ComImport with InterfaceType(2), InterfaceIsIDispatch, makes this a pure dispinterface.
    /// Calls arrive through IDispatch::Invoke keyed by DispId, so member order does not matter, but
    /// every DispId must stay exactly as the control defines it or the event reaches the wrong
    /// member or none. TypeLibType 0x1000 is the FDispatchable flag.
    /// </summary>
    [ComImport, TypeLibType(0x1000), InterfaceType(2), Guid("E5F63B8B-D2A6-11D3-85C2-00A0CC3A58C9")]
    public interface IiSwitchRockerXEvents
    {
        /// <summary>
        /// There is no managed body. InternalCall tells the runtime that the implementation comes
        /// from the COM binding, and DispId 1 is the number the control fires to reach this member.
        /// </summary>
        [DispId(1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnChange();
        /// <summary>
        /// Key is in/out, so a handler may alter or replace the key code and the new value travels
        /// back to the control.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(3)]
        void OnKeyPress([In, Out] ref short Key);
        [DispId(5), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnClick();
        [DispId(6), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnDblClick();
        /// <summary>
        /// Button and Shift are 16-bit and the coordinates are 32-bit; the matching delegates below
        /// declare the same widths explicitly.
        /// </summary>
        [DispId(7), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnMouseDown([In] short Button, [In] short Shift, [In] int X, [In] int Y);
        [DispId(8), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnMouseMove([In] short Shift, [In] int X, [In] int Y);
        [DispId(9), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnMouseUp([In] short Button, [In] short Shift, [In] int X, [In] int Y);
        /// <summary>
        /// As with OnKeyPress, whatever value a handler leaves in Key is marshalled back to the
        /// control, while Shift is input only.
        /// </summary>
        [DispId(10), MethodImpl(MethodImplOptions.InternalCall)]
        void OnKeyDown([In, Out] ref short Key, [In] short Shift);
        [DispId(11), MethodImpl(MethodImplOptions.InternalCall)]
        void OnKeyUp([In, Out] ref short Key, [In] short Shift);
        [DispId(2), MethodImpl(MethodImplOptions.InternalCall)]
        void OnChangeUser();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(4)]
        void OnNewOPCData([In] int Index);
        /// <summary>
        /// Data is marshalled as a VARIANT in both directions (UnmanagedType.Struct on object), so
        /// a handler can inspect the incoming value or replace it before the control continues. Its
        /// DispId of 100 sits apart from the 1 to 11 range the other events use.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(100)]
        void OnBeforeNewOPCData([In] int Index, [MarshalAs(UnmanagedType.Struct), In, Out] ref object Data);
    }

    /// <summary>
    /// Each delegate repeats the parameter list of the event with the same suffix, so a managed
    /// handler has that event's exact signature. ComVisible(false) keeps these delegates out of any
    /// type library exported from this assembly.
    /// </summary>
    [ComVisible(false)]
    public delegate void IiSwitchRockerXEvents_OnBeforeNewOPCDataEventHandler([In] int Index, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object Data);

    [ComVisible(false)]
    public delegate void IiSwitchRockerXEvents_OnChangeEventHandler();

    [ComVisible(false)]
    public delegate void IiSwitchRockerXEvents_OnChangeUserEventHandler();

    [ComVisible(false)]
    public delegate void IiSwitchRockerXEvents_OnClickEventHandler();

    [ComVisible(false)]
    public delegate void IiSwitchRockerXEvents_OnDblClickEventHandler();

    /// <summary>
    /// The explicit I2 marshalling matches the 16-bit short of the event, and ref keeps Key
    /// writable by the handler, as in the interface method.
    /// </summary>
    [ComVisible(false)]
    public delegate void IiSwitchRockerXEvents_OnKeyDownEventHandler([In, Out, MarshalAs(UnmanagedType.I2)] ref short Key, [In, MarshalAs(UnmanagedType.I2)] short Shift);

    [ComVisible(false)]
    public delegate void IiSwitchRockerXEvents_OnKeyPressEventHandler([MarshalAs(UnmanagedType.I2), In, Out] ref short Key);

    [ComVisible(false)]
    public delegate void IiSwitchRockerXEvents_OnKeyUpEventHandler([MarshalAs(UnmanagedType.I2), In, Out] ref short Key, [MarshalAs(UnmanagedType.I2), In] short Shift);

    /// <summary>
    /// The I2 and I4 attributes restate the widths already implied by short and int, matching
    /// OnMouseDown above.
    /// </summary>
    [ComVisible(false)]
    public delegate void IiSwitchRockerXEvents_OnMouseDownEventHandler([MarshalAs(UnmanagedType.I2), In] short Button, [In, MarshalAs(UnmanagedType.I2)] short Shift, [In, MarshalAs(UnmanagedType.I4)] int X, [MarshalAs(UnmanagedType.I4), In] int Y);

    [ComVisible(false)]
    public delegate void IiSwitchRockerXEvents_OnMouseMoveEventHandler([In, MarshalAs(UnmanagedType.I2)] short Shift, [In, MarshalAs(UnmanagedType.I4)] int X, [In, MarshalAs(UnmanagedType.I4)] int Y);

    [ComVisible(false)]
    public delegate void IiSwitchRockerXEvents_OnMouseUpEventHandler([MarshalAs(UnmanagedType.I2), In] short Button, [MarshalAs(UnmanagedType.I2), In] short Shift, [In, MarshalAs(UnmanagedType.I4)] int X, [MarshalAs(UnmanagedType.I4), In] int Y);

    [ComVisible(false)]
    public delegate void IiSwitchRockerXEvents_OnNewOPCDataEventHandler([In] int Index);

    /// <summary>
    /// TypeLibType 0x1040 combines FDual and FDispatchable, and with no InterfaceType attribute the
    /// interop default is dual. Managed calls therefore bind through the vtable, so the declaration
    /// order of members must match the COM interface slot for slot. Inserting, removing or
    /// reordering a member misroutes every later call even though each DispId stays correct.
    /// </summary>
    [ComImport, TypeLibType(0x1040), Guid("E5F63B89-D2A6-11D3-85C2-00A0CC3A58C9")]
    public interface IiSwitchRockerX
    {
        /// <summary>
        /// -552 is the standard stock DISPID_ABOUTBOX used by ActiveX controls.
        /// </summary>
        [DispId(-552), MethodImpl(MethodImplOptions.InternalCall)]
        void AboutBox();
        [DispId(0x1b), MethodImpl(MethodImplOptions.InternalCall)]
        void ShowPropertyEditor();
        /// <summary>
        /// bool parameters on a COM interop interface marshal by default as VARIANT_BOOL, so true
        /// and false reach the control as -1 and 0.
        /// </summary>
        [DispId(10), MethodImpl(MethodImplOptions.InternalCall)]
        void SetActiveNoEvent([In] bool Value);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(12)]
        void RepaintAll();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(13)]
        void BeginUpdate();
        [DispId(14), MethodImpl(MethodImplOptions.InternalCall)]
        void EndUpdate();
        [DispId(15), MethodImpl(MethodImplOptions.InternalCall)]
        void Lock();
        [DispId(0x10), MethodImpl(MethodImplOptions.InternalCall)]
        void Unlock();
        /// <summary>
        /// FileName is passed as a BSTR, which the marshaller allocates for the call and frees
        /// afterwards.
        /// </summary>
        [DispId(0x13), MethodImpl(MethodImplOptions.InternalCall)]
        void SaveImageToBitmap([MarshalAs(UnmanagedType.BStr), In] string FileName);
        [DispId(20), MethodImpl(MethodImplOptions.InternalCall)]
        void SaveImageToMetaFile([MarshalAs(UnmanagedType.BStr), In] string FileName);
        /// <summary>
        /// Compression and Progressive are passed to the control unchanged; nothing on the managed
        /// side checks their range.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x15)]
        void SaveImageToJPEG([MarshalAs(UnmanagedType.BStr), In] string FileName, [In] int Compression, [In] bool Progressive);
        /// <summary>
        /// The control returns a plain int here. Each item getter and setter below takes an int
        /// Index, and no managed code checks that index before the call.
        /// </summary>
        [DispId(0x1001), MethodImpl(MethodImplOptions.InternalCall)]
        int OPCAddItem();
        [DispId(0x1002), MethodImpl(MethodImplOptions.InternalCall)]
        int OPCItemCount();
        [DispId(0x1003), MethodImpl(MethodImplOptions.InternalCall)]
        void OPCRemoveAllItems();
        [DispId(0x1004), MethodImpl(MethodImplOptions.InternalCall)]
        void OPCItemActivate([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1005)]
        void OPCItemDeactivate([In] int Index);
        [DispId(0x1006), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetOPCItemComputerName([In] int Index);
        [DispId(0x1007), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetOPCItemServerName([In] int Index);
        [DispId(0x1008), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetOPCItemItemName([In] int Index);
        [DispId(0x1009), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetOPCItemPropertyName([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x100a)]
        bool GetOPCItemAutoConnect([In] int Index);
        [DispId(0x100b), MethodImpl(MethodImplOptions.InternalCall)]
        int GetOPCItemUpdateRate([In] int Index);
        [DispId(0x100c), MethodImpl(MethodImplOptions.InternalCall)]
        void SetOPCItemComputerName([In] int Index, [In, MarshalAs(UnmanagedType.BStr)] string Value);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x100d)]
        void SetOPCItemServerName([In] int Index, [In, MarshalAs(UnmanagedType.BStr)] string Value);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x100e)]
        void SetOPCItemItemName([In] int Index, [MarshalAs(UnmanagedType.BStr), In] string Value);
        [DispId(0x100f), MethodImpl(MethodImplOptions.InternalCall)]
        void SetOPCItemPropertyName([In] int Index, [In, MarshalAs(UnmanagedType.BStr)] string Value);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1010)]
        void SetOPCItemAutoConnect([In] int Index, [In] bool Value);
        [DispId(0x1011), MethodImpl(MethodImplOptions.InternalCall)]
        void SetOPCItemUpdateRate([In] int Index, [In] int Value);
        [DispId(0x1012), MethodImpl(MethodImplOptions.InternalCall)]
        void OPCItemLoaded([In] int Index);
        [DispId(0x1068), MethodImpl(MethodImplOptions.InternalCall)]
        int GetObjectPointer();
        /// <summary>
        /// The image bytes come back as a VARIANT converted to object. The declaration does not fix
        /// the runtime type, so callers must check it before casting.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1069)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetBytesJPEG([In] int Compression, [In] bool Progressive);
        [DispId(0x106a), MethodImpl(MethodImplOptions.InternalCall)]
        void SavePropertiesToFile([In, MarshalAs(UnmanagedType.BStr)] string FileName);
        [DispId(0x106b), MethodImpl(MethodImplOptions.InternalCall)]
        void LoadPropertiesFromFile([In, MarshalAs(UnmanagedType.BStr)] string FileName);
        [DispId(0x10cc), MethodImpl(MethodImplOptions.InternalCall)]
        void iPaintToDC([In] int X, [In] int Y, [In] bool Transparent, [In] int DC);
        [DispId(0x1013), MethodImpl(MethodImplOptions.InternalCall)]
        void OPCItemUpdateResume([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1014)]
        void OPCItemUpdateSuspend([In] int Index);
        /// <summary>
        /// The item value is returned as a VARIANT, so the object's runtime type depends on what
        /// the control puts in it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1015)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetOPCItemData([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1016)]
        short GetOPCItemQuality([In] int Index);
        /// <summary>
        /// The timestamp crosses the boundary as a double, with no conversion done on this side.
        /// </summary>
        [DispId(0x1017), MethodImpl(MethodImplOptions.InternalCall)]
        double GetOPCItemTimeStamp([In] int Index);
        /// <summary>
        /// Value is marshalled as a VARIANT, so any object the runtime can convert to one is
        /// accepted here. Conversion failures surface as exceptions at the call.
        /// </summary>
        [DispId(0x1018), MethodImpl(MethodImplOptions.InternalCall)]
        void SetOPCItemData([In] int Index, [MarshalAs(UnmanagedType.Struct), In] object Value);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1019)]
        bool GetOPCItemActive([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x101c)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetOPCItemGroupName([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x101d)]
        void SetOPCItemGroupName([In] int Index, [In, MarshalAs(UnmanagedType.BStr)] string Value);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x101e)]
        void OPCDeleteItem([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x101f)]
        void OPCItemActivateSuspend([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1020)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetBytesPNG([In] int Compression);
        [DispId(0x1021), MethodImpl(MethodImplOptions.InternalCall)]
        void SaveImageToPNG([MarshalAs(UnmanagedType.BStr), In] string FileName, [In] int Compression);
        /// <summary>
        /// This call returns two results at once: the data value as the method result, and a
        /// quality code through the in/out Quality short. Callers must pass a variable, and its
        /// prior value is sent to the control as well.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1022)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetOPCItemDataNow([In] int Index, [MarshalAs(UnmanagedType.I2), In, Out] ref short Quality);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1023)]
        bool GetOPCItemUpdateSuspended([In] int Index);
        /// <summary>
        /// The scalar and offset are stored per Index as doubles and read back here. They are set
        /// through SetOPCItemScalar and SetOPCItemOffset at the end of the interface, whose vtable
        /// slots must also keep their order.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1024)]
        double GetOPCItemScalar([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1025)]
        double GetOPCItemOffset([In] int Index);
        [DispId(0x1026), MethodImpl(MethodImplOptions.InternalCall)]
        void SetOPCItemScalar([In] int Index, [In] double Value);
        [DispId(0x1027), MethodImpl(MethodImplOptions.InternalCall)]
        void SetOPCItemOffset([In] int Index, [In] double Value);
    }
}
