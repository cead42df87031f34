/*
 * Declares a managed proxy for a COM control that draws an angular gauge. Constructing the class
 * asks COM to create the object registered under the Guid below. Every method and property is an
 * extern stub whose body the runtime supplies by forwarding the call to that object. Values cross
 * the boundary only through marshaling: strings as BSTRs, object values as VARIANTs, colors as
 * unsigned OLE_COLOR integers, and fonts and pictures as stdole dispatch interfaces. No state is
 * held on the managed side, so counts, indexes and any pairing of calls are kept by the COM
 * object, and a failing HRESULT from it surfaces as an exception in the caller.
 */
namespace isAnalogLibrary {
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    /// <summary>
    /// The type library flags mark the class as a control, as licensed and as creatable, and the
    /// Guid is the class identifier used when an instance is created. ClassInterfaceType.None means
    /// no automatic class interface is generated, so COM clients reach these members only through
    /// IiAngularGaugeX and iAngularGaugeX. The ComSourceInterfaces string is a list of event
    /// interface names, each ended by a null character with a second null closing the list, which
    /// is why it finishes with two; here it names only IiAngularGaugeXEvents.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FControl|TypeLibTypeFlags.FLicensed|TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("C5412DD5-2E2F-11D3-85BF-00105AC8B715")]
    [ComSourceInterfaces("isAnalogLibrary.IiAngularGaugeXEvents\0\0")]
    [ComImport()]
    public class iAngularGaugeXClass : IiAngularGaugeX, iAngularGaugeX {
        
