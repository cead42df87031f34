/*
 * Wraps a COM gradient control for .NET. Every method and property is declared extern with no
 * managed body, so the runtime's COM interop forwards each call to the native object and nothing
 * is stored on the managed side. Callers set drawing properties such as the start and stop colors,
 * fill direction and border style. They can then repaint, save or export the image, manage a list
 * of items addressed by an integer index, and save or load settings through files. Events arrive
 * through the source interface named in the class attributes, not through members here.
 */
namespace isAnalogLibrary
{
    /// <summary>
    /// ComImport with the Guid below makes new on this class create the registered COM class with
    /// that identifier, so construction fails at run time if no such class is registered.
    /// ClassInterfaceType.None exposes no class interface; members are reached through IiGradientX
    /// and iGradientX. The type library flags mark the class as creatable, licensed and a control.
    /// ComSourceInterfaces gives the event interface as a string whose names are separated and
    /// ended by null characters.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.Guid("6F367B64-2E71-11D3-85BF-00105AC8B715")]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate | System.Runtime.InteropServices.TypeLibTypeFlags.FLicensed | System.Runtime.InteropServices.TypeLibTypeFlags.FControl)]
    [System.Runtime.InteropServices.ComSourceInterfaces("isAnalogLibrary.IiGradientXEvents\0\0")]
    public class iGradientXClass : IiGradientX, iGradientX
    {
        /// <summary>
        /// DispId -552 is the stock OLE id for an about box, which containers may invoke by that id
        /// alone, so it must not be renumbered.
        /// </summary>
        [System.Runtime.InteropServices.DispId(-552)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void AboutBox();
        /// <summary>
        /// Late-bound callers find members by these dispatch ids rather than by name or position,
        /// so each id must match the one the COM object publishes.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ShowPropertyEditor();
        /// <summary>
        /// Takes no arguments and returns nothing, so a native failure can only come back as a
        /// COMException raised from a failing HRESULT.
        /// </summary>
        [System.Runtime.InteropServices.DispId(7)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void RepaintAll();
        /// <summary>
        /// BeginUpdate and EndUpdate are independent calls with ids 8 and 9, and nothing here pairs
        /// them; a caller that needs them balanced must do that itself, for example with try and
        /// finally.
        /// </summary>
        [System.Runtime.InteropServices.DispId(8)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void BeginUpdate();
        [System.Runtime.InteropServices.DispId(9)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void EndUpdate();
        /// <summary>
        /// Lock and Unlock are likewise separate calls, with no managed count of how many locks are
        /// outstanding.
        /// </summary>
        [System.Runtime.InteropServices.DispId(10)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Lock();
        [System.Runtime.InteropServices.DispId(11)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Unlock();
        /// <summary>
        /// FileName is marshaled in-only as a BSTR, so nothing the native side does to it flows
        /// back, and a null string crosses as a null BSTR.
        /// </summary>
        [System.Runtime.InteropServices.DispId(14)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SaveImageToBitmap([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.In()] string FileName);
        /// <summary>
        /// Uses the same file-name marshaling as the bitmap export; on this side only the dispatch
        /// id differs.
        /// </summary>
        [System.Runtime.InteropServices.DispId(15)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SaveImageToMetaFile([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.In()] string FileName);
        /// <summary>
        /// Compression and Progressive pass by value with no managed range check. Progressive, a
        /// bool on a COM method, crosses as a VARIANT_BOOL, with true becoming -1 and false 0.
        /// </summary>
        [System.Runtime.InteropServices.DispId(16)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SaveImageToJPEG([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.In()] string FileName, [System.Runtime.InteropServices.In()] int Compression, [System.Runtime.InteropServices.In()] bool Progressive);
        /// <summary>
        /// Ids 4097 to 4135 form the item group. All of them except the add, count and remove-all
        /// calls take an int Index, which is passed straight through with no bounds check here.
        /// </summary>
        [System.Runtime.InteropServices.DispId(4097)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int OPCAddItem();
        /// <summary>
        /// The count is fetched from the native object on every call and nothing here caches it, so
        /// it can differ between calls.
        /// </summary>
        [System.Runtime.InteropServices.DispId(4098)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int OPCItemCount();
        [System.Runtime.InteropServices.DispId(4099)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void OPCRemoveAllItems();
        [System.Runtime.InteropServices.DispId(4100)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void OPCItemActivate([System.Runtime.InteropServices.In()] int Index);
        [System.Runtime.InteropServices.DispId(4101)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void OPCItemDeactivate([System.Runtime.InteropServices.In()] int Index);
        /// <summary>
        /// Each item string getter returns a BSTR that the marshaler turns into a managed string,
        /// and a null BSTR comes back as null.
        /// </summary>
        [System.Runtime.InteropServices.DispId(4102)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string GetOPCItemComputerName([System.Runtime.InteropServices.In()] int Index);
        [System.Runtime.InteropServices.DispId(4103)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string GetOPCItemServerName([System.Runtime.InteropServices.In()] int Index);
        [System.Runtime.InteropServices.DispId(4104)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string GetOPCItemItemName([System.Runtime.InteropServices.In()] int Index);
        [System.Runtime.InteropServices.DispId(4105)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string GetOPCItemPropertyName([System.Runtime.InteropServices.In()] int Index);
        [System.Runtime.InteropServices.DispId(4106)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool GetOPCItemAutoConnect([System.Runtime.InteropServices.In()] int Index);
        [System.Runtime.InteropServices.DispId(4107)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int GetOPCItemUpdateRate([System.Runtime.InteropServices.In()] int Index);
        /// <summary>
        /// The setters take the item Index first and the new Value second, the same order for every
        /// Set method in this group.
        /// </summary>
        [System.Runtime.InteropServices.DispId(4108)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetOPCItemComputerName([System.Runtime.InteropServices.In()] int Index, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.In()] string Value);
        [System.Runtime.InteropServices.DispId(4109)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetOPCItemServerName([System.Runtime.InteropServices.In()] int Index, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.In()] string Value);
        [System.Runtime.InteropServices.DispId(4110)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetOPCItemItemName([System.Runtime.InteropServices.In()] int Index, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.In()] string Value);
        [System.Runtime.InteropServices.DispId(4111)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetOPCItemPropertyName([System.Runtime.InteropServices.In()] int Index, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.In()] string Value);
        [System.Runtime.InteropServices.DispId(4112)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetOPCItemAutoConnect([System.Runtime.InteropServices.In()] int Index, [System.Runtime.InteropServices.In()] bool Value);
        [System.Runtime.InteropServices.DispId(4113)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetOPCItemUpdateRate([System.Runtime.InteropServices.In()] int Index, [System.Runtime.InteropServices.In()] int Value);
        [System.Runtime.InteropServices.DispId(4114)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void OPCItemLoaded([System.Runtime.InteropServices.In()] int Index);
        /// <summary>
        /// The result is a plain int returned unchanged; nothing here turns it into an object
        /// reference.
        /// </summary>
        [System.Runtime.InteropServices.DispId(4200)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int GetObjectPointer();
        /// <summary>
        /// UnmanagedType.Struct on an object return means the native side returns a VARIANT, which
        /// the marshaler converts to the managed type matching its variant type, so callers should
        /// check the runtime type before casting.
        /// </summary>
        [System.Runtime.InteropServices.DispId(4201)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern object GetBytesJPEG([System.Runtime.InteropServices.In()] int Compression, [System.Runtime.InteropServices.In()] bool Progressive);
        [System.Runtime.InteropServices.DispId(4202)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SavePropertiesToFile([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.In()] string FileName);
        [System.Runtime.InteropServices.DispId(4203)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void LoadPropertiesFromFile([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.In()] string FileName);
        /// <summary>
        /// DC is a device context passed as an int, X and Y pass unchanged, and Transparent crosses
        /// as a VARIANT_BOOL.
        /// </summary>
        [System.Runtime.InteropServices.DispId(4300)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void iPaintToDC([System.Runtime.InteropServices.In()] int X, [System.Runtime.InteropServices.In()] int Y, [System.Runtime.InteropServices.In()] bool Transparent, [System.Runtime.InteropServices.In()] int DC);
        /// <summary>
        /// Dispatch ids jump back here from 4300 to 4115; members are identified by their ids, not
        /// by the order of declarations in this class.
        /// </summary>
        [System.Runtime.InteropServices.DispId(4115)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void OPCItemUpdateResume([System.Runtime.InteropServices.In()] int Index);
        [System.Runtime.InteropServices.DispId(4116)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void OPCItemUpdateSuspend([System.Runtime.InteropServices.In()] int Index);
        [System.Runtime.InteropServices.DispId(4117)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern object GetOPCItemData([System.Runtime.InteropServices.In()] int Index);
        /// <summary>
        /// Quality comes back as a short; GetOPCItemDataNow returns the same kind of value through
        /// its ref parameter in one call with the data.
        /// </summary>
        [System.Runtime.InteropServices.DispId(4118)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern short GetOPCItemQuality([System.Runtime.InteropServices.In()] int Index);
        [System.Runtime.InteropServices.DispId(4119)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern double GetOPCItemTimeStamp([System.Runtime.InteropServices.In()] int Index);
        /// <summary>
        /// Value is converted from the managed object into a VARIANT, so a boxed int arrives as
        /// VT_I4, a double as VT_R8 and a string as VT_BSTR.
        /// </summary>
        [System.Runtime.InteropServices.DispId(4120)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetOPCItemData([System.Runtime.InteropServices.In()] int Index, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] [System.Runtime.InteropServices.In()] object Value);
        [System.Runtime.InteropServices.DispId(4121)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool GetOPCItemActive([System.Runtime.InteropServices.In()] int Index);
        [System.Runtime.InteropServices.DispId(4124)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string GetOPCItemGroupName([System.Runtime.InteropServices.In()] int Index);
        [System.Runtime.InteropServices.DispId(4125)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetOPCItemGroupName([System.Runtime.InteropServices.In()] int Index, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.In()] string Value);
        [System.Runtime.InteropServices.DispId(4126)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void OPCDeleteItem([System.Runtime.InteropServices.In()] int Index);
        [System.Runtime.InteropServices.DispId(4127)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void OPCItemActivateSuspend([System.Runtime.InteropServices.In()] int Index);
        /// <summary>
        /// Returns the same kind of VARIANT as GetBytesJPEG, but takes only a compression value and
        /// no progressive flag.
        /// </summary>
        [System.Runtime.InteropServices.DispId(4128)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern object GetBytesPNG([System.Runtime.InteropServices.In()] int Compression);
        [System.Runtime.InteropServices.DispId(4129)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SaveImageToPNG([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.In()] string FileName, [System.Runtime.InteropServices.In()] int Compression);
        /// <summary>
        /// Quality is both in and out: the caller's current value is sent, and whatever the native
        /// side writes replaces it when the call returns, alongside the VARIANT result.
        /// </summary>
        [System.Runtime.InteropServices.DispId(4130)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern object GetOPCItemDataNow([System.Runtime.InteropServices.In()] int Index, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] ref short Quality);
        [System.Runtime.InteropServices.DispId(4131)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool GetOPCItemUpdateSuspended([System.Runtime.InteropServices.In()] int Index);
        /// <summary>
        /// Scalar and offset are plain doubles, read and written per item through their own ids
        /// 4132 to 4135.
        /// </summary>
        [System.Runtime.InteropServices.DispId(4132)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern double GetOPCItemScalar([System.Runtime.InteropServices.In()] int Index);
        [System.Runtime.InteropServices.DispId(4133)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern double GetOPCItemOffset([System.Runtime.InteropServices.In()] int Index);
        [System.Runtime.InteropServices.DispId(4134)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetOPCItemScalar([System.Runtime.InteropServices.In()] int Index, [System.Runtime.InteropServices.In()] double Value);
        [System.Runtime.InteropServices.DispId(4135)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetOPCItemOffset([System.Runtime.InteropServices.In()] int Index, [System.Runtime.InteropServices.In()] double Value);
        /// <summary>
        /// OLE_COLOR holds red in the low byte, then green, then blue, so 0x000000FF is pure red
        /// and 0x00FF0000 is pure blue; System.Drawing.ColorTranslator.ToOle gives this form from a
        /// Color.
        /// </summary>
        [System.Runtime.InteropServices.DispId(3)] [System.Runtime.InteropServices.ComAliasName("stdole.OLE_COLOR")] public virtual extern uint ColorStart { get; set; }
        [System.Runtime.InteropServices.DispId(4)] [System.Runtime.InteropServices.ComAliasName("stdole.OLE_COLOR")] public virtual extern uint ColorStop { get; set; }
        [System.Runtime.InteropServices.DispId(5)] public virtual extern TxiBevelStyle BorderStyle { get; set; }
        [System.Runtime.InteropServices.DispId(6)] public virtual extern bool Visible { get; set; }
        /// <summary>
        /// DispId -514 is the stock OLE id for the Enabled property, which containers may read by
        /// that id.
        /// </summary>
        [System.Runtime.InteropServices.DispId(-514)] public virtual extern bool Enabled { get; set; }
        [System.Runtime.InteropServices.DispId(12)] public virtual extern int UpdateFrameRate { get; set; }
        /// <summary>
        /// Only a getter is declared, so assigning ComponentHandle does not compile.
        /// </summary>
        [System.Runtime.InteropServices.DispId(13)] public virtual extern int ComponentHandle { get; }
        [System.Runtime.InteropServices.DispId(17)] public virtual extern bool CachedDrawing { get; set; }
        [System.Runtime.InteropServices.DispId(4205)] public virtual extern bool OptionSaveAllProperties { get; set; }
        [System.Runtime.InteropServices.DispId(4206)] public virtual extern bool AutoFrameRate { get; set; }
        /// <summary>
        /// Width and Height are ints fetched from or sent to the native control on each access,
        /// with nothing held here.
        /// </summary>
        [System.Runtime.InteropServices.DispId(18)] public virtual extern int Width { get; set; }
        [System.Runtime.InteropServices.DispId(19)] public virtual extern int Height { get; set; }
        /// <summary>
        /// Direction takes a TxiFillDirection value, which crosses as its underlying integer value.
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)] public virtual extern TxiFillDirection Direction { get; set; }
    }
}
