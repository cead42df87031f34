/*
 * Declares the managed side of two ActiveX controls for COM interop: the events interface of a
 * percent bar, and both the control interface and the events interface of a phone keypad, plus one
 * delegate type per event method. None of these types has a body; the runtime forwards every call
 * to the COM object, choosing the member by DispId for dispatch calls and by declaration order for
 * vtable calls. Each delegate copies the parameter list of one event method, so a handler of that
 * type can take the event's arguments unchanged. GUIDs, DispIds and member order must equal the
 * control's type library, or calls reach the wrong member or fail.
 */
namespace iProfessionalLibrary
{
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;


    /// <summary>
    /// ComImport with this GUID makes the interface the managed name of an existing COM interface,
    /// so the GUID must not change. InterfaceType 2 is InterfaceIsIDispatch, and TypeLibType 4096
    /// is the OLE dispatchable flag 0x1000. Together they mean members are reached only through
    /// IDispatch::Invoke, keyed by DispId.
    /// </summary>
    [TypeLibType((short) 4096)]
    [ComImport]
    [Guid("DB219F82-D34E-11D3-85C2-00A0CC3A58C9")]
    [InterfaceType((short)2)]
    public interface IiPercentBarXEvents
    {
        /// <summary>
        /// Because dispatch goes by DispId and not by slot, reordering these methods has no effect,
        /// but changing a number does. The numbers run 1 to 6, then 100, then 9 to 11, so they
        /// cannot be derived from a method's position.
        /// </summary>
        [DispId(1)]
        void OnClick();

        [DispId(2)]
        void OnDblClick();

        /// <summary>
        /// Button and Shift arrive as 16-bit shorts and X and Y as 32-bit ints, and the delegates
        /// below keep exactly these widths.
        /// </summary>
        [DispId(3)]
        void OnMouseDown([In] short Button, [In] short Shift, [In] int X, [In] int Y);

        [DispId(4)]
        void OnMouseMove([In] short Shift, [In] int X, [In] int Y);

        [DispId(5)]
        void OnMouseUp([In] short Button, [In] short Shift, [In] int X, [In] int Y);

        [DispId(6)]
        void OnNewOPCData([In] int Index);

        /// <summary>
        /// Data is marshaled as a VARIANT (UnmanagedType.Struct on an object) and is both In and
        /// Out. A value the handler assigns to Data is therefore copied back to the caller when the
        /// handler returns.
        /// </summary>
        [DispId(100)]
        void OnBeforeNewOPCData([In] int Index, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object Data);

        /// <summary>
        /// Key is passed by reference in both directions. A handler that assigns Key returns the
        /// new value to the caller, and the same holds for OnKeyDown and OnKeyUp.
        /// </summary>
        [DispId(9)]
        void OnKeyPress([In, Out] ref short Key);

        [DispId(10)]
        void OnKeyDown([In, Out] ref short Key, [In] short Shift);

        [DispId(11)]
        void OnKeyUp([In, Out] ref short Key, [In] short Shift);
    }

    /// <summary>
    /// ComVisible(false) leaves these delegate types out of anything COM sees; they are used only
    /// on the managed side. Each one repeats its event method's signature, down to ref, In, Out and
    /// MarshalAs, so arguments need no conversion.
    /// </summary>
    [ComVisible(false)]
    public delegate void IiPercentBarXEvents_OnBeforeNewOPCDataEventHandler([In] int Index, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object Data);

    [ComVisible(false)]
    public delegate void IiPercentBarXEvents_OnClickEventHandler();

    [ComVisible(false)]
    public delegate void IiPercentBarXEvents_OnDblClickEventHandler();

    /// <summary>
    /// Like the event method, the delegate keeps Key as ref short. A handler assigning it changes
    /// the value seen by whoever invoked the delegate.
    /// </summary>
    [ComVisible(false)]
    public delegate void IiPercentBarXEvents_OnKeyDownEventHandler([In, Out] ref short Key, [In] short Shift);

    [ComVisible(false)]
    public delegate void IiPercentBarXEvents_OnKeyPressEventHandler([In, Out] ref short Key);

    [ComVisible(false)]
    public delegate void IiPercentBarXEvents_OnKeyUpEventHandler([In, Out] ref short Key, [In] short Shift);

    [ComVisible(false)]
    public delegate void IiPercentBarXEvents_OnMouseDownEventHandler([In] short Button, [In] short Shift, [In] int X, [In] int Y);

    [ComVisible(false)]
    public delegate void IiPercentBarXEvents_OnMouseMoveEventHandler([In] short Shift, [In] int X, [In] int Y);

    [ComVisible(false)]
    public delegate void IiPercentBarXEvents_OnMouseUpEventHandler([In] short Button, [In] short Shift, [In] int X, [In] int Y);

