#pragma warning disable CS1591

namespace iProfessionalLibrary
{
    using System.Runtime.InteropServices;
    
    /// <summary>
    /// This interface has no InterfaceType attribute, so it defaults to a dual interface. Member
    /// order therefore fixes the vtable slots, and members must keep their current order even
    /// though the DispIds jump: 7 to 27, 68 to -552, and 99 back to 31. Adding, removing or
    /// reordering members would shift every later slot.
    /// </summary>
    [ComImport()]
    [Guid("BF7CB54D-22BF-4D33-80AD-78AEF5F1627E")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible)]
    public interface IiLCDMatrixX
    {
        [DispId(1)]
        void LoadDefaultCharacterset();
        
        [DispId(2)]
        void BlankAllCharacters();
        
        /// <summary>
        /// The character, row and value are plain 32-bit ints. How a row value maps to lit elements
        /// is decided inside the control, not here.
        /// </summary>
        [DispId(3)]
        void SetCharactorRowData([In()] int CharacterIndex, [In()] int RowIndex, [In()] int Value);
        
        [DispId(4)]
        void LoadCharactersetFromFile([In(), MarshalAs(UnmanagedType.BStr)] string FileName);
        
        [DispId(5)]
        void SaveCharactersetToFile([In(), MarshalAs(UnmanagedType.BStr)] string FileName);
        
        [DispId(6)]
        void Clear();
        
        /// <summary>
        /// AColor is a stdole OLE_COLOR carried as a 32-bit unsigned value. The text string crosses
        /// as a BSTR.
        /// </summary>
        [DispId(7)]
        void PlaceText([In(), MarshalAs(UnmanagedType.BStr)] string AText, [In()] int Col, [In()] int Row, [In(), ComAliasName("stdole.OLE_COLOR")] uint AColor);
        
        [DispId(27)]
        void Lock();
        
        [DispId(28)]
        void Unlock();
        
        [DispId(29)]
        void RepaintAll();
        
        [DispId(30)]
        void SaveImageToMetaFile([In(), MarshalAs(UnmanagedType.BStr)] string FileName);
        
        /// <summary>
        /// OPCAddItem returns an int. The per-item methods that follow all take an int Index to
        /// pick an item.
        /// </summary>
        [DispId(37)]
        int OPCAddItem();
        
        [DispId(38)]
        int OPCItemCount();
        
        [DispId(39)]
        void OPCRemoveAllItems();
        
        [DispId(40)]
        void OPCItemActivate([In()] int Index);
        
        [DispId(41)]
        void OPCItemDeactivate([In()] int Index);
        
        [DispId(42)]
        void OPCItemUpdateResume([In()] int Index);
        
        [DispId(43)]
        void OPCItemUpdateSuspend([In()] int Index);
        
        [DispId(44)]
        void OPCItemLoaded([In()] int Index);
        
        [DispId(45)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetOPCItemComputerName([In()] int Index);
        
        [DispId(46)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetOPCItemServerName([In()] int Index);
        
        [DispId(47)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetOPCItemItemName([In()] int Index);
        
        [DispId(48)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetOPCItemPropertyName([In()] int Index);
        
        [DispId(49)]
        bool GetOPCItemAutoConnect([In()] int Index);
        
        [DispId(50)]
        int GetOPCItemUpdateRate([In()] int Index);
        
        /// <summary>
        /// UnmanagedType.Struct marshals the return as a VARIANT. The managed caller gets an object
        /// whose runtime type depends on what the control stores.
        /// </summary>
        [DispId(51)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetOPCItemData([In()] int Index);
        
        /// <summary>
        /// The quality comes back as a 16-bit unsigned value.
        /// </summary>
        [DispId(52)]
        ushort GetOPCItemQuality([In()] int Index);
        
        [DispId(53)]
        double GetOPCItemTimeStamp([In()] int Index);
        
        [DispId(54)]
        void SetOPCItemData([In()] int Index, [In(), MarshalAs(UnmanagedType.Struct)] object Value);
        
        [DispId(55)]
        void SetOPCItemComputerName([In()] int Index, [In(), MarshalAs(UnmanagedType.BStr)] string Value);
        
        [DispId(56)]
        void SetOPCItemServerName([In()] int Index, [In(), MarshalAs(UnmanagedType.BStr)] string Value);
        
        [DispId(57)]
        void SetOPCItemItemName([In()] int Index, [In(), MarshalAs(UnmanagedType.BStr)] string Value);
        
        [DispId(58)]
        void SetOPCItemPropertyName([In()] int Index, [In(), MarshalAs(UnmanagedType.BStr)] string Value);
        
        [DispId(59)]
        void SetOPCItemAutoConnect([In()] int Index, [In()] bool Value);
        
        [DispId(60)]
        void SetOPCItemUpdateRate([In()] int Index, [In()] int Value);
        
        [DispId(61)]
        void SaveImageToJPEG([In(), MarshalAs(UnmanagedType.BStr)] string FileName, [In()] int Compression, [In()] bool Progressive);
        
        /// <summary>
        /// The JPEG bytes come back inside a VARIANT typed as object, not as a byte array. Callers
        /// must cast or inspect the result themselves.
        /// </summary>
        [DispId(62)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetBytesJPEG([In()] int Compression, [In()] bool Progressive);
        
        /// <summary>
        /// All four arguments are passed by value, and the last one is a 32-bit unsigned integer.
        /// </summary>
        [DispId(63)]
        void iPaintToDC([In()] int X, [In()] int Y, [In()] bool Transparent, [In()] uint DC);
        
        /// <summary>
        /// BeginUpdate and EndUpdate are declared as a separate pair from Lock and Unlock. This
        /// declaration gives no rule tying the two pairs together.
        /// </summary>
        [DispId(64)]
        void BeginUpdate();
        
        [DispId(65)]
        void EndUpdate();
        
        [DispId(66)]
        void SaveImageToBitmap([In(), MarshalAs(UnmanagedType.BStr)] string FileName);
        
        [DispId(67)]
        void SavePropertiesToFile([In(), MarshalAs(UnmanagedType.BStr)] string FileName);
        
        [DispId(68)]
        void LoadPropertiesFromFile([In(), MarshalAs(UnmanagedType.BStr)] string FileName);
        
        /// <summary>
        /// -552 is the standard OLE dispatch ID reserved for an AboutBox method. It must stay
        /// negative and unchanged.
        /// </summary>
        [DispId(-552)]
        void AboutBox();
        
        [DispId(98)]
        void ShowPropertyEditor();
        
        [DispId(99)]
        int GetObjectPointer();
        
        /// <summary>
        /// Element colors use the same OLE_COLOR alias as PlaceText, so values read with
        /// GetElementColor can be passed straight back to SetElementColor.
        /// </summary>
        [DispId(31)]
        void SetElementColor([In()] int Col, [In()] int Row, [In(), ComAliasName("stdole.OLE_COLOR")] uint Value);
        
        [DispId(32)]
        [return: ComAliasName("stdole.OLE_COLOR")]
        uint GetElementColor([In()] int Col, [In()] int Row);
        
        [DispId(35)]
        int GetElementCharCode([In()] int Col, [In()] int Row);
        
        [DispId(36)]
        void SetElementCharCode([In()] int Col, [In()] int Row, [In()] int Value);
        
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
        /// Quality is a ref short marked In and Out. The caller supplies a variable, and the value
        /// written back by the control replaces it when the call returns. Its type is signed
        /// 16-bit, unlike the ushort returned by GetOPCItemQuality, so casts are needed when
        /// comparing the two.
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
    }
    
    /// <summary>
    /// This interface is marked InterfaceIsIDispatch, so the control calls its members only by
    /// DispId. Here the DispIds, not the declaration order, must match; DispId 5 is not used.
    /// </summary>
    [ComImport()]
    [Guid("3477EAB1-904F-42CD-A145-55B9205C4571")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IiLCDMatrixXEvents
    {
        [PreserveSig]
        [DispId(1)]
        void OnNewOPCData([In()] int Index);
        
        /// <summary>
        /// Data is passed by reference as a VARIANT in both directions. A handler can replace the
        /// value, and the replacement is marshaled back to the control when the handler returns.
        /// </summary>
        [PreserveSig]
        [DispId(2)]
        void OnBeforeNewOPCData([In()] int Index, [In(), Out(), MarshalAs(UnmanagedType.Struct)] ref object Data);
        
        [PreserveSig]
        [DispId(3)]
        void OnClick();
        
        [PreserveSig]
        [DispId(4)]
        void OnDblClick();
        
        /// <summary>
        /// Button and Shift are 16-bit shorts, while X and Y are 32-bit ints. Handlers must take
        /// exactly these widths.
        /// </summary>
        [PreserveSig]
        [DispId(6)]
        void OnMouseDown([In()] short Button, [In()] short Shift, [In()] int X, [In()] int Y);
        
        [PreserveSig]
        [DispId(7)]
        void OnMouseMove([In()] short Shift, [In()] int X, [In()] int Y);
        
        [PreserveSig]
        [DispId(8)]
        void OnMouseUp([In()] short Button, [In()] short Shift, [In()] int X, [In()] int Y);
        
        /// <summary>
        /// Key is in/out, so a handler that assigns a new value sends that changed key code back to
        /// the control.
        /// </summary>
        [PreserveSig]
        [DispId(9)]
        void OnKeyPress([In(), Out()] ref short Key);
        
        /// <summary>
        /// OnKeyDown and OnKeyUp do not carry PreserveSig, unlike the event methods above them.
        /// </summary>
        [DispId(10)]
        void OnKeyDown([In(), Out()] ref short Key, [In()] short Shift);
        
        [DispId(11)]
        void OnKeyUp([In(), Out()] ref short Key, [In()] short Shift);
    }
    
    /// <summary>
    /// Each delegate below mirrors the parameters of the same-named IiLCDMatrixXEvents method,
    /// including the ref and In/Out directions. ComVisible(false) keeps these delegate types out of
    /// COM's view.
    /// </summary>
    [ComVisibleAttribute(false)]
    public delegate void IiLCDMatrixXEvents_OnNewOPCDataEventHandler([In()] int Index);
    
    /// <summary>
    /// Like the event method it mirrors, this delegate takes Data by ref, so a change a handler
    /// makes can flow back.
    /// </summary>
    [ComVisibleAttribute(false)]
    public delegate void IiLCDMatrixXEvents_OnBeforeNewOPCDataEventHandler([In()] int Index, [In(), Out(), MarshalAs(UnmanagedType.Struct)] ref object Data);
    
    [ComVisibleAttribute(false)]
    public delegate void IiLCDMatrixXEvents_OnClickEventHandler();
    
    [ComVisibleAttribute(false)]
    public delegate void IiLCDMatrixXEvents_OnDblClickEventHandler();
    
    /// <summary>
    /// Key is ref here too, so a handler can rewrite the key code, matching OnKeyDown.
    /// </summary>
    [ComVisibleAttribute(false)]
    public delegate void IiLCDMatrixXEvents_OnKeyDownEventHandler([In(), Out()] ref short Key, [In()] short Shift);
    
    [ComVisibleAttribute(false)]
    public delegate void IiLCDMatrixXEvents_OnKeyPressEventHandler([In(), Out()] ref short Key);
    
    [ComVisibleAttribute(false)]
    public delegate void IiLCDMatrixXEvents_OnKeyUpEventHandler([In(), Out()] ref short Key, [In()] short Shift);
    
    /// <summary>
    /// The parameter widths match OnMouseDown exactly: short Button and Shift, int X and Y.
    /// </summary>
    [ComVisibleAttribute(false)]
    public delegate void IiLCDMatrixXEvents_OnMouseDownEventHandler([In()] short Button, [In()] short Shift, [In()] int X, [In()] int Y);
    
    [ComVisibleAttribute(false)]
    public delegate void IiLCDMatrixXEvents_OnMouseMoveEventHandler([In()] short Shift, [In()] int X, [In()] int Y);
    
    [ComVisibleAttribute(false)]
    public delegate void IiLCDMatrixXEvents_OnMouseUpEventHandler([In()] short Button, [In()] short Shift, [In()] int X, [In()] int Y);
}
