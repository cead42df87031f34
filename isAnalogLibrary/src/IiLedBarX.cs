/*
 * Declares the managed view of a COM LED bar control so .NET code can call it and receive its
 * events. IiLedBarX is the dual command interface: each call goes through the runtime's COM
 * interop to the control, either early-bound through the vtable or late-bound through IDispatch by
 * DispId. IiLedBarXEvents is the dispatch-only outgoing interface the control invokes on a sink.
 * The delegate types that follow copy its member signatures one for one, so events can be surfaced
 * as .NET handlers. No member has a managed body, and none holds state.
 */
namespace isAnalogLibrary
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The Guid is the interface identifier the runtime asks the COM object for, so it must match
    /// the control's type library exactly; a changed value makes the cast from the object to this
    /// interface fail. Because the interface is dual, member order here fixes the vtable slots
    /// after the IDispatch methods. Adding, removing or reordering members therefore misroutes
    /// early-bound calls even when every DispId stays right.
    /// </summary>
    [ComImport, Guid("C5412E10-2E2F-11D3-85BF-00105AC8B715"), InterfaceType(ComInterfaceType.InterfaceIsDual), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IiLedBarX
    {
        /// <summary>
        /// InternalCall with MethodCodeType.Runtime means the runtime builds the COM call itself.
        /// No IiLedBarX member sets PreserveSig, so a failing HRESULT from the control surfaces as
        /// an exception rather than a return value. DispIds here are not in member order (15, then
        /// -552, then 0x17), which is fine because late binding looks them up by number.
        /// </summary>
        [DispId(15), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void ResetMinMax();
        /// <summary>
        /// -552 is the stock dispatch ID that OLE controls reserve for AboutBox, so containers can
        /// find it without the type library.
        /// </summary>
        [DispId(-552), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void AboutBox();
        [DispId(0x17), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void ShowPropertyEditor();
        /// <summary>
        /// Takes the new position as a double. The interface declares only methods and no
        /// properties, so this is the only position setter it offers.
        /// </summary>
        [DispId(0x18), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetPositionNoEvent([In] double Value);
        [DispId(0x1b), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void RepaintAll();
        [DispId(0x1c), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void BeginUpdate();
        [DispId(0x1d), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void EndUpdate();
        [DispId(30), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Lock();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x1f)]
        void Unlock();
        [DispId(0x22), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SaveImageToBitmap([In, MarshalAs(UnmanagedType.BStr)] string FileName);
        [DispId(0x23), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SaveImageToMetaFile([In, MarshalAs(UnmanagedType.BStr)] string FileName);
        [DispId(0x24), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SaveImageToJPEG([In, MarshalAs(UnmanagedType.BStr)] string FileName, [In] int Compression, [In] bool Progressive);
        /// <summary>
        /// The OPC members from 0x1001 on address items by an int Index, and every per-item getter
        /// and setter takes that Index as its first argument. OPCAddItem and OPCItemCount take no
        /// index and return an int.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x1001)]
        int OPCAddItem();
        [DispId(0x1002), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int OPCItemCount();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x1003)]
        void OPCRemoveAllItems();
        [DispId(0x1004), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OPCItemActivate([In] int Index);
        [DispId(0x1005), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OPCItemDeactivate([In] int Index);
        /// <summary>
        /// Returned strings come back as BSTRs, which the marshaler turns into managed strings and
        /// then frees.
        /// </summary>
        [DispId(0x1006), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetOPCItemComputerName([In] int Index);
        [DispId(0x1007), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetOPCItemServerName([In] int Index);
        [DispId(0x1008), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetOPCItemItemName([In] int Index);
        [DispId(0x1009), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetOPCItemPropertyName([In] int Index);
        /// <summary>
        /// Returns a bool marshaled from VARIANT_BOOL, so any nonzero value the control sends reads
        /// as true.
        /// </summary>
        [DispId(0x100a), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool GetOPCItemAutoConnect([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x100b)]
        int GetOPCItemUpdateRate([In] int Index);
        /// <summary>
        /// The setters come in the same order as the getters above: ComputerName, ServerName,
        /// ItemName, PropertyName, AutoConnect, UpdateRate. Their DispIds, 0x100c to 0x1011, mirror
        /// the getters' 0x1006 to 0x100b, six apart.
        /// </summary>
        [DispId(0x100c), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetOPCItemComputerName([In] int Index, [In, MarshalAs(UnmanagedType.BStr)] string Value);
        [DispId(0x100d), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetOPCItemServerName([In] int Index, [In, MarshalAs(UnmanagedType.BStr)] string Value);
        [DispId(0x100e), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetOPCItemItemName([In] int Index, [In, MarshalAs(UnmanagedType.BStr)] string Value);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x100f)]
        void SetOPCItemPropertyName([In] int Index, [In, MarshalAs(UnmanagedType.BStr)] string Value);
        [DispId(0x1010), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetOPCItemAutoConnect([In] int Index, [In] bool Value);
        [DispId(0x1011), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetOPCItemUpdateRate([In] int Index, [In] int Value);
        [DispId(0x1012), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OPCItemLoaded([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x1068)]
        int GetObjectPointer();
        /// <summary>
        /// MarshalAs Struct makes the return a VARIANT that the runtime converts to a managed
        /// object. The type that ends up inside, for example an array, depends on what the control
        /// puts in the VARIANT, so callers must test or cast the result.
        /// </summary>
        [DispId(0x1069), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetBytesJPEG([In] int Compression, [In] bool Progressive);
        [DispId(0x106a), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SavePropertiesToFile([In, MarshalAs(UnmanagedType.BStr)] string FileName);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x106b)]
        void LoadPropertiesFromFile([In, MarshalAs(UnmanagedType.BStr)] string FileName);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x10cc)]
        void iPaintToDC([In] int X, [In] int Y, [In] bool Transparent, [In] int DC);
        /// <summary>
        /// DispIds are not ascending in declaration order: 0x1068 and 0x10cc come before 0x1013. A
        /// new member must take its DispId from the type library, not from the neighbouring line.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x1013)]
        void OPCItemUpdateResume([In] int Index);
        [DispId(0x1014), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OPCItemUpdateSuspend([In] int Index);
        /// <summary>
        /// Returns the value as a VARIANT-backed object. GetOPCItemQuality and GetOPCItemTimeStamp
        /// fetch the matching short and double in separate calls, while GetOPCItemDataNow below
        /// returns value and quality in one call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x1015)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetOPCItemData([In] int Index);
        [DispId(0x1016), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        short GetOPCItemQuality([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x1017)]
        double GetOPCItemTimeStamp([In] int Index);
        /// <summary>
        /// Value goes out as a VARIANT built from the managed object's runtime type, so an int, a
        /// double and a string each reach the control as a different VARIANT type. For example, 5
        /// becomes VT_I4 and 5.0 becomes VT_R8.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x1018)]
        void SetOPCItemData([In] int Index, [In, MarshalAs(UnmanagedType.Struct)] object Value);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x1019)]
        bool GetOPCItemActive([In] int Index);
        [DispId(0x101c), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetOPCItemGroupName([In] int Index);
        [DispId(0x101d), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetOPCItemGroupName([In] int Index, [In, MarshalAs(UnmanagedType.BStr)] string Value);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x101e)]
        void OPCDeleteItem([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x101f)]
        void OPCItemActivateSuspend([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x1020)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetBytesPNG([In] int Compression);
        [DispId(0x1021), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SaveImageToPNG([In, MarshalAs(UnmanagedType.BStr)] string FileName, [In] int Compression);
        /// <summary>
        /// Quality is in/out: the caller's short goes in, and the control's value comes back
        /// through the same reference. The data itself is the VARIANT return. For example, start
        /// with short q = 0, call GetOPCItemDataNow(i, ref q), then read q.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x1022)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetOPCItemDataNow([In] int Index, [In, Out] ref short Quality);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x1023)]
        bool GetOPCItemUpdateSuspended([In] int Index);
        /// <summary>
        /// Scalar and Offset each have a getter and a setter, all using doubles. The getters sit at
        /// 0x1024 and 0x1025 and the setters at 0x1026 and 0x1027.
        /// </summary>
        [DispId(0x1024), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        double GetOPCItemScalar([In] int Index);
        [DispId(0x1025), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        double GetOPCItemOffset([In] int Index);
        [DispId(0x1026), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetOPCItemScalar([In] int Index, [In] double Value);
        [DispId(0x1027), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetOPCItemOffset([In] int Index, [In] double Value);
    }

    /// <summary>
    /// Dispatch-only, so the control reaches a sink through IDispatch::Invoke by DispId alone.
    /// Member order does not matter here, but each DispId and parameter list must match what the
    /// control sends. Its Guid differs from IiLedBarX's and identifies the outgoing interface a
    /// sink connects to.
    /// </summary>
    [ComImport, Guid("C5412E12-2E2F-11D3-85BF-00105AC8B715"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface IiLedBarXEvents
    {
        /// <summary>
        /// Members with DispIds 1 to 8 and 14 carry PreserveSig; those with 9 to 13, 15, 0x10 and
        /// 100 do not. Changing which members have it changes how the runtime handles that member's
        /// HRESULT, so keep the flags as they are.
        /// </summary>
        [PreserveSig, DispId(1), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig, MethodCodeType=MethodCodeType.Runtime)]
        void OnPositionChange();
        [DispId(2), PreserveSig, MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig, MethodCodeType=MethodCodeType.Runtime)]
        void OnCurrentMaxChange();
        [DispId(3), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig, MethodCodeType=MethodCodeType.Runtime), PreserveSig]
        void OnCurrentMinChange();
        [DispId(4), PreserveSig, MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig, MethodCodeType=MethodCodeType.Runtime)]
        void OnClick();
        [DispId(5), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig, MethodCodeType=MethodCodeType.Runtime), PreserveSig]
        void OnDblClick();
        /// <summary>
        /// Button and Shift arrive as 16-bit shorts, and X and Y as 32-bit ints. OnMouseMove
        /// carries no Button parameter.
        /// </summary>
        [PreserveSig, DispId(6), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig, MethodCodeType=MethodCodeType.Runtime)]
        void OnMouseDown([In] short Button, [In] short Shift, [In] int X, [In] int Y);
        [DispId(7), PreserveSig, MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig, MethodCodeType=MethodCodeType.Runtime)]
        void OnMouseMove([In] short Shift, [In] int X, [In] int Y);
        [PreserveSig, MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig, MethodCodeType=MethodCodeType.Runtime), DispId(8)]
        void OnMouseUp([In] short Button, [In] short Shift, [In] int X, [In] int Y);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(9)]
        void OnPositionOverMax();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(10)]
        void OnPositionUnderMin();
        /// <summary>
        /// The over-limit and under-limit events each take one int LimitIndex, while the over-max
        /// and under-min events above take none.
        /// </summary>
        [DispId(11), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnPositionOverLimit([In] int LimitIndex);
        [DispId(12), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnPositionUnderLimit([In] int LimitIndex);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(13)]
        void OnNewOPCData([In] int Index);
        /// <summary>
        /// DispId 100 stands apart from the run 1 to 0x10. Data is an in/out VARIANT: the handler
        /// receives the control's value, and whatever it assigns to Data is marshaled back to the
        /// control when the handler returns. For example, setting Data to the double 2.5 hands back
        /// VT_R8.
        /// </summary>
        [DispId(100), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnBeforeNewOPCData([In] int Index, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object Data);
        /// <summary>
        /// Key is passed by reference, so a handler may overwrite it and the control receives the
        /// new value. OnKeyDown and OnKeyUp add a Shift argument passed by value.
        /// </summary>
        [PreserveSig, MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig, MethodCodeType=MethodCodeType.Runtime), DispId(14)]
        void OnKeyPress([In, Out] ref short Key);
        [DispId(15), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnKeyDown([In, Out] ref short Key, [In] short Shift);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x10)]
        void OnKeyUp([In, Out] ref short Key, [In] short Shift);
    }

    /// <summary>
    /// Each delegate copies one IiLedBarXEvents member signature, including [In, Out] ref and the
    /// VARIANT marshaling, so a handler receives exactly what the event method receives.
    /// ComVisible(false) keeps these delegate types out of COM's view, so they exist only on the
    /// managed side.
    /// </summary>
    [ComVisible(false)]
    public delegate void IiLedBarXEvents_OnBeforeNewOPCDataEventHandler([In] int Index, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object Data);

    /// <summary>
    /// The delegates are declared in alphabetical order of event name, not in DispId order, so pair
    /// them with events by name.
    /// </summary>
    [ComVisible(false)]
    public delegate void IiLedBarXEvents_OnClickEventHandler();

    [ComVisible(false)]
    public delegate void IiLedBarXEvents_OnCurrentMaxChangeEventHandler();

    [ComVisible(false)]
    public delegate void IiLedBarXEvents_OnCurrentMinChangeEventHandler();

    [ComVisible(false)]
    public delegate void IiLedBarXEvents_OnDblClickEventHandler();

    /// <summary>
    /// Key stays by reference here, as in the event method. A change a handler makes reaches the
    /// control only if whoever invokes the delegate passes the event method's own ref parameter
    /// through.
    /// </summary>
    [ComVisible(false)]
    public delegate void IiLedBarXEvents_OnKeyDownEventHandler([In, Out] ref short Key, [In] short Shift);

    [ComVisible(false)]
    public delegate void IiLedBarXEvents_OnKeyPressEventHandler([In, Out] ref short Key);

    [ComVisible(false)]
    public delegate void IiLedBarXEvents_OnKeyUpEventHandler([In, Out] ref short Key, [In] short Shift);

    [ComVisible(false)]
    public delegate void IiLedBarXEvents_OnMouseDownEventHandler([In] short Button, [In] short Shift, [In] int X, [In] int Y);

    [ComVisible(false)]
    public delegate void IiLedBarXEvents_OnMouseMoveEventHandler([In] short Shift, [In] int X, [In] int Y);

    [ComVisible(false)]
    public delegate void IiLedBarXEvents_OnMouseUpEventHandler([In] short Button, [In] short Shift, [In] int X, [In] int Y);

    [ComVisible(false)]
    public delegate void IiLedBarXEvents_OnNewOPCDataEventHandler([In] int Index);

    [ComVisible(false)]
    public delegate void IiLedBarXEvents_OnPositionChangeEventHandler();

    [ComVisible(false)]
    public delegate void IiLedBarXEvents_OnPositionOverLimitEventHandler([In] int LimitIndex);

    [ComVisible(false)]
    public delegate void IiLedBarXEvents_OnPositionOverMaxEventHandler();

    [ComVisible(false)]
    public delegate void IiLedBarXEvents_OnPositionUnderLimitEventHandler([In] int LimitIndex);

    [ComVisible(false)]
    public delegate void IiLedBarXEvents_OnPositionUnderMinEventHandler();
}
