/*
 * Declares the COM interop surface of a seven-segment clock ActiveX control. Managed code drives
 * the control through IiSevenSegmentClockSMPTEX, which covers painting, image export, property
 * files and a list of OPC items addressed by an int Index. The control calls back through
 * IiSevenSegmentClockSMPTEXEvents by DispId, and each delegate at the end mirrors one of those
 * event members. No member has a managed body: the runtime routes each call to the native object,
 * either through its vtable slot or through its DispId.
 */
namespace iProfessionalLibrary
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;


    /// <summary>
    /// Dispatch interface for iSevenSegmentClockSMPTEX
    /// </summary>
    [ComImport()]
    [Guid("52BDFCA0-8D27-11D3-85C2-00105AC8B715")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    public interface IiSevenSegmentClockSMPTEX
    {
        
        /// <summary>
        /// Declaration order fixes the vtable slots of this dual interface, so early-bound callers
        /// depend on it. Do not reorder or insert members. Late-bound callers reach each member
        /// only by its DispId. -552 is the standard ActiveX about-box id.
        /// </summary>
        [DispId(-552)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void AboutBox();
        
        /// <summary>
        /// PreserveSig is not set on any member of this interface. A failing HRESULT from the
        /// control therefore surfaces as a COMException instead of a return code, and any declared
        /// return value is the call's [out, retval].
        /// </summary>
        [DispId(17)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void ShowPropertyEditor();
        
        /// <summary>
        /// Value is passed by value as a raw 8-byte double. The interface attaches no unit or range
        /// to it.
        /// </summary>
        [DispId(23)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetTimeNoEvent([In()] double Value);
        
        /// <summary>
        /// Takes no arguments and returns nothing, so a failure is visible only as an exception.
        /// </summary>
        [DispId(27)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void RepaintAll();
        
        /// <summary>
        /// Nothing in the interface pairs BeginUpdate with EndUpdate. Any pairing must be kept by
        /// the caller, for example by calling EndUpdate in a finally block so that an exception in
        /// between does not skip it.
        /// </summary>
        [DispId(28)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void BeginUpdate();
        
        /// <summary>
        /// Occupies the slot directly after BeginUpdate, so the two must stay adjacent in this
        /// order.
        /// </summary>
        [DispId(29)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void EndUpdate();
        
        /// <summary>
        /// Lock and Unlock, like BeginUpdate and EndUpdate, are separate calls with no pairing
        /// enforced here.
        /// </summary>
        [DispId(30)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Lock();
        
        /// <summary>
        /// Has no arguments, so it cannot tell which earlier Lock it belongs to.
        /// </summary>
        [DispId(31)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Unlock();
        
        /// <summary>
        /// FileName is copied into a BSTR for the duration of the call. A null string goes across
        /// as a null BSTR.
        /// </summary>
        [DispId(34)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SaveImageToBitmap([In()] [MarshalAs(UnmanagedType.BStr)] string FileName);
        
        /// <summary>
        /// Takes the same single BSTR argument as SaveImageToBitmap.
        /// </summary>
        [DispId(35)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SaveImageToMetaFile([In()] [MarshalAs(UnmanagedType.BStr)] string FileName);
        
        /// <summary>
        /// On a COM interface a bool crosses as a VARIANT_BOOL by default. The file name crosses as
        /// a BSTR that the marshaler allocates and frees.
        /// </summary>
        [DispId(36)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SaveImageToJPEG([In()] [MarshalAs(UnmanagedType.BStr)] string FileName, [In()] int Compression, [In()] bool Progressive);
        
        /// <summary>
        /// Starts the contiguous 4097–4114 block of OPC item members. The int comes back as the
        /// call's [out, retval] value.
        /// </summary>
        [DispId(4097)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int OPCAddItem();
        
        /// <summary>
        /// The count returns as a 32-bit int.
        /// </summary>
        [DispId(4098)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int OPCItemCount();
        
        /// <summary>
        /// Takes no Index, so it acts on the whole item list rather than on one entry.
        /// </summary>
        [DispId(4099)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OPCRemoveAllItems();
        
        /// <summary>
        /// Index is a 32-bit int passed by value. The interface performs no range check, so any
        /// bounds are enforced by the control.
        /// </summary>
        [DispId(4100)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OPCItemActivate([In()] int Index);
        
        /// <summary>
        /// Takes the same Index argument as OPCItemActivate.
        /// </summary>
        [DispId(4101)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OPCItemDeactivate([In()] int Index);
        
        /// <summary>
        /// Getters 4102 to 4105 each return a BSTR that the marshaler turns into a string and then
        /// frees. A null BSTR comes back as null.
        /// </summary>
        [DispId(4102)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetOPCItemComputerName([In()] int Index);
        
        /// <summary>
        /// Same return marshalling as GetOPCItemComputerName.
        /// </summary>
        [DispId(4103)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetOPCItemServerName([In()] int Index);
        
        /// <summary>
        /// Same return marshalling as GetOPCItemComputerName.
        /// </summary>
        [DispId(4104)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetOPCItemItemName([In()] int Index);
        
        /// <summary>
        /// Same return marshalling as GetOPCItemComputerName.
        /// </summary>
        [DispId(4105)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetOPCItemPropertyName([In()] int Index);
        
        /// <summary>
        /// The result arrives as a VARIANT_BOOL and is converted to a managed bool, with any
        /// nonzero value read as true.
        /// </summary>
        [DispId(4106)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool GetOPCItemAutoConnect([In()] int Index);
        
        /// <summary>
        /// The rate returns as a plain 32-bit int, with no unit stated by the interface.
        /// </summary>
        [DispId(4107)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int GetOPCItemUpdateRate([In()] int Index);
        
        /// <summary>
        /// Setters 4108 to 4111 mirror getters 4102 to 4105 in the same order, so each setter's id
        /// is its getter's id plus six. For example, 4108 = 4102 + 6.
        /// </summary>
        [DispId(4108)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetOPCItemComputerName([In()] int Index, [In()] [MarshalAs(UnmanagedType.BStr)] string Value);
        
        /// <summary>
        /// Pairs with GetOPCItemServerName: 4109 = 4103 + 6.
        /// </summary>
        [DispId(4109)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetOPCItemServerName([In()] int Index, [In()] [MarshalAs(UnmanagedType.BStr)] string Value);
        
        /// <summary>
        /// Pairs with GetOPCItemItemName: 4110 = 4104 + 6.
        /// </summary>
        [DispId(4110)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetOPCItemItemName([In()] int Index, [In()] [MarshalAs(UnmanagedType.BStr)] string Value);
        
        /// <summary>
        /// Pairs with GetOPCItemPropertyName: 4111 = 4105 + 6.
        /// </summary>
        [DispId(4111)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetOPCItemPropertyName([In()] int Index, [In()] [MarshalAs(UnmanagedType.BStr)] string Value);
        
        /// <summary>
        /// Pairs with GetOPCItemAutoConnect: 4112 = 4106 + 6. Value is sent as a VARIANT_BOOL,
        /// where true is -1.
        /// </summary>
        [DispId(4112)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetOPCItemAutoConnect([In()] int Index, [In()] bool Value);
        
        /// <summary>
        /// Pairs with GetOPCItemUpdateRate: 4113 = 4107 + 6.
        /// </summary>
        [DispId(4113)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetOPCItemUpdateRate([In()] int Index, [In()] int Value);
        
        /// <summary>
        /// Closes the 4097–4114 run, which holds 18 ids for 18 members with no gaps.
        /// </summary>
        [DispId(4114)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OPCItemLoaded([In()] int Index);
        
        /// <summary>
        /// Opens a separate 42xx block. The int returns unconverted.
        /// </summary>
        [DispId(4200)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int GetObjectPointer();
        
        /// <summary>
        /// The result arrives as a VARIANT unwrapped to object, so check its runtime type before
        /// casting it.
        /// </summary>
        [DispId(4201)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetBytesJPEG([In()] int Compression, [In()] bool Progressive);
        
        /// <summary>
        /// FileName crosses as a BSTR, as it does for the image-saving members.
        /// </summary>
        [DispId(4202)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SavePropertiesToFile([In()] [MarshalAs(UnmanagedType.BStr)] string FileName);
        
        /// <summary>
        /// Takes the same BSTR argument as SavePropertiesToFile.
        /// </summary>
        [DispId(4203)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void LoadPropertiesFromFile([In()] [MarshalAs(UnmanagedType.BStr)] string FileName);
        
        /// <summary>
        /// X, Y and DC cross as 32-bit ints, and Transparent crosses as a VARIANT_BOOL.
        /// </summary>
        [DispId(4300)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void iPaintToDC([In()] int X, [In()] int Y, [In()] bool Transparent, [In()] int DC);
        
        /// <summary>
        /// These ids continue the 41xx series even though they sit after 4300. For early binding, a
        /// member's slot comes from its place in this list, not from its id.
        /// </summary>
        [DispId(4115)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OPCItemUpdateResume([In()] int Index);
        
        /// <summary>
        /// Pairs with OPCItemUpdateResume at 4115 and takes the same Index.
        /// </summary>
        [DispId(4116)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OPCItemUpdateSuspend([In()] int Index);
        
        /// <summary>
        /// A VARIANT of type VT_EMPTY comes back as null, so test the result for null as well as
        /// for its runtime type.
        /// </summary>
        [DispId(4117)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetOPCItemData([In()] int Index);
        
        /// <summary>
        /// The quality is returned as a signed 16-bit value with no conversion.
        /// </summary>
        [DispId(4118)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        short GetOPCItemQuality([In()] int Index);
        
        /// <summary>
        /// The marshaler returns the raw double and does not convert it to a DateTime.
        /// </summary>
        [DispId(4119)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        double GetOPCItemTimeStamp([In()] int Index);
        
        /// <summary>
        /// Value is packed into a VARIANT, so only types the marshaler can express as a VARIANT can
        /// be passed.
        /// </summary>
        [DispId(4120)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetOPCItemData([In()] int Index, [In()] [MarshalAs(UnmanagedType.Struct)] object Value);
        
        /// <summary>
        /// The result arrives as a VARIANT_BOOL and is converted to a managed bool.
        /// </summary>
        [DispId(4121)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool GetOPCItemActive([In()] int Index);
        
        /// <summary>
        /// Ids 4122 and 4123 are unused in this interface. The group-name getter and setter take
        /// 4124 and 4125.
        /// </summary>
        [DispId(4124)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetOPCItemGroupName([In()] int Index);
        
        /// <summary>
        /// Value crosses as a BSTR. A null string is sent as a null BSTR.
        /// </summary>
        [DispId(4125)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetOPCItemGroupName([In()] int Index, [In()] [MarshalAs(UnmanagedType.BStr)] string Value);
        
        /// <summary>
        /// Removes a single item by Index, whereas OPCRemoveAllItems clears the whole list.
        /// </summary>
        [DispId(4126)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OPCDeleteItem([In()] int Index);
        
        /// <summary>
        /// Takes the same single Index argument as the other per-item calls.
        /// </summary>
        [DispId(4127)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OPCItemActivateSuspend([In()] int Index);
        
        /// <summary>
        /// Like GetBytesJPEG, the bytes return inside a VARIANT. Here only a Compression int is
        /// passed.
        /// </summary>
        [DispId(4128)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetBytesPNG([In()] int Compression);
        
        /// <summary>
        /// FileName crosses as a BSTR, and Compression is a 32-bit int.
        /// </summary>
        [DispId(4129)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SaveImageToPNG([In()] [MarshalAs(UnmanagedType.BStr)] string FileName, [In()] int Compression);
        
        /// <summary>
        /// Quality is both sent in and written back. Pass an initialized variable and read it after
        /// the call, together with the returned value.
        /// </summary>
        [DispId(4130)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetOPCItemDataNow([In()] int Index, [In()] [Out()] ref short Quality);
        
        /// <summary>
        /// The result arrives as a VARIANT_BOOL and is converted to a managed bool.
        /// </summary>
        [DispId(4131)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool GetOPCItemUpdateSuspended([In()] int Index);
        
        /// <summary>
        /// Getters 4132 and 4133 pair with setters 4134 and 4135, so each setter's id is its
        /// getter's id plus two.
        /// </summary>
        [DispId(4132)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        double GetOPCItemScalar([In()] int Index);
        
        /// <summary>
        /// Pairs with SetOPCItemOffset: 4135 = 4133 + 2.
        /// </summary>
        [DispId(4133)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        double GetOPCItemOffset([In()] int Index);
        
        /// <summary>
        /// Value is an 8-byte double passed by value.
        /// </summary>
        [DispId(4134)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetOPCItemScalar([In()] int Index, [In()] double Value);
        
        /// <summary>
        /// This is the last slot in the vtable. Any new member added above it would shift this
        /// slot.
        /// </summary>
        [DispId(4135)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetOPCItemOffset([In()] int Index, [In()] double Value);
    }
    
    /// <summary>
    /// Event interface for iSevenSegmentClockSMPTEX
    /// </summary>
    [ComImport()]
    [Guid("52BDFCA2-8D27-11D3-85C2-00105AC8B715")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface IiSevenSegmentClockSMPTEXEvents
    {
        
        /// <summary>
        /// The component raises these members through IDispatch::Invoke by DispId. A sink's ids
        /// must match these exactly, while member order here does not matter.
        /// </summary>
        [DispId(1)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnValueChange();
        
        /// <summary>
        /// DispId 2. Takes no arguments.
        /// </summary>
        [DispId(2)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnClick();
        
        /// <summary>
        /// DispId 3. Takes no arguments.
        /// </summary>
        [DispId(3)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnDblClick();
        
        /// <summary>
        /// Button and Shift are 16-bit values, and X and Y are 32-bit. All are input only.
        /// </summary>
        [DispId(6)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnMouseDown([In()] short Button, [In()] short Shift, [In()] int X, [In()] int Y);
        
        /// <summary>
        /// Has no Button argument, unlike OnMouseDown and OnMouseUp.
        /// </summary>
        [DispId(7)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnMouseMove([In()] short Shift, [In()] int X, [In()] int Y);
        
        /// <summary>
        /// Has the same parameter shape as OnMouseDown.
        /// </summary>
        [DispId(8)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnMouseUp([In()] short Button, [In()] short Shift, [In()] int X, [In()] int Y);
        
        /// <summary>
        /// Takes DispId 4, which falls between OnDblClick at 3 and OnMouseDown at 6. Index is
        /// passed by value, so a handler cannot change it.
        /// </summary>
        [DispId(4)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnNewOPCData([In()] int Index);
        
        /// <summary>
        /// Data is passed by reference in both directions. Whatever a handler leaves in it is
        /// marshaled back to the component when the call returns.
        /// </summary>
        [DispId(100)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnBeforeNewOPCData([In()] int Index, [In()] [Out()] [MarshalAs(UnmanagedType.Struct)] ref object Data);
        
        /// <summary>
        /// Key is written back after the handler runs, so assigning to it changes the key code the
        /// component receives.
        /// </summary>
        [DispId(9)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnKeyPress([In()] [Out()] ref short Key);
        
        /// <summary>
        /// Key travels in both directions like OnKeyPress, while Shift is input only. A handler's
        /// change to Shift is not returned.
        /// </summary>
        [DispId(10)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnKeyDown([In()] [Out()] ref short Key, [In()] short Shift);
        
        /// <summary>
        /// DispId 11. Has the same parameter shape and directions as OnKeyDown at 10.
        /// </summary>
        [DispId(11)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnKeyUp([In()] [Out()] ref short Key, [In()] short Shift);
    }

    /// <summary>
    /// Flag 0x10 marks these delegates hidden, and ComVisible(false) keeps them out of COM exports.
    /// Each signature matches its event member parameter for parameter, including ref, so a handler
    /// of this type fits that member.
    /// </summary>
    [ComVisible(false)]
    public delegate void IiSevenSegmentClockSMPTEXEvents_OnBeforeNewOPCDataEventHandler([In()] int Index, [In()] [Out()] [MarshalAs(UnmanagedType.Struct)] ref object Data);

    /// <summary>
    /// Matches OnClick, which has no parameters.
    /// </summary>
    public delegate void IiSevenSegmentClockSMPTEXEvents_OnClickEventHandler();

    /// <summary>
    /// Matches OnDblClick, which has no parameters.
    /// </summary>
    public delegate void IiSevenSegmentClockSMPTEXEvents_OnDblClickEventHandler();

    /// <summary>
    /// Keeps ref on Key, so a handler's assignment to Key reaches the control.
    /// </summary>
    [ComVisible(false)]
    public delegate void IiSevenSegmentClockSMPTEXEvents_OnKeyDownEventHandler([In()] [Out()] ref short Key, [In()] short Shift);

    /// <summary>
    /// The single ref Key matches OnKeyPress.
    /// </summary>
    [ComVisible(false)]
    public delegate void IiSevenSegmentClockSMPTEXEvents_OnKeyPressEventHandler([In()] [Out()] ref short Key);

    /// <summary>
    /// Same shape as the OnKeyDown delegate.
    /// </summary>
    [ComVisible(false)]
    public delegate void IiSevenSegmentClockSMPTEXEvents_OnKeyUpEventHandler([In()] [Out()] ref short Key, [In()] short Shift);

    /// <summary>
    /// The parameter order Button, Shift, X, Y must match OnMouseDown.
    /// </summary>
    public delegate void IiSevenSegmentClockSMPTEXEvents_OnMouseDownEventHandler([In()] short Button, [In()] short Shift, [In()] int X, [In()] int Y);

    /// <summary>
    /// The parameter order Shift, X, Y matches OnMouseMove.
    /// </summary>
    [ComVisible(false)]
    public delegate void IiSevenSegmentClockSMPTEXEvents_OnMouseMoveEventHandler([In()] short Shift, [In()] int X, [In()] int Y);

    /// <summary>
    /// Same shape as the OnMouseDown delegate.
    /// </summary>
    [ComVisible(false)]
    public delegate void IiSevenSegmentClockSMPTEXEvents_OnMouseUpEventHandler([In()] short Button, [In()] short Shift, [In()] int X, [In()] int Y);

    /// <summary>
    /// Index is passed by value, matching OnNewOPCData.
    /// </summary>
    public delegate void IiSevenSegmentClockSMPTEXEvents_OnNewOPCDataEventHandler([In()] int Index);

    /// <summary>
    /// Matches OnValueChange at DispId 1, which has no parameters.
    /// </summary>
    [ComVisible(false)]
    public delegate void IiSevenSegmentClockSMPTEXEvents_OnValueChangeEventHandler();
}
