/*
 * Declares the managed view of a COM control's interface, so .NET code can call the control
 * through a runtime-callable wrapper. Every method is a stub with no managed body: the runtime
 * forwards each call to the COM object and converts the arguments and results. The members fall
 * into groups: editing and clipboard commands, a font property, and image export to files or to
 * returned data. Others save and load properties, or work on OPC items, each addressed by an
 * integer index and read or written one field at a time through Get and Set pairs. No state is
 * kept on the managed side; all of it belongs to the COM object.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using stdole;

namespace isDigitalLibrary
{
    /// <summary>
    /// ComImport with this GUID binds the type to the COM interface of that identity, and
    /// TypeLibType 4160 combines the dual and dispatchable flags. The interface is not marked
    /// IDispatch-only, so calls go through vtable slots in declaration order. Reordering, inserting
    /// or removing members would therefore send calls to the wrong native method.
    /// </summary>
    [ComImport]
    [TypeLibType(4160)]
    [Guid("922984CC-E69B-4680-820D-D8A2ED15F91D")]
    public interface IiIntegerOutputX
    {
        /// <summary>
        /// InternalCall marks a body-less stub that the runtime dispatches to the COM object; Index
        /// selects one OPC item, as every Index parameter below does.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        void OPCItemActivateSend([In] int Index);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(12)]
        void SelectAll();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(13)]
        void ClearSelection();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(14)]
        void Apply();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(15)]
        void Undo();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(16)]
        void ClearUndo();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(17)]
        void CopyToClipBoard();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(18)]
        void CutToClipBoard();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(19)]
        void PasteFromClipBoard();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(20)]
        void Clear();

        /// <summary>
        /// get_Font, let_Font and set_Font share one DispId, so late-bound callers see a single
        /// Font property that can be read, assigned by value and assigned by reference. The font
        /// crosses as an IFontDisp interface pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(-512)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [return: ComAliasName("stdole.IFontDisp")]
        IFontDisp get_Font();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(-512)]
        void let_Font([In] [MarshalAs(UnmanagedType.Interface)] [ComAliasName("stdole.IFontDisp")] IFontDisp Value);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(-512)]
        void set_Font([In] [MarshalAs(UnmanagedType.Interface)] [ComAliasName("stdole.IFontDisp")] ref IFontDisp Value);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(31)]
        void Lock();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(32)]
        void Unlock();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(33)]
        void RepaintAll();

        /// <summary>
        /// FileName crosses as a BSTR, which the interop layer allocates for the call and frees
        /// afterwards; the same holds for every string argument in this interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(34)]
        void SaveImageToMetaFile([In] [MarshalAs(UnmanagedType.BStr)] string FileName);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(41)]
        int OPCAddItem();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(42)]
        int OPCItemCount();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(43)]
        void OPCRemoveAllItems();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(44)]
        void OPCItemActivate([In] int Index);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(45)]
        void OPCItemDeactivate([In] int Index);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(46)]
        void OPCItemUpdateResume([In] int Index);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(47)]
        void OPCItemUpdateSuspend([In] int Index);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(48)]
        void OPCItemLoaded([In] int Index);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(49)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetOPCItemComputerName([In] int Index);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(50)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetOPCItemServerName([In] int Index);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(51)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetOPCItemItemName([In] int Index);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(52)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetOPCItemPropertyName([In] int Index);

        /// <summary>
        /// A bool in a COM interface method marshals by default as VARIANT_BOOL, so true and false
        /// cross as -1 and 0; this applies to every bool here.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(53)]
        bool GetOPCItemAutoConnect([In] int Index);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(54)]
        int GetOPCItemUpdateRate([In] int Index);

        /// <summary>
        /// MarshalAs Struct carries the value as a VARIANT, so the returned object may be any boxed
        /// type the item holds, and callers must check or convert it before use.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(55)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetOPCItemData([In] int Index);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(56)]
        short GetOPCItemQuality([In] int Index);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(57)]
        double GetOPCItemTimeStamp([In] int Index);

        /// <summary>
        /// Value also goes out as a VARIANT, and a boxed managed value becomes the matching VARIANT
        /// type; for example, a boxed int becomes VT_I4.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(58)]
        void SetOPCItemData([In] int Index, [In] [MarshalAs(UnmanagedType.Struct)] object Value);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(59)]
        void SetOPCItemComputerName([In] int Index, [In] [MarshalAs(UnmanagedType.BStr)] string Value);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(60)]
        void SetOPCItemServerName([In] int Index, [In] [MarshalAs(UnmanagedType.BStr)] string Value);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(61)]
        void SetOPCItemItemName([In] int Index, [In] [MarshalAs(UnmanagedType.BStr)] string Value);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(62)]
        void SetOPCItemPropertyName([In] int Index, [In] [MarshalAs(UnmanagedType.BStr)] string Value);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(63)]
        void SetOPCItemAutoConnect([In] int Index, [In] bool Value);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(64)]
        void SetOPCItemUpdateRate([In] int Index, [In] int Value);

        /// <summary>
        /// Compression and Progressive are passed straight to the control. GetBytesJPEG takes the
        /// same pair but returns its result as a VARIANT object instead of taking a file name.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(65)]
        void SaveImageToJPEG([In] [MarshalAs(UnmanagedType.BStr)] string FileName, [In] int Compression, [In] bool Progressive);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(66)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetBytesJPEG([In] int Compression, [In] bool Progressive);

        /// <summary>
        /// X and Y position the drawing, and the device context handle travels as a 32-bit unsigned
        /// value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(67)]
        void iPaintToDC([In] int X, [In] int Y, [In] bool Transparent, [In] uint DC);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(68)]
        void BeginUpdate();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(69)]
        void EndUpdate();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(70)]
        void SaveImageToBitmap([In] [MarshalAs(UnmanagedType.BStr)] string FileName);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(71)]
        void SavePropertiesToFile([In] [MarshalAs(UnmanagedType.BStr)] string FileName);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(72)]
        void LoadPropertiesFromFile([In] [MarshalAs(UnmanagedType.BStr)] string FileName);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(-552)]
        void AboutBox();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(102)]
        void ShowPropertyEditor();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(106)]
        int GetObjectPointer();

        /// <summary>
        /// Value is an int, the same type that OnBeforeChange in the events interface reports as
        /// OldValue and NewValue.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(35)]
        void SetValueNoEvent([In] int Value);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(38)]
        bool GetOPCItemActive([In] int Index);

        /// <summary>
        /// The DispIds jump to the 4122 range here. Late binding looks members up by these numbers,
        /// so each one must match the control's type library.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4122)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetOPCItemGroupName([In] int Index);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4123)]
        void SetOPCItemGroupName([In] int Index, [In] [MarshalAs(UnmanagedType.BStr)] string Value);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4124)]
        void OPCDeleteItem([In] int Index);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4125)]
        void OPCItemActivateSuspend([In] int Index);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4128)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetBytesPNG([In] int Compression);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4129)]
        void SaveImageToPNG([In] [MarshalAs(UnmanagedType.BStr)] string FileName, [In] int Compression);

        /// <summary>
        /// Quality is passed by reference in both directions, so the control writes the item's
        /// quality into the caller's variable while the data comes back as the VARIANT result.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4130)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetOPCItemDataNow([In] int Index, [In] [Out] ref short Quality);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4131)]
        bool GetOPCItemUpdateSuspended([In] int Index);

        /// <summary>
        /// The scalar and offset are doubles, read and written per item through this method and the
        /// three that follow.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4132)]
        double GetOPCItemScalar([In] int Index);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4133)]
        double GetOPCItemOffset([In] int Index);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4134)]
        void SetOPCItemScalar([In] int Index, [In] double Value);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4135)]
        void SetOPCItemOffset([In] int Index, [In] double Value);
    }
}
