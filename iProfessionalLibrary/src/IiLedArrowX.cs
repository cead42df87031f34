/*
 * Declares the managed view of a COM control's interface so .NET code can call the control
 * directly: the runtime supplies every member body and forwards each call to the COM interface
 * whose ID is the Guid below. Strings cross as BSTRs and object values as VARIANTs. The members
 * cover drawing and update control, image export to files or returned data, saving and loading
 * properties, per-item OPC settings addressed by an integer Index, and appearance properties.
 * Early-bound calls go through vtable slots in declaration order, while late-bound callers reach
 * the same members through their DispId numbers.
 */
namespace iProfessionalLibrary
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// ComImport with this Guid makes the runtime query the COM object for this interface ID when a
    /// wrapper is cast to it, and the TypeLibType flags record that it can be called both through
    /// the vtable and through IDispatch. No InterfaceType attribute is given, so the runtime treats
    /// the interface as dual and the order of members below must match the COM vtable layout:
    /// moving, removing or inserting a member shifts every later slot and sends calls to the wrong
    /// entry.
    /// </summary>
    [ComImport()]
    [Guid("C2557642-8194-11D3-85C2-00105AC8B715")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IiLedArrowX
    {
        /// <summary>
        /// Every member carries InternalCall with the Runtime code type, so none has a managed body
        /// and the runtime builds the call. None is marked PreserveSig, so a failing HRESULT from
        /// the control comes back to the caller as an exception rather than as a return value.
        /// </summary>
        [DispId(-552)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void AboutBox();

        [DispId(9)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void ShowPropertyEditor();

        [DispId(11)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetActiveNoEvent([In()] bool Value);

        [DispId(15)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void RepaintAll();

        /// <summary>
        /// BeginUpdate and EndUpdate, like Lock and Unlock, are independent calls with no shared
        /// managed state, and nothing in this declaration pairs them; any pairing rests with the
        /// caller, for example making the closing call in a finally block so that an exception does
        /// not skip it.
        /// </summary>
        [DispId(16)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void BeginUpdate();

        [DispId(17)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void EndUpdate();

        [DispId(18)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Lock();

        [DispId(19)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Unlock();

        /// <summary>
        /// FileName is marshaled as a BSTR and the file is written inside the control, so path
        /// problems show up only as a failing HRESULT turned into an exception.
        /// </summary>
        [DispId(22)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SaveImageToBitmap([In(), MarshalAs(UnmanagedType.BStr)] string FileName);

        [DispId(23)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SaveImageToMetaFile([In(), MarshalAs(UnmanagedType.BStr)] string FileName);

        /// <summary>
        /// Compression and Progressive are passed by value as int and bool with no range stated
        /// here, so any check on Compression happens inside the control; GetBytesJPEG takes the
        /// same two arguments.
        /// </summary>
        [DispId(24)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SaveImageToJPEG([In(), MarshalAs(UnmanagedType.BStr)] string FileName, [In()] int Compression, [In()] bool Progressive);

        /// <summary>
        /// The int result comes straight from the control. The per-item members that follow all
        /// name an item by an int Index, and this interface does no bounds check of its own, so any
        /// range check on Index happens inside the control.
        /// </summary>
        [DispId(4097)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int OPCAddItem();

        [DispId(4098)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int OPCItemCount();

        [DispId(4099)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OPCRemoveAllItems();

        [DispId(4100)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OPCItemActivate([In()] int Index);

        [DispId(4101)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OPCItemDeactivate([In()] int Index);

        /// <summary>
        /// The BSTR the control returns is converted by the runtime into a managed string; the
        /// other GetOPCItem name getters return their text the same way.
        /// </summary>
        [DispId(4102)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetOPCItemComputerName([In()] int Index);

        [DispId(4103)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetOPCItemServerName([In()] int Index);

        [DispId(4104)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetOPCItemItemName([In()] int Index);

        [DispId(4105)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetOPCItemPropertyName([In()] int Index);

        [DispId(4106)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool GetOPCItemAutoConnect([In()] int Index);

        [DispId(4107)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int GetOPCItemUpdateRate([In()] int Index);

        /// <summary>
        /// Each setter here pairs with the getter of the same name above and takes the same Index,
        /// so a value written for one Index can be read back through that getter.
        /// </summary>
        [DispId(4108)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetOPCItemComputerName([In()] int Index, [In(), MarshalAs(UnmanagedType.BStr)] string Value);

        [DispId(4109)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetOPCItemServerName([In()] int Index, [In(), MarshalAs(UnmanagedType.BStr)] string Value);

        [DispId(4110)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetOPCItemItemName([In()] int Index, [In(), MarshalAs(UnmanagedType.BStr)] string Value);

        [DispId(4111)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetOPCItemPropertyName([In()] int Index, [In(), MarshalAs(UnmanagedType.BStr)] string Value);

        [DispId(4112)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetOPCItemAutoConnect([In()] int Index, [In()] bool Value);

        [DispId(4113)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetOPCItemUpdateRate([In()] int Index, [In()] int Value);

        [DispId(4114)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OPCItemLoaded([In()] int Index);

        /// <summary>
        /// Like ComponentHandle and the DC argument of iPaintToDC, this value travels as a plain
        /// 32-bit int.
        /// </summary>
        [DispId(4200)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int GetObjectPointer();

        /// <summary>
        /// UnmanagedType.Struct on the return makes the result arrive as a VARIANT, which the
        /// runtime converts to whatever managed type it holds; callers get an object and must cast
        /// it themselves.
        /// </summary>
        [DispId(4201)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetBytesJPEG([In()] int Compression, [In()] bool Progressive);

        [DispId(4202)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SavePropertiesToFile([In(), MarshalAs(UnmanagedType.BStr)] string FileName);

        [DispId(4203)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void LoadPropertiesFromFile([In(), MarshalAs(UnmanagedType.BStr)] string FileName);

        /// <summary>
        /// X, Y and DC are passed by value as ints and Transparent as a bool; nothing is returned,
        /// so the only result is the drawing the control does.
        /// </summary>
        [DispId(4300)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void iPaintToDC([In()] int X, [In()] int Y, [In()] bool Transparent, [In()] int DC);

        /// <summary>
        /// This block restarts at DispId 4115 after 4300 because the list follows vtable order, not
        /// DispId order; new members belong at the slot the COM interface gives them, not at the
        /// place their number would suggest.
        /// </summary>
        [DispId(4115)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OPCItemUpdateResume([In()] int Index);

        [DispId(4116)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OPCItemUpdateSuspend([In()] int Index);

        [DispId(4117)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetOPCItemData([In()] int Index);

        [DispId(4118)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        short GetOPCItemQuality([In()] int Index);

        [DispId(4119)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        double GetOPCItemTimeStamp([In()] int Index);

        /// <summary>
        /// Value is marshaled as a VARIANT, so at this level any managed value the runtime can turn
        /// into a VARIANT is accepted, and what type the item expects is up to the control.
        /// </summary>
        [DispId(4120)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetOPCItemData([In()] int Index, [In(), MarshalAs(UnmanagedType.Struct)] object Value);

        [DispId(4121)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool GetOPCItemActive([In()] int Index);

        [DispId(4124)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetOPCItemGroupName([In()] int Index);

        [DispId(4125)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetOPCItemGroupName([In()] int Index, [In(), MarshalAs(UnmanagedType.BStr)] string Value);

        [DispId(4126)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OPCDeleteItem([In()] int Index);

        [DispId(4127)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OPCItemActivateSuspend([In()] int Index);

        [DispId(4128)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetBytesPNG([In()] int Compression);

        [DispId(4129)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SaveImageToPNG([In(), MarshalAs(UnmanagedType.BStr)] string FileName, [In()] int Compression);

        /// <summary>
        /// Returns the item value as a VARIANT and also takes Quality by reference in both
        /// directions: the caller's current value is sent in, and whatever short the control writes
        /// is copied back into the caller's variable after the call.
        /// </summary>
        [DispId(4130)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetOPCItemDataNow([In()] int Index, [In(), Out()] ref short Quality);

        [DispId(4131)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool GetOPCItemUpdateSuspended([In()] int Index);

        /// <summary>
        /// The scalar and offset are read and written as doubles per Index through the getter and
        /// setter pairs that follow.
        /// </summary>
        [DispId(4132)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        double GetOPCItemScalar([In()] int Index);

        [DispId(4133)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        double GetOPCItemOffset([In()] int Index);

        [DispId(4134)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetOPCItemScalar([In()] int Index, [In()] double Value);

        [DispId(4135)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetOPCItemOffset([In()] int Index, [In()] double Value);

        /// <summary>
        /// Properties come after all methods and restart at DispId 1. Each accessor is its own
        /// vtable entry, in the order written here, so property order also fixes slot positions.
        /// </summary>
        [DispId(1)]
        bool AutoSize { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }

        /// <summary>
        /// Style and BevelStyle use the enum types TxiLedArrowStyle and TxiBevelStyle, so values
        /// cross the COM boundary as those enums' underlying numbers.
        /// </summary>
        [DispId(2)]
        TxiLedArrowStyle Style { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }

        [DispId(3)]
        int ArrowBodyLength { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }

        [DispId(4)]
        int ArrowHeadSize { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }

        [DispId(5)]
        bool Active { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }

        /// <summary>
        /// Colors are carried as unsigned 32-bit values, as are BackGroundColor and InactiveColor
        /// below; how the bits are laid out is up to the control.
        /// </summary>
        [DispId(6)]
        uint ActiveColor { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }

        [DispId(7)]
        TxiBevelStyle BevelStyle { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }

        [DispId(8)]
        uint BackGroundColor { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }

        [DispId(10)]
        bool Enabled { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }

        [DispId(12)]
        bool AutoInactiveColor { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }

        [DispId(13)]
        uint InactiveColor { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }

        [DispId(14)]
        bool Transparent { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }

        [DispId(20)]
        int UpdateFrameRate { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }

        /// <summary>
        /// Only a getter is declared, so assigning this property from managed code does not
        /// compile.
        /// </summary>
        [DispId(21)]
        int ComponentHandle { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }

        [DispId(25)]
        bool Visible { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }

        [DispId(26)]
        int Width { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }

        [DispId(27)]
        int Height { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }

        /// <summary>
        /// Numbered 4205, in the same range as the property save and load methods, rather than
        /// among the low-numbered appearance properties.
        /// </summary>
        [DispId(4205)]
        bool OptionSaveAllProperties { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }

        [DispId(4206)]
        bool AutoFrameRate { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }
    }
}
