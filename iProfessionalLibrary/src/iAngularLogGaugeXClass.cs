/*
 * Declares a managed proxy for a COM coclass, so .NET code can create the native object from its
 * class GUID and call its members through the runtime's COM interop layer. No member has a managed
 * body. Each method is extern with InternalCall, so the runtime forwards the call to the native
 * object and marshals arguments as each parameter's attributes specify. Strings cross as BSTRs,
 * object values as VARIANTs and colors mostly as unsigned 32-bit OLE_COLOR values. Indexed Get and
 * Set pairs share an int Index whose valid range is set by the native object, and events arrive
 * through the source interface named on the class.
 */
namespace iProfessionalLibrary
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;


    /// <summary>
    /// ComImport means constructing this class activates the COM object registered under the Guid
    /// below, and no managed code runs. ClassInterfaceType.None stops the runtime from generating a
    /// class interface, so late-bound callers reach members through the implemented interfaces. The
    /// ComSourceInterfaces string names the event interface, ended by the double null that this
    /// attribute's string form uses to close its list. That lets handlers attached through
    /// IiAngularLogGaugeXEvents_Event be wired to the native object's events.
    /// </summary>
    [ComImport]
    [TypeLibType((short)38)]
    [Guid("E5F63BAD-D2A6-11D3-85C2-00A0CC3A58C9")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces("iProfessionalLibrary.IiAngularLogGaugeXEvents\0\0")]
    public class iAngularLogGaugeXClass : IiAngularLogGaugeX, iAngularLogGaugeX, IiAngularLogGaugeXEvents_Event
    {
        // Methods
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(-552)]
        public virtual extern void AboutBox();
        /// <summary>
        /// Each DispId is the dispatch identifier from the native type library. Late-bound calls
        /// are routed by this number, so if it drifts from the registered control, a call reaches a
        /// different native member or fails.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x56)]
        public virtual extern void ShowPropertyEditor();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x40)]
        public virtual extern void ResetMinMax();
        /// <summary>
        /// Value is passed by value as a double. This wrapper neither raises nor suppresses any
        /// event, so any difference from setting the position another way comes from the native
        /// implementation.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x41)]
        public virtual extern void SetPositionNoEvent([In] double Value);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x45)]
        public virtual extern void RepaintAll();
        /// <summary>
        /// BeginUpdate and EndUpdate, like Lock and Unlock further down, are plain forwarding calls
        /// with no managed counter or flag. This class neither records nor enforces the order or
        /// balance in which they are called, and an exception thrown between them is not handled
        /// here.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(70)]
        public virtual extern void BeginUpdate();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x47)]
        public virtual extern void EndUpdate();
        /// <summary>
        /// The seven arguments marshal in declaration order. The two color parameters are uint with
        /// the OLE_COLOR alias, so a System.Drawing.Color must first go through
        /// ColorTranslator.ToOle, which returns int, and then be cast to uint.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x49)]
        public virtual extern void AddLimit([In] int PointerSize, [In] int PointerMargin, [In] bool DrawScaleSide, [In] double UpperValue, [In] double LowerValue, [In, ComAliasName("stdole.OLE_COLOR")] uint UpperPointerColor, [In, ComAliasName("stdole.OLE_COLOR")] uint LowerPointerColor);
        /// <summary>
        /// Index is forwarded without any managed check. If the native side rejects it with a
        /// failure HRESULT, the runtime turns that into a COMException or a mapped .NET exception
        /// at this call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x4a)]
        public virtual extern void RemoveLimit([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x4b)]
        public virtual extern void RemoveAllLimits();
        /// <summary>
        /// The limit getters from here through GetLimitDrawScaleSide take the same Index as the
        /// matching SetLimit methods below, so a read after a write targets the same limit only if
        /// the index is unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x4d)]
        public virtual extern double GetLimitUpperValue([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x4e)]
        public virtual extern double GetLimitLowerValue([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x4f)]
        public virtual extern int GetLimitPointerSize([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(80)]
        public virtual extern int GetLimitPointerMargin([In] int Index);
        /// <summary>
        /// The return ComAliasName only records that the native type is OLE_COLOR. The value
        /// arrives as an unsigned 32-bit integer, and ColorTranslator.FromOle((int)value) turns it
        /// back into a System.Drawing.Color.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: ComAliasName("stdole.OLE_COLOR")]
        [DispId(0x51)]
        public virtual extern uint GetLimitUpperPointerColor([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: ComAliasName("stdole.OLE_COLOR")]
        [DispId(0x57)]
        public virtual extern uint GetLimitLowerPointerColor([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x58)]
        public virtual extern bool GetLimitShowUpperPointer([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x59)]
        public virtual extern bool GetLimitShowLowerPointer([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x5a)]
        public virtual extern bool GetLimitDrawScaleSide([In] int Index);
        /// <summary>
        /// The setters from here through SetLimitDrawScaleSide pass Index first and the new value
        /// second. Only the two color setters carry the OLE_COLOR alias.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x5b)]
        public virtual extern void SetLimitUpperValue([In] int Index, [In] double Value);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x5c)]
        public virtual extern void SetLimitLowerValue([In] int Index, [In] double Value);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x5d)]
        public virtual extern void SetLimitPointerSize([In] int Index, [In] int Value);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x5e)]
        public virtual extern void SetLimitPointerMargin([In] int Index, [In] int Value);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x5f)]
        public virtual extern void SetLimitUpperPointerColor([In] int Index, [In, ComAliasName("stdole.OLE_COLOR")] uint Value);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60)]
        public virtual extern void SetLimitLowerPointerColor([In] int Index, [In, ComAliasName("stdole.OLE_COLOR")] uint Value);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x61)]
        public virtual extern void SetLimitShowUpperPointer([In] int Index, [In] bool Value);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x62)]
        public virtual extern void SetLimitShowLowerPointer([In] int Index, [In] bool Value);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x63)]
        public virtual extern void SetLimitDrawScaleSide([In] int Index, [In] bool Value);
        /// <summary>
        /// Lock and Unlock forward directly, like the update pair above, with no managed state
        /// tying them together.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(100)]
        public virtual extern void Lock();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x65)]
        public virtual extern void Unlock();
        /// <summary>
        /// FileName is marshaled as a BSTR, so a null string reaches the native side as a null BSTR
        /// rather than an empty one.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x68)]
        public virtual extern void SaveImageToBitmap([In, MarshalAs(UnmanagedType.BStr)] string FileName);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x69)]
        public virtual extern void SaveImageToMetaFile([In, MarshalAs(UnmanagedType.BStr)] string FileName);
        /// <summary>
        /// Compression and Progressive pass through unchanged. Any valid range for Compression is
        /// decided natively, and this wrapper does not clamp it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6a)]
        public virtual extern void SaveImageToJPEG([In, MarshalAs(UnmanagedType.BStr)] string FileName, [In] int Compression, [In] bool Progressive);
        /// <summary>
        /// Returns an int from the native object. Nothing here ties that value to the Index taken
        /// by the other OPC calls, so how the two relate is fixed by the native object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x1001)]
        public virtual extern int OPCAddItem();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x1002)]
        public virtual extern int OPCItemCount();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x1003)]
        public virtual extern void OPCRemoveAllItems();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x1004)]
        public virtual extern void OPCItemActivate([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x1005)]
        public virtual extern void OPCItemDeactivate([In] int Index);
        /// <summary>
        /// For a BSTR return, the runtime copies the native string into a managed string and frees
        /// the native BSTR. The caller therefore owns only the managed copy.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(0x1006)]
        public virtual extern string GetOPCItemComputerName([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(0x1007)]
        public virtual extern string GetOPCItemServerName([In] int Index);
        /// <summary>
        /// Here the return attribute comes after DispId, unlike the neighbouring getters. Attribute
        /// order has no effect on marshaling or dispatch.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x1008)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetOPCItemItemName([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(0x1009)]
        public virtual extern string GetOPCItemPropertyName([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x100a)]
        public virtual extern bool GetOPCItemAutoConnect([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x100b)]
        public virtual extern int GetOPCItemUpdateRate([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x100c)]
        public virtual extern void SetOPCItemComputerName([In] int Index, [In, MarshalAs(UnmanagedType.BStr)] string Value);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x100d)]
        public virtual extern void SetOPCItemServerName([In] int Index, [In, MarshalAs(UnmanagedType.BStr)] string Value);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x100e)]
        public virtual extern void SetOPCItemItemName([In] int Index, [In, MarshalAs(UnmanagedType.BStr)] string Value);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x100f)]
        public virtual extern void SetOPCItemPropertyName([In] int Index, [In, MarshalAs(UnmanagedType.BStr)] string Value);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x1010)]
        public virtual extern void SetOPCItemAutoConnect([In] int Index, [In] bool Value);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x1011)]
        public virtual extern void SetOPCItemUpdateRate([In] int Index, [In] int Value);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x1012)]
        public virtual extern void OPCItemLoaded([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6c)]
        public virtual extern int AddPointer();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6d)]
        public virtual extern void RemoveAllPointers();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(110)]
        public virtual extern void DeletePointer([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x70)]
        public virtual extern double GetPointersPosition([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x71)]
        public virtual extern int GetPointersSize([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: ComAliasName("stdole.OLE_COLOR")]
        [DispId(0x72)]
        public virtual extern uint GetPointersColor([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x73)]
        public virtual extern int GetPointersMargin([In] int Index);
        /// <summary>
        /// The enum return marshals as its underlying integer. C# does not restrict enum values to
        /// declared members, so an undeclared native value still arrives unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x74)]
        public virtual extern TxiAngularGaugePointerStyle GetPointersStyle([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x75)]
        public virtual extern void SetPointersPosition([In] int Index, [In] double Value);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x76)]
        public virtual extern void SetPointersSize([In] int Index, [In] int Value);
        /// <summary>
        /// Value is a plain int without the OLE_COLOR alias, while GetPointersColor returns uint.
        /// Copying a color from that getter into this setter therefore needs an unchecked cast, for
        /// example 0xFFFFFFFF becomes -1.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x77)]
        public virtual extern void SetPointersColor([In] int Index, [In] int Value);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(120)]
        public virtual extern void SetPointersMargin([In] int Index, [In] int Value);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x79)]
        public virtual extern void SetPointersStyle([In] int Index, [In] TxiAngularGaugePointerStyle Value);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x1068)]
        public virtual extern int GetObjectPointer();
        /// <summary>
        /// MarshalAs Struct on the return converts a native VARIANT into a managed object. The
        /// managed type depends on the VARIANT the native side fills; for example, a SAFEARRAY of
        /// bytes becomes a byte[]. Test the type before casting.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        [DispId(0x1069)]
        public virtual extern object GetBytesJPEG([In] int Compression, [In] bool Progressive);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x106a)]
        public virtual extern void SavePropertiesToFile([In, MarshalAs(UnmanagedType.BStr)] string FileName);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x106b)]
        public virtual extern void LoadPropertiesFromFile([In, MarshalAs(UnmanagedType.BStr)] string FileName);
        /// <summary>
        /// DC is a 32-bit int, so an IntPtr handle must be narrowed with ToInt32 before the call.
        /// ToInt32 throws OverflowException in a 64-bit process if the handle value exceeds the int
        /// range.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x10cc)]
        public virtual extern void iPaintToDC([In] int X, [In] int Y, [In] bool Transparent, [In] int DC);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x1013)]
        public virtual extern void OPCItemUpdateResume([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x1014)]
        public virtual extern void OPCItemUpdateSuspend([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        [DispId(0x1015)]
        public virtual extern object GetOPCItemData([In] int Index);
        /// <summary>
        /// Quality comes back as a 16-bit short with no managed interpretation attached. Its
        /// meaning is defined by the native object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x1016)]
        public virtual extern short GetOPCItemQuality([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x1017)]
        public virtual extern double GetOPCItemTimeStamp([In] int Index);
        /// <summary>
        /// Value is marshaled as a VARIANT whose type follows the managed object. For example, a
        /// boxed int becomes VT_I4, a double VT_R8, a string VT_BSTR, and null becomes an empty
        /// VARIANT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x1018)]
        public virtual extern void SetOPCItemData([In] int Index, [In, MarshalAs(UnmanagedType.Struct)] object Value);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x1019)]
        public virtual extern bool GetOPCItemActive([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x7d)]
        public virtual extern bool GetPointersVisible([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x7e)]
        public virtual extern void SetPointersVisible([In] int Index, [In] bool Value);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(0x101c)]
        public virtual extern string GetOPCItemGroupName([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x101d)]
        public virtual extern void SetOPCItemGroupName([In] int Index, [In, MarshalAs(UnmanagedType.BStr)] string Value);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x101e)]
        public virtual extern void OPCDeleteItem([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x101f)]
        public virtual extern void OPCItemActivateSuspend([In] int Index);
        /// <summary>
        /// GetBytesPNG returns through the same VARIANT path as GetBytesJPEG, and SaveImageToPNG
        /// below takes the same Compression argument alongside a BSTR file name.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        [DispId(0x1020)]
        public virtual extern object GetBytesPNG([In] int Compression);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x1021)]
        public virtual extern void SaveImageToPNG([In, MarshalAs(UnmanagedType.BStr)] string FileName, [In] int Compression);
        /// <summary>
        /// Quality is declared In and Out and passed by ref. The caller's value goes in, and
        /// whatever the native side writes is copied back after the call. For example, after short
        /// q = 0; var v = GetOPCItemDataNow(i, ref q); the variable q holds the native quality and
        /// v holds the data VARIANT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x1022)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetOPCItemDataNow([In] int Index, [In, Out] ref short Quality);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x1023)]
        public virtual extern bool GetOPCItemUpdateSuspended([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x88)]
        public virtual extern bool GetPointersUserCanMove([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x89)]
        public virtual extern void SetPointersUserCanMove([In] int Index, [In] bool Value);
        /// <summary>
        /// This is the per-pointer counterpart of SetPositionNoEvent. It takes the pointer Index
        /// first and the double position second, and this wrapper does nothing about events.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x8a)]
        public virtual extern void SetPointersPositionNoEvent([In] int Index, [In] double Value);
        /// <summary>
        /// Scalar and offset are stored and read per item as doubles through these four calls. This
        /// class applies neither of them to values returned by GetOPCItemData or GetOPCItemDataNow.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x1024)]
        public virtual extern double GetOPCItemScalar([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x1025)]
        public virtual extern double GetOPCItemOffset([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x1026)]
        public virtual extern void SetOPCItemScalar([In] int Index, [In] double Value);
        /// <summary>
        /// Like every setter here, this returns nothing. A rejected Index or Value surfaces only as
        /// an exception converted from the native HRESULT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x1027)]
        public virtual extern void SetOPCItemOffset([In] int Index, [In] double Value);
    }
}
