/*
 * Declares the managed COM interop view of a combo-box control with OPC items: a dual interface
 * for calling the control, a dispatch-only source interface for its events, and delegate types
 * matching several of those event signatures. With no InterfaceType attribute, IiModeComboBoxX is
 * treated as dual. Early-bound calls use vtable slots taken from member order, while late-bound
 * IDispatch callers use the DispIds, so both must agree with the control. Strings cross as BSTRs
 * and object values as VARIANTs. The control reports activity through IiModeComboBoxXEvents, and
 * handlers built from the delegates receive the same arguments, including ref ones they may write
 * back.
 */
namespace isDigitalLibrary
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// IiModeComboBoxX Interface
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute, Guid("A463DCB1-1E2C-429B-9253-EEEB3979C2F4"), TypeLibType((short)4160)]
    public interface IiModeComboBoxX
    {
        
        /// <summary>
        /// TypeLibType 4160 combines the dual and dispatchable type flags, so each member here is
        /// reachable both through its vtable slot and through IDispatch with the DispId shown.
        /// </summary>
        [DispId(1)]
        void SetValueNoEvent([In()] int Value);
        
        [DispId(2)]
        void Lock();
        
        [DispId(3)]
        void Unlock();
        
        /// <summary>
        /// FileName is marshalled as a BSTR. The file is read or written by the control, not by
        /// managed code.
        /// </summary>
        [DispId(4)]
        void SavePropertiesToFile([In(), MarshalAs(UnmanagedType.BStr)] string FileName);
        
        [DispId(5)]
        void LoadPropertiesFromFile([In(), MarshalAs(UnmanagedType.BStr)] string FileName);
        
        /// <summary>
        /// OPCAddItem returns an int, and the OPC accessors below take an int Index. The shown code
        /// does not fix what range of Index the control accepts.
        /// </summary>
        [DispId(6)]
        int OPCAddItem();
        
        [DispId(7)]
        int OPCItemCount();
        
        [DispId(8)]
        void OPCRemoveAllItems();
        
        [DispId(9)]
        void OPCItemActivate([In()] int Index);
        
        [DispId(10)]
        void OPCItemDeactivate([In()] int Index);
        
        [DispId(11)]
        void OPCItemLoaded([In()] int Index);
        
        /// <summary>
        /// Return values marked BStr are converted from BSTR to a managed string by the interop
        /// marshaller, which then frees the native string.
        /// </summary>
        [DispId(12)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetOPCItemComputerName([In()] int Index);
        
        [DispId(13)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetOPCItemServerName([In()] int Index);
        
        [DispId(14)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetOPCItemItemName([In()] int Index);
        
        [DispId(15)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetOPCItemPropertyName([In()] int Index);
        
        [DispId(16)]
        bool GetOPCItemAutoConnect([In()] int Index);
        
        [DispId(17)]
        int GetOPCItemUpdateRate([In()] int Index);
        
        [DispId(18)]
        void SetOPCItemComputerName([In()] int Index, [In(), MarshalAs(UnmanagedType.BStr)] string Value);
        
        [DispId(19)]
        void SetOPCItemServerName([In()] int Index, [In(), MarshalAs(UnmanagedType.BStr)] string Value);
        
        [DispId(20)]
        void SetOPCItemItemName([In()] int Index, [In(), MarshalAs(UnmanagedType.BStr)] string Value);
        
        [DispId(21)]
        void SetOPCItemPropertyName([In()] int Index, [In(), MarshalAs(UnmanagedType.BStr)] string Value);
        
        [DispId(22)]
        void SetOPCItemAutoConnect([In()] int Index, [In()] bool Value);
        
        [DispId(23)]
        void SetOPCItemUpdateRate([In()] int Index, [In()] int Value);
        
        /// <summary>
        /// AddItem pairs a caption with an integer value. GetItemCaption, GetItemValue and their
        /// setters address the pair by the same Index.
        /// </summary>
        [DispId(24)]
        void AddItem([In(), MarshalAs(UnmanagedType.BStr)] string Caption, [In()] int Value);
        
        [DispId(25)]
        void RemoveAllItems();
        
        [DispId(27)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetItemCaption([In()] int Index);
        
        [DispId(28)]
        int GetItemValue([In()] int Index);
        
        [DispId(29)]
        void SetItemCaption([In()] int Index, [In(), MarshalAs(UnmanagedType.BStr)] string Value);
        
        [DispId(30)]
        void SetItemValue([In()] int Index, [In()] int Value);

        /// <summary>
        /// -512 is the standard dispatch id for a control's Font property. The getter comes back as
        /// an interface pointer typed as stdole.IFontDisp.
        /// </summary>
        [DispId(-512)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [return: ComAliasName("stdole.IFontDisp")]
        stdole.IFontDisp Font { get; }

        /// <summary>
        /// let_Font is the by-value property put for the same -512 property.
        /// </summary>
        [DispId(-512)]
        void let_Font([In(), MarshalAs(UnmanagedType.Interface), ComAliasName("stdole.IFontDisp")] stdole.IFontDisp Value);

        /// <summary>
        /// set_Font is the by-reference put (putref), taking the font by ref. All three Font
        /// members share -512 because IDispatch tells the accessors apart by invoke kind, not by
        /// id.
        /// </summary>
        [DispId(-512)]
        void set_Font([In(), MarshalAs(UnmanagedType.Interface), ComAliasName("stdole.IFontDisp")] ref stdole.IFontDisp Value);
        
        [DispId(4200)]
        int GetObjectPointer();
        
        /// <summary>
        /// -552 is the standard dispatch id for a control's about box.
        /// </summary>
        [DispId(-552)]
        void AboutBox();
        
        [DispId(35)]
        void ShowPropertyEditor();
        
        [DispId(36)]
        void OPCItemActivateSend([In()] int Index);
        
        [DispId(4115)]
        void OPCItemUpdateResume([In()] int Index);
        
        [DispId(4116)]
        void OPCItemUpdateSuspend([In()] int Index);
        
        /// <summary>
        /// UnmanagedType.Struct marshals object as a VARIANT. The returned value may be any
        /// automation type, so callers must check or cast it.
        /// </summary>
        [DispId(4117)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetOPCItemData([In()] int Index);
        
        [DispId(4118)]
        short GetOPCItemQuality([In()] int Index);
        
        [DispId(4119)]
        double GetOPCItemTimeStamp([In()] int Index);
        
        [DispId(4120)]
        void SetOPCItemData([In()] int Index, [In(), MarshalAs(UnmanagedType.Struct)] object Value);
        
        [DispId(4121)]
        bool GetOPCItemActive([In()] int Index);
        
        [DispId(37)]
        bool GetOPCItemAutoError([In()] int Index);
        
        [DispId(40)]
        void SetOPCItemAutoError([In()] int Index, [In()] bool Value);
        
        [DispId(49)]
        void BeginUpdate();
        
        [DispId(50)]
        void EndUpdate();
        
        [DispId(51)]
        void RepaintAll();
        
        /// <summary>
        /// The image bytes come back wrapped in a VARIANT. Compression and Progressive are passed
        /// straight through as int and bool.
        /// </summary>
        [DispId(4201)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetBytesJPEG([In()] int Compression, [In()] bool Progressive);
        
        [DispId(86)]
        void SaveImageToBitmap([In(), MarshalAs(UnmanagedType.BStr)] string FileName);
        
        [DispId(87)]
        void SaveImageToMetaFile([In(), MarshalAs(UnmanagedType.BStr)] string FileName);
        
        [DispId(88)]
        void SaveImageToJPEG([In(), MarshalAs(UnmanagedType.BStr)] string FileName, [In()] int Compression, [In()] bool Progressive);
        
        /// <summary>
        /// The device context handle is passed as a 32-bit int, together with the X and Y position
        /// and a Transparent flag.
        /// </summary>
        [DispId(4300)]
        void iPaintToDC([In()] int X, [In()] int Y, [In()] bool Transparent, [In()] int DC);
        
        [DispId(4122)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetOPCItemGroupName([In()] int Index);
        
        [DispId(4123)]
        void SetOPCItemGroupName([In()] int Index, [In(), MarshalAs(UnmanagedType.BStr)] string Value);
        
        [DispId(4124)]
        void OPCDeleteItem([In()] int Index);
        
        [DispId(4125)]
        void OPCItemActivateSuspend([In()] int Index);
        
        [DispId(4128)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetBytesPNG([In()] int Compression);
        
        [DispId(4129)]
        void SaveImageToPNG([In(), MarshalAs(UnmanagedType.BStr)] string FileName, [In()] int Compression);
        
        /// <summary>
        /// Quality is in/out. The caller passes a short variable that the call may overwrite, while
        /// the data value is the VARIANT return.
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
        
        /// <summary>
        /// The scalar and offset are doubles stored per OPC item. The shown code does not say how
        /// the control applies them.
        /// </summary>
        [DispId(4134)]
        void SetOPCItemScalar([In()] int Index, [In()] double Value);
        
        [DispId(4135)]
        void SetOPCItemOffset([In()] int Index, [In()] double Value);
    }

    /// <summary>
    /// IiModeComboBoxXEvents Interface
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute, Guid("E2E437AF-00F3-4F3D-B7A3-4E1161E541B1"), TypeLibType((short)4096), InterfaceType((short)2)]
    public interface IiModeComboBoxXEvents
    {
        
        /// <summary>
        /// TypeLibType 4096 marks this interface dispatchable only, and InterfaceType 2 makes it a
        /// pure dispinterface. The control therefore raises each event through IDispatch by DispId,
        /// so member order here is irrelevant but every DispId must match the control's event ids.
        /// </summary>
        [PreserveSig]
        [DispId(1)]
        void OnChange();
        
        [PreserveSig]
        [DispId(2)]
        void OnChangeUser();
        
        [PreserveSig]
        [DispId(3)]
        void OnClick();
        
        [PreserveSig]
        [DispId(4)]
        void OnDblClick();
        
        /// <summary>
        /// Key is passed by ref with In and Out. A value written by the sink is copied back to the
        /// control after the call.
        /// </summary>
        [PreserveSig]
        [DispId(13)]
        void OnKeyPress([In(), Out()] ref short Key);
        
        /// <summary>
        /// NewValue and CanChange are in/out. Whatever a sink leaves in them is returned to the
        /// control when the event call completes.
        /// </summary>
        [DispId(5)]
        void OnBeforeChange([In()] int OldValue, [In(), Out()] ref int NewValue, [In(), Out()] ref bool CanChange);
        
        [DispId(6)]
        void OnBeforeUserChange([In()] int OldValue, [In(), Out()] ref int NewValue, [In(), Out()] ref bool CanChange);
        
        [DispId(7)]
        void OnNewOPCData([In()] int Index);
        
        /// <summary>
        /// Data is a by-ref VARIANT. A sink may inspect or replace the incoming OPC value for the
        /// item at Index.
        /// </summary>
        [DispId(100)]
        void OnBeforeNewOPCData([In()] int Index, [In(), Out(), MarshalAs(UnmanagedType.Struct)] ref object Data);
        
        [PreserveSig]
        [DispId(8)]
        void OnMouseDown([In()] short Button, [In()] short Shift, [In()] int X, [In()] int Y);
        
        [PreserveSig]
        [DispId(9)]
        void OnMouseMove([In()] short Shift, [In()] int X, [In()] int Y);
        
        [PreserveSig]
        [DispId(10)]
        void OnMouseUp([In()] short Button, [In()] short Shift, [In()] int X, [In()] int Y);
        
        [DispId(11)]
        void OnKeyDown([In(), Out()] ref short Key, [In()] short Shift);
        
        [DispId(12)]
        void OnKeyUp([In(), Out()] ref short Key, [In()] short Shift);
        
        /// <summary>
        /// Cancel is a ref bool marked only In, unlike the other ref parameters here, which also
        /// carry Out.
        /// </summary>
        [DispId(14)]
        void OnBeforeOpen([In()] ref bool Cancel);
    }

    /// <summary>
    /// ComVisible(false) keeps the delegate types out of any COM type library export. This
    /// signature mirrors OnBeforeChange, including its ref parameters, so a handler can be attached
    /// to that event unchanged.
    /// </summary>
    [ComVisible(false)]
    public delegate void IiModeComboBoxXEvents_OnBeforeChangeEventHandler([In()] int OldValue, [In(), Out()] ref int NewValue, [In(), Out()] ref bool CanChange);

    /// <summary>
    /// Matches OnBeforeNewOPCData. Data stays a by-ref VARIANT, so a handler can replace it.
    /// </summary>
    [ComVisible(false)]
    public delegate void IiModeComboBoxXEvents_OnBeforeNewOPCDataEventHandler([In()] int Index, [In(), Out(), MarshalAs(UnmanagedType.Struct)] ref object Data);

    [ComVisible(false)]
    public delegate void IiModeComboBoxXEvents_OnBeforeOpenEventHandler([In()] ref bool Cancel);

    [ComVisible(false)]
    public delegate void IiModeComboBoxXEvents_OnBeforeUserChangeEventHandler([In()] int OldValue, [In(), Out()] ref int NewValue, [In(), Out()] ref bool CanChange);

    /// <summary>
    /// The parameterless delegates match the notification events OnChange, OnChangeUser, OnClick
    /// and OnDblClick.
    /// </summary>
    [ComVisible(false)]
    public delegate void IiModeComboBoxXEvents_OnChangeEventHandler();

    [ComVisible(false)]
    public delegate void IiModeComboBoxXEvents_OnChangeUserEventHandler();

    [ComVisible(false)]
    public delegate void IiModeComboBoxXEvents_OnClickEventHandler();

    [ComVisible(false)]
    public delegate void IiModeComboBoxXEvents_OnDblClickEventHandler();

    /// <summary>
    /// Matches OnKeyDown. Key is by ref and Shift by value, as in the event interface.
    /// </summary>
    [ComVisible(false)]
    public delegate void IiModeComboBoxXEvents_OnKeyDownEventHandler([In(), Out()] ref short Key, [In()] short Shift);
}