        /// <summary>
        /// As with every member below, InternalCall with MethodCodeType.Runtime means the runtime
        /// supplies the body, routing the call through the interface method this one implements.
        /// The DispId and the interface layout must therefore match the registered type library,
        /// and renumbering or reordering either breaks binding.
        /// </summary>
        [DispId(61)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void ResetMinMax();
        
        /// <summary>
        /// -552 is the standard OLE dispatch identifier reserved for a control's about box, so
        /// containers that look for that reserved number find this method; the number must stay as
        /// it is.
        /// </summary>
        [DispId(-552)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void AboutBox();
        
        [DispId(70)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void ShowPropertyEditor();
        
        /// <summary>
        /// The double is passed unchanged with no range check on the managed side. How a value
        /// outside PositionMin and PositionMax is treated, and whether anything is notified, is
        /// decided by the COM object, not by this stub.
        /// </summary>
        [DispId(71)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetPositionNoEvent([In] double Value);
        
        [DispId(82)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void RepaintAll();
        
        /// <summary>
        /// Nothing here pairs BeginUpdate with EndUpdate. If the two bracket a batch of changes,
        /// putting EndUpdate in a finally block keeps an exception from a call in between from
        /// leaving the first unmatched.
        /// </summary>
        [DispId(83)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void BeginUpdate();
        
        [DispId(84)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void EndUpdate();
        
        /// <summary>
        /// Arguments pass straight through in declaration order: two ints, a bool, the upper then
        /// the lower double, then two OLE_COLOR values. OLE_COLOR keeps red in the low byte, so
        /// pure red is 0x000000FF and pure blue 0x00FF0000, while a value with the high bit set
        /// names a system color. This stub returns nothing, unlike AddPointer and OPCAddItem, which
        /// return an int.
        /// </summary>
        [DispId(85)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void AddLimit([In] int PointerSize, [In] int PointerMargin, [In] bool DrawScaleSide, [In] double UpperValue, [In] double LowerValue, [In] [ComAliasName("stdole.OLE_COLOR")] uint UpperPointerColor, [In] [ComAliasName("stdole.OLE_COLOR")] uint LowerPointerColor);
        
        /// <summary>
        /// Index is passed unchanged, here and in every Index-taking member below. No bounds check
        /// happens on the managed side, so an index the control does not accept shows up only as
        /// whatever failure the COM object returns, which the runtime raises as an exception.
        /// </summary>
        [DispId(86)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void RemoveLimit([In] int Index);
        
        [DispId(87)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void RemoveAllLimits();
        
        /// <summary>
        /// Each Get/SetLimit member addresses one entry by Index and reads or writes a single field
        /// of it. Changing several fields of one entry therefore takes one cross-boundary call per
        /// field.
        /// </summary>
        [DispId(89)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern double GetLimitUpperValue([In] int Index);
        
        [DispId(90)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern double GetLimitLowerValue([In] int Index);
        
        [DispId(91)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int GetLimitPointerSize([In] int Index);
        
        [DispId(92)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int GetLimitPointerMargin([In] int Index);
        
        /// <summary>
        /// The ComAliasName on the return only records that the uint is an OLE_COLOR; no conversion
        /// is applied. To get a System.Drawing.Color, cast the raw value to int and pass it to
        /// ColorTranslator.FromOle.
        /// </summary>
        [DispId(93)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: ComAliasName("stdole.OLE_COLOR")]
        public virtual extern uint GetLimitUpperPointerColor([In] int Index);
        
        [DispId(94)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: ComAliasName("stdole.OLE_COLOR")]
        public virtual extern uint GetLimitLowerPointerColor([In] int Index);
        
        /// <summary>
        /// Boolean values cross as VARIANT_BOOL, the default for COM interop, so true travels as -1
        /// and false as 0, and the runtime converts both ways.
        /// </summary>
        [DispId(95)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool GetLimitShowUpperPointer([In] int Index);
        
        [DispId(96)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool GetLimitShowLowerPointer([In] int Index);
        
        [DispId(97)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool GetLimitDrawScaleSide([In] int Index);
        
        [DispId(101)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetLimitUpperValue([In] int Index, [In] double Value);
        
        [DispId(102)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetLimitLowerValue([In] int Index, [In] double Value);
        
        [DispId(103)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetLimitPointerSize([In] int Index, [In] int Value);
        
        [DispId(104)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetLimitPointerMargin([In] int Index, [In] int Value);
        
        /// <summary>
        /// The color here is typed as a uint marked OLE_COLOR, matching GetLimitUpperPointerColor,
        /// so a value read back can be passed in again without a cast.
        /// </summary>
        [DispId(105)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetLimitUpperPointerColor([In] int Index, [In] [ComAliasName("stdole.OLE_COLOR")] uint Value);
        
        [DispId(106)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetLimitLowerPointerColor([In] int Index, [In] [ComAliasName("stdole.OLE_COLOR")] uint Value);
        
        [DispId(107)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetLimitShowUpperPointer([In] int Index, [In] bool Value);
        
        [DispId(108)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetLimitShowLowerPointer([In] int Index, [In] bool Value);
        
        [DispId(109)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetLimitDrawScaleSide([In] int Index, [In] bool Value);
        
        /// <summary>
        /// Like BeginUpdate and EndUpdate, Lock and Unlock are independent calls with no managed
        /// counter. Any balance between them rests with the caller and the COM object.
        /// </summary>
        [DispId(110)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Lock();
        
        [DispId(111)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Unlock();
        
        /// <summary>
        /// FileName travels as a BSTR. Any check that the path is valid or writable is left to the
        /// COM object.
        /// </summary>
        [DispId(118)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SaveImageToBitmap([In] [MarshalAs(UnmanagedType.BStr)] string FileName);
        
        [DispId(119)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SaveImageToMetaFile([In] [MarshalAs(UnmanagedType.BStr)] string FileName);
        
        /// <summary>
        /// Compression and Progressive are passed unchanged, and their accepted ranges are set by
        /// the COM object. GetBytesJPEG takes the same pair but returns a VARIANT instead of taking
        /// a file name.
        /// </summary>
        [DispId(120)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SaveImageToJPEG([In] [MarshalAs(UnmanagedType.BStr)] string FileName, [In] int Compression, [In] bool Progressive);
        
        /// <summary>
        /// The OPC members use DispIds from 4097 upwards, a numbering range separate from the gauge
        /// members. Later entries from 4115 to 4135 sit further down the class. Member order in the
        /// class has no effect on binding; only each DispId and the interface layout do.
        /// </summary>
        [DispId(4097)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int OPCAddItem();
        
        [DispId(4098)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int OPCItemCount();
        
        [DispId(4099)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void OPCRemoveAllItems();
        
        [DispId(4100)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void OPCItemActivate([In] int Index);
        
        [DispId(4101)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void OPCItemDeactivate([In] int Index);
        
        /// <summary>
        /// The return is marked BStr, so the runtime copies the returned BSTR into a managed string
        /// and frees the unmanaged one. The caller holds only the managed copy.
        /// </summary>
        [DispId(4102)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetOPCItemComputerName([In] int Index);
        
        [DispId(4103)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetOPCItemServerName([In] int Index);
        
        [DispId(4104)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetOPCItemItemName([In] int Index);
        
        [DispId(4105)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetOPCItemPropertyName([In] int Index);
        
        [DispId(4106)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool GetOPCItemAutoConnect([In] int Index);
        
        [DispId(4107)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int GetOPCItemUpdateRate([In] int Index);
        
        /// <summary>
        /// The string argument is marshaled to a fresh BSTR for the duration of the call. A null
        /// string arrives on the COM side as a null BSTR, not as an empty one.
        /// </summary>
        [DispId(4108)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetOPCItemComputerName([In] int Index, [In] [MarshalAs(UnmanagedType.BStr)] string Value);
        
        [DispId(4109)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetOPCItemServerName([In] int Index, [In] [MarshalAs(UnmanagedType.BStr)] string Value);
        
        [DispId(4110)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetOPCItemItemName([In] int Index, [In] [MarshalAs(UnmanagedType.BStr)] string Value);
        
        [DispId(4111)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetOPCItemPropertyName([In] int Index, [In] [MarshalAs(UnmanagedType.BStr)] string Value);
        
        [DispId(4112)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetOPCItemAutoConnect([In] int Index, [In] bool Value);
        
        [DispId(4113)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetOPCItemUpdateRate([In] int Index, [In] int Value);
        
        [DispId(4114)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void OPCItemLoaded([In] int Index);
        
        /// <summary>
        /// Returns an int from the COM object. DeletePointer, the Get/SetPointers members and
        /// SetPointersPositionNoEvent all take an int Index, while PointerCount has only a getter
        /// and cannot be assigned.
        /// </summary>
        [DispId(122)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int AddPointer();
        
        [DispId(123)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void RemoveAllPointers();
        
        [DispId(124)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void DeletePointer([In] int Index);
        
        [DispId(126)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern double GetPointersPosition([In] int Index);
        
        [DispId(127)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int GetPointersSize([In] int Index);
        
        [DispId(128)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: ComAliasName("stdole.OLE_COLOR")]
        public virtual extern uint GetPointersColor([In] int Index);
        
        [DispId(129)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int GetPointersMargin([In] int Index);
        
        /// <summary>
        /// The enum crosses as its underlying integer. Its member values must stay equal to those
        /// in the type library, or the two sides read different styles from the same number.
        /// </summary>
        [DispId(130)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern TxiAngularGaugePointerStyle GetPointersStyle([In] int Index);
        
        [DispId(134)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetPointersPosition([In] int Index, [In] double Value);
        
        [DispId(135)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetPointersSize([In] int Index, [In] int Value);
        
        /// <summary>
        /// Unlike GetPointersColor, which returns a uint marked OLE_COLOR, this value is a plain
        /// int, so a color read back must be cast: (int)0x000000FFu gives 255. A system color has
        /// its high bit set and exceeds int.MaxValue, so it needs an unchecked cast.
        /// </summary>
        [DispId(136)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetPointersColor([In] int Index, [In] int Value);
        
        [DispId(137)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetPointersMargin([In] int Index, [In] int Value);
        
        [DispId(138)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetPointersStyle([In] int Index, [In] TxiAngularGaugePointerStyle Value);
        
        [DispId(4200)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int GetObjectPointer();
        
        /// <summary>
        /// UnmanagedType.Struct on an object return means the result arrives as a VARIANT and is
        /// converted to the managed type that matches its variant type. Test the runtime type
        /// before casting it.
        /// </summary>
        [DispId(4201)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetBytesJPEG([In] int Compression, [In] bool Progressive);
        
        /// <summary>
        /// Saving and loading are separate calls with no shared managed state. The file format and
        /// which properties are written are decided by the COM object, and the path travels as a
        /// BSTR.
        /// </summary>
        [DispId(4202)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SavePropertiesToFile([In] [MarshalAs(UnmanagedType.BStr)] string FileName);
        
        [DispId(4203)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void LoadPropertiesFromFile([In] [MarshalAs(UnmanagedType.BStr)] string FileName);
        
        /// <summary>
        /// All four arguments are passed by value: X and Y as ints, Transparent as a VARIANT_BOOL
        /// and DC as a 32-bit int. A value held as an IntPtr must be narrowed with ToInt32 first,
        /// which throws OverflowException when it does not fit in 32 bits.
        /// </summary>
        [DispId(4300)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void iPaintToDC([In] int X, [In] int Y, [In] bool Transparent, [In] int DC);
        
        /// <summary>
        /// No managed flag records suspension. GetOPCItemUpdateSuspended and GetOPCItemActive ask
        /// the COM object on every call, so their answers reflect its state at that moment.
        /// </summary>
        [DispId(4115)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void OPCItemUpdateResume([In] int Index);
        
        [DispId(4116)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void OPCItemUpdateSuspend([In] int Index);
        
        [DispId(4117)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetOPCItemData([In] int Index);
        
        /// <summary>
        /// Returns a 16-bit signed short, the same width used for the Quality value of
        /// GetOPCItemDataNow.
        /// </summary>
        [DispId(4118)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern short GetOPCItemQuality([In] int Index);
        
        [DispId(4119)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern double GetOPCItemTimeStamp([In] int Index);
        
        /// <summary>
        /// Value is wrapped in a VARIANT whose type follows the managed type passed in, so an int
        /// becomes VT_I4 and a double VT_R8.
        /// </summary>
        [DispId(4120)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetOPCItemData([In] int Index, [In] [MarshalAs(UnmanagedType.Struct)] object Value);
        
        [DispId(4121)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool GetOPCItemActive([In] int Index);
        
        /// <summary>
        /// The visibility getter and setter use DispIds 133 and 139, which are not adjacent. Each
        /// must keep its own number.
        /// </summary>
        [DispId(133)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool GetPointersVisible([In] int Index);
        
        [DispId(139)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetPointersVisible([In] int Index, [In] bool Value);
        
        [DispId(4124)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetOPCItemGroupName([In] int Index);
        
        [DispId(4125)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetOPCItemGroupName([In] int Index, [In] [MarshalAs(UnmanagedType.BStr)] string Value);
        
        [DispId(4126)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void OPCDeleteItem([In] int Index);
        
        [DispId(4127)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void OPCItemActivateSuspend([In] int Index);
        
        /// <summary>
        /// Returns a VARIANT in the same way as GetBytesJPEG, but takes only Compression and no
        /// Progressive flag.
        /// </summary>
        [DispId(4128)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetBytesPNG([In] int Compression);
        
        [DispId(4129)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SaveImageToPNG([In] [MarshalAs(UnmanagedType.BStr)] string FileName, [In] int Compression);
        
        /// <summary>
        /// [In] [Out] ref short sends the caller's value and copies the COM object's value back on
        /// return, so after a successful call Quality holds the callee's value. The data itself
        /// arrives as a VARIANT, as in GetOPCItemData.
        /// </summary>
        [DispId(4130)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetOPCItemDataNow([In] int Index, [In] [Out] ref short Quality);
        
        [DispId(4131)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool GetOPCItemUpdateSuspended([In] int Index);
        
        /// <summary>
        /// The singular Pointer and plural Pointers spellings are both in use and must stay as they
        /// are, because late-bound callers resolve members by name as well as by DispId.
        /// </summary>
        [DispId(146)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool GetPointerUserCanMove([In] int Index);
        
        [DispId(147)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetPointerUserCanMove([In] int Index, [In] bool Value);
        
        [DispId(148)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetPointersPositionNoEvent([In] int Index, [In] double Value);
        
        /// <summary>
        /// Scalar and offset are separate doubles, read and written one item at a time. Whether
        /// they are applied to item data is decided by the COM object.
        /// </summary>
        [DispId(4132)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern double GetOPCItemScalar([In] int Index);
        
        [DispId(4133)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern double GetOPCItemOffset([In] int Index);
        
        [DispId(4134)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetOPCItemScalar([In] int Index, [In] double Value);
        
        [DispId(4135)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetOPCItemOffset([In] int Index, [In] double Value);
        /// <summary>
        /// Each property is an extern getter and setter pair under one DispId. Every read and write
        /// is a cross-boundary call with no managed cache, so two reads can differ if the control
        /// changes in between.
        /// </summary>
        [DispId(37)] public virtual extern double SectionEnd3 { get; set; }
        [DispId(38)] public virtual extern double SectionEnd4 { get; set; }
        [DispId(39)] [ComAliasName("stdole.OLE_COLOR")] public virtual extern uint BackGroundColor { get; set; }
        [DispId(40)] public virtual extern isAnalogLibrary.TxiBevelStyle BorderStyle { get; set; }
        [DispId(41)] public virtual extern bool ShowMaxPointer { get; set; }
        [DispId(42)] public virtual extern bool ShowMinPointer { get; set; }
        [DispId(43)] public virtual extern int MinMaxPointerSize { get; set; }
        [DispId(44)] public virtual extern int MinMaxPointerMargin { get; set; }
        [DispId(45)] [ComAliasName("stdole.OLE_COLOR")] public virtual extern uint MaxPointerColor { get; set; }
        [DispId(46)] [ComAliasName("stdole.OLE_COLOR")] public virtual extern uint MinPointerColor { get; set; }
        [DispId(47)] public virtual extern bool ShowTicksMajor { get; set; }
        [DispId(48)] public virtual extern bool ShowTicksMinor { get; set; }
        [DispId(49)] public virtual extern bool ShowTickLabels { get; set; }
        [DispId(50)] public virtual extern int TickMajorCount { get; set; }
        [DispId(51)] [ComAliasName("stdole.OLE_COLOR")] public virtual extern uint TickMajorColor { get; set; }
        [DispId(52)] public virtual extern int TickMajorLength { get; set; }
        [DispId(53)] public virtual extern isAnalogLibrary.TxiTickMinorAlignment TickMinorAlignment { get; set; }
        [DispId(54)] public virtual extern int TickMinorCount { get; set; }
        [DispId(55)] [ComAliasName("stdole.OLE_COLOR")] public virtual extern uint TickMinorColor { get; set; }
        [DispId(56)] public virtual extern int TickMinorLength { get; set; }
        [DispId(57)] public virtual extern int TickMargin { get; set; }
        [DispId(58)] public virtual extern int TickLabelMargin { get; set; }
        /// <summary>
        /// Fonts cross as stdole.IFontDisp references, not as System.Drawing.Font objects, so a
        /// managed font must be converted to that interface before assignment.
        /// </summary>
        [DispId(59)] public virtual extern stdole.IFontDisp TickLabelFont { get; set; }
        [DispId(60)] public virtual extern int TickLabelPrecision { get; set; }
        [DispId(62)] public virtual extern double CurrentMax { get; set; }
        [DispId(63)] public virtual extern double CurrentMin { get; set; }
        /// <summary>
        /// Position, PositionPercent, PositionMax and PositionMin are independent properties in
        /// this wrapper, and any relation between them is kept by the COM object. If the object
        /// limits Position to the min and max range, set those two first.
        /// </summary>
        [DispId(64)] public virtual extern double PositionPercent { get; set; }
        [DispId(65)] public virtual extern double Position { get; set; }
        [DispId(66)] public virtual extern double PositionMax { get; set; }
        [DispId(67)] public virtual extern double PositionMin { get; set; }
        [DispId(68)] public virtual extern bool Visible { get; set; }
        /// <summary>
        /// -514 is the standard dispatch identifier reserved for Enabled, so containers find it by
        /// number whatever its name.
        /// </summary>
        [DispId(-514)] public virtual extern bool Enabled { get; set; }
        [DispId(98)] [ComAliasName("stdole.OLE_COLOR")] public virtual extern uint TickLabelFontColor { get; set; }
        [DispId(99)] [ComAliasName("stdole.OLE_COLOR")] public virtual extern uint Label1FontColor { get; set; }
        [DispId(1)] public virtual extern int ArcRadius { get; set; }
        [DispId(100)] [ComAliasName("stdole.OLE_COLOR")] public virtual extern uint Label2FontColor { get; set; }
        /// <summary>
        /// The picture crosses as an stdole.IPictureDisp reference, so a managed image must be
        /// converted to that interface before assignment.
        /// </summary>
        [DispId(69)] public virtual extern stdole.IPictureDisp BackGroundPicture { get; set; }
        [DispId(72)] public virtual extern bool MinMaxFixed { get; set; }
        [DispId(73)] public virtual extern bool MinMaxUserCanMove { get; set; }
        [DispId(74)] public virtual extern bool ReverseScale { get; set; }
        [DispId(75)] [ComAliasName("stdole.OLE_COLOR")] public virtual extern uint HubColor { get; set; }
        [DispId(76)] public virtual extern isAnalogLibrary.TxiPrecisionStyle PrecisionStyle { get; set; }
        [DispId(77)] public virtual extern bool AutoScaleEnabled { get; set; }
        [DispId(78)] public virtual extern int AutoScaleDesiredTicks { get; set; }
        [DispId(2)] public virtual extern int ArcRangeDegrees { get; set; }
        [DispId(79)] public virtual extern int AutoScaleMaxTicks { get; set; }
        [DispId(80)] public virtual extern isAnalogLibrary.TxiAutoScaleStyle AutoScaleStyle { get; set; }
        [DispId(81)] public virtual extern bool Transparent { get; set; }
        /// <summary>
        /// LimitCount, ComponentHandle and PointerCount have only getters, so assigning them does
        /// not compile.
        /// </summary>
        [DispId(88)] public virtual extern int LimitCount { get; }
        [DispId(112)] public virtual extern bool AutoCenter { get; set; }
        [DispId(113)] public virtual extern int UpdateFrameRate { get; set; }
        [DispId(114)] public virtual extern isAnalogLibrary.TxiLabelAlignment TickLabelAlignment { get; set; }
        /// <summary>
        /// The handle is a 32-bit int whatever the bitness of the process.
        /// </summary>
        [DispId(115)] public virtual extern int ComponentHandle { get; }
        [DispId(116)] public virtual extern bool AutoSize { get; set; }
        [DispId(117)] public virtual extern int OuterMargin { get; set; }
        [DispId(121)] public virtual extern bool CachedDrawing { get; set; }
        [DispId(3)] public virtual extern int ArcStartDegrees { get; set; }
        [DispId(125)] public virtual extern int PointerCount { get; }
        [DispId(4205)] public virtual extern bool OptionSaveAllProperties { get; set; }
        [DispId(4206)] public virtual extern bool AutoFrameRate { get; set; }
        [DispId(131)] public virtual extern int Width { get; set; }
        [DispId(132)] public virtual extern int Height { get; set; }
        [DispId(140)] public virtual extern bool Hub3D { get; set; }
        [DispId(141)] public virtual extern bool ShowFace { get; set; }
        [DispId(142)] [ComAliasName("stdole.OLE_COLOR")] public virtual extern uint FaceColor { get; set; }
        [DispId(143)] public virtual extern int FaceBevelSize { get; set; }
        [DispId(144)] public virtual extern isAnalogLibrary.TxiDrawEdgeStyle FaceStyle { get; set; }
        /// <summary>
        /// A string without MarshalAs travels as a BSTR, the default for COM interop, and a null
        /// string arrives as a null BSTR.
        /// </summary>
        [DispId(4)] public virtual extern string Label1Text { get; set; }
        [DispId(145)] public virtual extern isAnalogLibrary.TxiDrawEdgeStyle FaceBevelStyle { get; set; }
        [DispId(5)] public virtual extern stdole.IFontDisp Label1Font { get; set; }
        [DispId(6)] public virtual extern isAnalogLibrary.TxiAlignmentVertical Label1AlignVertical { get; set; }
        [DispId(7)] public virtual extern isAnalogLibrary.TxiAlignmentHorizontal Label1AlignHorizontal { get; set; }
        [DispId(8)] public virtual extern int Label1OffsetX { get; set; }
        [DispId(9)] public virtual extern int Label1OffsetY { get; set; }
        [DispId(10)] public virtual extern string Label2Text { get; set; }
        [DispId(11)] public virtual extern stdole.IFontDisp Label2Font { get; set; }
        [DispId(12)] public virtual extern isAnalogLibrary.TxiAlignmentVertical Label2AlignVertical { get; set; }
        [DispId(13)] public virtual extern isAnalogLibrary.TxiAlignmentHorizontal Label2AlignHorizontal { get; set; }
        [DispId(14)] public virtual extern int Label2OffsetX { get; set; }
        [DispId(15)] public virtual extern int Label2OffsetY { get; set; }
        [DispId(16)] public virtual extern int HubSize { get; set; }
        [DispId(17)] public virtual extern isAnalogLibrary.TxiAngularGaugePointerStyle MinMaxPointerStyle { get; set; }
        [DispId(18)] public virtual extern int PointerMargin { get; set; }
        [DispId(19)] [ComAliasName("stdole.OLE_COLOR")] public virtual extern uint PointerColor { get; set; }
        [DispId(20)] public virtual extern int PointerSize { get; set; }
        [DispId(21)] public virtual extern isAnalogLibrary.TxiAngularGaugePointerStyle PointerStyle { get; set; }
        [DispId(22)] public virtual extern bool ShowInnerArcRadius { get; set; }
        [DispId(23)] public virtual extern bool ShowOuterArcRadius { get; set; }
        [DispId(24)] public virtual extern bool ShowHub { get; set; }
        [DispId(25)] public virtual extern bool ShowLabel1 { get; set; }
        [DispId(26)] public virtual extern bool ShowLabel2 { get; set; }
        [DispId(27)] public virtual extern int OffsetX { get; set; }
        [DispId(28)] public virtual extern int OffsetY { get; set; }
        /// <summary>
        /// Five section colors and four section end values are declared, along with SectionCount.
        /// This wrapper does not tie SectionCount to how many of them are in use.
        /// </summary>
        [DispId(29)] [ComAliasName("stdole.OLE_COLOR")] public virtual extern uint SectionColor1 { get; set; }
        [DispId(30)] [ComAliasName("stdole.OLE_COLOR")] public virtual extern uint SectionColor2 { get; set; }
        [DispId(31)] [ComAliasName("stdole.OLE_COLOR")] public virtual extern uint SectionColor3 { get; set; }
        [DispId(32)] [ComAliasName("stdole.OLE_COLOR")] public virtual extern uint SectionColor4 { get; set; }
        [DispId(33)] [ComAliasName("stdole.OLE_COLOR")] public virtual extern uint SectionColor5 { get; set; }
        [DispId(34)] public virtual extern int SectionCount { get; set; }
        /// <summary>
        /// SectionEnd1 and SectionEnd2 sit at the end of the list and SectionEnd3 and SectionEnd4
        /// at its start. Their DispIds run 35 to 38 in sequence, and only those numbers matter for
        /// binding.
        /// </summary>
        [DispId(35)] public virtual extern double SectionEnd1 { get; set; }
        [DispId(36)] public virtual extern double SectionEnd2 { get; set; }
    }
}
