#pragma warning disable CS1591

namespace isAnalogLibrary
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Because this interface is pure IDispatch, events arrive through Invoke and are matched to
    /// members by DispId alone. Member order here is therefore free, but each DispId and parameter
    /// type must match what the control sends.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [ComImport()]
    [Guid("C5412DE5-2E2F-11D3-85BF-00105AC8B715")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IiLinearGaugeXEvents
    {
        
        /// <summary>
        /// Only DispIds 1 to 8 and 15 carry PreserveSig; the later events lack it. Keep each
        /// member's attributes exactly as they are when editing, since they decide how a call's
        /// result is passed back through COM.
        /// </summary>
        [PreserveSig]
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnPositionChange();
        
        [PreserveSig]
        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnCurrentMaxChange();
        
        [PreserveSig]
        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnCurrentMinChange();
        
        [PreserveSig]
        [DispId(4)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnClick();
        
        [PreserveSig]
        [DispId(5)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnDblClick();
        
        /// <summary>
        /// Button and Shift arrive as 16-bit values, X and Y as 32-bit. The dispatch arguments are
        /// converted to these declared widths, so changing a type breaks the match with what the
        /// control sends.
        /// </summary>
        [PreserveSig]
        [DispId(6)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnMouseDown([In()] short Button, [In()] short Shift, [In()] int X, [In()] int Y);
        
        /// <summary>
        /// Unlike the down and up events, this one has no Button argument, so a handler sees only
        /// Shift and the coordinates.
        /// </summary>
        [PreserveSig]
        [DispId(7)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnMouseMove([In()] short Shift, [In()] int X, [In()] int Y);
        
        [PreserveSig]
        [DispId(8)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnMouseUp([In()] short Button, [In()] short Shift, [In()] int X, [In()] int Y);
        
        [DispId(9)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnPositionOverMax();
        
        [DispId(10)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnPositionUnderMin();
        
        /// <summary>
        /// LimitIndex tells the handler which limit was crossed; the matching under-limit event
        /// uses the same parameter.
        /// </summary>
        [DispId(11)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnPositionOverLimit([In()] int LimitIndex);
        
        [DispId(12)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnPositionUnderLimit([In()] int LimitIndex);
        
        /// <summary>
        /// DisplayText is an in/out BSTR. The handler receives the current label text for that
        /// Index, and any string it assigns is marshaled back to the control when the call returns.
        /// </summary>
        [DispId(13)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnCustomizeTickLabel([In()] int Index, [In()] [Out()] [MarshalAs(UnmanagedType.BStr)] ref string DisplayText);
        
        /// <summary>
        /// Shares its Index argument with the DispId 100 event below, which carries the data value
        /// itself.
        /// </summary>
        [DispId(14)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnNewOPCData([In()] int Index);
        
        /// <summary>
        /// DispId 100 breaks the numbering, which is allowed because dispatch goes by id and not by
        /// position. Data is an in/out VARIANT, so a handler may replace the value and the
        /// replacement is returned to the control.
        /// </summary>
        [DispId(100)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnBeforeNewOPCData([In()] int Index, [In()] [Out()] [MarshalAs(UnmanagedType.Struct)] ref object Data);
        
        /// <summary>
        /// Key is passed by reference in both directions, so a handler can overwrite the key code
        /// and the control reads the new value after the call.
        /// </summary>
        [PreserveSig]
        [DispId(15)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnKeyPress([In()] [Out()] ref short Key);
        
        /// <summary>
        /// Only Key is by reference here; Shift is input only, so changes a handler makes to Shift
        /// are not seen by the control.
        /// </summary>
        [DispId(16)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnKeyDown([In()] [Out()] ref short Key, [In()] short Shift);
        
        [DispId(17)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnKeyUp([In()] [Out()] ref short Key, [In()] short Shift);
        
        /// <summary>
        /// Index names the pointer that was clicked; the next event reports a pointer's position
        /// change with the same Index.
        /// </summary>
        [DispId(18)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnClickPointer([In()] int Index);
        
        [DispId(19)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnPointerPositionChanged([In()] int Index);
    }
    
    /// <summary>
    /// Each delegate copies one event method's parameter list and marshaling attributes, so a
    /// handler can take the call's arguments unchanged. ComVisible(false) keeps the delegates out
    /// of anything exported to COM.
    /// </summary>
    [ComVisible(false)]
    public delegate void IiLinearGaugeXEvents_OnBeforeNewOPCDataEventHandler([In()] int Index, [In()] [Out()] [MarshalAs(UnmanagedType.Struct)] ref object Data);

    [ComVisible(false)]
    public delegate void IiLinearGaugeXEvents_OnClickEventHandler();

    [ComVisible(false)]
    public delegate void IiLinearGaugeXEvents_OnClickPointerEventHandler([In()] int Index);

    [ComVisible(false)]
    public delegate void IiLinearGaugeXEvents_OnCurrentMaxChangeEventHandler();

    [ComVisible(false)]
    public delegate void IiLinearGaugeXEvents_OnCurrentMinChangeEventHandler();

    /// <summary>
    /// The ref string must stay ref in the delegate, or text set by a handler could not reach the
    /// event method's DisplayText argument.
    /// </summary>
    [ComVisible(false)]
    public delegate void IiLinearGaugeXEvents_OnCustomizeTickLabelEventHandler([In()] int Index, [In()] [Out()] [MarshalAs(UnmanagedType.BStr)] ref string DisplayText);

    [ComVisible(false)]
    public delegate void IiLinearGaugeXEvents_OnDblClickEventHandler();

    /// <summary>
    /// As in the event method, Key is by reference and Shift is by value.
    /// </summary>
    [ComVisible(false)]
    public delegate void IiLinearGaugeXEvents_OnKeyDownEventHandler([In()] [Out()] ref short Key, [In()] short Shift);

    [ComVisible(false)]
    public delegate void IiLinearGaugeXEvents_OnKeyPressEventHandler([In()] [Out()] ref short Key);

    [ComVisible(false)]
    public delegate void IiLinearGaugeXEvents_OnKeyUpEventHandler([In()] [Out()] ref short Key, [In()] short Shift);

    [ComVisible(false)]
    public delegate void IiLinearGaugeXEvents_OnMouseDownEventHandler([In()] short Button, [In()] short Shift, [In()] int X, [In()] int Y);

    [ComVisible(false)]
    public delegate void IiLinearGaugeXEvents_OnMouseMoveEventHandler([In()] short Shift, [In()] int X, [In()] int Y);

    [ComVisible(false)]
    public delegate void IiLinearGaugeXEvents_OnMouseUpEventHandler([In()] short Button, [In()] short Shift, [In()] int X, [In()] int Y);

    /// <summary>
    /// The delegates for the two OPC data events differ: this one carries only Index, while the
    /// DispId 100 one also passes the data by reference.
    /// </summary>
    [ComVisible(false)]
    public delegate void IiLinearGaugeXEvents_OnNewOPCDataEventHandler([In()] int Index);

    [ComVisible(false)]
    public delegate void IiLinearGaugeXEvents_OnPointerPositionChangedEventHandler([In()] int Index);

    [ComVisible(false)]
    public delegate void IiLinearGaugeXEvents_OnPositionChangeEventHandler();

    [ComVisible(false)]
    public delegate void IiLinearGaugeXEvents_OnPositionOverLimitEventHandler([In()] int LimitIndex);

    [ComVisible(false)]
    public delegate void IiLinearGaugeXEvents_OnPositionOverMaxEventHandler();

    [ComVisible(false)]
    public delegate void IiLinearGaugeXEvents_OnPositionUnderLimitEventHandler([In()] int LimitIndex);

    [ComVisible(false)]
    public delegate void IiLinearGaugeXEvents_OnPositionUnderMinEventHandler();

    /// <summary>
    /// Interfejs IiOdometerX
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [ComImport()]
    [Guid("C5412E24-2E2F-11D3-85BF-00105AC8B715")]
    public interface IiOdometerX
    {
        
        /// <summary>
        /// -552 is the standard COM DispId for a control's about box. With no InterfaceType
        /// attribute this interface is dual, and calls go through its vtable, so member order must
        /// follow the component's layout. Never reorder or insert members, even where DispIds run
        /// out of sequence.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(-552)]
        void AboutBox();
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(13)]
        void ShowPropertyEditor();
        
        /// <summary>
        /// Takes the new reading as a double.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(14)]
        void SetValueNoEvent([In()] double Value);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(16)]
        void RepaintAll();
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(17)]
        void BeginUpdate();
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(18)]
        void EndUpdate();
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(19)]
        void Lock();
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(20)]
        void Unlock();
        
        /// <summary>
        /// The file name is marshaled as a BSTR and opened by the control, not by managed code.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(23)]
        void SaveImageToBitmap([In()] [MarshalAs(UnmanagedType.BStr)] string FileName);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(24)]
        void SaveImageToMetaFile([In()] [MarshalAs(UnmanagedType.BStr)] string FileName);
        
        /// <summary>
        /// Compression is a plain int and Progressive a bool. On a COM interface a bool marshals as
        /// VARIANT_BOOL by default.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(25)]
        void SaveImageToJPEG([In()] [MarshalAs(UnmanagedType.BStr)] string FileName, [In()] int Compression, [In()] bool Progressive);
        
        /// <summary>
        /// Returns an int. The OPC members that follow address items by an int Index that nothing
        /// on the managed side range-checks, so any value reaches the control as given.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(4097)]
        int OPCAddItem();
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(4098)]
        int OPCItemCount();
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(4099)]
        void OPCRemoveAllItems();
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(4100)]
        void OPCItemActivate([In()] int Index);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(4101)]
        void OPCItemDeactivate([In()] int Index);
        
        /// <summary>
        /// Each getter in this run returns a BSTR that the marshaler turns into a managed string;
        /// the matching setters from DispId 4108 onward take the same Index and a new value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(4102)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetOPCItemComputerName([In()] int Index);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(4103)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetOPCItemServerName([In()] int Index);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(4104)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetOPCItemItemName([In()] int Index);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(4105)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetOPCItemPropertyName([In()] int Index);
        
        /// <summary>
        /// The bool result is a VARIANT_BOOL converted to a managed bool.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(4106)]
        bool GetOPCItemAutoConnect([In()] int Index);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(4107)]
        int GetOPCItemUpdateRate([In()] int Index);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(4108)]
        void SetOPCItemComputerName([In()] int Index, [In()] [MarshalAs(UnmanagedType.BStr)] string Value);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(4109)]
        void SetOPCItemServerName([In()] int Index, [In()] [MarshalAs(UnmanagedType.BStr)] string Value);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(4110)]
        void SetOPCItemItemName([In()] int Index, [In()] [MarshalAs(UnmanagedType.BStr)] string Value);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(4111)]
        void SetOPCItemPropertyName([In()] int Index, [In()] [MarshalAs(UnmanagedType.BStr)] string Value);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(4112)]
        void SetOPCItemAutoConnect([In()] int Index, [In()] bool Value);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(4113)]
        void SetOPCItemUpdateRate([In()] int Index, [In()] int Value);
        
        /// <summary>
        /// Takes only an Index, like the activate, deactivate, suspend and resume calls.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(4114)]
        void OPCItemLoaded([In()] int Index);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(4200)]
        int GetObjectPointer();
        
        /// <summary>
        /// The image bytes come back as a VARIANT boxed in object, so callers must check its
        /// runtime type before use. The same applies to GetBytesPNG.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(4201)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetBytesJPEG([In()] int Compression, [In()] bool Progressive);
        
        /// <summary>
        /// Paired with LoadPropertiesFromFile below; both hand the file name to the control as a
        /// BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(4202)]
        void SavePropertiesToFile([In()] [MarshalAs(UnmanagedType.BStr)] string FileName);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(4203)]
        void LoadPropertiesFromFile([In()] [MarshalAs(UnmanagedType.BStr)] string FileName);
        
        /// <summary>
        /// DispId 4300 sits before 4115 on purpose: the position reflects vtable order, not
        /// numbering.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(4300)]
        void iPaintToDC([In()] int X, [In()] int Y, [In()] bool Transparent, [In()] int DC);
        
        /// <summary>
        /// Resume and suspend form a pair on the same Index. GetOPCItemUpdateSuspended (DispId
        /// 4131) reads the resulting state.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(4115)]
        void OPCItemUpdateResume([In()] int Index);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(4116)]
        void OPCItemUpdateSuspend([In()] int Index);

        /// <summary>
        /// The value comes back as a VARIANT. Its quality and timestamp are read separately through
        /// the next two getters with the same Index.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(4117)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetOPCItemData([In()] int Index);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(4118)]
        short GetOPCItemQuality([In()] int Index);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(4119)]
        double GetOPCItemTimeStamp([In()] int Index);
        
        /// <summary>
        /// The new value is sent as a VARIANT, so any boxed type the marshaler can convert is
        /// accepted.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(4120)]
        void SetOPCItemData([In()] int Index, [In()] [MarshalAs(UnmanagedType.Struct)] object Value);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(4121)]
        bool GetOPCItemActive([In()] int Index);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(4124)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetOPCItemGroupName([In()] int Index);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(4125)]
        void SetOPCItemGroupName([In()] int Index, [In()] [MarshalAs(UnmanagedType.BStr)] string Value);
        
        /// <summary>
        /// Deletes one item by Index, unlike OPCRemoveAllItems, which clears the whole list.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(4126)]
        void OPCDeleteItem([In()] int Index);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(4127)]
        void OPCItemActivateSuspend([In()] int Index);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(4128)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetBytesPNG([In()] int Compression);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(4129)]
        void SaveImageToPNG([In()] [MarshalAs(UnmanagedType.BStr)] string FileName, [In()] int Compression);
        
        /// <summary>
        /// Returns the value as a VARIANT and writes the quality into Quality. Because Quality is
        /// in/out, the caller's starting value is also sent to the control.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(4130)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetOPCItemDataNow([In()] int Index, [In()] [Out()] ref short Quality);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(4131)]
        bool GetOPCItemUpdateSuspended([In()] int Index);
        
        /// <summary>
        /// Scalar and Offset are per-item doubles, each with a getter and a setter taking the same
        /// Index.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(4132)]
        double GetOPCItemScalar([In()] int Index);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(4133)]
        double GetOPCItemOffset([In()] int Index);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(4134)]
        void SetOPCItemScalar([In()] int Index, [In()] double Value);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(4135)]
        void SetOPCItemOffset([In()] int Index, [In()] double Value);
    }
}
