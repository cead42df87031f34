/*
 * Declares COM interop bindings for two native components: a dispatch-only event interface for the
 * angular log gauge, one managed delegate per gauge event with the same parameter list, and the
 * IiCompassX interface through which managed code drives the compass component. None of the
 * members has a managed body, because MethodImplOptions.InternalCall with MethodCodeType.Runtime
 * hands every call to the COM runtime, which forwards it to the native object. Events travel from
 * the native gauge into a managed object that implements IiAngularLogGaugeXEvents, matched by
 * DispId, and that object can pass the arguments on to handlers of the delegate types. Calls on
 * IiCompassX go the other way, from managed code into the component. On both paths strings marshal
 * as BSTR and object values as VARIANT.
 */
namespace iProfessionalLibrary
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// InterfaceType 2 is ComInterfaceType.InterfaceIsIDispatch, so each event arrives through
    /// IDispatch::Invoke keyed by its DispId. Declaration order does not matter here, but each
    /// DispId must equal the one the native gauge fires, or the call lands on the wrong method or
    /// on none. The Guid is what a sink is connected under, so it must stay as the native gauge
    /// declares it.
    /// </summary>
    [ComImport, Guid("E5F63BAB-D2A6-11D3-85C2-00A0CC3A58C9"), InterfaceType((short) 2), TypeLibType((short) 0x1000)]
    public interface IiAngularLogGaugeXEvents
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(14)]
        void OnNewOPCData([In] int Index);
        /// <summary>
        /// Data is a VARIANT passed in and out, so whatever the handler leaves in Data is marshaled
        /// back to the gauge when the call returns, and a handler that does not touch it returns
        /// the incoming value. DispId 100 sits outside the 1 to 19 range of the other events, which
        /// is harmless because dispatch goes by ID, not by position.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(100)]
        void OnBeforeNewOPCData([In] int Index, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object Data);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(9)]
        void OnPositionUnderLimit([In] int LimitIndex);
        /// <summary>
        /// PreserveSig makes the runtime use the declared signature as it stands, with no
        /// HRESULT-to-exception translation. Members without it in this interface get that
        /// translation, so the two groups behave differently if a failure code is involved.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(4)]
        void OnClick();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(18)]
        void OnClickPointer([In] int Index);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(2)]
        void OnCurrentMaxChange();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(3)]
        void OnCurrentMinChange();
        /// <summary>
        /// DisplayText is a BSTR passed both ways: the string the handler leaves in it goes back to
        /// the gauge on return, so assigning it replaces the text for tick Index, and leaving it
        /// alone returns the original.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(10)]
        void OnCustomizeTickLabel([In] int Index, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string DisplayText);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(5)]
        void OnDblClick();
        /// <summary>
        /// Key is a 16-bit value passed by reference, so a handler may overwrite it and the new
        /// value goes back to the gauge. Shift is input only.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(16)]
        void OnKeyDown([In, Out] ref short Key, [In] short Shift);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(15)]
        void OnKeyPress([In, Out] ref short Key);
        /// <summary>
        /// Same contract as OnKeyDown: the handler may rewrite Key, and Shift is read-only.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(17)]
        void OnKeyUp([In, Out] ref short Key, [In] short Shift);
        /// <summary>
        /// Button and Shift arrive as 16-bit values and X, Y as 32-bit integers, with their
        /// encoding set by the native gauge.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(11)]
        void OnMouseDown([In] short Button, [In] short Shift, [In] int X, [In] int Y);
        /// <summary>
        /// Unlike OnMouseDown and OnMouseUp, the move event carries no Button argument, only Shift
        /// and the position.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(12)]
        void OnMouseMove([In] short Shift, [In] int X, [In] int Y);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(13)]
        void OnMouseUp([In] short Button, [In] short Shift, [In] int X, [In] int Y);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(19)]
        void OnPointerPositionChanged([In] int Index);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1)]
        void OnPositionChange();
        /// <summary>
        /// LimitIndex selects which limit was crossed; OnPositionUnderLimit reports the opposite
        /// crossing with the same kind of index.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(8)]
        void OnPositionOverLimit([In] int LimitIndex);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(6)]
        void OnPositionOverMax();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(7)]
        void OnPositionUnderMin();
    }

    /// <summary>
    /// Each delegate below mirrors one member of IiAngularLogGaugeXEvents parameter for parameter,
    /// including its In, Out and MarshalAs attributes, so a sink method can pass its arguments
    /// straight through unchanged. ComVisible(false) keeps these delegate types out of what is
    /// exposed to COM.
    /// </summary>
    [ComVisible(false)]
    public delegate void IiAngularLogGaugeXEvents_OnClickEventHandler();

    [ComVisible(false)]
    public delegate void IiAngularLogGaugeXEvents_OnCurrentMaxChangeEventHandler();

    [ComVisible(false)]
    public delegate void IiAngularLogGaugeXEvents_OnCurrentMinChangeEventHandler();

    [ComVisible(false)]
    public delegate void IiAngularLogGaugeXEvents_OnDblClickEventHandler();

    [ComVisible(false)]
    public delegate void IiAngularLogGaugeXEvents_OnPositionChangeEventHandler();

    [ComVisible(false)]
    public delegate void IiAngularLogGaugeXEvents_OnPositionOverMaxEventHandler();

    [ComVisible(false)]
    public delegate void IiAngularLogGaugeXEvents_OnPositionUnderMinEventHandler();

    /// <summary>
    /// Because Data is ref, every handler in a multicast chain receives the same variable. Each
    /// handler sees the value left by the one before it, and the last assignment is what the caller
    /// reads after the invocation returns.
    /// </summary>
    [ComVisible(false)]
    public delegate void IiAngularLogGaugeXEvents_OnBeforeNewOPCDataEventHandler([In] int Index, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object Data);

    [ComVisible(false)]
    public delegate void IiAngularLogGaugeXEvents_OnClickPointerEventHandler([In] int Index);

    /// <summary>
    /// With handlers A and B chained, if A sets DisplayText to "10k" then B receives "10k" and may
    /// replace it again; the final string is the one that travels back.
    /// </summary>
    [ComVisible(false)]
    public delegate void IiAngularLogGaugeXEvents_OnCustomizeTickLabelEventHandler([In] int Index, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string DisplayText);

    /// <summary>
    /// Key is ref for the same reason as in the event interface: a handler's change must reach the
    /// caller, and chained handlers see each other's changes in order.
    /// </summary>
    [ComVisible(false)]
    public delegate void IiAngularLogGaugeXEvents_OnKeyDownEventHandler([In, Out] ref short Key, [In] short Shift);

    [ComVisible(false)]
    public delegate void IiAngularLogGaugeXEvents_OnKeyPressEventHandler([In, Out] ref short Key);

    [ComVisible(false)]
    public delegate void IiAngularLogGaugeXEvents_OnKeyUpEventHandler([In, Out] ref short Key, [In] short Shift);

    [ComVisible(false)]
    public delegate void IiAngularLogGaugeXEvents_OnMouseDownEventHandler([In] short Button, [In] short Shift, [In] int X, [In] int Y);

    [ComVisible(false)]
    public delegate void IiAngularLogGaugeXEvents_OnMouseMoveEventHandler([In] short Shift, [In] int X, [In] int Y);

    [ComVisible(false)]
    public delegate void IiAngularLogGaugeXEvents_OnMouseUpEventHandler([In] short Button, [In] short Shift, [In] int X, [In] int Y);

    [ComVisible(false)]
    public delegate void IiAngularLogGaugeXEvents_OnNewOPCDataEventHandler([In] int Index);

    [ComVisible(false)]
    public delegate void IiAngularLogGaugeXEvents_OnPointerPositionChangedEventHandler([In] int Index);

    [ComVisible(false)]
    public delegate void IiAngularLogGaugeXEvents_OnPositionOverLimitEventHandler([In] int LimitIndex);

    [ComVisible(false)]
    public delegate void IiAngularLogGaugeXEvents_OnPositionUnderLimitEventHandler([In] int LimitIndex);

    /// <summary>
    /// No InterfaceType attribute is given, so the runtime treats this as a dual interface.
    /// Early-bound calls go through vtable slots assigned in declaration order after IDispatch's
    /// own. Reordering, inserting or removing members shifts those slots and sends calls to the
    /// wrong native method, even though each DispId stays valid for late-bound use. The Guid must
    /// match the native interface, or the interface query fails.
    /// </summary>
    [ComImport, TypeLibType((short) 0x1040), Guid("60B74EE0-0DFD-11D4-85C4-00A0CC3A58C9")]
    public interface IiCompassX
    {
        /// <summary>
        /// Negative DispIds are stock OLE Automation IDs rather than ones chosen by the component:
        /// -552 here is DISPID_ABOUTBOX and -514 on Enabled is DISPID_ENABLED.
        /// </summary>
        [DispId(-552), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void AboutBox();
        /// <summary>
        /// 0x2a is 42, which fills the gap between the caption properties at 41 and 43.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x2a)]
        void ShowPropertyEditor();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(22)]
        void RepaintAll();
        [DispId(23), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void BeginUpdate();
        [DispId(24), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void EndUpdate();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(25)]
        void Lock();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(26)]
        void Unlock();
        [DispId(29), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SaveImageToBitmap([In, MarshalAs(UnmanagedType.BStr)] string FileName);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(30)]
        void SaveImageToMetaFile([In, MarshalAs(UnmanagedType.BStr)] string FileName);
        /// <summary>
        /// Progressive, like every bool in this interface without MarshalAs, marshals as
        /// VARIANT_BOOL, so true crosses as -1 and false as 0.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x1f)]
        void SaveImageToJPEG([In, MarshalAs(UnmanagedType.BStr)] string FileName, [In] int Compression, [In] bool Progressive);
        /// <summary>
        /// The OPC item members use DispIds from 0x1001 upward. Their Index arguments are plain
        /// 32-bit integers, and which values are valid is decided by the native component.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x1001)]
        int OPCAddItem();
        [DispId(0x1002), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int OPCItemCount();
        [DispId(0x1003), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OPCRemoveAllItems();
        [DispId(0x1004), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OPCItemActivate([In] int Index);
        [DispId(0x1005), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OPCItemDeactivate([In] int Index);
        /// <summary>
        /// The BSTR result is converted to a managed string, and the marshaler frees the native
        /// BSTR afterwards, so callers hold only the managed copy.
        /// </summary>
        [DispId(0x1006), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetOPCItemComputerName([In] int Index);
        [DispId(0x1007), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetOPCItemServerName([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x1008)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetOPCItemItemName([In] int Index);
        [DispId(0x1009), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetOPCItemPropertyName([In] int Index);
        [DispId(0x100a), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool GetOPCItemAutoConnect([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x100b)]
        int GetOPCItemUpdateRate([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x100c)]
        void SetOPCItemComputerName([In] int Index, [In, MarshalAs(UnmanagedType.BStr)] string Value);
        [DispId(0x100d), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetOPCItemServerName([In] int Index, [In, MarshalAs(UnmanagedType.BStr)] string Value);
        [DispId(0x100e), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetOPCItemItemName([In] int Index, [In, MarshalAs(UnmanagedType.BStr)] string Value);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x100f)]
        void SetOPCItemPropertyName([In] int Index, [In, MarshalAs(UnmanagedType.BStr)] string Value);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x1010)]
        void SetOPCItemAutoConnect([In] int Index, [In] bool Value);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x1011)]
        void SetOPCItemUpdateRate([In] int Index, [In] int Value);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x1012)]
        void OPCItemLoaded([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x1068)]
        int GetObjectPointer();
        /// <summary>
        /// The result is a VARIANT converted to object. Its runtime type is set by the native
        /// component, so callers should test the type before casting.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x1069)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetBytesJPEG([In] int Compression, [In] bool Progressive);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x106a)]
        void SavePropertiesToFile([In, MarshalAs(UnmanagedType.BStr)] string FileName);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x106b)]
        void LoadPropertiesFromFile([In, MarshalAs(UnmanagedType.BStr)] string FileName);
        /// <summary>
        /// DC is declared as a 32-bit int, so the caller must convert a device-context handle to
        /// int before passing it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x10cc)]
        void iPaintToDC([In] int X, [In] int Y, [In] bool Transparent, [In] int DC);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x1013)]
        void OPCItemUpdateResume([In] int Index);
        [DispId(0x1014), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OPCItemUpdateSuspend([In] int Index);
        [DispId(0x1015), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetOPCItemData([In] int Index);
        [DispId(0x1016), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        short GetOPCItemQuality([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x1017)]
        double GetOPCItemTimeStamp([In] int Index);
        /// <summary>
        /// Value is marshaled to a VARIANT whose type follows the managed value passed, for example
        /// an int becomes VT_I4 and a double becomes VT_R8.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x1018)]
        void SetOPCItemData([In] int Index, [In, MarshalAs(UnmanagedType.Struct)] object Value);
        [DispId(0x1019), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool GetOPCItemActive([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x101c)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetOPCItemGroupName([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x101d)]
        void SetOPCItemGroupName([In] int Index, [In, MarshalAs(UnmanagedType.BStr)] string Value);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x101e)]
        void OPCDeleteItem([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x101f)]
        void OPCItemActivateSuspend([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x1020)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetBytesPNG([In] int Compression);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x1021)]
        void SaveImageToPNG([In, MarshalAs(UnmanagedType.BStr)] string FileName, [In] int Compression);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x1022)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetOPCItemDataNow([In] int Index, [In, Out] ref short Quality);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x1023)]
        bool GetOPCItemUpdateSuspended([In] int Index);
        [DispId(0x1024), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        double GetOPCItemScalar([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x1025)]
        double GetOPCItemOffset([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x1026)]
        void SetOPCItemScalar([In] int Index, [In] double Value);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x1027)]
        void SetOPCItemOffset([In] int Index, [In] double Value);

        /// <summary>
        /// Property accessors also take vtable slots, get before set, in the order declared here
        /// and after all the methods above. ComponentHandle, with only a getter, takes a single
        /// slot, so adding a setter to it would shift every later slot.
        /// </summary>
        [DispId(-514)]
        bool Enabled { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }

        [DispId(1)]
        bool Transparent { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }

        [DispId(2)]
        int PointerMargin { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }

        /// <summary>
        /// Colors throughout this interface are unsigned 32-bit values. Their bit layout is defined
        /// by the native component, and a value such as 0xFFFFFFFF fits here where it would not fit
        /// an int.
        /// </summary>
        [DispId(3)]
        uint PointerColor { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }

        [DispId(4)]
        int PointerSize { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }

        /// <summary>
        /// Enum properties marshal as their underlying integer, so any integer cast to the enum
        /// type passes through, whether or not it names a declared member.
        /// </summary>
        [DispId(5)]
        iProfessionalLibrary.TxiCompassPointerStyle PointerStyle { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }

        [DispId(6)]
        int OuterMargin { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }

        [DispId(7)]
        int OuterBevelWidth { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }

        [DispId(8)]
        uint ScaleBackGroundColor { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }

        [DispId(9)]
        uint TickColor { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }

        [DispId(10)]
        int TickLength { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }

        [DispId(11)]
        int TickWidth { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }

        [DispId(12)]
        int TickMargin { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }

        [DispId(13)]
        int TickLabelInnerMargin { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }

        [DispId(14)]
        int TickLabelOuterMargin { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }

        /// <summary>
        /// The font is an stdole.IFontDisp, not a System.Drawing.Font, so a managed font must be
        /// converted to that interface before it is assigned.
        /// </summary>
        [DispId(15)]
        stdole.IFontDisp TickLabelFont { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }

        [DispId(16)]
        double Direction { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }

        [DispId(17)]
        stdole.IFontDisp DirectionDisplayFont { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }

        [DispId(18)]
        int DirectionDisplayPrecision { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }

        [DispId(19)]
        bool ShowDirectionDisplay { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }

        [DispId(20)]
        uint BackGroundColor { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }

        [DispId(21)]
        iProfessionalLibrary.TxiBevelStyle BorderStyle { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }

        /// <summary>
        /// DispIds 22 to 35 are split between the methods above and the properties here: 27 and 28
        /// are properties, while 29 to 31 are save methods. A new member needs an ID checked
        /// against both lists.
        /// </summary>
        [DispId(27)]
        int UpdateFrameRate { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }

        [DispId(28)]
        int ComponentHandle { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }

        [DispId(32)]
        bool CachedDrawing { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }

        [DispId(33)]
        bool Visible { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }

        [DispId(34)]
        int Width { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }

        [DispId(35)]
        int Height { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }

        /// <summary>
        /// Strings without MarshalAs, like these eight captions, still marshal as BSTR, the default
        /// for string members of COM interfaces, so they behave like the FileName arguments above.
        /// </summary>
        [DispId(36)]
        string NCaption { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }

        [DispId(37)]
        string NWCaption { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }

        [DispId(38)]
        string WCaption { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }

        [DispId(39)]
        string SWCaption { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }

        [DispId(40)]
        string SCaption { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }

        [DispId(41)]
        string SECaption { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }

        [DispId(43)]
        uint TickLabelFontColor { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }

        [DispId(44)]
        uint DirectionDisplayFontColor { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }

        [DispId(45)]
        string ECaption { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }

        [DispId(46)]
        string NECaption { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }

        /// <summary>
        /// 4205 and 4206 are written in decimal. They equal 0x106D and 0x106E, just above
        /// LoadPropertiesFromFile at 0x106b, in the same range as the hex-numbered members.
        /// </summary>
        [DispId(4205)]
        bool OptionSaveAllProperties { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }

        [DispId(4206)]
        bool AutoFrameRate { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }
    }
}
