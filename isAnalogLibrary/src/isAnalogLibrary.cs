/*
 * Declares the managed view of a COM edit control so .NET code can drive it and receive its
 * events. IiEditX is the call surface: every method has no managed body and is forwarded by the
 * runtime to the COM object, with strings passed as BSTRs and loosely typed values as VARIANTs.
 * IiEditXEvents is the outgoing interface the control raises through IDispatch. The delegates
 * repeat the signatures of several of those events so managed handlers can be written against
 * them. Many OPC members address an item by an int Index.
 */
namespace isAnalogLibrary
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using stdole;

    /// <summary>
    /// ComImport with this Guid binds the interface to an existing COM interface rather than
    /// defining a new one. Because it is dual, early-bound calls go through vtable slots assigned
    /// in declaration order, not by DispId. Inserting, removing or reordering members here shifts
    /// every later slot and sends calls to the wrong native method. The DispIds matter only for
    /// late-bound IDispatch callers.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), Guid("F8C5CD1E-CAFD-4016-B6AC-2C84D1BEF696")]
    public interface IiEditX
    {
        /// <summary>
        /// InternalCall marks a method with no managed implementation; the runtime dispatches it to
        /// the COM object. The string is marshalled as a BSTR for the duration of the call.
        /// </summary>
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall)]
        void SetValueNoEvent([MarshalAs(UnmanagedType.BStr), In] string Value);
        [DispId(2), MethodImpl(MethodImplOptions.InternalCall)]
        void Lock();
        [DispId(3), MethodImpl(MethodImplOptions.InternalCall)]
        void Unlock();
        [DispId(4), MethodImpl(MethodImplOptions.InternalCall)]
        void SavePropertiesToFile([MarshalAs(UnmanagedType.BStr), In] string FileName);
        [DispId(5), MethodImpl(MethodImplOptions.InternalCall)]
        void LoadPropertiesFromFile([MarshalAs(UnmanagedType.BStr), In] string FileName);
        [DispId(6), MethodImpl(MethodImplOptions.InternalCall)]
        int OPCAddItem();
        [DispId(7), MethodImpl(MethodImplOptions.InternalCall)]
        int OPCItemCount();
        [DispId(8), MethodImpl(MethodImplOptions.InternalCall)]
        void OPCRemoveAllItems();
        [DispId(9), MethodImpl(MethodImplOptions.InternalCall)]
        void OPCItemActivate([In] int Index);
        [DispId(10), MethodImpl(MethodImplOptions.InternalCall)]
        void OPCItemActivateSend([In] int Index);
        [DispId(11), MethodImpl(MethodImplOptions.InternalCall)]
        void OPCItemDeactivate([In] int Index);
        [DispId(12), MethodImpl(MethodImplOptions.InternalCall)]
        void OPCItemLoaded([In] int Index);
        [DispId(13), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetOPCItemComputerName([In] int Index);
        [DispId(14), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetOPCItemServerName([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(15)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetOPCItemItemName([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x10)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetOPCItemPropertyName([In] int Index);
        /// <summary>
        /// The VARIANT_BOOL returned by COM is surfaced as a managed bool.
        /// </summary>
        [DispId(0x11), MethodImpl(MethodImplOptions.InternalCall)]
        bool GetOPCItemAutoConnect([In] int Index);
        [DispId(0x12), MethodImpl(MethodImplOptions.InternalCall)]
        int GetOPCItemUpdateRate([In] int Index);
        [DispId(19), MethodImpl(MethodImplOptions.InternalCall)]
        void SetOPCItemComputerName([In] int Index, [MarshalAs(UnmanagedType.BStr), In] string Value);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(20)]
        void SetOPCItemServerName([In] int Index, [MarshalAs(UnmanagedType.BStr), In] string Value);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x15)]
        void SetOPCItemItemName([In] int Index, [In, MarshalAs(UnmanagedType.BStr)] string Value);
        [DispId(0x16), MethodImpl(MethodImplOptions.InternalCall)]
        void SetOPCItemPropertyName([In] int Index, [In, MarshalAs(UnmanagedType.BStr)] string Value);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x17)]
        void SetOPCItemAutoConnect([In] int Index, [In] bool Value);
        [DispId(0x18), MethodImpl(MethodImplOptions.InternalCall)]
        void SetOPCItemUpdateRate([In] int Index, [In] int Value);
        /// <summary>
        /// The three Font accessors share one DispId, so they are the get, let and set forms of a
        /// single COM property. SpecialName keeps them ordinary methods to callers, which invoke
        /// get_Font directly. ComAliasName records that the type library type is stdole.IFontDisp.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(-512)]
        [return: MarshalAs(UnmanagedType.Interface), ComAliasName("stdole.IFontDisp")]
        stdole.IFontDisp get_Font();
        /// <summary>
        /// let_Font passes the font interface by value, matching a COM property put.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(-512)]
        void let_Font([MarshalAs(UnmanagedType.Interface), ComAliasName("stdole.IFontDisp"), In] stdole.IFontDisp Value);
        /// <summary>
        /// set_Font takes the interface by ref, matching a COM property putref (reference
        /// assignment). It is still a separate vtable slot, so it must stay between let_Font and
        /// Clear.
        /// </summary>
        [DispId(-512), SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
        void set_Font([MarshalAs(UnmanagedType.Interface), ComAliasName("stdole.IFontDisp"), In] ref stdole.IFontDisp Value);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x23)]
        void Clear();
        [DispId(0x24), MethodImpl(MethodImplOptions.InternalCall)]
        void ClearSelection();
        [DispId(0x25), MethodImpl(MethodImplOptions.InternalCall)]
        void CopyToClipboard();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x26)]
        void CutToClipboard();
        [DispId(0x27), MethodImpl(MethodImplOptions.InternalCall)]
        void PasteFromClipboard();
        [DispId(40), MethodImpl(MethodImplOptions.InternalCall)]
        void Undo();
        [DispId(0x29), MethodImpl(MethodImplOptions.InternalCall)]
        void ClearUndo();
        [DispId(0x2b), MethodImpl(MethodImplOptions.InternalCall)]
        void SelectAll();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(-552)]
        void AboutBox();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1068)]
        int GetObjectPointer();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1013)]
        void OPCItemUpdateResume([In] int Index);
        [DispId(0x1014), MethodImpl(MethodImplOptions.InternalCall)]
        void OPCItemUpdateSuspend([In] int Index);
        /// <summary>
        /// UnmanagedType.Struct on an object means VARIANT. The caller receives a boxed value whose
        /// runtime type depends on the variant type the control returns, so it should be
        /// type-checked before casting.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1015)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetOPCItemData([In] int Index);
        /// <summary>
        /// Quality comes back as a 16-bit short and the timestamp as a double; both are read per
        /// item by Index.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1016)]
        short GetOPCItemQuality([In] int Index);
        [DispId(0x1017), MethodImpl(MethodImplOptions.InternalCall)]
        double GetOPCItemTimeStamp([In] int Index);
        /// <summary>
        /// The value is packed into a VARIANT from the boxed object's runtime type, so the managed
        /// type chosen decides the variant type the control sees.
        /// </summary>
        [DispId(0x1018), MethodImpl(MethodImplOptions.InternalCall)]
        void SetOPCItemData([In] int Index, [MarshalAs(UnmanagedType.Struct), In] object Value);
        [DispId(0x1019), MethodImpl(MethodImplOptions.InternalCall)]
        bool GetOPCItemActive([In] int Index);
        [DispId(0x101a), MethodImpl(MethodImplOptions.InternalCall)]
        bool GetOPCItemAutoError([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x101b)]
        void SetOPCItemAutoError([In] int Index, [In] bool Value);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x35)]
        void Apply();
        [DispId(0x36), MethodImpl(MethodImplOptions.InternalCall)]
        void BeginUpdate();
        [DispId(0x37), MethodImpl(MethodImplOptions.InternalCall)]
        void EndUpdate();
        [DispId(0x38), MethodImpl(MethodImplOptions.InternalCall)]
        void RepaintAll();
        /// <summary>
        /// The byte data comes back inside a VARIANT, typed as object. Compression and Progressive
        /// are forwarded unchanged to the control.
        /// </summary>
        [DispId(0x1069), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetBytesJPEG([In] int Compression, [In] bool Progressive);
        [DispId(0x56), MethodImpl(MethodImplOptions.InternalCall)]
        void SaveImageToBitmap([In, MarshalAs(UnmanagedType.BStr)] string FileName);
        [DispId(0x57), MethodImpl(MethodImplOptions.InternalCall)]
        void SaveImageToMetaFile([In, MarshalAs(UnmanagedType.BStr)] string FileName);
        [DispId(0x58), MethodImpl(MethodImplOptions.InternalCall)]
        void SaveImageToJPEG([In, MarshalAs(UnmanagedType.BStr)] string FileName, [In] int Compression, [In] bool Progressive);
        /// <summary>
        /// The device context is passed as a 32-bit int, and Transparent is a plain bool argument.
        /// </summary>
        [DispId(0x10cc), MethodImpl(MethodImplOptions.InternalCall)]
        void iPaintToDC([In] int X, [In] int Y, [In] bool Transparent, [In] int DC);
        [DispId(0x101c), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetOPCItemGroupName([In] int Index);
        [DispId(0x101d), MethodImpl(MethodImplOptions.InternalCall)]
        void SetOPCItemGroupName([In] int Index, [In, MarshalAs(UnmanagedType.BStr)] string Value);
        [DispId(0x101e), MethodImpl(MethodImplOptions.InternalCall)]
        void OPCDeleteItem([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x101f)]
        void OPCItemActivateSuspend([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1020)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetBytesPNG([In] int Compression);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1021)]
        void SaveImageToPNG([In, MarshalAs(UnmanagedType.BStr)] string FileName, [In] int Compression);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x40)]
        void ShowPropertyEditor();
        /// <summary>
        /// Quality is [In, Out] by ref: the caller's variable is sent to the control, and whatever
        /// the control writes is copied back after the call. The item data itself is the VARIANT
        /// return value.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1022)]
        object GetOPCItemDataNow([In] int Index, [In, Out] ref short Quality);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1023)]
        bool GetOPCItemUpdateSuspended([In] int Index);
        [DispId(0x1024), MethodImpl(MethodImplOptions.InternalCall)]
        double GetOPCItemScalar([In] int Index);
        [DispId(0x1025), MethodImpl(MethodImplOptions.InternalCall)]
        double GetOPCItemOffset([In] int Index);
        [DispId(0x1026), MethodImpl(MethodImplOptions.InternalCall)]
        void SetOPCItemScalar([In] int Index, [In] double Value);
        [DispId(0x1027), MethodImpl(MethodImplOptions.InternalCall)]
        void SetOPCItemOffset([In] int Index, [In] double Value);
        /// <summary>
        /// These properties come after all methods in vtable order even though their DispIds are
        /// lower. Each property contributes a getter and a setter slot in that position.
        /// </summary>
        [DispId(0x1c)] string ErrorText { get; set; }
        [DispId(0x19)] string Value { get; set; }
        /// <summary>
        /// OLE_COLOR is a 32-bit unsigned colour value, so it maps to uint. Setting it from a
        /// System.Drawing colour needs a conversion first.
        /// </summary>
        [DispId(0x1a)] [ComAliasName("stdole.OLE_COLOR")] uint Color { get; set; }
        [DispId(0x1b)] [ComAliasName("stdole.OLE_COLOR")] uint FontColor { get; set; }
    }

    /// <summary>
    /// InterfaceIsIDispatch means events reach a sink only through IDispatch::Invoke, matched by
    /// DispId. Here member order does not matter, but changing a DispId disconnects that event from
    /// its handler.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FDispatchable), Guid("4DF912D3-15CE-4B6C-8AF4-8A12DDDDC570")]
    public interface IiEditXEvents
    {
        [DispId(1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnChange();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(2)]
        void OnChangeUser();
        /// <summary>
        /// NewValue and CanChange are [In, Out] by ref, so whatever a handler assigns to them is
        /// marshalled back to the control when the handler returns. OldValue is input only.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(3)]
        void OnBeforeChange([MarshalAs(UnmanagedType.BStr), In] string OldValue, [MarshalAs(UnmanagedType.BStr), In, Out] ref string NewValue, [In, Out] ref bool CanChange);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(4)]
        void OnBeforeUserChange([In, MarshalAs(UnmanagedType.BStr)] string OldValue, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string NewValue, [In, Out] ref bool CanChange);
        [DispId(5), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnClick();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(6)]
        void OnDblClick();
        /// <summary>
        /// Key is in/out, so a value the handler writes back is returned to the control.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(15)]
        void OnKeyPress([In, Out] ref short Key);
        [DispId(7), MethodImpl(MethodImplOptions.InternalCall)]
        void OnNewOPCData([In] int Index);
        /// <summary>
        /// Data is an in/out VARIANT. A handler can replace the boxed value, and the replacement is
        /// marshalled back to the event source.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(100)]
        void OnBeforeNewOPCData([In] int Index, [MarshalAs(UnmanagedType.Struct), In, Out] ref object Data);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(8)]
        void OnMouseDown([In] short Button, [In] short Shift, [In] int X, [In] int Y);
        /// <summary>
        /// Unlike OnMouseDown and OnMouseUp, this event carries no Button argument, only Shift and
        /// the X/Y position.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(9)]
        void OnMouseMove([In] short Shift, [In] int X, [In] int Y);
        [DispId(10), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnMouseUp([In] short Button, [In] short Shift, [In] int X, [In] int Y);
        /// <summary>
        /// Key is passed by ref as in the key press event, while Shift is input only.
        /// </summary>
        [DispId(11), MethodImpl(MethodImplOptions.InternalCall)]
        void OnKeyDown([In, Out] ref short Key, [In] short Shift);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(12)]
        void OnKeyUp([In, Out] ref short Key, [In] short Shift);
    }

    /// <summary>
    /// ComVisible(false) keeps the delegate out of the COM type library; it exists only for managed
    /// handlers. Its parameters and marshalling must stay identical to OnBeforeChange, or values
    /// written to NewValue and CanChange will not round-trip.
    /// </summary>
    [ComVisible(false)]
    public delegate void IiEditXEvents_OnBeforeChangeEventHandler([In, MarshalAs(UnmanagedType.BStr)] string OldValue, [MarshalAs(UnmanagedType.BStr), In, Out] ref string NewValue, [In, Out] ref bool CanChange);

    /// <summary>
    /// Mirrors OnBeforeNewOPCData, keeping Data as an in/out VARIANT so a handler's replacement
    /// value travels back.
    /// </summary>
    [ComVisible(false)]
    public delegate void IiEditXEvents_OnBeforeNewOPCDataEventHandler([In] int Index, [MarshalAs(UnmanagedType.Struct), In, Out] ref object Data);

    /// <summary>
    /// Same shape as the OnBeforeChange delegate, but bound to OnBeforeUserChange.
    /// </summary>
    [ComVisible(false)]
    public delegate void IiEditXEvents_OnBeforeUserChangeEventHandler([MarshalAs(UnmanagedType.BStr), In] string OldValue, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string NewValue, [In, Out] ref bool CanChange);

    /// <summary>
    /// The parameterless delegates match events that carry no arguments, so a handler learns only
    /// that the event fired.
    /// </summary>
    [ComVisible(false)]
    public delegate void IiEditXEvents_OnChangeEventHandler();

    [ComVisible(false)]
    public delegate void IiEditXEvents_OnChangeUserEventHandler();

    [ComVisible(false)]
    public delegate void IiEditXEvents_OnClickEventHandler();

    [ComVisible(false)]
    public delegate void IiEditXEvents_OnDblClickEventHandler();
}
