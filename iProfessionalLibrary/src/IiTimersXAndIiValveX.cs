/*
 * Declares managed views of two COM controls so .NET code can drive them through COM interop: one
 * with nine numbered channels, each with an enable flag, an interval and an event, and one with
 * open/closed state, colors, image export and indexed OPC item settings. Each control has a main
 * interface, whose members have no managed body and are forwarded by the runtime to the COM
 * object, and an event interface that the control calls back through IDispatch using the dispatch
 * ids shown. The delegate types copy the event method signatures and are hidden from COM. No
 * member holds managed state: every value read or written lives in the COM object.
 */
namespace iProfessionalLibrary {
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;


    /// <summary>
    /// The runtime uses this GUID to ask the COM object for the interface. No InterfaceType is
    /// given, so the interface is treated as dual. Early-bound calls go through vtable slots in
    /// declaration order, while late-bound calls use the DispIds. Reordering or inserting members
    /// shifts every later slot and sends calls to the wrong method, even when every DispId is still
    /// right.
    /// </summary>
    [ComImport()]
    [Guid("E5F63BB4-D2A6-11D3-85C2-00A0CC3A58C9")]
    [TypeLibType(4160)]
    public interface IiTimersX {
        /// <summary>
        /// -552 is the dispatch id OLE Automation reserves for the about box. InternalCall with no
        /// body means the runtime routes the call to the COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(-552)]
        void AboutBox();

        [MethodImpl(MethodImplOptions.InternalCall), DispId(19)]
        void ShowPropertyEditor();

        /// <summary>
        /// The result is a 32-bit int taken from the control and handed back as is; nothing on the
        /// managed side interprets it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(4200)]
        int GetObjectPointer();

        /// <summary>
        /// Enabled1 to Enabled9 take dispatch ids 1 to 9, and Interval1 to Interval9 take 10 to 18.
        /// Channel n's flag is therefore id n and its interval is id n+9; for example, Interval4 is
        /// 13. OnTimer n in IiTimersXEvents also uses id n.
        /// </summary>
        [DispId(1)]
        bool Enabled1 { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }

        [DispId(2)]
        bool Enabled2 { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }

        [DispId(3)]
        bool Enabled3 { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }

        [DispId(4)]
        bool Enabled4 { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }

        [DispId(5)]
        bool Enabled5 { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }

        [DispId(6)]
        bool Enabled6 { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }

        [DispId(7)]
        bool Enabled7 { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }

        [DispId(8)]
        bool Enabled8 { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }

        [DispId(9)]
        bool Enabled9 { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }

        /// <summary>
        /// Interval values cross to the control as plain ints. No unit or range is checked on the
        /// managed side, so zero or negative values reach the control unchanged.
        /// </summary>
        [DispId(10)]
        int Interval1 { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }

        [DispId(11)]
        int Interval2 { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }

        [DispId(12)]
        int Interval3 { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }

        [DispId(13)]
        int Interval4 { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }

        [DispId(14)]
        int Interval5 { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }

        [DispId(15)]
        int Interval6 { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }

        [DispId(16)]
        int Interval7 { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }

        [DispId(17)]
        int Interval8 { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }

        [DispId(18)]
        int Interval9 { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }

        /// <summary>
        /// Only a getter is declared, so assigning ComponentHandle does not compile. Its id, 20,
        /// follows ShowPropertyEditor's 19.
        /// </summary>
        [DispId(20)]
        int ComponentHandle { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
    }

    /// <summary>
    /// This interface is IDispatch-only, so the control raises these events through
    /// IDispatch::Invoke, and the dispatch id alone picks the method. Member order does not matter
    /// here, but each DispId must equal the id the control fires.
    /// </summary>
    [ComImport()]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [Guid("E5F63BB6-D2A6-11D3-85C2-00A0CC3A58C9")]
    [TypeLibType(4096)]
    public interface IiTimersXEvents {
        /// <summary>
        /// The nine events take no arguments, so a handler learns which channel fired only from
        /// which method was called.
        /// </summary>
        [DispId(1)]
        [PreserveSig]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnTimer1();

        [DispId(2)]
        [PreserveSig]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnTimer2();

        [DispId(3)]
        [PreserveSig]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnTimer3();

        [DispId(4)]
        [PreserveSig]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnTimer4();

        [DispId(5)]
        [PreserveSig]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnTimer5();

        [DispId(6)]
        [PreserveSig]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnTimer6();

        [DispId(7)]
        [PreserveSig]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnTimer7();

        [DispId(8)]
        [PreserveSig]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnTimer8();

        [DispId(9)]
        [PreserveSig]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnTimer9();
    }

