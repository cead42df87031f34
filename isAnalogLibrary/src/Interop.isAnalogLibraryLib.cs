/*
 * Declares the managed COM binding for a thermometer-style indicator control, plus delegate types
 * for slider event callbacks. IiThermometerX is a ComImport dual interface, so the runtime wraps
 * the native object. Each call then goes either through the vtable, in declaration order, or
 * through IDispatch, by the DispId on each member. Many methods take an Index that picks one limit
 * or one OPC item held inside the control, so callers reach per-item state by position rather than
 * through separate objects. Strings cross as BSTRs, colours as 32-bit OLE_COLOR values and object
 * results as VARIANTs, while the delegates carry no behaviour of their own.
 */
namespace isAnalogLibrary
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;


    /// <summary>
    /// FDual and FDispatchable copy the type-library flags, and the Guid is the interface ID the
    /// runtime asks the native object for when it casts to this interface. A ComImport interface
    /// with no InterfaceType attribute is treated as dual, which matches these flags.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [Guid("C5412DF2-2E2F-11D3-85BF-00105AC8B715")]
    [ComImport ]
    public interface IiThermometerX
    {
        /// <summary>
        /// For early-bound calls, declaration order is the vtable order. Inserting, removing or
        /// reordering any member shifts every later slot and calls the wrong native method, even
        /// though late-bound callers would still work because they go by DispId.
        /// </summary>
        [DispId(35)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ResetMinMax();
        /// <summary>
        /// -552 is the standard OLE dispatch ID for showing an About box, not a number private to
        /// this control.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(-552)]
        void AboutBox();
        /// <summary>
        /// Opens the control's own editor UI, so it needs a thread and context where the native
        /// control can show a window.
        /// </summary>
        [DispId(44)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ShowPropertyEditor();
        /// <summary>
        /// Takes the same double type as Position, which is declared further down with its own
        /// DispId.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(45)]
        void SetPositionNoEvent([In] double Value);
        /// <summary>
        /// Colours are OLE_COLOR values laid out as 0x00BBGGRR, so 0x000000FF is pure red and
        /// 0x00FF0000 is pure blue. The call returns nothing, so the new limit's Index is not
        /// handed back here, and LimitCount is the read-only count this interface exposes.
        /// </summary>
        [DispId(49)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AddLimit([In] int PointerSize, [In] int PointerMargin, [In] bool DrawScaleSide, [In] double UpperValue, [In] double LowerValue, [In, ComAliasName("stdole.OLE_COLOR")] uint UpperPointerColor, [In, ComAliasName("stdole.OLE_COLOR")] uint LowerPointerColor);
        /// <summary>
        /// Unlike RemoveAllLimits, which takes no argument, this needs an Index; the valid range is
        /// decided by the native control.
        /// </summary>
        [DispId(50)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RemoveLimit([In] int Index);
        [DispId(51)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RemoveAllLimits();
        /// <summary>
        /// The limit getters and setters here and below address one limit by Index. Most of them
        /// read or change values that AddLimit took when the limit was created, while the Show
        /// pointer flags can only be changed through their setters.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(52)]
        double GetLimitUpperValue([In] int Index);
        [DispId(53)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        double GetLimitLowerValue([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(54)]
        int GetLimitPointerSize([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(55)]
        int GetLimitPointerMargin([In] int Index);
        /// <summary>
        /// The return alias marks the uint as an OLE_COLOR, so it decodes like the colours passed
        /// to AddLimit.
        /// </summary>
        [DispId(56)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: ComAliasName("stdole.OLE_COLOR")]
        uint GetLimitUpperPointerColor([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(57)]
        bool GetLimitShowUpperPointer([In] int Index);
        [DispId(59)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool GetLimitDrawScaleSide([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(61)]
        void SetLimitUpperValue([In] int Index, [In] double Value);
        [DispId(62)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetLimitLowerValue([In] int Index, [In] double Value);
        [DispId(63)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetLimitPointerSize([In] int Index, [In] int Value);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(64)]
        void SetLimitPointerMargin([In] int Index, [In] int Value);
        [DispId(66)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetLimitUpperPointerColor([In] int Index, [In, ComAliasName("stdole.OLE_COLOR")] uint Value);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(68)]
        void SetLimitShowUpperPointer([In] int Index, [In] bool Value);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(69)]
        void SetLimitDrawScaleSide([In] int Index, [In] bool Value);
        /// <summary>
        /// DispId 58 sits between 69 and 70 in declaration order, which shows that DispId order and
        /// vtable order are independent and must each be kept as they stand.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(58)]
        void RepaintAll();
        [DispId(70)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: ComAliasName("stdole.OLE_COLOR")]
        uint GetLimitLowerPointerColor([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(71)]
        bool GetLimitShowLowerPointer([In] int Index);
        [DispId(73)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetLimitLowerPointerColor([In] int Index, [In, ComAliasName("stdole.OLE_COLOR")] uint Value);
        [DispId(74)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetLimitShowLowerPointer([In] int Index, [In] bool Value);
        /// <summary>
        /// BeginUpdate and EndUpdate are declared as a pair, but nothing in this interface enforces
        /// that every BeginUpdate is matched.
        /// </summary>
        [DispId(76)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void BeginUpdate();
        [DispId(77)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void EndUpdate();
        /// <summary>
        /// Lock and Unlock likewise form a pair whose matching is left to the caller.
        /// </summary>
        [DispId(82)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Lock();
        [DispId(83)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Unlock();
        /// <summary>
        /// FileName is marshaled as a BSTR and the file is written by the native control. A failing
        /// HRESULT from an early-bound call comes back to managed code as a COMException.
        /// </summary>
        [DispId(86)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SaveImageToBitmap([In, MarshalAs(UnmanagedType.BStr)] string FileName);
        [DispId(87)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SaveImageToMetaFile([In, MarshalAs(UnmanagedType.BStr)] string FileName);
        /// <summary>
        /// Compression and Progressive go through unchanged as int and bool; any range check
        /// happens in the native control.
        /// </summary>
        [DispId(88)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SaveImageToJPEG([In, MarshalAs(UnmanagedType.BStr)] string FileName, [In] int Compression, [In] bool Progressive);
        /// <summary>
        /// The OPC members use a separate DispId block starting at 0x1001. OPCItemCount reports how
        /// many items the control holds, and the Index-taking OPC methods address those items.
        /// </summary>
        [DispId(0x1001)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int OPCAddItem();
        [DispId(0x1002)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int OPCItemCount();
        [DispId(0x1003)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OPCRemoveAllItems();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x1004)]
        void OPCItemActivate([In] int Index);
        [DispId(0x1005)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OPCItemDeactivate([In] int Index);
        /// <summary>
        /// The runtime turns the returned BSTR into a managed string and frees the native buffer,
        /// so callers get an ordinary string with nothing to release.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(0x1006)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        string GetOPCItemComputerName([In] int Index);
        [DispId(0x1007)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetOPCItemServerName([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(0x1008)]
        string GetOPCItemItemName([In] int Index);
        [DispId(0x1009)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        string GetOPCItemPropertyName([In] int Index);
        /// <summary>
        /// Each Get/Set pair for an OPC item reads or writes one setting of the item at Index. The
        /// getters here match the setters that follow with DispIds 0x100c to 0x1011.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x100a)]
        bool GetOPCItemAutoConnect([In] int Index);
        [DispId(0x100b)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int GetOPCItemUpdateRate([In] int Index);
        [DispId(0x100c)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetOPCItemComputerName([In] int Index, [In, MarshalAs(UnmanagedType.BStr)] string Value);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x100d)]
        void SetOPCItemServerName([In] int Index, [In, MarshalAs(UnmanagedType.BStr)] string Value);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x100e)]
        void SetOPCItemItemName([In] int Index, [In, MarshalAs(UnmanagedType.BStr)] string Value);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x100f)]
        void SetOPCItemPropertyName([In] int Index, [In, MarshalAs(UnmanagedType.BStr)] string Value);
        [DispId(0x1010)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetOPCItemAutoConnect([In] int Index, [In] bool Value);
        [DispId(0x1011)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetOPCItemUpdateRate([In] int Index, [In] int Value);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x1012)]
        void OPCItemLoaded([In] int Index);
        [DispId(0x1068)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int GetObjectPointer();
        /// <summary>
        /// UnmanagedType.Struct on a return means a VARIANT converted to object. The caller has to
        /// check its runtime type before casting, because the interface does not fix it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        [DispId(0x1069)]
        object GetBytesJPEG([In] int Compression, [In] bool Progressive);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x106a)]
        void SavePropertiesToFile([In, MarshalAs(UnmanagedType.BStr)] string FileName);
        [DispId(0x106b)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void LoadPropertiesFromFile([In, MarshalAs(UnmanagedType.BStr)] string FileName);
        /// <summary>
        /// The device context handle is passed as a plain int alongside the X and Y drawing offset.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x10bc)]
        void iPaintToDC([In] int X, [In] int Y, [In] bool Transparent, [In] int DC);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x1013)]
        void OPCItemUpdateResume([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x1014)]
        void OPCItemUpdateSuspend([In] int Index);
        /// <summary>
        /// Returns the item's data as a VARIANT converted to object; its managed type follows
        /// whatever VARIANT type the control stored.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Struct)]
        [DispId(0x1015)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        object GetOPCItemData([In] int Index);
        /// <summary>
        /// Quality comes back as a 16-bit short, separate from the data value and from the double
        /// returned by GetOPCItemTimeStamp.
        /// </summary>
        [DispId(0x1016)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        short GetOPCItemQuality([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x1017)]
        double GetOPCItemTimeStamp([In] int Index);
        /// <summary>
        /// The boxed value's type picks the VARIANT type sent: an int goes as VT_I4, a double as
        /// VT_R8 and a string as VT_BSTR.
        /// </summary>
        [DispId(0x1018)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetOPCItemData([In] int Index, [In, MarshalAs(UnmanagedType.Struct)] object Value);
        [DispId(0x1019)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool GetOPCItemActive([In] int Index);
        [DispId(0x101c)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        string GetOPCItemGroupName([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x101d)]
        void SetOPCItemGroupName([In] int Index, [In, MarshalAs(UnmanagedType.BStr)] string Value);
        /// <summary>
        /// Deletes one item by Index, whereas OPCRemoveAllItems takes no Index and clears them all.
        /// </summary>
        [DispId(0x101e)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OPCDeleteItem([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x101f)]
        void OPCItemActivateSuspend([In] int Index);
        /// <summary>
        /// Like GetBytesJPEG, this returns a VARIANT as object, here built with only a Compression
        /// argument.
        /// </summary>
        [DispId(0x1020)]
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        object GetBytesPNG([In] int Compression);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x1021)]
        void SaveImageToPNG([In, MarshalAs(UnmanagedType.BStr)] string FileName, [In] int Compression);
        /// <summary>
        /// Quality is [In, Out] by ref, so the caller's variable is sent in and then overwritten
        /// with the value the control writes back. The data itself is the returned VARIANT.
        /// </summary>
        [DispId(0x1022)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetOPCItemDataNow([In] int Index, [In, Out] ref short Quality);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x1023)]
        bool GetOPCItemUpdateSuspended([In] int Index);
        /// <summary>
        /// Scalar and Offset are per-item doubles, each with its own getter and setter by Index.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x1024)]
        double GetOPCItemScalar([In] int Index);
        [DispId(0x1025)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        double GetOPCItemOffset([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x1026)]
        void SetOPCItemScalar([In] int Index, [In] double Value);
        [DispId(0x1027)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetOPCItemOffset([In] int Index, [In] double Value);
        /// <summary>
        /// Properties are declared after all methods, so their get and set accessors take the later
        /// vtable slots. -514 is the standard OLE dispatch ID for Enabled.
        /// </summary>
        [DispId(-514)] bool Enabled { get; set; }
        [DispId(0x48)] [ComAliasName("stdole.OLE_COLOR")] uint TickLabelFontColor { get; set; }
        /// <summary>
        /// The picture crosses as the stdole IPictureDisp interface, not as a managed Image, so
        /// callers must convert it themselves.
        /// </summary>
        [DispId(0x2b)] stdole.IPictureDisp BackGroundPicture { get; set; }
        [DispId(2)] int IndicatorBulbSize { get; set; }
        [DispId(0x2e)] bool MinMaxFixed { get; set; }
        [DispId(0x2f)] bool MinMaxUserCanMove { get; set; }
        [DispId(0x30)] TxiThermometerIndicatorStyle IndicatorStyle { get; set; }
        [DispId(0x41)] bool Transparent { get; set; }
        /// <summary>
        /// Read-only: limits are added and removed only through AddLimit, RemoveLimit and
        /// RemoveAllLimits.
        /// </summary>
        [DispId(60)] int LimitCount { get; }
        [DispId(0x43)] bool AutoCenter { get; set; }
        [DispId(3)] int EndsMargin { get; set; }
        [DispId(0x4b)] TxiPrecisionStyle PrecisionStyle { get; set; }
        [DispId(0x4e)] int AutoScaleDesiredTicks { get; set; }
        [DispId(0x4f)] int AutoScaleMaxTicks { get; set; }
        [DispId(80)] bool AutoScaleEnabled { get; set; }
        [DispId(0x51)] TxiAutoScaleStyle AutoScaleStyle { get; set; }
        [DispId(0x54)] int UpdateFrameRate { get; set; }
        /// <summary>
        /// Read-only int supplied by the native control; this interface has no setter for it.
        /// </summary>
        [DispId(0x55)] int ComponentHandle { get; }
        [DispId(0x59)] bool CachedDrawing { get; set; }
        [DispId(90)] bool ReverseScale { get; set; }
        [DispId(0x5b)] TxiPointerFillReferenceStyle IndicatorFillReferenceStyle { get; set; }
        [DispId(0x5c)] double IndicatorFillReferenceValue { get; set; }
        [DispId(4)] [ComAliasName("stdole.OLE_COLOR")] uint IndicatorColor { get; set; }
        /// <summary>
        /// A bool flag with its own DispId in the 0x106d range, beside AutoFrameRate at 0x106e.
        /// </summary>
        [DispId(0x106d)] bool OptionSaveAllProperties { get; set; }
        [DispId(0x106e)] bool AutoFrameRate { get; set; }
        [DispId(0x5d)] int Width { get; set; }
        [DispId(0x5e)] int Height { get; set; }
        /// <summary>
        /// PixelsMin and PixelsMax are get-only, unlike the settable Width and Height declared just
        /// before them.
        /// </summary>
        [DispId(0x5f)] int PixelsMin { get; }
        [DispId(0x60)] int PixelsMax { get; }
        [DispId(0x61)] bool IndicatorUserCanMove { get; set; }
        [DispId(5)] [ComAliasName("stdole.OLE_COLOR")] uint IndicatorBackGroundColor { get; set; }
        [DispId(6)] TxiOrientation Orientation { get; set; }
        [DispId(7)] TxiOrientationSide OrientationTickMarks { get; set; }
        [DispId(8)] bool ShowTicksMajorFirstLast { get; set; }
        [DispId(9)] [ComAliasName("stdole.OLE_COLOR")] uint BackGroundColor { get; set; }
        [DispId(10)] TxiBevelStyle BorderStyle { get; set; }
        [DispId(11)] bool ShowMaxPointer { get; set; }
        [DispId(12)] bool ShowMinPointer { get; set; }
        [DispId(13)] int MinMaxPointerSize { get; set; }
        [DispId(14)] int MinMaxPointerMargin { get; set; }
        [DispId(15)] [ComAliasName("stdole.OLE_COLOR")] uint MaxPointerColor { get; set; }
        [DispId(0x10)] [ComAliasName("stdole.OLE_COLOR")] uint MinPointerColor { get; set; }
        [DispId(0x11)] int OffsetX { get; set; }
        [DispId(0x12)] int OffsetY { get; set; }
        [DispId(0x13)] TxiBevelStyle TickMajorStyle { get; set; }
        [DispId(20)] TxiBevelStyle TickMinorStyle { get; set; }
        [DispId(0x15)] bool ShowTicksMajor { get; set; }
        [DispId(0x16)] bool ShowTicksMinor { get; set; }
        [DispId(0x17)] bool ShowTickLabels { get; set; }
        [DispId(0x18)] int TickMajorCount { get; set; }
        [DispId(0x19)] [ComAliasName("stdole.OLE_COLOR")] uint TickMajorColor { get; set; }
        [DispId(0x1a)] int TickMajorLength { get; set; }
        [DispId(0x1b)] TxiTickMinorAlignment TickMinorAlignment { get; set; }
        [DispId(0x1c)] int TickMinorCount { get; set; }
        [DispId(0x1d)] [ComAliasName("stdole.OLE_COLOR")] uint TickMinorColor { get; set; }
        [DispId(30)] int TickMinorLength { get; set; }
        [DispId(0x1f)] int TickMargin { get; set; }
        [DispId(0x20)] int TickLabelMargin { get; set; }
        [DispId(1)] int IndicatorWidth { get; set; }
        /// <summary>
        /// The font crosses as the stdole IFontDisp interface, like the picture property above.
        /// </summary>
        [DispId(0x21)] stdole.IFontDisp TickLabelFont { get; set; }
        [DispId(0x22)] int TickLabelPrecision { get; set; }
        /// <summary>
        /// CurrentMax and CurrentMin are settable doubles with their own DispIds, independent of
        /// PositionMax and PositionMin below.
        /// </summary>
        [DispId(0x24)] double CurrentMax { get; set; }
        [DispId(0x25)] double CurrentMin { get; set; }
        [DispId(0x26)] double PositionPercent { get; set; }
        /// <summary>
        /// Position, PositionMin, PositionMax and PositionPercent are all settable doubles. How the
        /// control relates them is not fixed by this interface.
        /// </summary>
        [DispId(0x27)] double Position { get; set; }
        [DispId(40)] double PositionMax { get; set; }
        [DispId(0x29)] double PositionMin { get; set; }
        [DispId(0x2a)] bool Visible { get; set; }
    }

    /// <summary>
    /// ComVisible(false) keeps these delegate types out of any exported type library. Shift,
    /// Button, X and Y arrive exactly as the native control raises them.
    /// </summary>
    [ComVisible(false)]
    public delegate void IiSliderXEvents_OnMouseMoveEventHandler([In] short Shift, [In] int X, [In] int Y);

    [ComVisible(false)]
    public delegate void IiSliderXEvents_OnMouseUpEventHandler([In] short Button, [In] short Shift, [In] int X, [In] int Y);

    /// <summary>
    /// Index identifies an OPC item in the same way as the Index arguments of the OPC methods
    /// above.
    /// </summary>
    [ComVisible(false)]
    public delegate void IiSliderXEvents_OnNewOPCDataEventHandler([In] int Index);

    /// <summary>
    /// Position change, change finished and user change handlers take no arguments, so a handler
    /// has to read the control's state itself.
    /// </summary>
    [ComVisible(false)]
    public delegate void IiSliderXEvents_OnPositionChangeEventHandler();

    [ComVisible(false)]
    public delegate void IiSliderXEvents_OnPositionChangeFinishedEventHandler();

    [ComVisible(false)]
    public delegate void IiSliderXEvents_OnPositionChangeUserEventHandler();

    /// <summary>
    /// LimitIndex names which limit was crossed, using the same numbering as the limit methods.
    /// </summary>
    [ComVisible(false)]
    public delegate void IiSliderXEvents_OnPositionOverLimitEventHandler([In] int LimitIndex);

    [ComVisible(false)]
    public delegate void IiSliderXEvents_OnPositionOverMaxEventHandler();

    /// <summary>
    /// The under-limit handler has the same shape as the over-limit one, so both can share one
    /// handler method.
    /// </summary>
    [ComVisible(false)]
    public delegate void IiSliderXEvents_OnPositionUnderLimitEventHandler([In] int LimitIndex);

    [ComVisible(false)]
    public delegate void IiSliderXEvents_OnPositionUnderMinEventHandler();
}
