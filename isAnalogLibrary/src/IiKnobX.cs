/*
 * Declares the managed COM interop surface of a knob-style ActiveX control. It has three parts: a
 * dual interface with the control's methods and properties, an IDispatch-only event interface
 * through which the control raises notifications, and one delegate per event. Outgoing calls go
 * through IiKnobX, with strings marshaled as BSTR and loosely typed values as VARIANT.
 * Notifications come back through IiKnobXEvents, matched by DispId. Each delegate repeats one
 * event's parameter list and marshaling attributes, so a sink can forward the arguments unchanged.
 * Many methods take an int Index that selects one of the entries counted by OPCItemCount.
 */
using System;
using System.Runtime.InteropServices;

namespace isAnalogLibrary
{
    /// <summary>
    /// TypeLibType 4160 is FDispatchable plus FDual, and with no InterfaceType attribute the
    /// runtime treats the interface as dual. Early-bound calls therefore go through vtable slots in
    /// declaration order, and the DispIds matter only to late-bound callers. Reordering, inserting
    /// or removing a member shifts every later slot, so calls would reach the wrong native method.
    /// </summary>
    [TypeLibType(((short)(4160)))]
    [Guid("C5412DC3-2E2F-11D3-85BF-00105AC8B715")]
    [ComImport()]
    public interface IiKnobX
    {
        [DispId(35)]
        void ResetMinMax();
        /// <summary>
        /// DispId -552 is the standard OLE DISPID_ABOUTBOX, so hosts that call the stock about-box
        /// member reach this entry.
        /// </summary>
        [DispId(-552)]
        void AboutBox();
        [DispId(45)]
        void ShowPropertyEditor();
        [DispId(46)]
        void SetPositionNoEvent([In()] double Value);
        [DispId(50)]
        void RepaintAll();
        [DispId(51)]
        void BeginUpdate();
        [DispId(52)]
        void EndUpdate();
        [DispId(55)]
        void Lock();
        [DispId(58)]
        void Unlock();
        [DispId(63)]
        void SaveImageToBitmap([In(), MarshalAs(UnmanagedType.BStr)] string FileName);
        [DispId(64)]
        void SaveImageToMetaFile([In(), MarshalAs(UnmanagedType.BStr)] string FileName);
        /// <summary>
        /// FileName is marshaled as a BSTR, and no range is declared for Compression, so any
        /// checking of it happens inside the control.
        /// </summary>
        [DispId(65)]
        void SaveImageToJPEG([In(), MarshalAs(UnmanagedType.BStr)] string FileName, [In()] int Compression, [In()] bool Progressive);
        /// <summary>
        /// Returns an int, while every per-item accessor below takes an int Index. Index values are
        /// passed straight through to the control, with no bounds check on the managed side.
        /// </summary>
        [DispId(4097)]
        int OPCAddItem();
        [DispId(4098)]
        int OPCItemCount();
        [DispId(4099)]
        void OPCRemoveAllItems();
        [DispId(4100)]
        void OPCItemActivate([In()] int Index);
        [DispId(4101)]
        void OPCItemDeactivate([In()] int Index);
        /// <summary>
        /// Each Get/Set pair for an item attribute is split into separate methods with their own
        /// DispIds, rather than being declared as an indexed property.
        /// </summary>
        [DispId(4102)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetOPCItemComputerName([In()] int Index);
        [DispId(4103)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetOPCItemServerName([In()] int Index);
        [DispId(4104)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetOPCItemItemName([In()] int Index);
        [DispId(4105)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetOPCItemPropertyName([In()] int Index);
        [DispId(4106)]
        bool GetOPCItemAutoConnect([In()] int Index);
        [DispId(4107)]
        int GetOPCItemUpdateRate([In()] int Index);
        [DispId(4108)]
        void SetOPCItemComputerName([In()] int Index, [In(), MarshalAs(UnmanagedType.BStr)] string Value);
        [DispId(4109)]
        void SetOPCItemServerName([In()] int Index, [In(), MarshalAs(UnmanagedType.BStr)] string Value);
        [DispId(4110)]
        void SetOPCItemItemName([In()] int Index, [In(), MarshalAs(UnmanagedType.BStr)] string Value);
        [DispId(4111)]
        void SetOPCItemPropertyName([In()] int Index, [In(), MarshalAs(UnmanagedType.BStr)] string Value);
        [DispId(4112)]
        void SetOPCItemAutoConnect([In()] int Index, [In()] bool Value);
        [DispId(4113)]
        void SetOPCItemUpdateRate([In()] int Index, [In()] int Value);
        [DispId(4114)]
        void OPCItemLoaded([In()] int Index);
        /// <summary>
        /// The value arrives as a 32-bit int whatever the bitness of the calling process.
        /// </summary>
        [DispId(4200)]
        int GetObjectPointer();
        /// <summary>
        /// UnmanagedType.Struct on an object return means a VARIANT, so the runtime type of the
        /// returned object depends on what the control puts in the variant.
        /// </summary>
        [DispId(4201)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetBytesJPEG([In()] int Compression, [In()] bool Progressive);
        [DispId(4202)]
        void SavePropertiesToFile([In(), MarshalAs(UnmanagedType.BStr)] string FileName);
        [DispId(4203)]
        void LoadPropertiesFromFile([In(), MarshalAs(UnmanagedType.BStr)] string FileName);
        /// <summary>
        /// The device context and coordinates are passed as plain ints, and Transparent is
        /// marshaled with the default bool conversion.
        /// </summary>
        [DispId(4300)]
        void iPaintToDC([In()] int X, [In()] int Y, [In()] bool Transparent, [In()] int DC);
        /// <summary>
        /// DispIds 4115 onward are declared after 4300. The vtable follows this declaration order,
        /// not numeric order, so the sequence has to be kept exactly as written.
        /// </summary>
        [DispId(4115)]
        void OPCItemUpdateResume([In()] int Index);
        [DispId(4116)]
        void OPCItemUpdateSuspend([In()] int Index);
        [DispId(4117)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetOPCItemData([In()] int Index);
        [DispId(4118)]
        short GetOPCItemQuality([In()] int Index);
        [DispId(4119)]
        double GetOPCItemTimeStamp([In()] int Index);
        [DispId(4120)]
        void SetOPCItemData([In()] int Index, [In(), MarshalAs(UnmanagedType.Struct)] object Value);
        [DispId(4121)]
        bool GetOPCItemActive([In()] int Index);
        [DispId(4124)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetOPCItemGroupName([In()] int Index);
        [DispId(4125)]
        void SetOPCItemGroupName([In()] int Index, [In(), MarshalAs(UnmanagedType.BStr)] string Value);
        [DispId(4126)]
        void OPCDeleteItem([In()] int Index);
        [DispId(4127)]
        void OPCItemActivateSuspend([In()] int Index);
        [DispId(4128)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetBytesPNG([In()] int Compression);
        [DispId(4129)]
        void SaveImageToPNG([In(), MarshalAs(UnmanagedType.BStr)] string FileName, [In()] int Compression);
        /// <summary>
        /// Quality is in/out: a value goes to the control and whatever the control writes back
        /// replaces the caller's variable. The item data itself comes back as a VARIANT.
        /// </summary>
        [DispId(4130)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetOPCItemDataNow([In()] int Index, [In(), Out()] ref short Quality);
        [DispId(4131)]
        bool GetOPCItemUpdateSuspended([In()] int Index);
        [DispId(4132)]
        double GetOPCItemScalar([In()] int Index);
        [DispId(4133)]
        double GetOPCItemOffset([In()] int Index);
        [DispId(4134)]
        void SetOPCItemScalar([In()] int Index, [In()] double Value);
        [DispId(4135)]
        void SetOPCItemOffset([In()] int Index, [In()] double Value);
        /// <summary>
        /// Properties follow all the methods in the vtable. Each get/set pair takes two slots in
        /// declaration order and a get-only property takes one, so appending or moving a property
        /// shifts the slots of those after it. DispId 1 here sits beside method DispIds in the
        /// thousands, which shows that the numbering does not follow layout.
        /// </summary>
        [DispId(1)] stdole.IFontDisp PositionDisplayFont { get; set; }
        /// <summary>
        /// DispId -514 is the standard OLE DISPID_ENABLED.
        /// </summary>
        [DispId(-514)] bool Enabled { get; set; }
        /// <summary>
        /// ComAliasName records the type library's OLE_COLOR alias. The value is carried as a
        /// 32-bit uint and is not converted to System.Drawing.Color.
        /// </summary>
        [DispId(73)] [ComAliasName("stdole.OLE_COLOR")] uint PositionDisplayFontColor { get; set; }
        [DispId(74)] [ComAliasName("stdole.OLE_COLOR")] uint TickLabelFontColor { get; set; }
        [DispId(44)] stdole.IPictureDisp BackGroundPicture { get; set; }
        [DispId(47)] bool MinMaxFixed { get; set; }
        [DispId(48)] isAnalogLibrary.TxiPrecisionStyle PrecisionStyle { get; set; }
        [DispId(49)] bool Transparent { get; set; }
        [DispId(53)] int AutoScaleDesiredTicks { get; set; }
        [DispId(54)] int AutoScaleMaxTicks { get; set; }
        [DispId(56)] bool AutoScaleEnabled { get; set; }
        [DispId(2)] int PositionDisplayPrecision { get; set; }
        [DispId(57)] isAnalogLibrary.TxiAutoScaleStyle AutoScaleStyle { get; set; }
        [DispId(59)] bool AutoSize { get; set; }
        [DispId(60)] int OuterMargin { get; set; }
        [DispId(61)] int UpdateFrameRate { get; set; }
        /// <summary>
        /// This property is get-only, so it occupies a single vtable slot where the others take
        /// two.
        /// </summary>
        [DispId(62)] int ComponentHandle { get; }
        [DispId(66)] bool UseKeyboard { get; set; }
        [DispId(67)] bool CachedDrawing { get; set; }
        [DispId(4205)] bool OptionSaveAllProperties { get; set; }
        [DispId(68)] double MouseWheelStepSize { get; set; }
        [DispId(4206)] bool AutoFrameRate { get; set; }
        /// <summary>
        /// A string with no MarshalAs attribute on a COM interface still marshals as a BSTR by
        /// default, so this matches the explicitly attributed string parameters above.
        /// </summary>
        [DispId(3)] string PositionDisplayUnits { get; set; }
        [DispId(69)] int Width { get; set; }
        [DispId(70)] int Height { get; set; }
        [DispId(71)] [ComAliasName("stdole.OLE_COLOR")] uint Color { get; set; }
        [DispId(72)] bool ShowDisabledState { get; set; }
        [DispId(4)] [ComAliasName("stdole.OLE_COLOR")] uint IndicatorActiveColor { get; set; }
        [DispId(5)] [ComAliasName("stdole.OLE_COLOR")] uint IndicatorInactiveColor { get; set; }
        [DispId(6)] int IndicatorMargin { get; set; }
        [DispId(7)] int IndicatorSize { get; set; }
        [DispId(8)] isAnalogLibrary.TxiKnobIndicatorStyle IndicatorStyle { get; set; }
        [DispId(9)] double KeyArrowStepSize { get; set; }
        [DispId(10)] double KeyPageStepSize { get; set; }
        [DispId(11)] int KnobEdgeWidth { get; set; }
        [DispId(12)] int KnobRadius { get; set; }
        [DispId(13)] isAnalogLibrary.TxiKnobStyle KnobStyle { get; set; }
        [DispId(14)] int RotationMaxDegrees { get; set; }
        [DispId(15)] int RotationStartDegrees { get; set; }
        [DispId(16)] bool ShowFocusRect { get; set; }
        [DispId(17)] bool ShowPostionDisplay { get; set; }
        [DispId(18)] [ComAliasName("stdole.OLE_COLOR")] uint BackGroundColor { get; set; }
        [DispId(19)] int OffsetX { get; set; }
        [DispId(20)] int OffsetY { get; set; }
        [DispId(21)] bool ShowTicksMajor { get; set; }
        [DispId(22)] bool ShowTicksMinor { get; set; }
        [DispId(23)] bool ShowTickLabels { get; set; }
        [DispId(24)] int TickMajorCount { get; set; }
        [DispId(25)] [ComAliasName("stdole.OLE_COLOR")] uint TickMajorColor { get; set; }
        [DispId(26)] int TickMajorLength { get; set; }
        [DispId(27)] isAnalogLibrary.TxiTickMinorAlignment TickMinorAlignment { get; set; }
        [DispId(28)] int TickMinorCount { get; set; }
        [DispId(29)] [ComAliasName("stdole.OLE_COLOR")] uint TickMinorColor { get; set; }
        [DispId(30)] int TickMinorLength { get; set; }
        [DispId(31)] int TickMargin { get; set; }
        [DispId(32)] int TickLabelMargin { get; set; }
        [DispId(33)] stdole.IFontDisp TickLabelFont { get; set; }
        [DispId(34)] int TickLabelPrecision { get; set; }
        [DispId(36)] double CurrentMax { get; set; }
        [DispId(37)] double CurrentMin { get; set; }
        [DispId(38)] double PositionPercent { get; set; }
        [DispId(39)] double Position { get; set; }
        [DispId(40)] double PositionMax { get; set; }
        [DispId(41)] double PositionMin { get; set; }
        [DispId(42)] isAnalogLibrary.TxiBevelStyle BorderStyle { get; set; }
        [DispId(43)] bool Visible { get; set; }
    }
    
    /// <summary>
    /// TypeLibType 4096 is FDispatchable, and InterfaceType 2 is InterfaceIsIDispatch. The control
    /// therefore invokes these members late-bound through IDispatch::Invoke, where only the DispIds
    /// and parameter types have to match what it fires, and member order carries no meaning.
    /// </summary>
    [TypeLibType(((short)(4096)))]
    [Guid("C5412DC5-2E2F-11D3-85BF-00105AC8B715")]
    [InterfaceType(((short)(2)))]
    [ComImport()]
    public interface IiKnobXEvents
    {
        /// <summary>
        /// Key is passed by reference in both directions, so a handler that assigns to it hands the
        /// changed value back to the control.
        /// </summary>
        [PreserveSig]
        [DispId(2)]
        void OnKeyPress([In(), Out()] ref short Key);
        [PreserveSig]
        [DispId(4)]
        void OnPositionChange();
        [PreserveSig]
        [DispId(5)]
        void OnCurrentMaxChange();
        [PreserveSig]
        [DispId(6)]
        void OnCurrentMinChange();
        [PreserveSig]
        [DispId(7)]
        void OnClick();
        [PreserveSig]
        [DispId(8)]
        void OnDblClick();
        [PreserveSig]
        [DispId(9)]
        void OnMouseDown([In()] short Button, [In()] short Shift, [In()] int X, [In()] int Y);
        [PreserveSig]
        [DispId(10)]
        void OnMouseMove([In()] short Shift, [In()] int X, [In()] int Y);
        [PreserveSig]
        [DispId(11)]
        void OnMouseUp([In()] short Button, [In()] short Shift, [In()] int X, [In()] int Y);
        /// <summary>
        /// From here on, members carry no PreserveSig attribute, unlike the nine above.
        /// </summary>
        [DispId(1)]
        void OnPositionOverMax();
        [DispId(3)]
        void OnPositionUnderMin();
        /// <summary>
        /// DisplayText is an in/out BSTR: the control supplies a string and receives whatever the
        /// handler leaves in the variable, along with the int Index it passed in.
        /// </summary>
        [DispId(12)]
        void OnCustomizeTickLabel([In()] int Index, [In(), Out(), MarshalAs(UnmanagedType.BStr)] ref string DisplayText);
        [DispId(13)]
        void OnPositionChangeFinished();
        [DispId(14)]
        void OnKeyDown([In(), Out()] ref short Key, [In()] short Shift);
        [DispId(15)]
        void OnKeyUp([In(), Out()] ref short Key, [In()] short Shift);
        [DispId(16)]
        void OnPositionOverLimit([In()] int LimitIndex);
        [DispId(17)]
        void OnPositionUnderLimit([In()] int LimitIndex);
        [DispId(18)]
        void OnPositionChangeUser();
        [DispId(19)]
        void OnNewOPCData([In()] int Index);
        /// <summary>
        /// Data is an in/out VARIANT, so a handler can replace the value the control receives back.
        /// This member's DispId of 100 stands apart from the otherwise consecutive numbering of 1
        /// to 19.
        /// </summary>
        [DispId(100)]
        void OnBeforeNewOPCData([In()] int Index, [In(), Out(), MarshalAs(UnmanagedType.Struct)] ref object Data);
    }
    
    /// <summary>
    /// The delegates are marked ComVisible(false) and so are not exported to COM. They serve only
    /// the managed side, where each one mirrors an IiKnobXEvents member's signature, including ref
    /// and MarshalAs, so forwarding needs no conversion.
    /// </summary>
    [ComVisible(false)]
    public delegate void IiKnobXEvents_OnKeyPressEventHandler([In(), Out()] ref short Key);

    [ComVisible(false)]
    public delegate void IiKnobXEvents_OnPositionChangeEventHandler();

    [ComVisible(false)]
    public delegate void IiKnobXEvents_OnCurrentMaxChangeEventHandler();

    [ComVisible(false)]
    public delegate void IiKnobXEvents_OnCurrentMinChangeEventHandler();

    [ComVisible(false)]
    public delegate void IiKnobXEvents_OnClickEventHandler();

    [ComVisible(false)]
    public delegate void IiKnobXEvents_OnDblClickEventHandler();

    [ComVisible(false)]
    public delegate void IiKnobXEvents_OnMouseDownEventHandler([In()] short Button, [In()] short Shift, [In()] int X, [In()] int Y);

    [ComVisible(false)]
    public delegate void IiKnobXEvents_OnMouseMoveEventHandler([In()] short Shift, [In()] int X, [In()] int Y);

    [ComVisible(false)]
    public delegate void IiKnobXEvents_OnMouseUpEventHandler([In()] short Button, [In()] short Shift, [In()] int X, [In()] int Y);

    [ComVisible(false)]
    public delegate void IiKnobXEvents_OnPositionOverMaxEventHandler();

    [ComVisible(false)]
    public delegate void IiKnobXEvents_OnPositionUnderMinEventHandler();

    /// <summary>
    /// The ref string keeps its BStr marshaling here so that text changed by a handler flows back
    /// in the same form the event member expects.
    /// </summary>
    [ComVisible(false)]
    public delegate void IiKnobXEvents_OnCustomizeTickLabelEventHandler([In()] int Index, [In(), Out(), MarshalAs(UnmanagedType.BStr)] ref string DisplayText);

    [ComVisible(false)]
    public delegate void IiKnobXEvents_OnPositionChangeFinishedEventHandler();

    /// <summary>
    /// Key stays by reference, as in the event member, so a change made by a subscriber reaches the
    /// forwarding sink.
    /// </summary>
    [ComVisible(false)]
    public delegate void IiKnobXEvents_OnKeyDownEventHandler([In(), Out()] ref short Key, [In()] short Shift);

    [ComVisible(false)]
    public delegate void IiKnobXEvents_OnKeyUpEventHandler([In(), Out()] ref short Key, [In()] short Shift);

    [ComVisible(false)]
    public delegate void IiKnobXEvents_OnPositionOverLimitEventHandler([In()] int LimitIndex);

    [ComVisible(false)]
    public delegate void IiKnobXEvents_OnPositionUnderLimitEventHandler([In()] int LimitIndex);

    [ComVisible(false)]
    public delegate void IiKnobXEvents_OnPositionChangeUserEventHandler();

    [ComVisible(false)]
    public delegate void IiKnobXEvents_OnNewOPCDataEventHandler([In()] int Index);

    /// <summary>
    /// The ref object keeps UnmanagedType.Struct, so a value replaced by a subscriber returns to
    /// the sink as a VARIANT-compatible object.
    /// </summary>
    [ComVisible(false)]
    public delegate void IiKnobXEvents_OnBeforeNewOPCDataEventHandler([In()] int Index, [In(), Out(), MarshalAs(UnmanagedType.Struct)] ref object Data);
    
}