    /// <summary>
    /// ComVisible(false) keeps these delegate types out of any type library exported from the
    /// assembly. Each one has the same empty signature as the event method it is named after.
    /// </summary>
    [ComVisible(false)]
    public delegate void IiTimersXEvents_OnTimer1EventHandler();

    [ComVisible(false)]
    public delegate void IiTimersXEvents_OnTimer2EventHandler();

    [ComVisible(false)]
    public delegate void IiTimersXEvents_OnTimer3EventHandler();

    [ComVisible(false)]
    public delegate void IiTimersXEvents_OnTimer4EventHandler();

    [ComVisible(false)]
    public delegate void IiTimersXEvents_OnTimer5EventHandler();

    [ComVisible(false)]
    public delegate void IiTimersXEvents_OnTimer6EventHandler();

    [ComVisible(false)]
    public delegate void IiTimersXEvents_OnTimer7EventHandler();

    [ComVisible(false)]
    public delegate void IiTimersXEvents_OnTimer8EventHandler();

    [ComVisible(false)]
    public delegate void IiTimersXEvents_OnTimer9EventHandler();

    /// <summary>
    /// These two carry another prefix but have the same empty signature as OnTimer8 and OnTimer9,
    /// so a handler method fits either delegate type.
    /// </summary>
    [ComVisible(false)]
    public delegate void IiThreadTimersXEvents_OnTimer8EventHandler();

    [ComVisible(false)]
    public delegate void IiThreadTimersXEvents_OnTimer9EventHandler();

    /// <summary>
    /// Like IiTimersX, this interface is dual by default. Its dispatch ids do not follow
    /// declaration order: the properties with ids -514 and 1 to 7 come after methods numbered up to
    /// 4135. Vtable slots follow the order written, so members must not be re-sorted by id.
    /// </summary>
    [ComImport()]
    [TypeLibType(4160)]
    [Guid("6F20EE5F-0C32-4519-9780-D244281E1537")]
    public interface IiValveX {
        /// <summary>
        /// Lock and Unlock, like BeginUpdate and EndUpdate, are separate calls with nothing
        /// tracking them on the managed side. Any pairing or nesting rule belongs to the control.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(8)]
        void Lock();

        [MethodImpl(MethodImplOptions.InternalCall), DispId(9)]
        void Unlock();

        [MethodImpl(MethodImplOptions.InternalCall), DispId(10)]
        void RepaintAll();

        /// <summary>
        /// The managed string is marshalled as a BSTR for the call. The path is passed through
        /// without any check here.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(11)]
        void SaveImageToMetaFile([In][MarshalAs(UnmanagedType.BStr)] string FileName);

        /// <summary>
        /// OPC items are addressed by an int Index throughout. None of these declarations
        /// bounds-checks Index, so an out-of-range value reaches the control as is. OPCAddItem and
        /// OPCItemCount both return plain ints from the control.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(12)]
        int OPCAddItem();

        [MethodImpl(MethodImplOptions.InternalCall), DispId(13)]
        int OPCItemCount();

        [MethodImpl(MethodImplOptions.InternalCall), DispId(14)]
        void OPCRemoveAllItems();

        [MethodImpl(MethodImplOptions.InternalCall), DispId(15)]
        void OPCItemActivate([In] int Index);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(16)]
        void OPCItemDeactivate([In] int Index);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(17)]
        void OPCItemLoaded([In] int Index);

