/*
 * Declares the COM interop contract for a character-display control. IiSevenSegmentCharacterX is
 * the interface callers use to drive it: sizing, painting, image export, property files and a list
 * of OPC data items addressed by index. IiSevenSegmentCharacterXEvents is the dispatch-only
 * interface through which the control raises mouse, key and data events. Each delegate mirrors one
 * event's parameters. Warning 1591 is suppressed because these public members carry no XML
 * documentation.
 */
#pragma warning disable 1591

namespace isDigitalLibrary
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// The value 4160 is FDispatchable (4096) plus FDual (64), so the interface can be called
    /// through its vtable or through IDispatch. Because it is ComImport, the runtime maps vtable
    /// slots by declaration order, so members must not be reordered, inserted or removed.
    /// </summary>
    [TypeLibType(((short)(4160)))]
    [Guid("0A362362-2E5E-11D3-85BF-00105AC8B715")]
    [ComImport()]
    public interface IiSevenSegmentCharacterX
    {

        /// <summary>
        /// These methods lack PreserveSig, so the interop layer turns a failing HRESULT into an
        /// exception and returns the declared value from the hidden out parameter.
        /// </summary>
        [DispId(2)]
        int GetCharacterWidth();

        [DispId(3)]
        int GetCharacterHeight();

        /// <summary>
        /// A dispatch ID of -552 is the standard OLE DISPID_ABOUTBOX, which containers use to show
        /// a control's about dialog.
        /// </summary>
        [DispId(-552)]
        void AboutBox();

        [DispId(24)]
        void ShowPropertyEditor();

        [DispId(28)]
        void RepaintAll();

        [DispId(29)]
        void BeginUpdate();

        [DispId(30)]
        void EndUpdate();

        [DispId(31)]
        void Lock();

        [DispId(32)]
        void Unlock();

        /// <summary>
        /// The path is marshalled as a BSTR and handed to the control, which writes the file
        /// itself.
        /// </summary>
        [DispId(35)]
        void SaveImageToBitmap([In()][MarshalAs(UnmanagedType.BStr)]string FileName);

        [DispId(36)]
        void SaveImageToMetaFile([In()][MarshalAs(UnmanagedType.BStr)]string FileName);

        [DispId(37)]
        void SaveImageToJPEG([In()][MarshalAs(UnmanagedType.BStr)]string FileName, [In()]int Compression, [In()]bool Progressive);

        /// <summary>
        /// Judging by the signatures, the returned count and the return of OPCAddItem supply the
        /// Index values that the per-item getters and setters below take.
        /// </summary>
        [DispId(4097)]
        int OPCAddItem();

        [DispId(4098)]
        int OPCItemCount();

        [DispId(4099)]
        void OPCRemoveAllItems();

        [DispId(4100)]
        void OPCItemActivate([In()]int Index);

        [DispId(4101)]
        void OPCItemDeactivate([In()]int Index);

        [DispId(4102)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetOPCItemComputerName([In()]int Index);

        [DispId(4103)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetOPCItemServerName([In()]int Index);

        [DispId(4104)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetOPCItemItemName([In()]int Index);

        [DispId(4105)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetOPCItemPropertyName([In()]int Index);

        [DispId(4106)]
        bool GetOPCItemAutoConnect([In()]int Index);

        [DispId(4107)]
        int GetOPCItemUpdateRate([In()]int Index);

        [DispId(4108)]
        void SetOPCItemComputerName([In()]int Index, [In()][MarshalAs(UnmanagedType.BStr)]string Value);

        [DispId(4109)]
        void SetOPCItemServerName([In()]int Index, [In()][MarshalAs(UnmanagedType.BStr)]string Value);

        [DispId(4110)]
        void SetOPCItemItemName([In()]int Index, [In()][MarshalAs(UnmanagedType.BStr)]string Value);

        [DispId(4111)]
        void SetOPCItemPropertyName([In()]int Index, [In()][MarshalAs(UnmanagedType.BStr)]string Value);

        [DispId(4112)]
        void SetOPCItemAutoConnect([In()]int Index, [In()]bool Value);

        [DispId(4113)]
        void SetOPCItemUpdateRate([In()]int Index, [In()]int Value);

        [DispId(4114)]
        void OPCItemLoaded([In()]int Index);

        [DispId(4200)]
        int GetObjectPointer();

        /// <summary>
        /// UnmanagedType.Struct marshals the return as a VARIANT, so the result arrives as a boxed
        /// object and must be cast by the caller.
        /// </summary>
        [DispId(4201)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetBytesJPEG([In()]int Compression, [In()]bool Progressive);

        [DispId(4202)]
        void SavePropertiesToFile([In()][MarshalAs(UnmanagedType.BStr)]string FileName);

        [DispId(4203)]
        void LoadPropertiesFromFile([In()][MarshalAs(UnmanagedType.BStr)]string FileName);

        /// <summary>
        /// Dispatch IDs here resume at 4115 after the 4200 block. Only declaration order fixes
        /// vtable slots, so numeric order of DispIds does not matter, but each ID must stay as
        /// declared.
        /// </summary>
        [DispId(4115)]
        void OPCItemUpdateResume([In()]int Index);

        [DispId(4116)]
        void OPCItemUpdateSuspend([In()]int Index);

        [DispId(4117)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetOPCItemData([In()]int Index);

        [DispId(4118)]
        short GetOPCItemQuality([In()]int Index);

        [DispId(4119)]
        double GetOPCItemTimeStamp([In()]int Index);

        /// <summary>
        /// Value is sent as a VARIANT, so any boxed automation type can be passed.
        /// </summary>
        [DispId(4120)]
        void SetOPCItemData([In()]int Index, [In(), MarshalAs(UnmanagedType.Struct)]object Value);

        [DispId(4121)]
        bool GetOPCItemActive([In()]int Index);

        /// <summary>
        /// X, Y and DC are passed as 32-bit ints, and Transparent as a bool.
        /// </summary>
        [DispId(4300)]
        void iPaintToDC([In()]int X, [In()]int Y, [In()]bool Transparent, [In()]int DC);

        [DispId(40)]
        TxSevenSegmentCharacter ConvertCharacterToValue([In()][MarshalAs(UnmanagedType.BStr)]string AChar);

        [DispId(41)]
        void SetSegmentBits([In()]int Value);

        [DispId(4122)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetOPCItemGroupName([In()]int Index);

        [DispId(4123)]
        void SetOPCItemGroupName([In()]int Index, [In()][MarshalAs(UnmanagedType.BStr)]string Value);

        [DispId(4124)]
        void OPCDeleteItem([In()]int Index);

        [DispId(4125)]
        void OPCItemActivateSuspend([In()]int Index);

        [DispId(4128)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetBytesPNG([In()]int Compression);

        [DispId(4129)]
        void SaveImageToPNG([In()][MarshalAs(UnmanagedType.BStr)]string FileName, [In()]int Compression);

        /// <summary>
        /// Quality is in/out, so the call returns the item's data as a VARIANT and writes the
        /// matching quality code into the caller's variable in the same round trip.
        /// </summary>
        [DispId(4130)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetOPCItemDataNow([In()]int Index, [In(), Out()]ref short Quality);

        [DispId(4131)]
        bool GetOPCItemUpdateSuspended([In()]int Index);

        [DispId(4132)]
        double GetOPCItemScalar([In()]int Index);

        [DispId(4133)]
        double GetOPCItemOffset([In()]int Index);

        [DispId(4134)]
        void SetOPCItemScalar([In()]int Index, [In()]double Value);

        [DispId(4135)]
        void SetOPCItemOffset([In()]int Index, [In()]double Value);
    }

    /// <summary>
    /// These delegates are hidden from COM and exist only for managed code. Their parameter lists
    /// match the event interface methods below one for one, so an event sink can forward each
    /// callback to a delegate unchanged.
    /// </summary>
    [ComVisible(false)]
    public delegate void IiSevenSegmentCharacterXEvents_OnBeforeNewOPCDataEventHandler([In()]int Index, [In(), Out(), MarshalAs(UnmanagedType.Struct)]ref object Data);

    [ComVisible(false)]
    public delegate void IiSevenSegmentCharacterXEvents_OnClickEventHandler();

    [ComVisible(false)]
    public delegate void IiSevenSegmentCharacterXEvents_OnDblClickEventHandler();

    /// <summary>
    /// Key is passed by reference, so a handler can overwrite it and the changed value goes back to
    /// the control.
    /// </summary>
    [ComVisible(false)]
    public delegate void IiSevenSegmentCharacterXEvents_OnKeyDownEventHandler([In(), Out()]ref short Key, [In()]short Shift);

    [ComVisible(false)]
    public delegate void IiSevenSegmentCharacterXEvents_OnKeyPressEventHandler([In(), Out()]ref short Key);

    [ComVisible(false)]
    public delegate void IiSevenSegmentCharacterXEvents_OnKeyUpEventHandler([In(), Out()]ref short Key, [In()]short Shift);

    [ComVisible(false)]
    public delegate void IiSevenSegmentCharacterXEvents_OnMouseDownEventHandler([In()]short Button, [In()]short Shift, [In()]int X, [In()]int Y);

    [ComVisible(false)]
    public delegate void IiSevenSegmentCharacterXEvents_OnMouseMoveEventHandler([In()]short Shift, [In()]int X, [In()]int Y);

    [ComVisible(false)]
    public delegate void IiSevenSegmentCharacterXEvents_OnMouseUpEventHandler([In()]short Button, [In()]short Shift, [In()]int X, [In()]int Y);

    [ComVisible(false)]
    public delegate void IiSevenSegmentCharacterXEvents_OnNewOPCDataEventHandler([In()]int Index);

    /// <summary>
    /// InterfaceType 2 is InterfaceIsIDispatch. The control invokes these methods through
    /// IDispatch::Invoke by dispatch ID, so for this interface the DispIds, not the member order,
    /// must match what the control fires.
    /// </summary>
    [TypeLibType(((short)(4096)))]
    [Guid("0A362364-2E5E-11D3-85BF-00105AC8B715")]
    [InterfaceType(((short)(2)))]
    [ComImport()]
    public interface IiSevenSegmentCharacterXEvents
    {

        /// <summary>
        /// PreserveSig is set on the click, mouse and key-press events but not on OnNewOPCData,
        /// OnBeforeNewOPCData, OnKeyDown or OnKeyUp.
        /// </summary>
        [DispId(1)]
        [PreserveSig()]
        void OnClick();

        [DispId(2)]
        [PreserveSig()]
        void OnDblClick();

        [DispId(6)]
        [PreserveSig()]
        void OnMouseDown([In()]short Button, [In()]short Shift, [In()]int X, [In()]int Y);

        [DispId(7)]
        [PreserveSig()]
        void OnMouseMove([In()]short Shift, [In()]int X, [In()]int Y);

        [DispId(8)]
        [PreserveSig()]
        void OnMouseUp([In()]short Button, [In()]short Shift, [In()]int X, [In()]int Y);

        [DispId(3)]
        void OnNewOPCData([In()]int Index);

        /// <summary>
        /// Data is an in/out VARIANT, so a sink can replace the incoming value, and the replacement
        /// is what the control receives back.
        /// </summary>
        [DispId(100)]
        void OnBeforeNewOPCData([In()]int Index, [In(), Out(), MarshalAs(UnmanagedType.Struct)]ref object Data);

        [DispId(9)]
        [PreserveSig()]
        void OnKeyPress([In(), Out()]ref short Key);

        /// <summary>
        /// As with OnKeyPress, Key is by reference so the sink can change it. Shift is input only.
        /// </summary>
        [DispId(10)]
        void OnKeyDown([In(), Out()]ref short Key, [In()]short Shift);

        [DispId(11)]
        void OnKeyUp([In(), Out()]ref short Key, [In()]short Shift);
    }
}
#pragma warning restore 1591
