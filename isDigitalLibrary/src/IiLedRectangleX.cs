#pragma warning disable CS1591
namespace isDigitalLibrary
{

    /// <summary>
    /// ComImport marks this interface as defined by the COM type library rather than by .NET, and
    /// Guid gives the interface id a sink is registered under. InterfaceIsIDispatch means the
    /// control reaches a sink only through IDispatch::Invoke, so each member's DispId, not its
    /// position or name, decides which method runs. If a DispId does not match the control's type
    /// library, the sink never receives that event.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("0A362343-2E5E-11D3-85BF-00105AC8B715")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface IiLedRectangleXEvents
    {

        /// <summary>
        /// PreserveSig keeps the signature exactly as declared, so no HRESULT-to-exception
        /// translation is applied. The members below that lack it get the default translation.
        /// </summary>
        [System.Runtime.InteropServices.PreserveSig()]
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        void OnChange();

        [System.Runtime.InteropServices.PreserveSig()]
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        void OnClick();

        [System.Runtime.InteropServices.PreserveSig()]
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        void OnDblClick();

        /// <summary>
        /// Button and Shift arrive as 16-bit values and X and Y as 32-bit values. All are input
        /// only, so a handler's changes are not passed back.
        /// </summary>
        [System.Runtime.InteropServices.PreserveSig()]
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        void OnMouseDown([System.Runtime.InteropServices.In()] short Button, [System.Runtime.InteropServices.In()] short Shift, [System.Runtime.InteropServices.In()] int X, [System.Runtime.InteropServices.In()] int Y);

        /// <summary>
        /// Unlike OnMouseDown and OnMouseUp, this event has no Button argument, only Shift and the
        /// position, so a handler cannot read the pressed button from it.
        /// </summary>
        [System.Runtime.InteropServices.PreserveSig()]
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        void OnMouseMove([System.Runtime.InteropServices.In()] short Shift, [System.Runtime.InteropServices.In()] int X, [System.Runtime.InteropServices.In()] int Y);

        [System.Runtime.InteropServices.PreserveSig()]
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        void OnMouseUp([System.Runtime.InteropServices.In()] short Button, [System.Runtime.InteropServices.In()] short Shift, [System.Runtime.InteropServices.In()] int X, [System.Runtime.InteropServices.In()] int Y);

        /// <summary>
        /// Id 4 is numbered between OnDblClick and OnMouseDown but declared later. Under IDispatch
        /// only the id matters, so the order of declaration here has no effect.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        void OnNewOPCData([System.Runtime.InteropServices.In()] int Index);

        /// <summary>
        /// Data is a VARIANT passed by reference in both directions. Whatever object a handler
        /// assigns to Data is marshaled back to the caller when the call returns; what the control
        /// then does with the replaced value is decided on its side.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(100)]
        void OnBeforeNewOPCData([System.Runtime.InteropServices.In()] int Index, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object Data);

        /// <summary>
        /// Key is in/out, so a handler can overwrite it and the new 16-bit value reaches the
        /// control after the call.
        /// </summary>
        [System.Runtime.InteropServices.PreserveSig()]
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        void OnKeyPress([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] ref short Key);

        /// <summary>
        /// Key is in/out as in OnKeyPress, while Shift is input only; OnKeyUp below has the same
        /// shape.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        void OnKeyDown([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] ref short Key, [System.Runtime.InteropServices.In()] short Shift);

        [System.Runtime.InteropServices.DispIdAttribute(11)]
        void OnKeyUp([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] ref short Key, [System.Runtime.InteropServices.In()] short Shift);
    }

    /// <summary>
    /// FDual, together with the lack of an InterfaceType attribute, makes the runtime treat this
    /// interface as dual, so early-bound calls go through vtable slots assigned in declaration
    /// order. Every member, properties included, must stay in exactly this order to match the
    /// control's type library. Moving one shifts each later slot, and calls land on the wrong
    /// native method, while the DispIds keep late-bound callers working.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("0A362341-2E5E-11D3-85BF-00105AC8B715")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable | System.Runtime.InteropServices.TypeLibTypeFlags.FDual)]
    public interface IiLedRectangleX
    {

