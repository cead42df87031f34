/*
 * Wraps a COM ActiveX control so that .NET code can create it, read and set its properties, and
 * call its methods. The class has no managed bodies. Every method and property is extern with
 * InternalCall, so the runtime forwards each call to the COM object created from the class's Guid
 * and matches it on the COM side by its DispId. The members fall into a few groups: the Limit and
 * OPCItem families, which take an Index argument; image and property-file calls; and plain get/set
 * properties. All state lives in the COM object, and the wrapper keeps none of its own.
 */
namespace isAnalogLibrary
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;


    /// <summary>
    /// ComImport with the Guid makes "new iThermometerXClass()" ask COM for the object registered
    /// under that CLSID instead of building a managed object, and the call throws if no such class
    /// is registered. ClassInterface None means no class interface is generated, so members are
    /// reached through this class or the two implemented interfaces. The TypeLibType flags mark the
    /// coclass as creatable, licensed and a control. ComSourceInterfaces names the events
    /// interface, and the two trailing nulls close its list of names.
    /// </summary>
    [ComImport, ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FLicensed | TypeLibTypeFlags.FControl), Guid("C5412DF6-2E2F-11D3-85BF-00105AC8B715"), ComSourceInterfaces("isAnalogLibrary.IiThermometerXEvents\0\0")]
    public class iThermometerXClass : IiThermometerX, iThermometerX
    {
        /// <summary>
        /// Negative DispIds, this one and Enabled's -514, fall in the range OLE reserves for
        /// standard members, so they follow the standard ids rather than the control's own
        /// numbering.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(-552)]
        public virtual extern void AboutBox();
        /// <summary>
        /// The two colors are OLE_COLOR values passed as uint. ComAliasName only records the
        /// type-library name and does not change how the value is marshaled. Each argument here has
        /// a matching GetLimit/SetLimit pair keyed by Index.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x31)]
        public virtual extern void AddLimit([In] int PointerSize, [In] int PointerMargin, [In] bool DrawScaleSide, [In] double UpperValue, [In] double LowerValue, [In, ComAliasName("stdole.OLE_COLOR")] uint UpperPointerColor, [In, ComAliasName("stdole.OLE_COLOR")] uint LowerPointerColor);
        /// <summary>
        /// No managed code pairs BeginUpdate with EndUpdate. Any balance between the two calls is
        /// kept by the COM object alone.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x4c)]
        public virtual extern void BeginUpdate();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x4d)]
        public virtual extern void EndUpdate();
        /// <summary>
        /// Index goes to the COM object unchanged, with no managed bounds check. Any range check
        /// belongs to the control, and a failure HRESULT it returns reaches the caller as an
        /// exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x46)]
        [return: ComAliasName("stdole.OLE_COLOR")]
        public virtual extern uint GetLimitLowerPointerColor([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x35)]
        public virtual extern double GetLimitLowerValue([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x37)]
        public virtual extern int GetLimitPointerMargin([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x36)]
        public virtual extern int GetLimitPointerSize([In] int Index);
        /// <summary>
        /// The bool results and arguments in this class travel as VARIANT_BOOL, the COM interop
        /// default, and are converted to and from .NET bool by the marshaler.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x47)]
        public virtual extern bool GetLimitShowLowerPointer([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x39)]
        public virtual extern bool GetLimitShowUpperPointer([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x34)]
        public virtual extern double GetLimitUpperValue([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x38)]
        [return: ComAliasName("stdole.OLE_COLOR")]
        public virtual extern uint GetLimitUpperPointerColor([In] int Index);
        /// <summary>
        /// MarshalAs Struct means the COM side returns a VARIANT, which the marshaler turns into a
        /// .NET object according to its content type. The caller must cast the result to whatever
        /// type the VARIANT held.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1069)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetBytesJPEG([In] int Compression, [In] bool Progressive);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1020)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetBytesPNG([In] int Compression);
        /// <summary>
        /// The result is declared as a 32-bit int, and the wrapper passes it back as returned
        /// without interpreting it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1068)]
        public virtual extern int GetObjectPointer();
        /// <summary>
        /// GetOPCItemData (0x1015) and GetOPCItemDataNow (0x1022) are separate dispatch members.
        /// Either may fail or differ independently.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1015)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetOPCItemData([In] int Index);
        /// <summary>
        /// Quality is [In, Out] ref. The caller's short goes in, and whatever value the COM object
        /// leaves in it is copied back. C# requires the variable to be assigned before the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1022)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetOPCItemDataNow([In] int Index, [In, Out] ref short Quality);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1019)]
        public virtual extern bool GetOPCItemActive([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x100a)]
        public virtual extern bool GetOPCItemAutoConnect([In] int Index);
        /// <summary>
        /// A string result arrives as a BSTR, which the marshaler converts to a .NET string and
        /// then frees. A null BSTR comes back as null.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1006)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetOPCItemComputerName([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1016)]
        public virtual extern short GetOPCItemQuality([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x101c)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetOPCItemGroupName([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1008)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetOPCItemItemName([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1025)]
        public virtual extern double GetOPCItemOffset([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1009)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetOPCItemPropertyName([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1024)]
        public virtual extern double GetOPCItemScalar([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1007)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetOPCItemServerName([In] int Index);
        /// <summary>
        /// The timestamp is returned as a plain double. No conversion to a .NET date happens here.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1017)]
        public virtual extern double GetOPCItemTimeStamp([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1023)]
        public virtual extern bool GetOPCItemUpdateSuspended([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x100b)]
        public virtual extern int GetOPCItemUpdateRate([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x3b)]
        public virtual extern bool GetLimitDrawScaleSide([In] int Index);
        /// <summary>
        /// The device context is passed as a plain int rather than IntPtr. X, Y and Transparent
        /// also go through untouched, and the COM object receives all four values exactly as given.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x10cc)]
        public virtual extern void iPaintToDC([In] int X, [In] int Y, [In] bool Transparent, [In] int DC);
        /// <summary>
        /// Lock and Unlock take no arguments, and nothing in the wrapper tracks whether a Lock has
        /// a matching Unlock.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x52)]
        public virtual extern void Lock();
        /// <summary>
        /// OPCAddItem and OPCItemCount return ints produced by the COM object. The Index-based OPC
        /// methods that follow accept any int, and rejecting a bad one is left to the control.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1001)]
        public virtual extern int OPCAddItem();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x101e)]
        public virtual extern void OPCDeleteItem([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1002)]
        public virtual extern int OPCItemCount();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1004)]
        public virtual extern void OPCItemActivate([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x101f)]
        public virtual extern void OPCItemActivateSuspend([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1005)]
        public virtual extern void OPCItemDeactivate([In] int Index);
        /// <summary>
        /// OPCItemLoaded, OPCItemUpdateResume and OPCItemUpdateSuspend each take only an Index.
        /// Their effects are visible only through the matching Get members, such as
        /// GetOPCItemUpdateSuspended.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1012)]
        public virtual extern void OPCItemLoaded([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1013)]
        public virtual extern void OPCItemUpdateResume([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1014)]
        public virtual extern void OPCItemUpdateSuspend([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1003)]
        public virtual extern void OPCRemoveAllItems();
        /// <summary>
        /// FileName is sent as a BSTR with no managed path check, so a missing file or an
        /// unwritable location is reported only through the COM object's HRESULT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x106b)]
        public virtual extern void LoadPropertiesFromFile([In, MarshalAs(UnmanagedType.BStr)] string FileName);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x33)]
        public virtual extern void RemoveAllLimits();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x32)]
        public virtual extern void RemoveLimit([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x3a)]
        public virtual extern void RepaintAll();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x23)]
        public virtual extern void ResetMinMax();
        /// <summary>
        /// SaveImageToPNG takes a Compression int, SaveImageToJPEG adds Progressive, and the bitmap
        /// and metafile variants take only a name. The byte-returning GetBytesPNG and GetBytesJPEG
        /// mirror these arguments.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1021)]
        public virtual extern void SaveImageToPNG([In, MarshalAs(UnmanagedType.BStr)] string FileName, [In] int Compression);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x56)]
        public virtual extern void SaveImageToBitmap([In, MarshalAs(UnmanagedType.BStr)] string FileName);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x57)]
        public virtual extern void SaveImageToMetaFile([In, MarshalAs(UnmanagedType.BStr)] string FileName);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x106a)]
        public virtual extern void SavePropertiesToFile([In, MarshalAs(UnmanagedType.BStr)] string FileName);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x58)]
        public virtual extern void SaveImageToJPEG([In, MarshalAs(UnmanagedType.BStr)] string FileName, [In] int Compression, [In] bool Progressive);
        /// <summary>
        /// The setter DispIds differ from the getter DispIds. For example, GetLimitUpperValue is
        /// 0x34 and SetLimitUpperValue is 0x3d. Each is therefore its own dispatch method rather
        /// than the get/put halves of one property.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x45)]
        public virtual extern void SetLimitDrawScaleSide([In] int Index, [In] bool Value);
        /// <summary>
        /// Value is an OLE_COLOR passed as uint. A .NET color must be converted to that 32-bit form
        /// before the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x49)]
        public virtual extern void SetLimitLowerPointerColor([In] int Index, [In, ComAliasName("stdole.OLE_COLOR")] uint Value);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x3e)]
        public virtual extern void SetLimitLowerValue([In] int Index, [In] double Value);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x40)]
        public virtual extern void SetLimitPointerMargin([In] int Index, [In] int Value);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x3f)]
        public virtual extern void SetLimitPointerSize([In] int Index, [In] int Value);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x4a)]
        public virtual extern void SetLimitShowLowerPointer([In] int Index, [In] bool Value);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x44)]
        public virtual extern void SetLimitShowUpperPointer([In] int Index, [In] bool Value);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x3d)]
        public virtual extern void SetLimitUpperValue([In] int Index, [In] double Value);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x42)]
        public virtual extern void SetLimitUpperPointerColor([In] int Index, [In, ComAliasName("stdole.OLE_COLOR")] uint Value);
        /// <summary>
        /// As with the limit setters, every SetOPCItem call names its item by Index and passes one
        /// value, so changing several fields of one item takes several separate COM calls.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1010)]
        public virtual extern void SetOPCItemAutoConnect([In] int Index, [In] bool Value);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x100c)]
        public virtual extern void SetOPCItemComputerName([In] int Index, [In, MarshalAs(UnmanagedType.BStr)] string Value);
        /// <summary>
        /// Value is marshaled as a VARIANT chosen by its runtime type. For example, a double
        /// becomes VT_R8 and a string becomes VT_BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1018)]
        public virtual extern void SetOPCItemData([In] int Index, [In, MarshalAs(UnmanagedType.Struct)] object Value);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x101d)]
        public virtual extern void SetOPCItemGroupName([In] int Index, [In, MarshalAs(UnmanagedType.BStr)] string Value);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1027)]
        public virtual extern void SetOPCItemOffset([In] int Index, [In] double Value);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x100e)]
        public virtual extern void SetOPCItemItemName([In] int Index, [In, MarshalAs(UnmanagedType.BStr)] string Value);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x100f)]
        public virtual extern void SetOPCItemPropertyName([In] int Index, [In, MarshalAs(UnmanagedType.BStr)] string Value);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1026)]
        public virtual extern void SetOPCItemScalar([In] int Index, [In] double Value);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x100d)]
        public virtual extern void SetOPCItemServerName([In] int Index, [In, MarshalAs(UnmanagedType.BStr)] string Value);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1011)]
        public virtual extern void SetOPCItemUpdateRate([In] int Index, [In] int Value);
        /// <summary>
        /// SetPositionNoEvent (0x2d) is a separate dispatch member from the Position property
        /// (0x27), even though both carry a single double.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x2d)]
        public virtual extern void SetPositionNoEvent([In] double Value);
        /// <summary>
        /// ShowPropertyEditor and AboutBox take no arguments and return nothing. Whatever they
        /// display is produced entirely on the COM side.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x2c)]
        public virtual extern void ShowPropertyEditor();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x53)]
        public virtual extern void Unlock();
        /// <summary>
        /// Unlike the Limit and OPCItem methods, each property's get and set share one DispId. Both
        /// accessors are extern, so every read and every write is a call into the COM object.
        /// </summary>
        [DispId(-514)] public virtual extern bool Enabled { get; set; }
        [DispId(0x48)] [ComAliasName("stdole.OLE_COLOR")] public virtual extern uint TickLabelFontColor { get; set; }
        /// <summary>
        /// BackGroundPicture uses the stdole IPictureDisp interface, so a .NET image has to be
        /// converted to that COM picture type before it is assigned.
        /// </summary>
        [DispId(0x2b)] public virtual extern stdole.IPictureDisp BackGroundPicture { get; set; }
        [DispId(2)] public virtual extern int IndicatorBulbSize { get; set; }
        [DispId(0x2e)] public virtual extern bool MinMaxFixed { get; set; }
        [DispId(0x2f)] public virtual extern bool MinMaxUserCanMove { get; set; }
        [DispId(0x30)] public virtual extern TxiThermometerIndicatorStyle IndicatorStyle { get; set; }
        [DispId(0x41)] public virtual extern bool Transparent { get; set; }
        /// <summary>
        /// DispId(60) is 0x3c, which sits between GetLimitDrawScaleSide at 0x3b and
        /// SetLimitUpperValue at 0x3d. Decimal and hex ids in this class share one numbering.
        /// LimitCount has no setter, so code cannot assign the count.
        /// </summary>
        [DispId(60)] public virtual extern int LimitCount { get; }
        [DispId(0x43)] public virtual extern bool AutoCenter { get; set; }
        [DispId(3)] public virtual extern int EndsMargin { get; set; }
        [DispId(0x4b)] public virtual extern TxiPrecisionStyle PrecisionStyle { get; set; }
        [DispId(0x4e)] public virtual extern int AutoScaleDesiredTicks { get; set; }
        [DispId(0x4f)] public virtual extern int AutoScaleMaxTicks { get; set; }
        [DispId(80)] public virtual extern bool AutoScaleEnabled { get; set; }
        [DispId(0x51)] public virtual extern TxiAutoScaleStyle AutoScaleStyle { get; set; }
        [DispId(0x54)] public virtual extern int UpdateFrameRate { get; set; }
        /// <summary>
        /// ComponentHandle is get-only and returned as a 32-bit int, exactly as the COM object
        /// reports it.
        /// </summary>
        [DispId(0x55)] public virtual extern int ComponentHandle { get; }
        [DispId(0x59)] public virtual extern bool CachedDrawing { get; set; }
        [DispId(90)] public virtual extern bool ReverseScale { get; set; }
        [DispId(0x5b)] public virtual extern TxiPointerFillReferenceStyle IndicatorFillReferenceStyle { get; set; }
        [DispId(0x5c)] public virtual extern double IndicatorFillReferenceValue { get; set; }
        /// <summary>
        /// IndicatorColor, like the other OLE_COLOR properties, is a uint whose bits the wrapper
        /// neither checks nor converts.
        /// </summary>
        [DispId(4)] [ComAliasName("stdole.OLE_COLOR")] public virtual extern uint IndicatorColor { get; set; }
        [DispId(0x106d)] public virtual extern bool OptionSaveAllProperties { get; set; }
        [DispId(0x106e)] public virtual extern bool AutoFrameRate { get; set; }
        [DispId(0x5d)] public virtual extern int Width { get; set; }
        [DispId(0x5e)] public virtual extern int Height { get; set; }
        /// <summary>
        /// PixelsMin and PixelsMax are get-only, so they can be read but never assigned from
        /// managed code.
        /// </summary>
        [DispId(0x5f)] public virtual extern int PixelsMin { get; }
        [DispId(0x60)] public virtual extern int PixelsMax { get; }
        [DispId(0x61)] public virtual extern bool IndicatorUserCanMove { get; set; }
        [DispId(5)] [ComAliasName("stdole.OLE_COLOR")] public virtual extern uint IndicatorBackGroundColor { get; set; }
        [DispId(6)] public virtual extern TxiOrientation Orientation { get; set; }
        [DispId(7)] public virtual extern TxiOrientationSide OrientationTickMarks { get; set; }
        [DispId(8)] public virtual extern bool ShowTicksMajorFirstLast { get; set; }
        [DispId(9)] [ComAliasName("stdole.OLE_COLOR")] public virtual extern uint BackGroundColor { get; set; }
        [DispId(10)] public virtual extern TxiBevelStyle BorderStyle { get; set; }
        [DispId(11)] public virtual extern bool ShowMaxPointer { get; set; }
        [DispId(12)] public virtual extern bool ShowMinPointer { get; set; }
        [DispId(13)] public virtual extern int MinMaxPointerSize { get; set; }
        [DispId(14)] public virtual extern int MinMaxPointerMargin { get; set; }
        [DispId(15)] [ComAliasName("stdole.OLE_COLOR")] public virtual extern uint MaxPointerColor { get; set; }
        [DispId(0x10)] [ComAliasName("stdole.OLE_COLOR")] public virtual extern uint MinPointerColor { get; set; }
        [DispId(0x11)] public virtual extern int OffsetX { get; set; }
        [DispId(0x12)] public virtual extern int OffsetY { get; set; }
        [DispId(0x13)] public virtual extern TxiBevelStyle TickMajorStyle { get; set; }
        /// <summary>
        /// DispId(20) is 0x14, which follows TickMajorStyle at 0x13, so the mixed decimal and hex
        /// forms still give consecutive ids.
        /// </summary>
        [DispId(20)] public virtual extern TxiBevelStyle TickMinorStyle { get; set; }
        [DispId(0x15)] public virtual extern bool ShowTicksMajor { get; set; }
        [DispId(0x16)] public virtual extern bool ShowTicksMinor { get; set; }
        [DispId(0x17)] public virtual extern bool ShowTickLabels { get; set; }
        [DispId(0x18)] public virtual extern int TickMajorCount { get; set; }
        [DispId(0x19)] [ComAliasName("stdole.OLE_COLOR")] public virtual extern uint TickMajorColor { get; set; }
        [DispId(0x1a)] public virtual extern int TickMajorLength { get; set; }
        [DispId(0x1b)] public virtual extern TxiTickMinorAlignment TickMinorAlignment { get; set; }
        [DispId(0x1c)] public virtual extern int TickMinorCount { get; set; }
        [DispId(0x1d)] [ComAliasName("stdole.OLE_COLOR")] public virtual extern uint TickMinorColor { get; set; }
        [DispId(30)] public virtual extern int TickMinorLength { get; set; }
        [DispId(0x1f)] public virtual extern int TickMargin { get; set; }
        [DispId(0x20)] public virtual extern int TickLabelMargin { get; set; }
        [DispId(1)] public virtual extern int IndicatorWidth { get; set; }
        /// <summary>
        /// TickLabelFont uses the stdole IFontDisp interface, and the property takes and returns
        /// that COM font object rather than a .NET Font.
        /// </summary>
        [DispId(0x21)] public virtual extern stdole.IFontDisp TickLabelFont { get; set; }
        [DispId(0x22)] public virtual extern int TickLabelPrecision { get; set; }
        [DispId(0x24)] public virtual extern double CurrentMax { get; set; }
        [DispId(0x25)] public virtual extern double CurrentMin { get; set; }
        /// <summary>
        /// The Position family is plain double get/set with no managed clamping. Any double,
        /// including NaN, is passed to the COM object as given, and only its own checks apply.
        /// </summary>
        [DispId(0x26)] public virtual extern double PositionPercent { get; set; }
        [DispId(0x27)] public virtual extern double Position { get; set; }
        [DispId(40)] public virtual extern double PositionMax { get; set; }
        [DispId(0x29)] public virtual extern double PositionMin { get; set; }
        /// <summary>
        /// Visible, like Enabled, is a bool property carried as VARIANT_BOOL through one shared
        /// DispId.
        /// </summary>
        [DispId(0x2a)] public virtual extern bool Visible { get; set; }
    }
}
