/*
 * Declares the managed view of an angular gauge control's COM dual interface, so .NET code can
 * call the native control early-bound through its vtable or late-bound through IDispatch by
 * DispId. Every member is marked InternalCall and has no body, so the runtime-callable wrapper
 * forwards each call to the COM object. The members cover gauge-wide actions, index-based get and
 * set pairs for limits, extra pointers and OPC items, image and property-file export, and plain
 * properties. Because the interface is ComImport, the declaration order of members fixes the
 * vtable slot each one maps to. That order, including the properties placed after all methods, has
 * to stay as it is.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace isAnalogLibrary
{
    /// <summary>
    /// Casting a COM object to this type makes the runtime call QueryInterface with this Guid as
    /// the IID, and an object that does not expose it gives an InvalidCastException. With no
    /// InterfaceType attribute, a ComImport interface is treated as dual, which agrees with the
    /// FDual and FDispatchable flags.
    /// </summary>
    [ComImport]
    [Guid("C5412DD1-2E2F-11D3-85BF-00105AC8B715")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IiAngularGaugeX
    {
        /// <summary>
        /// This is the first declared member, so it takes the first vtable slot after the three
        /// IUnknown and four IDispatch slots. A late-bound call ignores slots and uses DispId 61
        /// instead.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(61)]
        void ResetMinMax();

        /// <summary>
        /// DispId -552 is the standard OLE dispatch id for an about box, so containers that invoke
        /// that id reach this member.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(-552)]
        void AboutBox();

        /// <summary>
        /// DispIds do not follow declaration order (61, -552, 70, 71 …). Early-bound callers depend
        /// on the slot and late-bound callers on the id, so changing either one breaks the matching
        /// call path.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(70)]
        void ShowPropertyEditor();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(71)]
        void SetPositionNoEvent([In] double Value);

        /// <summary>
        /// RepaintAll, BeginUpdate and EndUpdate are parameterless void calls. Nothing on the
        /// managed side pairs BeginUpdate with EndUpdate, so the caller has to balance them.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(82)]
        void RepaintAll();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(83)]
        void BeginUpdate();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(84)]
        void EndUpdate();

        /// <summary>
        /// The seven arguments are passed by position in both binding modes, so their order is part
        /// of the contract. Booleans travel as VARIANT_BOOL, the COM interop default for bool, and
        /// colors travel as 32-bit OLE_COLOR values. The call returns nothing, and the read-only
        /// LimitCount property is the only count exposed.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(85)]
        void AddLimit([In] int PointerSize, [In] int PointerMargin, [In] bool DrawScaleSide, [In] double UpperValue, [In] double LowerValue, [In] [ComAliasName("stdole.OLE_COLOR")] uint UpperPointerColor, [In] [ComAliasName("stdole.OLE_COLOR")] uint LowerPointerColor);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(86)]
        void RemoveLimit([In] int Index);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(87)]
        void RemoveAllLimits();

        /// <summary>
        /// Every limit getter and setter takes an Index. The managed side does no range or base
        /// checking. Any failing HRESULT the control returns is turned into an exception by the
        /// runtime.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(89)]
        double GetLimitUpperValue([In] int Index);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(90)]
        double GetLimitLowerValue([In] int Index);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(91)]
        int GetLimitPointerSize([In] int Index);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(92)]
        int GetLimitPointerMargin([In] int Index);

        /// <summary>
        /// The ComAliasName on the return value records the stdole.OLE_COLOR type from the type
        /// library, while the managed value stays a plain uint.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(93)]
        [return: ComAliasName("stdole.OLE_COLOR")]
        uint GetLimitUpperPointerColor([In] int Index);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(94)]
        [return: ComAliasName("stdole.OLE_COLOR")]
        uint GetLimitLowerPointerColor([In] int Index);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(95)]
        bool GetLimitShowUpperPointer([In] int Index);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(96)]
        bool GetLimitShowLowerPointer([In] int Index);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(97)]
        bool GetLimitDrawScaleSide([In] int Index);

        /// <summary>
        /// The setters take Index first and Value second. IDispatch callers that pass named or
        /// positional arguments must use the same order.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(101)]
        void SetLimitUpperValue([In] int Index, [In] double Value);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(102)]
        void SetLimitLowerValue([In] int Index, [In] double Value);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(103)]
        void SetLimitPointerSize([In] int Index, [In] int Value);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(104)]
        void SetLimitPointerMargin([In] int Index, [In] int Value);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(105)]
        void SetLimitUpperPointerColor([In] int Index, [In] [ComAliasName("stdole.OLE_COLOR")] uint Value);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(106)]
        void SetLimitLowerPointerColor([In] int Index, [In] [ComAliasName("stdole.OLE_COLOR")] uint Value);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(107)]
        void SetLimitShowUpperPointer([In] int Index, [In] bool Value);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(108)]
        void SetLimitShowLowerPointer([In] int Index, [In] bool Value);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(109)]
        void SetLimitDrawScaleSide([In] int Index, [In] bool Value);

        /// <summary>
        /// Lock and Unlock are another pair of parameterless calls whose balancing is left to the
        /// caller.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(110)]
        void Lock();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(111)]
        void Unlock();

        /// <summary>
        /// A managed string is copied into a newly allocated BSTR for the call, and that BSTR is
        /// freed afterwards. A null string passes a null BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(118)]
        void SaveImageToBitmap([In] [MarshalAs(UnmanagedType.BStr)] string FileName);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(119)]
        void SaveImageToMetaFile([In] [MarshalAs(UnmanagedType.BStr)] string FileName);

        /// <summary>
        /// The file name, the int Compression and the VARIANT_BOOL Progressive flag reach the
        /// control unchanged. Nothing here checks the range of Compression.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(120)]
        void SaveImageToJPEG([In] [MarshalAs(UnmanagedType.BStr)] string FileName, [In] int Compression, [In] bool Progressive);

        /// <summary>
        /// OPC members use DispIds from 4097 upward, a block separate from the gauge ids, yet they
        /// sit in the middle of the declaration order. OPCAddItem returns a 32-bit int.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4097)]
        int OPCAddItem();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4098)]
        int OPCItemCount();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4099)]
        void OPCRemoveAllItems();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4100)]
        void OPCItemActivate([In] int Index);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4101)]
        void OPCItemDeactivate([In] int Index);

        /// <summary>
        /// The BSTR returned by the control is converted to a managed string, and the native BSTR
        /// is then released by the marshaler.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4102)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetOPCItemComputerName([In] int Index);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4103)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetOPCItemServerName([In] int Index);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4104)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetOPCItemItemName([In] int Index);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4105)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetOPCItemPropertyName([In] int Index);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4106)]
        bool GetOPCItemAutoConnect([In] int Index);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4107)]
        int GetOPCItemUpdateRate([In] int Index);

        /// <summary>
        /// Each OPC setter pairs with a getter above. The string setters marshal their values as
        /// BSTR in the same way as the file-name methods.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4108)]
        void SetOPCItemComputerName([In] int Index, [In] [MarshalAs(UnmanagedType.BStr)] string Value);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4109)]
        void SetOPCItemServerName([In] int Index, [In] [MarshalAs(UnmanagedType.BStr)] string Value);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4110)]
        void SetOPCItemItemName([In] int Index, [In] [MarshalAs(UnmanagedType.BStr)] string Value);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4111)]
        void SetOPCItemPropertyName([In] int Index, [In] [MarshalAs(UnmanagedType.BStr)] string Value);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4112)]
        void SetOPCItemAutoConnect([In] int Index, [In] bool Value);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4113)]
        void SetOPCItemUpdateRate([In] int Index, [In] int Value);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4114)]
        void OPCItemLoaded([In] int Index);

        /// <summary>
        /// AddPointer has a gauge-range DispId (122) but is declared after the OPC block. This is a
        /// clear case where slot order and id order differ.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(122)]
        int AddPointer();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(123)]
        void RemoveAllPointers();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(124)]
        void DeletePointer([In] int Index);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(126)]
        double GetPointersPosition([In] int Index);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(127)]
        int GetPointersSize([In] int Index);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(128)]
        [return: ComAliasName("stdole.OLE_COLOR")]
        uint GetPointersColor([In] int Index);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(129)]
        int GetPointersMargin([In] int Index);

        /// <summary>
        /// Enum values such as TxiAngularGaugePointerStyle cross the boundary as their underlying
        /// integer value, so the native and managed enums must agree member by member.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(130)]
        TxiAngularGaugePointerStyle GetPointersStyle([In] int Index);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(134)]
        void SetPointersPosition([In] int Index, [In] double Value);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(135)]
        void SetPointersSize([In] int Index, [In] int Value);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(136)]
        void SetPointersColor([In] int Index, [In] int Value);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(137)]
        void SetPointersMargin([In] int Index, [In] int Value);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(138)]
        void SetPointersStyle([In] int Index, [In] TxiAngularGaugePointerStyle Value);

        /// <summary>
        /// GetObjectPointer and the DC argument of iPaintToDC are fixed at 32-bit int in this
        /// declaration.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4200)]
        int GetObjectPointer();

        /// <summary>
        /// UnmanagedType.Struct on an object means a VARIANT. The managed type the caller receives
        /// depends on the VARIANT type the control fills in, so callers should check that type
        /// before casting.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4201)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetBytesJPEG([In] int Compression, [In] bool Progressive);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4202)]
        void SavePropertiesToFile([In] [MarshalAs(UnmanagedType.BStr)] string FileName);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4203)]
        void LoadPropertiesFromFile([In] [MarshalAs(UnmanagedType.BStr)] string FileName);

        /// <summary>
        /// iPaintToDC passes two int coordinates, a VARIANT_BOOL and the device context as an int.
        /// All four are inputs only.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4300)]
        void iPaintToDC([In] int X, [In] int Y, [In] bool Transparent, [In] int DC);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4115)]
        void OPCItemUpdateResume([In] int Index);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4116)]
        void OPCItemUpdateSuspend([In] int Index);

        /// <summary>
        /// GetOPCItemData returns a VARIANT in the same way as GetBytesJPEG, so its managed type
        /// depends on the item's data.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4117)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetOPCItemData([In] int Index);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4118)]
        short GetOPCItemQuality([In] int Index);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4119)]
        double GetOPCItemTimeStamp([In] int Index);

        /// <summary>
        /// The runtime converts the managed object into a VARIANT according to its runtime type.
        /// For example, a double becomes VT_R8 and a string becomes VT_BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4120)]
        void SetOPCItemData([In] int Index, [In] [MarshalAs(UnmanagedType.Struct)] object Value);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4121)]
        bool GetOPCItemActive([In] int Index);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(133)]
        bool GetPointersVisible([In] int Index);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(139)]
        void SetPointersVisible([In] int Index, [In] bool Value);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4124)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetOPCItemGroupName([In] int Index);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4125)]
        void SetOPCItemGroupName([In] int Index, [In] [MarshalAs(UnmanagedType.BStr)] string Value);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4126)]
        void OPCDeleteItem([In] int Index);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4127)]
        void OPCItemActivateSuspend([In] int Index);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4128)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetBytesPNG([In] int Compression);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4129)]
        void SaveImageToPNG([In] [MarshalAs(UnmanagedType.BStr)] string FileName, [In] int Compression);

        /// <summary>
        /// Quality is marked In and Out, so the caller's short is passed in and the value the
        /// control writes is copied back into the same variable. The method result itself is a
        /// VARIANT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4130)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetOPCItemDataNow([In] int Index, [In] [Out] ref short Quality);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4131)]
        bool GetOPCItemUpdateSuspended([In] int Index);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(146)]
        bool GetPointerUserCanMove([In] int Index);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(147)]
        void SetPointerUserCanMove([In] int Index, [In] bool Value);

        /// <summary>
        /// SetPointersPositionNoEvent takes an Index and a double Value, like SetPointersPosition,
        /// but has its own DispId (148).
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(148)]
        void SetPointersPositionNoEvent([In] int Index, [In] double Value);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4132)]
        double GetOPCItemScalar([In] int Index);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4133)]
        double GetOPCItemOffset([In] int Index);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4134)]
        void SetOPCItemScalar([In] int Index, [In] double Value);

        /// <summary>
        /// This is the last method slot. Every property below is laid out after it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4135)]
        void SetOPCItemOffset([In] int Index, [In] double Value);
        /// <summary>
        /// Each read-write property takes two vtable slots, getter then setter, in declaration
        /// order. The property block starts with SectionEnd3 (DispId 37) and wraps round to
        /// SectionEnd1 and SectionEnd2 at the end.
        /// </summary>
        [DispId(37)] double SectionEnd3 { get; set; }
        [DispId(38)] double SectionEnd4 { get; set; }
        /// <summary>
        /// OLE_COLOR values use the COLORREF layout 0x00BBGGRR. For example, pure red is 0x000000FF
        /// and pure blue is 0x00FF0000.
        /// </summary>
        [DispId(39)] [ComAliasName("stdole.OLE_COLOR")] uint BackGroundColor { get; set; }
        /// <summary>
        /// Enum-typed properties such as BorderStyle marshal their underlying integer, in the same
        /// way as enum parameters.
        /// </summary>
        [DispId(40)] isAnalogLibrary.TxiBevelStyle BorderStyle { get; set; }
        [DispId(41)] bool ShowMaxPointer { get; set; }
        [DispId(42)] bool ShowMinPointer { get; set; }
        [DispId(43)] int MinMaxPointerSize { get; set; }
        [DispId(44)] int MinMaxPointerMargin { get; set; }
        [DispId(45)] [ComAliasName("stdole.OLE_COLOR")] uint MaxPointerColor { get; set; }
        [DispId(46)] [ComAliasName("stdole.OLE_COLOR")] uint MinPointerColor { get; set; }
        [DispId(47)] bool ShowTicksMajor { get; set; }
        [DispId(48)] bool ShowTicksMinor { get; set; }
        [DispId(49)] bool ShowTickLabels { get; set; }
        [DispId(50)] int TickMajorCount { get; set; }
        [DispId(51)] [ComAliasName("stdole.OLE_COLOR")] uint TickMajorColor { get; set; }
        [DispId(52)] int TickMajorLength { get; set; }
        [DispId(53)] isAnalogLibrary.TxiTickMinorAlignment TickMinorAlignment { get; set; }
        [DispId(54)] int TickMinorCount { get; set; }
        [DispId(55)] [ComAliasName("stdole.OLE_COLOR")] uint TickMinorColor { get; set; }
        [DispId(56)] int TickMinorLength { get; set; }
        [DispId(57)] int TickMargin { get; set; }
        [DispId(58)] int TickLabelMargin { get; set; }
        /// <summary>
        /// TickLabelFont passes a dispatch font object by reference rather than a copy of its
        /// settings.
        /// </summary>
        [DispId(59)] stdole.IFontDisp TickLabelFont { get; set; }
        [DispId(60)] int TickLabelPrecision { get; set; }
        /// <summary>
        /// CurrentMax, CurrentMin, PositionPercent, Position, PositionMax and PositionMin are all
        /// read-write doubles. Nothing in this interface checks how they relate to one another.
        /// </summary>
        [DispId(62)] double CurrentMax { get; set; }
        [DispId(63)] double CurrentMin { get; set; }
        [DispId(64)] double PositionPercent { get; set; }
        [DispId(65)] double Position { get; set; }
        [DispId(66)] double PositionMax { get; set; }
        [DispId(67)] double PositionMin { get; set; }
        [DispId(68)] bool Visible { get; set; }
        /// <summary>
        /// DispId -514 is the standard OLE dispatch id for Enabled, so containers can reach it
        /// without knowing the control's own ids.
        /// </summary>
        [DispId(-514)] bool Enabled { get; set; }
        [DispId(98)] [ComAliasName("stdole.OLE_COLOR")] uint TickLabelFontColor { get; set; }
        [DispId(99)] [ComAliasName("stdole.OLE_COLOR")] uint Label1FontColor { get; set; }
        [DispId(1)] int ArcRadius { get; set; }
        [DispId(100)] [ComAliasName("stdole.OLE_COLOR")] uint Label2FontColor { get; set; }
        /// <summary>
        /// BackGroundPicture is exchanged as an IPictureDisp dispatch object.
        /// </summary>
        [DispId(69)] stdole.IPictureDisp BackGroundPicture { get; set; }
        [DispId(72)] bool MinMaxFixed { get; set; }
        [DispId(73)] bool MinMaxUserCanMove { get; set; }
        [DispId(74)] bool ReverseScale { get; set; }
        [DispId(75)] [ComAliasName("stdole.OLE_COLOR")] uint HubColor { get; set; }
        [DispId(76)] isAnalogLibrary.TxiPrecisionStyle PrecisionStyle { get; set; }
        [DispId(77)] bool AutoScaleEnabled { get; set; }
        [DispId(78)] int AutoScaleDesiredTicks { get; set; }
        [DispId(2)] int ArcRangeDegrees { get; set; }
        [DispId(79)] int AutoScaleMaxTicks { get; set; }
        [DispId(80)] isAnalogLibrary.TxiAutoScaleStyle AutoScaleStyle { get; set; }
        [DispId(81)] bool Transparent { get; set; }
        /// <summary>
        /// LimitCount has only a getter, so it takes a single vtable slot. ComponentHandle and
        /// PointerCount below are also get-only and take one slot each.
        /// </summary>
        [DispId(88)] int LimitCount { get; }
        [DispId(112)] bool AutoCenter { get; set; }
        [DispId(113)] int UpdateFrameRate { get; set; }
        [DispId(114)] isAnalogLibrary.TxiLabelAlignment TickLabelAlignment { get; set; }
        /// <summary>
        /// ComponentHandle is read as a 32-bit int.
        /// </summary>
        [DispId(115)] int ComponentHandle { get; }
        [DispId(116)] bool AutoSize { get; set; }
        [DispId(117)] int OuterMargin { get; set; }
        [DispId(121)] bool CachedDrawing { get; set; }
        [DispId(3)] int ArcStartDegrees { get; set; }
        [DispId(125)] int PointerCount { get; }
        [DispId(4205)] bool OptionSaveAllProperties { get; set; }
        [DispId(4206)] bool AutoFrameRate { get; set; }
        [DispId(131)] int Width { get; set; }
        [DispId(132)] int Height { get; set; }
        [DispId(140)] bool Hub3D { get; set; }
        [DispId(141)] bool ShowFace { get; set; }
        [DispId(142)] [ComAliasName("stdole.OLE_COLOR")] uint FaceColor { get; set; }
        [DispId(143)] int FaceBevelSize { get; set; }
        [DispId(144)] isAnalogLibrary.TxiDrawEdgeStyle FaceStyle { get; set; }
        /// <summary>
        /// A string property with no MarshalAs attribute still marshals as BSTR, the default for
        /// strings in COM interface members.
        /// </summary>
        [DispId(4)] string Label1Text { get; set; }
        [DispId(145)] isAnalogLibrary.TxiDrawEdgeStyle FaceBevelStyle { get; set; }
        [DispId(5)] stdole.IFontDisp Label1Font { get; set; }
        [DispId(6)] isAnalogLibrary.TxiAlignmentVertical Label1AlignVertical { get; set; }
        [DispId(7)] isAnalogLibrary.TxiAlignmentHorizontal Label1AlignHorizontal { get; set; }
        [DispId(8)] int Label1OffsetX { get; set; }
        [DispId(9)] int Label1OffsetY { get; set; }
        [DispId(10)] string Label2Text { get; set; }
        [DispId(11)] stdole.IFontDisp Label2Font { get; set; }
        [DispId(12)] isAnalogLibrary.TxiAlignmentVertical Label2AlignVertical { get; set; }
        [DispId(13)] isAnalogLibrary.TxiAlignmentHorizontal Label2AlignHorizontal { get; set; }
        [DispId(14)] int Label2OffsetX { get; set; }
        [DispId(15)] int Label2OffsetY { get; set; }
        [DispId(16)] int HubSize { get; set; }
        /// <summary>
        /// MinMaxPointerStyle and PointerStyle reuse the same TxiAngularGaugePointerStyle enum as
        /// the per-pointer style methods.
        /// </summary>
        [DispId(17)] isAnalogLibrary.TxiAngularGaugePointerStyle MinMaxPointerStyle { get; set; }
        [DispId(18)] int PointerMargin { get; set; }
        [DispId(19)] [ComAliasName("stdole.OLE_COLOR")] uint PointerColor { get; set; }
        [DispId(20)] int PointerSize { get; set; }
        [DispId(21)] isAnalogLibrary.TxiAngularGaugePointerStyle PointerStyle { get; set; }
        [DispId(22)] bool ShowInnerArcRadius { get; set; }
        [DispId(23)] bool ShowOuterArcRadius { get; set; }
        [DispId(24)] bool ShowHub { get; set; }
        [DispId(25)] bool ShowLabel1 { get; set; }
        [DispId(26)] bool ShowLabel2 { get; set; }
        [DispId(27)] int OffsetX { get; set; }
        [DispId(28)] int OffsetY { get; set; }
        /// <summary>
        /// Five section color properties and four section end properties are declared alongside the
        /// int SectionCount. Nothing here ties SectionCount to how many of them are used.
        /// </summary>
        [DispId(29)] [ComAliasName("stdole.OLE_COLOR")] uint SectionColor1 { get; set; }
        [DispId(30)] [ComAliasName("stdole.OLE_COLOR")] uint SectionColor2 { get; set; }
        [DispId(31)] [ComAliasName("stdole.OLE_COLOR")] uint SectionColor3 { get; set; }
        [DispId(32)] [ComAliasName("stdole.OLE_COLOR")] uint SectionColor4 { get; set; }
        [DispId(33)] [ComAliasName("stdole.OLE_COLOR")] uint SectionColor5 { get; set; }
        [DispId(34)] int SectionCount { get; set; }
        [DispId(35)] double SectionEnd1 { get; set; }
        /// <summary>
        /// SectionEnd2 (DispId 36) is the last slot even though its id is lower than SectionEnd3's
        /// at the start of the property block. Moving it to follow id order would shift every
        /// early-bound property call.
        /// </summary>
        [DispId(36)] double SectionEnd2 { get; set; }
    }
}