        /// <summary>
        /// Each item field has a getter and a setter whose id is the getter's plus six:
        /// ComputerName 18/24, ServerName 19/25, ItemName 20/26, PropertyName 21/27, AutoConnect
        /// 22/28, UpdateRate 23/29.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(18)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetOPCItemComputerName([In] int Index);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(19)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetOPCItemServerName([In] int Index);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(20)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetOPCItemItemName([In] int Index);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(21)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetOPCItemPropertyName([In] int Index);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(22)]
        bool GetOPCItemAutoConnect([In] int Index);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(23)]
        int GetOPCItemUpdateRate([In] int Index);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(24)]
        void SetOPCItemComputerName([In] int Index, [In][MarshalAs(UnmanagedType.BStr)] string Value);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(25)]
        void SetOPCItemServerName([In] int Index, [In][MarshalAs(UnmanagedType.BStr)] string Value);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(26)]
        void SetOPCItemItemName([In] int Index, [In][MarshalAs(UnmanagedType.BStr)] string Value);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(27)]
        void SetOPCItemPropertyName([In] int Index, [In][MarshalAs(UnmanagedType.BStr)] string Value);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(28)]
        void SetOPCItemAutoConnect([In] int Index, [In] bool Value);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(29)]
        void SetOPCItemUpdateRate([In] int Index, [In] int Value);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(31)]
        void BeginUpdate();

        [MethodImpl(MethodImplOptions.InternalCall), DispId(32)]
        void EndUpdate();

        [MethodImpl(MethodImplOptions.InternalCall), DispId(33)]
        void SaveImageToBitmap([In][MarshalAs(UnmanagedType.BStr)] string FileName);

        /// <summary>
        /// Compression and Progressive are forwarded as an int and a bool, with no range check on
        /// Compression here.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(34)]
        void SaveImageToJPEG([In][MarshalAs(UnmanagedType.BStr)] string FileName, [In] int Compression, [In] bool Progressive);

        /// <summary>
        /// The result comes back as a VARIANT unwrapped to object. The declaration fixes no
        /// concrete type, so callers must test the runtime type before casting.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(35)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetBytesJPEG([In] int Compression, [In] bool Progressive);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(36)]
        void SavePropertiesToFile([In][MarshalAs(UnmanagedType.BStr)] string FileName);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(37)]
        void LoadPropertiesFromFile([In][MarshalAs(UnmanagedType.BStr)] string FileName);

        /// <summary>
        /// This uses the same reserved about-box id as IiTimersX.AboutBox.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(-552)]
        void AboutBox();

        [MethodImpl(MethodImplOptions.InternalCall), DispId(4200)]
        int GetObjectPointer();

        [MethodImpl(MethodImplOptions.InternalCall), DispId(41)]
        void ShowPropertyEditor();

        /// <summary>
        /// X, Y and Transparent go to the control as given, and DC is carried as a 32-bit int.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(4300)]
        void iPaintToDC([In] int X, [In] int Y, [In] bool Transparent, [In] int DC);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(4115)]
        void OPCItemUpdateResume([In] int Index);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(4116)]
        void OPCItemUpdateSuspend([In] int Index);

        /// <summary>
        /// The item value arrives as a VARIANT unwrapped to object, so its managed type depends on
        /// what the control stores.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(4117)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetOPCItemData([In] int Index);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(4118)]
        short GetOPCItemQuality([In] int Index);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(4119)]
        double GetOPCItemTimeStamp([In] int Index);

        /// <summary>
        /// Value is marshalled as a VARIANT. A boxed managed value that interop cannot convert to a
        /// VARIANT fails at the call, before the control sees it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(4120)]
        void SetOPCItemData([In] int Index, [In][MarshalAs(UnmanagedType.Struct)] object Value);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(4121)]
        bool GetOPCItemActive([In] int Index);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(4124)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetOPCItemGroupName([In] int Index);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(4125)]
        void SetOPCItemGroupName([In] int Index, [In][MarshalAs(UnmanagedType.BStr)] string Value);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(4126)]
        void OPCDeleteItem([In] int Index);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(4127)]
        void OPCItemActivateSuspend([In] int Index);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(4128)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetBytesPNG([In] int Compression);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(4129)]
        void SaveImageToPNG([In][MarshalAs(UnmanagedType.BStr)] string FileName, [In] int Compression);

        /// <summary>
        /// Quality is in/out: the caller's short is sent, and whatever the control writes is copied
        /// back. For example, with short q = 0, the call GetOPCItemDataNow(2, ref q) returns item
        /// 2's data, and q then holds the quality the control set.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(4130)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetOPCItemDataNow([In] int Index, [In][Out] ref short Quality);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(4131)]
        bool GetOPCItemUpdateSuspended([In] int Index);

        /// <summary>
        /// Scalar and offset are doubles read with ids 4132 and 4133 and written with 4134 and
        /// 4135. How the control applies them is not visible here.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(4132)]
        double GetOPCItemScalar([In] int Index);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(4133)]
        double GetOPCItemOffset([In] int Index);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(4134)]
        void SetOPCItemScalar([In] int Index, [In] double Value);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(4135)]
        void SetOPCItemOffset([In] int Index, [In] double Value);

        /// <summary>
        /// -514 is the standard OLE Automation dispatch id for Enabled, so a host that sets Enabled
        /// by that id reaches this property.
        /// </summary>
        [DispId(-514)]
        bool Enabled { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }

        [DispId(1)]
        bool Opened { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }

        /// <summary>
        /// The colors are unsigned 32-bit values, so the full range fits without sign trouble, and
        /// an int literal with the high bit set needs an explicit cast.
        /// </summary>
        [DispId(2)]
        uint OpenedColor { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }

        [DispId(3)]
        uint ClosedColor { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }

        [DispId(4)]
        bool ChangeBodyColor { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }

        [DispId(5)]
        uint BackGroundColor { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }

        /// <summary>
        /// Orientation and BorderStyle use this library's enums. Any integer cast to the enum, even
        /// one outside its named members, compiles and passes to the control unchecked.
        /// </summary>
        [DispId(6)]
        iProfessionalLibrary.TxiOrientation Orientation { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }

        [DispId(7)]
        int UpdateFrameRate { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }

        [DispId(30)]
        iProfessionalLibrary.TxiBevelStyle BorderStyle { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }

        [DispId(38)]
        bool Visible { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }

        [DispId(39)]
        bool OptionSaveAllProperties { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }

        [DispId(40)]
        int Width { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }

        [DispId(42)]
        int Height { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }

        /// <summary>
        /// Only a getter is declared here, the same as IiTimersX.ComponentHandle.
        /// </summary>
        [DispId(44)]
        int ComponentHandle { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }

        [DispId(4206)]
        bool AutoFrameRate { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }
    }

    /// <summary>
    /// This interface is IDispatch-only, so only the ids count: OnBeforeNewOPCData's id 100 works
    /// even though it sits outside the 1 to 11 run and is declared among them.
    /// </summary>
    [ComImport()]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(4096)]
    [Guid("C82EF0AC-817F-4807-BED2-9815B936911C")]
    public interface IiValveXEvents {
        [DispId(1)]
        [PreserveSig]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnClick();

        [DispId(2)]
        [PreserveSig]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnDblClick();

        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnChange();

        [DispId(4)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnChangeUser();

        [DispId(5)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnNewOPCData([In] int Index);

        /// <summary>
        /// Data is an in/out VARIANT. Whatever the handler assigns to Data is marshalled back to
        /// the control when the handler returns; for example, replacing 10 with 20 sends 20 back
        /// for item Index.
        /// </summary>
        [DispId(100)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnBeforeNewOPCData([In] int Index, [In][Out][MarshalAs(UnmanagedType.Struct)] ref object Data);

        /// <summary>
        /// Button and Shift arrive as shorts and X and Y as ints, passed as the control supplies
        /// them; their encoding is not interpreted here.
        /// </summary>
        [DispId(6)]
        [PreserveSig]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnMouseDown([In] short Button, [In] short Shift, [In] int X, [In] int Y);

        [DispId(7)]
        [PreserveSig]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnMouseMove([In] short Shift, [In] int X, [In] int Y);

        [DispId(8)]
        [PreserveSig]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnMouseUp([In] short Button, [In] short Shift, [In] int X, [In] int Y);

        /// <summary>
        /// Key is in/out, so a handler that assigns Key changes the value the control gets back.
        /// What the control then does with it is its own rule.
        /// </summary>
        [DispId(9)]
        [PreserveSig]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnKeyPress([In][Out] ref short Key);

        /// <summary>
        /// Only Key is passed by reference; Shift is input only, so changes to it in a handler are
        /// not sent back.
        /// </summary>
        [DispId(10)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnKeyDown([In][Out] ref short Key, [In] short Shift);

        [DispId(11)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnKeyUp([In][Out] ref short Key, [In] short Shift);
    }

    /// <summary>
    /// These delegates mirror the event signatures and stay out of any exported type library.
    /// </summary>
    [ComVisible(false)]
    public delegate void IiValveXEvents_OnClickEventHandler();

    [ComVisible(false)]
    public delegate void IiValveXEvents_OnDblClickEventHandler();

    [ComVisible(false)]
    public delegate void IiValveXEvents_OnChangeEventHandler();

    [ComVisible(false)]
    public delegate void IiValveXEvents_OnChangeUserEventHandler();

    /// <summary>
    /// The delegate keeps the ref and VARIANT marshalling of the event, so a handler wrapped in it
    /// can still replace Data.
    /// </summary>
    [ComVisible(false)]
    public delegate void IiValveXEvents_OnBeforeNewOPCDataEventHandler([In] int Index, [In][Out][MarshalAs(UnmanagedType.Struct)] ref object Data);

    [ComVisible(false)]
    public delegate void IiValveXEvents_OnMouseDownEventHandler([In] short Button, [In] short Shift, [In] int X, [In] int Y);

    /// <summary>
    /// Key stays a ref short, so a handler of this delegate type can change the key value passed
    /// back.
    /// </summary>
    [ComVisible(false)]
    public delegate void IiValveXEvents_OnKeyPressEventHandler([In][Out] ref short Key);

    [ComVisible(false)]
    public delegate void IiValveXEvents_OnKeyDownEventHandler([In][Out] ref short Key, [In] short Shift);

    [ComVisible(false)]
    public delegate void IiValveXEvents_OnKeyUpEventHandler([In][Out] ref short Key, [In] short Shift);
}