    [ComVisible(false)]
    public delegate void IiPercentBarXEvents_OnNewOPCDataEventHandler([In] int Index);

    /// <summary>
    /// TypeLibType 4160 is 0x1040, the dispatchable flag 0x1000 plus the dual flag 0x40. With no
    /// InterfaceType attribute the runtime treats the interface as dual and calls it through the
    /// vtable, so declaration order maps to vtable slots; inserting, removing or reordering a
    /// member shifts every later slot.
    /// </summary>
    [Guid("FFD7A116-19B4-4A43-9DB2-48FB134AF74B")]
    [TypeLibType((short)4160)]
    [ComImport]
    public interface IiPhonePadX
    {
        /// <summary>
        /// Font is written as three accessor methods rather than one property. All share DispId
        /// -512, the OLE stock font id, and SpecialName marks them as accessors. get_Font reads the
        /// property, let_Font assigns by value, and set_Font assigns by reference; the dispatch
        /// invoke kind, not the DispId, tells them apart.
        /// </summary>
        [SpecialName]
        [DispId(-512)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [return: ComAliasName("stdole.IFontDisp")]
        stdole.IFontDisp get_Font();

        [SpecialName]
        [DispId(-512)]
        void let_Font([In][MarshalAs(UnmanagedType.Interface)][ComAliasName("stdole.IFontDisp")] stdole.IFontDisp Value);

        [SpecialName]
        [DispId(-512)]
        void set_Font([In][MarshalAs(UnmanagedType.Interface)][ComAliasName("stdole.IFontDisp")] ref stdole.IFontDisp Value);

        /// <summary>
        /// -552 is the OLE stock id for the about box.
        /// </summary>
        [DispId(-552)]
        void AboutBox();

        [DispId(34)]
        void RepaintAll();

        [DispId(35)]
        void BeginUpdate();

        [DispId(36)]
        void EndUpdate();

        [DispId(37)]
        void Lock();

        [DispId(38)]
        void Unlock();

        [DispId(8)]
        void ShowPropertyEditor();

        [DispId(41)]
        void SaveImageToBitmap([In][MarshalAs(UnmanagedType.BStr)] string FileName);

        /// <summary>
        /// 0x2a and 0x2b are 42 and 43, following SaveImageToBitmap at 41. The hex and decimal
        /// forms here mean the same thing to the runtime.
        /// </summary>
        [DispId(0x2a)]
        void SaveImageToMetaFile([In][MarshalAs(UnmanagedType.BStr)] string FileName);

        [DispId(0x2b)]
        void SaveImageToJPEG([In][MarshalAs(UnmanagedType.BStr)] string FileName, [In] int Compression, [In] bool Progressive);

        [DispId(4200)]
        int GetObjectPointer();

        /// <summary>
        /// The result crosses as a VARIANT, so its managed type is whatever the VARIANT held. A
        /// caller should check the type before casting rather than assume a byte array.
        /// </summary>
        [DispId(4201)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetBytesJPEG([In] int Compression, [In] bool Progressive);

        [DispId(4202)]
        void SavePropertiesToFile([In][MarshalAs(UnmanagedType.BStr)] string FileName);

        [DispId(4203)]
        void LoadPropertiesFromFile([In][MarshalAs(UnmanagedType.BStr)] string FileName);

        /// <summary>
        /// 0x10cc is 4300. DC is a device context handle passed as a 32-bit int, and X and Y are
        /// int coordinates.
        /// </summary>
        [DispId(0x10cc)]
        void iPaintToDC([In] int X, [In] int Y, [In] bool Transparent, [In] int DC);

        /// <summary>
        /// The methods from here to SetOPCItemOffset all address an item by the int Index.
        /// OnNewOPCData and OnBeforeNewOPCData in the events interface use the same int Index
        /// parameter.
        /// </summary>
        [DispId(4115)]
        void OPCItemUpdateResume([In] int Index);

        [DispId(4116)]
        void OPCItemUpdateSuspend([In] int Index);

        [DispId(4117)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetOPCItemData([In] int Index);

        [DispId(4118)]
        short GetOPCItemQuality([In] int Index);

        [DispId(4119)]
        double GetOPCItemTimeStamp([In] int Index);

        /// <summary>
        /// Value is marshaled as a VARIANT, so any value that can convert to a VARIANT can be
        /// passed; a type the runtime cannot convert fails at the call.
        /// </summary>
        [DispId(4120)]
        void SetOPCItemData([In] int Index, [In, MarshalAs(UnmanagedType.Struct)] object Value);

        [DispId(4121)]
        bool GetOPCItemActive([In] int Index);

        [DispId(4124)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetOPCItemGroupName([In] int Index);

        [DispId(4125)]
        void SetOPCItemGroupName([In] int Index, [In][MarshalAs(UnmanagedType.BStr)] string Value);

        [DispId(4126)]
        void OPCDeleteItem([In] int Index);

        [DispId(4127)]
        void OPCItemActivateSuspend([In] int Index);

        [DispId(4128)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetBytesPNG([In] int Compression);

        [DispId(4129)]
        void SaveImageToPNG([In][MarshalAs(UnmanagedType.BStr)] string FileName, [In] int Compression);

        /// <summary>
        /// Quality is In and Out, so this call returns the item data and writes the quality back
        /// into the caller's variable. GetOPCItemQuality returns a quality for an index on its own.
        /// </summary>
        [DispId(4130)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetOPCItemDataNow([In] int Index, [In][Out] ref short Quality);

        [DispId(4131)]
        bool GetOPCItemUpdateSuspended([In] int Index);

        [DispId(4132)]
        double GetOPCItemScalar([In] int Index);

        [DispId(4133)]
        double GetOPCItemOffset([In] int Index);

        /// <summary>
        /// Scalar and offset are doubles, each with its own getter and setter DispId (4132 to
        /// 4135).
        /// </summary>
        [DispId(4134)]
        void SetOPCItemScalar([In] int Index, [In] double Value);

        [DispId(4135)]
        void SetOPCItemOffset([In] int Index, [In] double Value);

        /// <summary>
        /// -514 is the OLE stock id for Enabled. MethodImpl with InternalCall and
        /// MethodCodeType.Runtime marks accessors that have no IL body; the runtime supplies the
        /// call to the COM object, and every property below uses the same pattern.
        /// </summary>
        [DispId(-514)]
        bool Enabled { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }

        [DispId(1)]
        double OuterMargin { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }

        [DispId(2)]
        double ButtonSpacing { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }

        [DispId(3)]
        bool ShowFocusRect { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }

        /// <summary>
        /// The color is an unsigned 32-bit value and is passed through without conversion.
        /// FontColor at DispId 33 uses the same type.
        /// </summary>
        [DispId(4)]
        uint BackGroundColor { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }

        [DispId(5)]
        int UpdateFrameRate { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }

        [DispId(6)]
        bool Transparent { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }

        [DispId(7)]
        iProfessionalLibrary.TxiBevelStyle BorderStyle { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }

        /// <summary>
        /// The button visibility DispIds are not one formula: buttons 0 to 3 use 9 to 12, Visible
        /// takes 13, and buttons 4 to 9 use 14 to 19. For example button 3 is 3+9=12 but button 4
        /// is 4+10=14, so code that computes an id from a button number must treat the two ranges
        /// separately.
        /// </summary>
        [DispId(9)]
        bool ButtonVisible0 { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }

        [DispId(10)]
        bool ButtonVisible1 { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }

        [DispId(11)]
        bool ButtonVisible2 { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }

        [DispId(12)]
        bool ButtonVisible3 { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }

        [DispId(13)]
        bool Visible { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }

        [DispId(14)]
        bool ButtonVisible4 { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }

        [DispId(15)]
        bool ButtonVisible5 { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }

        [DispId(16)]
        bool ButtonVisible6 { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }

        [DispId(17)]
        bool ButtonVisible7 { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }

        [DispId(18)]
        bool ButtonVisible8 { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }

        [DispId(19)]
        bool ButtonVisible9 { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }

        /// <summary>
        /// Star and Pound follow button 9 at 20 and 21, before the captions begin.
        /// </summary>
        [DispId(20)]
        bool ButtonVisibleStar { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }

        [DispId(21)]
        bool ButtonVisiblePound { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }

        /// <summary>
        /// Captions for buttons 0 to 9 use 22 to 31 and Star uses 32. FontColor sits at 33 and
        /// ButtonCaptionPound is far off at 39, so the Pound caption is not Star plus one.
        /// </summary>
        [DispId(22)]
        string ButtonCaption0 { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }

        [DispId(23)]
        string ButtonCaption1 { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }

        [DispId(24)]
        string ButtonCaption2 { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }

        [DispId(25)]
        string ButtonCaption3 { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }

        [DispId(26)]
        string ButtonCaption4 { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }

        [DispId(27)]
        string ButtonCaption5 { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }

        [DispId(28)]
        string ButtonCaption6 { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }

        [DispId(29)]
        string ButtonCaption7 { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }

        [DispId(30)]
        string ButtonCaption8 { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }

        [DispId(31)]
        string ButtonCaption9 { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }

        [DispId(32)]
        string ButtonCaptionStar { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }

        [DispId(33)]
        uint FontColor { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }

        [DispId(39)]
        string ButtonCaptionPound { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }

        /// <summary>
        /// ComponentHandle has only a getter, so it is read-only from managed code. Its value is a
        /// 32-bit int.
        /// </summary>
        [DispId(40)]
        int ComponentHandle { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }

        /// <summary>
        /// Width and Height are ints at DispIds 44 and 45; 41 to 43 belong to the image save
        /// methods.
        /// </summary>
        [DispId(44)]
        int Width { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }

        [DispId(45)]
        int Height { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }

        /// <summary>
        /// These two properties use the 4200 range shared with GetObjectPointer and the properties
        /// file methods, not the low range of the other properties.
        /// </summary>
        [DispId(4205)]
        bool OptionSaveAllProperties { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }

        [DispId(4206)]
        bool AutoFrameRate { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }
    }

    /// <summary>
    /// Dispatch-only events interface like IiPercentBarXEvents, but its DispIds differ: OnClick is
    /// 2 here and 1 there, and OnNewOPCData is 7 here and 6 there. A single sink that routes events
    /// by DispId therefore cannot serve both controls with one table.
    /// </summary>
    [InterfaceType((short)2)]
    [Guid("028E3D70-B0FF-4984-8D6D-E9A64B6A8A84")]
    [TypeLibType((short)4096)]
    [ComImport]
    public interface IiPhonePadXEvents
    {
        /// <summary>
        /// KeyCode is a 32-bit int and AChar a 16-bit short, both input-only. OnKeyClick is the
        /// only event with no counterpart in IiPercentBarXEvents.
        /// </summary>
        [DispId(1)]
        void OnKeyClick([In] int KeyCode, [In] short AChar);

        [DispId(2)]
        void OnClick();

        [DispId(3)]
        void OnDblClick();

        [DispId(4)]
        void OnMouseDown([In] short Button, [In] short Shift, [In] int X, [In] int Y);

        [DispId(5)]
        void OnMouseMove([In] short Shift, [In] int X, [In] int Y);

        [DispId(6)]
        void OnMouseUp([In] short Button, [In] short Shift, [In] int X, [In] int Y);

        [DispId(7)]
        void OnNewOPCData([In] int Index);

        /// <summary>
        /// From here on the ids match the bar's events: 100 for OnBeforeNewOPCData and 9 to 11 for
        /// the key events. Data is again a VARIANT copied back to the caller on return.
        /// </summary>
        [DispId(100)]
        void OnBeforeNewOPCData([In] int Index, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object Data);

        [DispId(9)]
        void OnKeyPress([In, Out] ref short Key);

        [DispId(10)]
        void OnKeyDown([In, Out] ref short Key, [In] short Shift);

        [DispId(11)]
        void OnKeyUp([In, Out] ref short Key, [In] short Shift);
    }

    /// <summary>
    /// Attribute order inside the brackets differs from the bar's delegate, but the meaning is the
    /// same: Data is an In/Out VARIANT by reference.
    /// </summary>
    [ComVisible(false)]
    public delegate void IiPhonePadXEvents_OnBeforeNewOPCDataEventHandler([In] int Index, [In, MarshalAs(UnmanagedType.Struct), Out] ref object Data);

    [ComVisible(false)]
    public delegate void IiPhonePadXEvents_OnClickEventHandler();

    [ComVisible(false)]
    public delegate void IiPhonePadXEvents_OnDblClickEventHandler();

    /// <summary>
    /// Mirrors OnKeyClick: KeyCode as int and AChar as short, both passed by value.
    /// </summary>
    [ComVisible(false)]
    public delegate void IiPhonePadXEvents_OnKeyClickEventHandler([In] int KeyCode, [In] short AChar);

    [ComVisible(false)]
    public delegate void IiPhonePadXEvents_OnKeyDownEventHandler([In, Out] ref short Key, [In] short Shift);

    [ComVisible(false)]
    public delegate void IiPhonePadXEvents_OnKeyPressEventHandler([In, Out] ref short Key);

    [ComVisible(false)]
    public delegate void IiPhonePadXEvents_OnKeyUpEventHandler([In, Out] ref short Key, [In] short Shift);

    [ComVisible(false)]
    public delegate void IiPhonePadXEvents_OnMouseDownEventHandler([In] short Button, [In] short Shift, [In] int X, [In] int Y);

    [ComVisible(false)]
    public delegate void IiPhonePadXEvents_OnMouseMoveEventHandler([In] short Shift, [In] int X, [In] int Y);

    [ComVisible(false)]
    public delegate void IiPhonePadXEvents_OnMouseUpEventHandler([In] short Button, [In] short Shift, [In] int X, [In] int Y);

    [ComVisible(false)]
    public delegate void IiPhonePadXEvents_OnNewOPCDataEventHandler([In] int Index);
}
