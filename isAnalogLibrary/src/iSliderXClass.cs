/*
 * Declares a managed type bound to a COM class by the GUID in its attributes, so constructing it
 * with new asks COM to create that class, and the runtime forwards every member call to the
 * resulting COM object. No member has a managed body and the class declares no fields, so all
 * state, checks and behaviour sit in the COM object; the managed side only marshals arguments and
 * results. Each member carries a DispId that identifies it to callers binding through IDispatch,
 * and events arrive through the source interface named in ComSourceInterfaces, whose
 * double-null-terminated string lists the interface names. Methods come first, then one-line
 * property declarations.
 */
namespace isAnalogLibrary
{
    [global::System.Runtime.InteropServices.GuidAttribute("C5412E06-2E2F-11D3-85BF-00105AC8B715")]
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.ComSourceInterfacesAttribute("isAnalogLibrary.IiSliderXEvents\0\0")]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(38)))]
    public partial class iSliderXClass : global::isAnalogLibrary.IiSliderX, global::isAnalogLibrary.iSliderX
    {
        
        // METHODS
        
        [global::System.Runtime.InteropServices.DispIdAttribute(31)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void ResetMinMax();
        
        /// <summary>
        /// DispId -552 is the standard OLE control id for the about box, so containers that look
        /// the member up by that well-known id reach it without using its name. InternalCall with
        /// MethodCodeType.Runtime means the runtime supplies the call path, so there is no managed
        /// code here to step into or alter.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(-552)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void AboutBox();
        
        /// <summary>
        /// There are no arguments and no return value, so nothing is marshaled, and the caller
        /// learns nothing of the outcome except through an exception raised from a failed COM call.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(41)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void ShowPropertyEditor();
        
        /// <summary>
        /// The double goes across by value as a 64-bit float with no conversion. The Position
        /// property at DispId 35 takes the same type. No managed code here compares the value with
        /// PositionMin or PositionMax, so any clamping or rejection happens inside the COM object.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(42)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void SetPositionNoEvent([global::System.Runtime.InteropServices.InAttribute()] double Value);
        
        /// <summary>
        /// DispId 46 takes and returns nothing, so the call is a plain forward to the COM object.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(46)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void RepaintAll();
        
        /// <summary>
        /// The class keeps no fields, so nothing on the managed side counts BeginUpdate calls or
        /// checks that EndUpdate follows. If a caller needs EndUpdate to run after an exception, it
        /// has to arrange that itself, for example with try/finally.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(48)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void BeginUpdate();
        
        /// <summary>
        /// This is the DispId 49 partner of BeginUpdate at 48. Any nesting rule between the two
        /// belongs to the COM object, not to this class.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(49)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void EndUpdate();
        
        /// <summary>
        /// Lock at DispId 55 and Unlock at 56 follow the same pattern as BeginUpdate and EndUpdate:
        /// the managed side tracks no lock state and pairs nothing.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(55)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void Lock();
        
        /// <summary>
        /// A call here is forwarded even if Lock was never called, because no managed check exists.
        /// The result of an unmatched call depends only on the COM object.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(56)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void Unlock();
        
        /// <summary>
        /// The runtime copies FileName into a newly allocated BSTR for the call and frees it
        /// afterwards, and a null string goes over as a null BSTR. Whether the path is taken as
        /// relative, or an existing file is overwritten, is decided by the COM object.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(59)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void SaveImageToBitmap([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string FileName);
        
        /// <summary>
        /// This uses the same BSTR marshaling as SaveImageToBitmap. Only the DispId (60) and the
        /// target format differ on this side.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(60)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void SaveImageToMetaFile([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string FileName);
        
        /// <summary>
        /// Compression crosses as a 32-bit int. Progressive, being a bool on a COM member, marshals
        /// by default as VARIANT_BOOL, so true becomes -1 and false becomes 0. Any valid range for
        /// Compression is enforced only by the COM object.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(61)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void SaveImageToJPEG([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string FileName, [global::System.Runtime.InteropServices.InAttribute()] int Compression, [global::System.Runtime.InteropServices.InAttribute()] bool Progressive);
        
        /// <summary>
        /// The OPC block uses hexadecimal DispIds starting at 0x1001 (4097 decimal), mixed in with
        /// a few non-OPC members. The int returned here is passed back untouched, and nothing in
        /// this class ties it to the Index arguments of the later calls.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(0x1001)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern int OPCAddItem();
        
        /// <summary>
        /// Every Index-taking member below passes Index through unchanged. Whether indices run from
        /// 0 to count-1 or from 1, and what an out-of-range value does, is decided by the COM
        /// object alone.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(0x1002)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern int OPCItemCount();
        
        /// <summary>
        /// There is no argument and no result. After the call, the item count and the meaning of
        /// earlier indices are whatever OPCItemCount reports next, since nothing is cached here.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(0x1003)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void OPCRemoveAllItems();
        
        /// <summary>
        /// Index is an [In] 32-bit int passed by value. OPCItemDeactivate at 0x1005 is the matching
        /// call, and GetOPCItemActive at 0x1019 reads the state back.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(0x1004)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void OPCItemActivate([global::System.Runtime.InteropServices.InAttribute()] int Index);
        
        /// <summary>
        /// Index uses the same by-value [In] int marshaling as OPCItemActivate, with no managed
        /// bounds check.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(0x1005)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void OPCItemDeactivate([global::System.Runtime.InteropServices.InAttribute()] int Index);
        
        /// <summary>
        /// The runtime turns the returned BSTR into a managed string and frees the BSTR, and a null
        /// BSTR comes back as null, so callers should allow for null. Each getter from 0x1006 to
        /// 0x100b has its setter six ids later: for example, 0x1006 + 6 = 0x100c, which is
        /// SetOPCItemComputerName.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(0x1006)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string GetOPCItemComputerName([global::System.Runtime.InteropServices.InAttribute()] int Index);
        
        /// <summary>
        /// Marshaling is the same as GetOPCItemComputerName; the paired setter is at 0x1007 + 6 =
        /// 0x100d.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(0x1007)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string GetOPCItemServerName([global::System.Runtime.InteropServices.InAttribute()] int Index);
        
        /// <summary>
        /// Marshaling is the same BSTR return; the paired setter is SetOPCItemItemName at 0x100e.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(0x1008)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string GetOPCItemItemName([global::System.Runtime.InteropServices.InAttribute()] int Index);
        
        /// <summary>
        /// Marshaling is the same BSTR return; the paired setter is SetOPCItemPropertyName at
        /// 0x100f.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(0x1009)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string GetOPCItemPropertyName([global::System.Runtime.InteropServices.InAttribute()] int Index);
        
        /// <summary>
        /// The result comes back as a VARIANT_BOOL, so any nonzero value becomes true. The paired
        /// setter is at 0x1010.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(0x100a)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern bool GetOPCItemAutoConnect([global::System.Runtime.InteropServices.InAttribute()] int Index);
        
        /// <summary>
        /// This returns a raw 32-bit int with no unit conversion on the managed side. The paired
        /// setter is at 0x1011.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(0x100b)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern int GetOPCItemUpdateRate([global::System.Runtime.InteropServices.InAttribute()] int Index);
        
        /// <summary>
        /// Value is copied into a BSTR for the call and freed afterwards. Reading it back goes
        /// through GetOPCItemComputerName, which asks the COM object again rather than a cache.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(0x100c)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void SetOPCItemComputerName([global::System.Runtime.InteropServices.InAttribute()] int Index, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string Value);
        
        /// <summary>
        /// This uses the same BSTR marshaling as SetOPCItemComputerName and pairs with the getter
        /// at 0x1007.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(0x100d)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void SetOPCItemServerName([global::System.Runtime.InteropServices.InAttribute()] int Index, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string Value);
        
        /// <summary>
        /// This uses the same BSTR marshaling and pairs with GetOPCItemItemName at 0x1008.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(0x100e)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void SetOPCItemItemName([global::System.Runtime.InteropServices.InAttribute()] int Index, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string Value);
        
        /// <summary>
        /// This uses the same BSTR marshaling and pairs with GetOPCItemPropertyName at 0x1009.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(0x100f)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void SetOPCItemPropertyName([global::System.Runtime.InteropServices.InAttribute()] int Index, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string Value);
        
        /// <summary>
        /// Value marshals as VARIANT_BOOL, so true is sent as -1 and false as 0.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(0x1010)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void SetOPCItemAutoConnect([global::System.Runtime.InteropServices.InAttribute()] int Index, [global::System.Runtime.InteropServices.InAttribute()] bool Value);
        
        /// <summary>
        /// Value is a raw 32-bit int. No range or unit is enforced here.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(0x1011)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void SetOPCItemUpdateRate([global::System.Runtime.InteropServices.InAttribute()] int Index, [global::System.Runtime.InteropServices.InAttribute()] int Value);
        
        /// <summary>
        /// Only Index crosses, and nothing is returned.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(0x1012)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void OPCItemLoaded([global::System.Runtime.InteropServices.InAttribute()] int Index);
        
        /// <summary>
        /// The value comes back as a plain 32-bit int. Nothing here converts it to an object
        /// reference.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(0x1068)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern int GetObjectPointer();
        
        /// <summary>
        /// MarshalAs Struct on an object return means a VARIANT, which the runtime converts to a
        /// boxed managed value. For instance, a VARIANT holding a SAFEARRAY of unsigned bytes would
        /// become a byte[], so callers should test the runtime type before casting.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(0x1069)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern object GetBytesJPEG([global::System.Runtime.InteropServices.InAttribute()] int Compression, [global::System.Runtime.InteropServices.InAttribute()] bool Progressive);
        
        /// <summary>
        /// This sits at 0x106a beside LoadPropertiesFromFile at 0x106b. The OptionSaveAllProperties
        /// property uses decimal 4205, which is 0x106d in the same range. FileName marshals as a
        /// BSTR copy.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(0x106a)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void SavePropertiesToFile([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string FileName);
        
        /// <summary>
        /// FileName marshals as a BSTR copy. Any property values changed by the load are read from
        /// the COM object on the next access, since this class stores none.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(0x106b)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void LoadPropertiesFromFile([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string FileName);
        
        /// <summary>
        /// DispId 0x10cc is 4300 decimal. DC crosses as a plain 32-bit int, so a caller holding the
        /// handle as IntPtr must convert it, and IntPtr.ToInt32 throws OverflowException when the
        /// value does not fit in 32 bits.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(0x10cc)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void iPaintToDC([global::System.Runtime.InteropServices.InAttribute()] int X, [global::System.Runtime.InteropServices.InAttribute()] int Y, [global::System.Runtime.InteropServices.InAttribute()] bool Transparent, [global::System.Runtime.InteropServices.InAttribute()] int DC);
        
        /// <summary>
        /// OPCItemUpdateResume (0x1013) and OPCItemUpdateSuspend (0x1014) only forward Index.
        /// GetOPCItemUpdateSuspended at 0x1023 reads the resulting state back from the COM object.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(0x1013)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void OPCItemUpdateResume([global::System.Runtime.InteropServices.InAttribute()] int Index);
        
        /// <summary>
        /// This is the partner of OPCItemUpdateResume. The managed side records nothing about which
        /// items are suspended.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(0x1014)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void OPCItemUpdateSuspend([global::System.Runtime.InteropServices.InAttribute()] int Index);
        
        /// <summary>
        /// The VARIANT result is converted by the runtime: VT_EMPTY becomes null and VT_NULL
        /// becomes DBNull.Value. A caller must therefore handle both as well as the boxed value
        /// types.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(0x1015)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern object GetOPCItemData([global::System.Runtime.InteropServices.InAttribute()] int Index);
        
        /// <summary>
        /// Quality comes back as a 16-bit short.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(0x1016)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern short GetOPCItemQuality([global::System.Runtime.InteropServices.InAttribute()] int Index);
        
        /// <summary>
        /// The value is returned as a raw double with no DateTime conversion on the managed side.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(0x1017)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern double GetOPCItemTimeStamp([global::System.Runtime.InteropServices.InAttribute()] int Index);
        
        /// <summary>
        /// The runtime picks the VARIANT type from the managed type of Value: an int becomes VT_I4,
        /// a double VT_R8, a string VT_BSTR, and null VT_EMPTY. So the boxed type the caller passes
        /// decides what the COM object receives.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(0x1018)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void SetOPCItemData([global::System.Runtime.InteropServices.InAttribute()] int Index, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object Value);
        
        /// <summary>
        /// This reads back, as VARIANT_BOOL converted to bool, the state changed by OPCItemActivate
        /// and OPCItemDeactivate.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(0x1019)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern bool GetOPCItemActive([global::System.Runtime.InteropServices.InAttribute()] int Index);
        
        /// <summary>
        /// GroupName's getter and setter sit at adjacent ids (0x101c and 0x101d), unlike the
        /// six-apart pairs earlier. The returned BSTR may come back as null.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(0x101c)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string GetOPCItemGroupName([global::System.Runtime.InteropServices.InAttribute()] int Index);
        
        /// <summary>
        /// Value is copied into a BSTR for the call and freed afterwards.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(0x101d)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void SetOPCItemGroupName([global::System.Runtime.InteropServices.InAttribute()] int Index, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string Value);
        
        /// <summary>
        /// Only Index is forwarded. Whether later items shift down after a delete is up to the COM
        /// object, so callers should re-read OPCItemCount instead of relying on old indices.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(0x101e)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void OPCDeleteItem([global::System.Runtime.InteropServices.InAttribute()] int Index);
        
        /// <summary>
        /// Index is forwarded by value with nothing returned.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(0x101f)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void OPCItemActivateSuspend([global::System.Runtime.InteropServices.InAttribute()] int Index);
        
        /// <summary>
        /// Like GetBytesJPEG, this returns a VARIANT converted to a boxed object, but it takes only
        /// a Compression int.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(0x1020)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern object GetBytesPNG([global::System.Runtime.InteropServices.InAttribute()] int Compression);
        
        /// <summary>
        /// FileName is marshaled as a BSTR copy and Compression as a 32-bit int, the same as the
        /// JPEG file variant minus the progressive flag.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(0x1021)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void SaveImageToPNG([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string FileName, [global::System.Runtime.InteropServices.InAttribute()] int Compression);
        
        /// <summary>
        /// Quality is a ref short marked both In and Out. The caller's current value is sent in and
        /// the value the COM object writes is copied back, so the C# variable must be assigned
        /// before the call and is overwritten. The data itself returns as a VARIANT.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(0x1022)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern object GetOPCItemDataNow([global::System.Runtime.InteropServices.InAttribute()] int Index, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] ref short Quality);
        
        /// <summary>
        /// This reads, as a bool, the state set by OPCItemUpdateSuspend and OPCItemUpdateResume.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(0x1023)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern bool GetOPCItemUpdateSuspended([global::System.Runtime.InteropServices.InAttribute()] int Index);
        
        /// <summary>
        /// The getters at 0x1024 and 0x1025 have setters two ids later (0x1026 and 0x1027). No
        /// arithmetic with these values happens on the managed side.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(0x1024)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern double GetOPCItemScalar([global::System.Runtime.InteropServices.InAttribute()] int Index);
        
        /// <summary>
        /// This returns a raw double read from the COM object each time it is called.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(0x1025)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern double GetOPCItemOffset([global::System.Runtime.InteropServices.InAttribute()] int Index);
        
        /// <summary>
        /// Value is passed by value as a 64-bit float, with no range check here.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(0x1026)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void SetOPCItemScalar([global::System.Runtime.InteropServices.InAttribute()] int Index, [global::System.Runtime.InteropServices.InAttribute()] double Value);
        
        /// <summary>
        /// This pairs with GetOPCItemOffset at 0x1025.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(0x1027)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void SetOPCItemOffset([global::System.Runtime.InteropServices.InAttribute()] int Index, [global::System.Runtime.InteropServices.InAttribute()] double Value);
        /// <summary>
        /// Each property's get and set become COM property-get and property-put calls under the
        /// same DispId. With no backing field, every read asks the COM object again and nothing is
        /// cached between calls.
        /// </summary>
        [System.Runtime.InteropServices.DispId(39)] public virtual extern bool Visible { get; set; }
        /// <summary>
        /// DispId -514 is the standard OLE control id for the enabled state, so containers can find
        /// it by that well-known id.
        /// </summary>
        [System.Runtime.InteropServices.DispId(-514)] public virtual extern bool Enabled { get; set; }
        /// <summary>
        /// OLE_COLOR values are laid out as 0x00BBGGRR, so 0x000000FF is pure red and 0x00FF0000 is
        /// pure blue. ColorTranslator.ToOle and FromOle work with int, so a cast to or from uint is
        /// needed.
        /// </summary>
        [System.Runtime.InteropServices.DispId(69)] [System.Runtime.InteropServices.ComAliasName("stdole.OLE_COLOR")] public virtual extern uint TickLabelFontColor { get; set; }
        /// <summary>
        /// The picture crosses as a COM interface pointer, and assigning null sends a null pointer.
        /// </summary>
        [System.Runtime.InteropServices.DispId(40)] public virtual extern stdole.IPictureDisp BackGroundPicture { get; set; }
        [System.Runtime.InteropServices.DispId(43)] public virtual extern bool MinMaxFixed { get; set; }
        [System.Runtime.InteropServices.DispId(44)] public virtual extern bool ReverseScale { get; set; }
        [System.Runtime.InteropServices.DispId(45)] public virtual extern bool Transparent { get; set; }
        [System.Runtime.InteropServices.DispId(2)] [System.Runtime.InteropServices.ComAliasName("stdole.OLE_COLOR")] public virtual extern uint PointerIndicatorInactiveColor { get; set; }
        /// <summary>
        /// Enum-typed properties marshal as their underlying integer value, so an undefined enum
        /// value is passed through unchecked.
        /// </summary>
        [System.Runtime.InteropServices.DispId(47)] public virtual extern isAnalogLibrary.TxiPrecisionStyle PrecisionStyle { get; set; }
        [System.Runtime.InteropServices.DispId(50)] public virtual extern int AutoScaleDesiredTicks { get; set; }
        [System.Runtime.InteropServices.DispId(51)] public virtual extern int AutoScaleMaxTicks { get; set; }
        [System.Runtime.InteropServices.DispId(52)] public virtual extern bool AutoScaleEnabled { get; set; }
        [System.Runtime.InteropServices.DispId(53)] public virtual extern isAnalogLibrary.TxiAutoScaleStyle AutoScaleStyle { get; set; }
        [System.Runtime.InteropServices.DispId(54)] public virtual extern isAnalogLibrary.TxiSliderMouseControlStyle MouseControlStyle { get; set; }
        [System.Runtime.InteropServices.DispId(57)] public virtual extern int UpdateFrameRate { get; set; }
        /// <summary>
        /// ComponentHandle has only a getter, so assigning it does not compile. The value is a
        /// plain 32-bit int.
        /// </summary>
        [System.Runtime.InteropServices.DispId(58)] public virtual extern int ComponentHandle { get; }
        /// <summary>
        /// Decimal 4205 is 0x106d, which places it in the same id range as SavePropertiesToFile and
        /// LoadPropertiesFromFile.
        /// </summary>
        [System.Runtime.InteropServices.DispId(4205)] public virtual extern bool OptionSaveAllProperties { get; set; }
        [System.Runtime.InteropServices.DispId(62)] public virtual extern double MouseWheelStepSize { get; set; }
        /// <summary>
        /// Decimal 4206 is 0x106e, the id next to OptionSaveAllProperties.
        /// </summary>
        [System.Runtime.InteropServices.DispId(4206)] public virtual extern bool AutoFrameRate { get; set; }
        [System.Runtime.InteropServices.DispId(3)] [System.Runtime.InteropServices.ComAliasName("stdole.OLE_COLOR")] public virtual extern uint PointerIndicatorActiveColor { get; set; }
        /// <summary>
        /// Width, Height, OffsetX and OffsetY are plain 32-bit ints. No size or sign check is done
        /// on the managed side.
        /// </summary>
        [System.Runtime.InteropServices.DispId(63)] public virtual extern int Width { get; set; }
        [System.Runtime.InteropServices.DispId(64)] public virtual extern int Height { get; set; }
        [System.Runtime.InteropServices.DispId(65)] public virtual extern bool AutoCenter { get; set; }
        [System.Runtime.InteropServices.DispId(66)] public virtual extern int OffsetX { get; set; }
        [System.Runtime.InteropServices.DispId(67)] public virtual extern int OffsetY { get; set; }
        [System.Runtime.InteropServices.DispId(68)] public virtual extern stdole.IPictureDisp PointerBitmap { get; set; }
        /// <summary>
        /// PixelsMin and PixelsMax are read-only ints, and each read queries the COM object.
        /// </summary>
        [System.Runtime.InteropServices.DispId(70)] public virtual extern int PixelsMin { get; }
        [System.Runtime.InteropServices.DispId(71)] public virtual extern int PixelsMax { get; }
        [System.Runtime.InteropServices.DispId(72)] public virtual extern bool ShowDisabledState { get; set; }
        [System.Runtime.InteropServices.DispId(73)] public virtual extern bool PointerFillEnabled { get; set; }
        [System.Runtime.InteropServices.DispId(74)] [System.Runtime.InteropServices.ComAliasName("stdole.OLE_COLOR")] public virtual extern uint PointerFillColor { get; set; }
        [System.Runtime.InteropServices.DispId(4)] public virtual extern double KeyArrowStepSize { get; set; }
        [System.Runtime.InteropServices.DispId(5)] public virtual extern double KeyPageStepSize { get; set; }
        [System.Runtime.InteropServices.DispId(6)] public virtual extern isAnalogLibrary.TxiOrientation Orientation { get; set; }
        [System.Runtime.InteropServices.DispId(7)] public virtual extern isAnalogLibrary.TxiOrientationSide OrientationTickMarks { get; set; }
        [System.Runtime.InteropServices.DispId(8)] public virtual extern int PointerHeight { get; set; }
        [System.Runtime.InteropServices.DispId(9)] public virtual extern isAnalogLibrary.TxiSliderPointerStyle PointerStyle { get; set; }
        [System.Runtime.InteropServices.DispId(10)] public virtual extern int PointerWidth { get; set; }
        [System.Runtime.InteropServices.DispId(11)] public virtual extern bool ShowFocusRect { get; set; }
        [System.Runtime.InteropServices.DispId(12)] [System.Runtime.InteropServices.ComAliasName("stdole.OLE_COLOR")] public virtual extern uint TrackColor { get; set; }
        [System.Runtime.InteropServices.DispId(13)] public virtual extern isAnalogLibrary.TxiSliderTrackStyle TrackStyle { get; set; }
        [System.Runtime.InteropServices.DispId(14)] public virtual extern isAnalogLibrary.TxiBevelStyle TickMajorStyle { get; set; }
        [System.Runtime.InteropServices.DispId(15)] public virtual extern isAnalogLibrary.TxiBevelStyle TickMinorStyle { get; set; }
        [System.Runtime.InteropServices.DispId(16)] [System.Runtime.InteropServices.ComAliasName("stdole.OLE_COLOR")] public virtual extern uint BackGroundColor { get; set; }
        [System.Runtime.InteropServices.DispId(17)] public virtual extern bool ShowTicksMajor { get; set; }
        [System.Runtime.InteropServices.DispId(18)] public virtual extern bool ShowTicksMinor { get; set; }
        [System.Runtime.InteropServices.DispId(19)] public virtual extern bool ShowTickLabels { get; set; }
        [System.Runtime.InteropServices.DispId(20)] public virtual extern int TickMajorCount { get; set; }
        [System.Runtime.InteropServices.DispId(21)] [System.Runtime.InteropServices.ComAliasName("stdole.OLE_COLOR")] public virtual extern uint TickMajorColor { get; set; }
        [System.Runtime.InteropServices.DispId(22)] public virtual extern int TickMajorLength { get; set; }
        [System.Runtime.InteropServices.DispId(23)] public virtual extern isAnalogLibrary.TxiTickMinorAlignment TickMinorAlignment { get; set; }
        [System.Runtime.InteropServices.DispId(24)] public virtual extern int TickMinorCount { get; set; }
        [System.Runtime.InteropServices.DispId(25)] [System.Runtime.InteropServices.ComAliasName("stdole.OLE_COLOR")] public virtual extern uint TickMinorColor { get; set; }
        [System.Runtime.InteropServices.DispId(26)] public virtual extern int TickMinorLength { get; set; }
        [System.Runtime.InteropServices.DispId(27)] public virtual extern int TickMargin { get; set; }
        [System.Runtime.InteropServices.DispId(28)] public virtual extern int TickLabelMargin { get; set; }
        /// <summary>
        /// The font crosses as an IFontDisp COM interface pointer, not a System.Drawing.Font, so a
        /// managed Font needs converting before it is assigned.
        /// </summary>
        [System.Runtime.InteropServices.DispId(29)] public virtual extern stdole.IFontDisp TickLabelFont { get; set; }
        [System.Runtime.InteropServices.DispId(30)] public virtual extern int TickLabelPrecision { get; set; }
        /// <summary>
        /// CurrentMax (32) and CurrentMin (33) follow ResetMinMax (31) in DispId order. Any values
        /// they hold are read fresh from the COM object.
        /// </summary>
        [System.Runtime.InteropServices.DispId(32)] public virtual extern double CurrentMax { get; set; }
        [System.Runtime.InteropServices.DispId(33)] public virtual extern double CurrentMin { get; set; }
        [System.Runtime.InteropServices.DispId(34)] public virtual extern double PositionPercent { get; set; }
        [System.Runtime.InteropServices.DispId(1)] public virtual extern int EndsMargin { get; set; }
        /// <summary>
        /// Position (35), PositionMax (36) and PositionMin (37) are separate properties. No managed
        /// code checks that Position lies between the other two, or that the minimum is below the
        /// maximum.
        /// </summary>
        [System.Runtime.InteropServices.DispId(35)] public virtual extern double Position { get; set; }
        [System.Runtime.InteropServices.DispId(36)] public virtual extern double PositionMax { get; set; }
        [System.Runtime.InteropServices.DispId(37)] public virtual extern double PositionMin { get; set; }
        /// <summary>
        /// BorderStyle uses the same TxiBevelStyle enum as TickMajorStyle and TickMinorStyle, so
        /// one set of values serves all three.
        /// </summary>
        [System.Runtime.InteropServices.DispId(38)] public virtual extern isAnalogLibrary.TxiBevelStyle BorderStyle { get; set; }
    }
}