        /// <summary>
        /// -552 is the standard dispatch id for an about box, which lets a container find it
        /// without knowing the control.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(-552)]
        void AboutBox();

        [System.Runtime.InteropServices.DispIdAttribute(6)]
        void ShowPropertyEditor();

        /// <summary>
        /// On a COM interface, bool is marshaled as VARIANT_BOOL by default, so true crosses as -1
        /// and false as 0.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        void SetActiveNoEvent([System.Runtime.InteropServices.In()] bool Value);

        [System.Runtime.InteropServices.DispIdAttribute(15)]
        void RepaintAll();

        /// <summary>
        /// BeginUpdate and EndUpdate are separate calls, and nothing in this interface enforces
        /// that they are paired or balanced.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(16)]
        void BeginUpdate();

        [System.Runtime.InteropServices.DispIdAttribute(17)]
        void EndUpdate();

        /// <summary>
        /// Lock and Unlock are likewise independent calls with no pairing enforced here.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(18)]
        void Lock();

        [System.Runtime.InteropServices.DispIdAttribute(19)]
        void Unlock();

        /// <summary>
        /// FileName is marshaled as a BSTR. This member has no PreserveSig, so a failing HRESULT
        /// from writing the file surfaces as an exception in .NET.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(25)]
        void SaveImageToBitmap([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string FileName);

        [System.Runtime.InteropServices.DispIdAttribute(26)]
        void SaveImageToMetaFile([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string FileName);

        /// <summary>
        /// Compression is a plain 32-bit integer whose accepted range belongs to the control and is
        /// not checked here; Progressive is marshaled as VARIANT_BOOL.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(27)]
        void SaveImageToJPEG([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string FileName, [System.Runtime.InteropServices.In()] int Compression, [System.Runtime.InteropServices.In()] bool Progressive);

        /// <summary>
        /// The item members that follow take an int Index, and OPCItemCount reports how many items
        /// the control holds.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4097)]
        int OPCAddItem();

        [System.Runtime.InteropServices.DispIdAttribute(4098)]
        int OPCItemCount();

        [System.Runtime.InteropServices.DispIdAttribute(4099)]
        void OPCRemoveAllItems();

        /// <summary>
        /// If the control rejects an Index, it returns a failing HRESULT, which becomes an
        /// exception because these members lack PreserveSig.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4100)]
        void OPCItemActivate([System.Runtime.InteropServices.In()] int Index);

        [System.Runtime.InteropServices.DispIdAttribute(4101)]
        void OPCItemDeactivate([System.Runtime.InteropServices.In()] int Index);

        /// <summary>
        /// A return value marked BStr is converted from a BSTR into a new .NET string when the call
        /// returns.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4102)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetOPCItemComputerName([System.Runtime.InteropServices.In()] int Index);

        [System.Runtime.InteropServices.DispIdAttribute(4103)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetOPCItemServerName([System.Runtime.InteropServices.In()] int Index);

        [System.Runtime.InteropServices.DispIdAttribute(4104)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetOPCItemItemName([System.Runtime.InteropServices.In()] int Index);

        [System.Runtime.InteropServices.DispIdAttribute(4105)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetOPCItemPropertyName([System.Runtime.InteropServices.In()] int Index);

        [System.Runtime.InteropServices.DispIdAttribute(4106)]
        bool GetOPCItemAutoConnect([System.Runtime.InteropServices.In()] int Index);

        [System.Runtime.InteropServices.DispIdAttribute(4107)]
        int GetOPCItemUpdateRate([System.Runtime.InteropServices.In()] int Index);

        /// <summary>
        /// Each setter pairs with the getter of the same name, taking Index first and the new Value
        /// second.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4108)]
        void SetOPCItemComputerName([System.Runtime.InteropServices.In()] int Index, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Value);

        [System.Runtime.InteropServices.DispIdAttribute(4109)]
        void SetOPCItemServerName([System.Runtime.InteropServices.In()] int Index, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Value);

        [System.Runtime.InteropServices.DispIdAttribute(4110)]
        void SetOPCItemItemName([System.Runtime.InteropServices.In()] int Index, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Value);

        [System.Runtime.InteropServices.DispIdAttribute(4111)]
        void SetOPCItemPropertyName([System.Runtime.InteropServices.In()] int Index, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Value);

        [System.Runtime.InteropServices.DispIdAttribute(4112)]
        void SetOPCItemAutoConnect([System.Runtime.InteropServices.In()] int Index, [System.Runtime.InteropServices.In()] bool Value);

        [System.Runtime.InteropServices.DispIdAttribute(4113)]
        void SetOPCItemUpdateRate([System.Runtime.InteropServices.In()] int Index, [System.Runtime.InteropServices.In()] int Value);

        [System.Runtime.InteropServices.DispIdAttribute(4114)]
        void OPCItemLoaded([System.Runtime.InteropServices.In()] int Index);

        [System.Runtime.InteropServices.DispIdAttribute(4200)]
        int GetObjectPointer();

        /// <summary>
        /// The image bytes come back as a VARIANT converted to object. The interface does not fix
        /// the runtime type, so callers should check it before casting.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4201)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object GetBytesJPEG([System.Runtime.InteropServices.In()] int Compression, [System.Runtime.InteropServices.In()] bool Progressive);

        [System.Runtime.InteropServices.DispIdAttribute(4202)]
        void SavePropertiesToFile([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string FileName);

        [System.Runtime.InteropServices.DispIdAttribute(4203)]
        void LoadPropertiesFromFile([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string FileName);

        /// <summary>
        /// DC is declared as a 32-bit int, so the caller must convert a device context handle to
        /// int before passing it. Transparent is marshaled as VARIANT_BOOL.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4300)]
        void iPaintToDC([System.Runtime.InteropServices.In()] int X, [System.Runtime.InteropServices.In()] int Y, [System.Runtime.InteropServices.In()] bool Transparent, [System.Runtime.InteropServices.In()] int DC);

        [System.Runtime.InteropServices.DispIdAttribute(4115)]
        void OPCItemUpdateResume([System.Runtime.InteropServices.In()] int Index);

        [System.Runtime.InteropServices.DispIdAttribute(4116)]
        void OPCItemUpdateSuspend([System.Runtime.InteropServices.In()] int Index);

        /// <summary>
        /// The item's data is returned as a VARIANT mapped to object, so its .NET type follows the
        /// VARIANT type the control sets.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4117)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object GetOPCItemData([System.Runtime.InteropServices.In()] int Index);

        [System.Runtime.InteropServices.DispIdAttribute(4118)]
        short GetOPCItemQuality([System.Runtime.InteropServices.In()] int Index);

        [System.Runtime.InteropServices.DispIdAttribute(4119)]
        double GetOPCItemTimeStamp([System.Runtime.InteropServices.In()] int Index);

        /// <summary>
        /// Value is marshaled to a VARIANT according to its runtime type. An int becomes VT_I4, a
        /// double VT_R8 and a string VT_BSTR, so the boxed type the caller chooses decides what the
        /// control receives.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4120)]
        void SetOPCItemData([System.Runtime.InteropServices.In()] int Index, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Value);

        [System.Runtime.InteropServices.DispIdAttribute(4121)]
        bool GetOPCItemActive([System.Runtime.InteropServices.In()] int Index);

        [System.Runtime.InteropServices.DispIdAttribute(4122)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetOPCItemGroupName([System.Runtime.InteropServices.In()] int Index);

        [System.Runtime.InteropServices.DispIdAttribute(4123)]
        void SetOPCItemGroupName([System.Runtime.InteropServices.In()] int Index, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Value);

        [System.Runtime.InteropServices.DispIdAttribute(4124)]
        void OPCDeleteItem([System.Runtime.InteropServices.In()] int Index);

        [System.Runtime.InteropServices.DispIdAttribute(4125)]
        void OPCItemActivateSuspend([System.Runtime.InteropServices.In()] int Index);

        /// <summary>
        /// Ids jump from 4125 to 4128 here. Dispatch ids need not be contiguous; each one only has
        /// to match the type library.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4128)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object GetBytesPNG([System.Runtime.InteropServices.In()] int Compression);

        [System.Runtime.InteropServices.DispIdAttribute(4129)]
        void SaveImageToPNG([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string FileName, [System.Runtime.InteropServices.In()] int Compression);

        /// <summary>
        /// Quality is in/out: the caller passes a variable, the control writes the item's 16-bit
        /// quality into it, and the data itself is the return value.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4130)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object GetOPCItemDataNow([System.Runtime.InteropServices.In()] int Index, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] ref short Quality);

        [System.Runtime.InteropServices.DispIdAttribute(4131)]
        bool GetOPCItemUpdateSuspended([System.Runtime.InteropServices.In()] int Index);

        [System.Runtime.InteropServices.DispIdAttribute(4132)]
        double GetOPCItemScalar([System.Runtime.InteropServices.In()] int Index);

        [System.Runtime.InteropServices.DispIdAttribute(4133)]
        double GetOPCItemOffset([System.Runtime.InteropServices.In()] int Index);

        [System.Runtime.InteropServices.DispIdAttribute(4134)]
        void SetOPCItemScalar([System.Runtime.InteropServices.In()] int Index, [System.Runtime.InteropServices.In()] double Value);

        [System.Runtime.InteropServices.DispIdAttribute(4135)]
        void SetOPCItemOffset([System.Runtime.InteropServices.In()] int Index, [System.Runtime.InteropServices.In()] double Value);
        /// <summary>
        /// Properties take the last slots, after every method. Each property adds a getter slot
        /// and, where it has a setter, a setter slot right after it.
        /// </summary>
        [System.Runtime.InteropServices.DispId(3)] isDigitalLibrary.TxiBevelStyle BevelStyle { get; set; }
        [System.Runtime.InteropServices.DispId(4)] isDigitalLibrary.TxiBevelStyle BorderStyle { get; set; }
        [System.Runtime.InteropServices.DispId(5)] bool Visible { get; set; }
        /// <summary>
        /// -514 is the standard dispatch id for Enabled, which containers recognise without knowing
        /// the control.
        /// </summary>
        [System.Runtime.InteropServices.DispId(-514)] bool Enabled { get; set; }
        [System.Runtime.InteropServices.DispId(7)] string CenterLabelText { get; set; }
        /// <summary>
        /// The font is stdole's IFontDisp, so it is assigned as a COM font object rather than as a
        /// System.Drawing.Font.
        /// </summary>
        [System.Runtime.InteropServices.DispId(8)] stdole.IFontDisp CenterLabelFont { get; set; }
        /// <summary>
        /// OLE_COLOR travels as an unsigned 32-bit value laid out as 0x00BBGGRR, so pure red is
        /// 0x000000FF and pure blue 0x00FF0000. A high byte of 0x80 marks a system colour index
        /// instead of an RGB value.
        /// </summary>
        [System.Runtime.InteropServices.DispId(9)] [System.Runtime.InteropServices.ComAliasName("stdole.OLE_COLOR")] uint CenterLabelFontActiveColor { get; set; }
        [System.Runtime.InteropServices.DispId(10)] [System.Runtime.InteropServices.ComAliasName("stdole.OLE_COLOR")] uint CenterLabelFontInactiveColor { get; set; }
        [System.Runtime.InteropServices.DispId(12)] bool ShowReflection { get; set; }
        [System.Runtime.InteropServices.DispId(13)] bool AutoInactiveColor { get; set; }
        [System.Runtime.InteropServices.DispId(14)] [System.Runtime.InteropServices.ComAliasName("stdole.OLE_COLOR")] uint InactiveColor { get; set; }
        [System.Runtime.InteropServices.DispId(20)] bool CenterLabelWordWrap { get; set; }
        [System.Runtime.InteropServices.DispId(21)] int CenterLabelEndsMargin { get; set; }
        [System.Runtime.InteropServices.DispId(22)] isDigitalLibrary.TxiAlignmentHorizontal CenterLabelAlignment { get; set; }
        [System.Runtime.InteropServices.DispId(23)] int UpdateFrameRate { get; set; }
        /// <summary>
        /// Only a getter slot is declared, so .NET callers have no setter to call.
        /// </summary>
        [System.Runtime.InteropServices.DispId(24)] int ComponentHandle { get; }
        [System.Runtime.InteropServices.DispId(4205)] bool OptionSaveAllProperties { get; set; }
        [System.Runtime.InteropServices.DispId(4206)] bool AutoFrameRate { get; set; }
        [System.Runtime.InteropServices.DispId(28)] int Width { get; set; }
        [System.Runtime.InteropServices.DispId(29)] int Height { get; set; }
        [System.Runtime.InteropServices.DispId(1)] bool Active { get; set; }
        /// <summary>
        /// ActiveColor uses the same OLE_COLOR layout as the label colours, for example 0x0000FF00
        /// for pure green.
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)] [System.Runtime.InteropServices.ComAliasName("stdole.OLE_COLOR")] uint ActiveColor { get; set; }
    }

    /// <summary>
    /// ComVisible(false) hides these delegates from COM, so they serve only .NET subscribers. Each
    /// one has the same parameters as the event method it is named after.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IiLedRectangleXEvents_OnChangeEventHandler();

    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IiLedRectangleXEvents_OnClickEventHandler();

    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IiLedRectangleXEvents_OnDblClickEventHandler();

    /// <summary>
    /// The parameters keep their In attributes, so the delegate's signature lines up exactly with
    /// OnMouseDown.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IiLedRectangleXEvents_OnMouseDownEventHandler([System.Runtime.InteropServices.In()] short Button, [System.Runtime.InteropServices.In()] short Shift, [System.Runtime.InteropServices.In()] int X, [System.Runtime.InteropServices.In()] int Y);

    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IiLedRectangleXEvents_OnMouseMoveEventHandler([System.Runtime.InteropServices.In()] short Shift, [System.Runtime.InteropServices.In()] int X, [System.Runtime.InteropServices.In()] int Y);

    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IiLedRectangleXEvents_OnMouseUpEventHandler([System.Runtime.InteropServices.In()] short Button, [System.Runtime.InteropServices.In()] short Shift, [System.Runtime.InteropServices.In()] int X, [System.Runtime.InteropServices.In()] int Y);

    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IiLedRectangleXEvents_OnNewOPCDataEventHandler([System.Runtime.InteropServices.In()] int Index);

    /// <summary>
    /// Data stays ref here as well, so a subscriber's assignment flows back out through the same
    /// argument.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IiLedRectangleXEvents_OnBeforeNewOPCDataEventHandler([System.Runtime.InteropServices.In()] int Index, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object Data);

    /// <summary>
    /// Key is ref, so a subscriber can change the key value it is given.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IiLedRectangleXEvents_OnKeyPressEventHandler([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] ref short Key);

    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IiLedRectangleXEvents_OnKeyDownEventHandler([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] ref short Key, [System.Runtime.InteropServices.In()] short Shift);

    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IiLedRectangleXEvents_OnKeyUpEventHandler([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] ref short Key, [System.Runtime.InteropServices.In()] short Shift);

    /// <summary>
    /// These three delegates carry IiIntegerOutputXEvents names, but their parameter lists match
    /// OnMouseMove, OnMouseUp and OnNewOPCData declared above.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IiIntegerOutputXEvents_OnMouseMoveEventHandler([System.Runtime.InteropServices.In()] short Shift, [System.Runtime.InteropServices.In()] int X, [System.Runtime.InteropServices.In()] int Y);

    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IiIntegerOutputXEvents_OnMouseUpEventHandler([System.Runtime.InteropServices.In()] short Button, [System.Runtime.InteropServices.In()] short Shift, [System.Runtime.InteropServices.In()] int X, [System.Runtime.InteropServices.In()] int Y);

    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IiIntegerOutputXEvents_OnNewOPCDataEventHandler([System.Runtime.InteropServices.In()] int Index);
}
#pragma warning restore CS1591
