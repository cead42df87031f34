#pragma warning disable 1591

namespace isDigitalLibrary
{
    using System.Runtime.InteropServices;
    
    /// <summary>
    /// IiSevenSegmentClockX Interface
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable | System.Runtime.InteropServices.TypeLibTypeFlags.FDual)]
    [System.Runtime.InteropServices.GuidAttribute("0A36236C-2E5E-11D3-85BF-00105AC8B715")]
    public interface IiSevenSegmentClockX
    {
        
        /// <summary>
        /// The interface is ComImport and dual, so early-bound calls go through vtable slots taken
        /// in declaration order, while late-bound callers use the DispIds. Reordering, inserting or
        /// removing a member shifts every later slot and breaks calls even when the IDs are
        /// unchanged. DispId -552 is the standard ID reserved for an About box, which lets
        /// containers find this member without knowing its name.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(-552)]
        void AboutBox();
        
        [System.Runtime.InteropServices.DispIdAttribute(16)]
        void ShowPropertyEditor();
        
        /// <summary>
        /// Takes the time as a double, whereas SetTimeInSeconds (DispId 24) takes a whole number of
        /// seconds as an int. Callers holding a seconds count can use the latter directly.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(17)]
        void SetTimeNoEvent([System.Runtime.InteropServices.In()] double Value);
        
        [System.Runtime.InteropServices.DispIdAttribute(23)]
        void ResetToZero();
        
        [System.Runtime.InteropServices.DispIdAttribute(24)]
        void SetTimeInSeconds([System.Runtime.InteropServices.In()] int Value);
        
        [System.Runtime.InteropServices.DispIdAttribute(28)]
        void RepaintAll();
        
        /// <summary>
        /// Declared as a pair with EndUpdate (DispIds 29 and 30). Nothing in this interface
        /// enforces that the calls are balanced, so callers must keep each BeginUpdate matched
        /// themselves.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(29)]
        void BeginUpdate();
        
        [System.Runtime.InteropServices.DispIdAttribute(30)]
        void EndUpdate();
        
        /// <summary>
        /// Lock and Unlock form a second pair (DispIds 31 and 32) with the same caller-side duty to
        /// match each call.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(31)]
        void Lock();
        
        [System.Runtime.InteropServices.DispIdAttribute(32)]
        void Unlock();
        
        /// <summary>
        /// FileName crosses as a BSTR, the COM length-prefixed string. The same MarshalAs(BStr)
        /// applies to every string parameter and string return value in this interface, so new
        /// string members need it too to match the type library.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(35)]
        void SaveImageToBitmap([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string FileName);
        
        [System.Runtime.InteropServices.DispIdAttribute(36)]
        void SaveImageToMetaFile([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string FileName);
        
        /// <summary>
        /// Compression and Progressive are passed as plain int and bool. GetBytesJPEG (DispId 4201)
        /// takes the same pair, so both members accept the same settings.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(37)]
        void SaveImageToJPEG([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string FileName, [System.Runtime.InteropServices.In()] int Compression, [System.Runtime.InteropServices.In()] bool Progressive);
        
        /// <summary>
        /// The OPC item members address items by an int Index. OPCAddItem returns an int,
        /// OPCItemCount reports how many items exist, and OPCRemoveAllItems and OPCDeleteItem
        /// remove them.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4097)]
        int OPCAddItem();
        
        [System.Runtime.InteropServices.DispIdAttribute(4098)]
        int OPCItemCount();
        
        [System.Runtime.InteropServices.DispIdAttribute(4099)]
        void OPCRemoveAllItems();
        
        [System.Runtime.InteropServices.DispIdAttribute(4100)]
        void OPCItemActivate([System.Runtime.InteropServices.In()] int Index);
        
        [System.Runtime.InteropServices.DispIdAttribute(4101)]
        void OPCItemDeactivate([System.Runtime.InteropServices.In()] int Index);
        
        /// <summary>
        /// Getters 4102 to 4107 and setters 4108 to 4113 form matching pairs for computer name,
        /// server name, item name, property name, auto-connect and update rate. GetOPCItemGroupName
        /// and SetOPCItemGroupName (4122, 4123) add one more pair later in the list.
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
        /// The result is marshaled as a VARIANT, which UnmanagedType.Struct on object selects. The
        /// caller receives whatever type the control stores and must inspect or cast it.
        /// GetBytesPNG, GetOPCItemData and GetOPCItemDataNow return their values the same way.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4201)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object GetBytesJPEG([System.Runtime.InteropServices.In()] int Compression, [System.Runtime.InteropServices.In()] bool Progressive);
        
        [System.Runtime.InteropServices.DispIdAttribute(4202)]
        void SavePropertiesToFile([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string FileName);
        
        [System.Runtime.InteropServices.DispIdAttribute(4203)]
        void LoadPropertiesFromFile([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string FileName);
        
        /// <summary>
        /// Members need not appear in DispId order: 4300 sits between 4203 and 4115. Position, not
        /// the number, decides the vtable slot, so the declared sequence must be kept even though
        /// it looks unsorted.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4300)]
        void iPaintToDC([System.Runtime.InteropServices.In()] int X, [System.Runtime.InteropServices.In()] int Y, [System.Runtime.InteropServices.In()] bool Transparent, [System.Runtime.InteropServices.In()] int DC);
        
        /// <summary>
        /// OPCItemUpdateResume and OPCItemUpdateSuspend act on one item by Index.
        /// GetOPCItemUpdateSuspended (4131) reads that item's suspended flag back.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4115)]
        void OPCItemUpdateResume([System.Runtime.InteropServices.In()] int Index);
        
        [System.Runtime.InteropServices.DispIdAttribute(4116)]
        void OPCItemUpdateSuspend([System.Runtime.InteropServices.In()] int Index);
        
        [System.Runtime.InteropServices.DispIdAttribute(4117)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object GetOPCItemData([System.Runtime.InteropServices.In()] int Index);
        
        [System.Runtime.InteropServices.DispIdAttribute(4118)]
        short GetOPCItemQuality([System.Runtime.InteropServices.In()] int Index);
        
        [System.Runtime.InteropServices.DispIdAttribute(4119)]
        double GetOPCItemTimeStamp([System.Runtime.InteropServices.In()] int Index);
        
        /// <summary>
        /// Value is marshaled as a VARIANT going in, the mirror of GetOPCItemData. Any value a
        /// VARIANT can hold is accepted at this boundary.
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
        /// DispIds jump from 4125 to 4128 here. Gaps are harmless because dispatch looks members up
        /// by ID rather than by counting.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4128)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object GetBytesPNG([System.Runtime.InteropServices.In()] int Compression);
        
        [System.Runtime.InteropServices.DispIdAttribute(4129)]
        void SaveImageToPNG([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string FileName, [System.Runtime.InteropServices.In()] int Compression);
        
        /// <summary>
        /// Quality is an In/Out reference: the caller's value goes in, and whatever the control
        /// writes is copied back into the caller's variable after the call. This happens alongside
        /// the VARIANT returned as the data.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4130)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object GetOPCItemDataNow([System.Runtime.InteropServices.In()] int Index, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] ref short Quality);
        
        [System.Runtime.InteropServices.DispIdAttribute(4131)]
        bool GetOPCItemUpdateSuspended([System.Runtime.InteropServices.In()] int Index);
        
        /// <summary>
        /// Scalar and Offset are per-item doubles, read and written by Index through DispIds 4132
        /// to 4135, the last members of the vtable.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4132)]
        double GetOPCItemScalar([System.Runtime.InteropServices.In()] int Index);
        
        [System.Runtime.InteropServices.DispIdAttribute(4133)]
        double GetOPCItemOffset([System.Runtime.InteropServices.In()] int Index);
        
        [System.Runtime.InteropServices.DispIdAttribute(4134)]
        void SetOPCItemScalar([System.Runtime.InteropServices.In()] int Index, [System.Runtime.InteropServices.In()] double Value);
        
        [System.Runtime.InteropServices.DispIdAttribute(4135)]
        void SetOPCItemOffset([System.Runtime.InteropServices.In()] int Index, [System.Runtime.InteropServices.In()] double Value);
    }
    
    /// <summary>
    /// IiSevenSegmentClockXEvents Interface
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [System.Runtime.InteropServices.GuidAttribute("0A36236E-2E5E-11D3-85BF-00105AC8B715")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface IiSevenSegmentClockXEvents
    {
        
        /// <summary>
        /// The event interface is dispatch-only, so each event arrives through IDispatch::Invoke
        /// with its DispId and declaration order plays no part. That is why the IDs here can run 1,
        /// 2, 3, 6, 7, 8, 4, 5, 100, 9, 10, 11, but changing any ID stops that event from reaching
        /// its handler.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        [System.Runtime.InteropServices.PreserveSig()]
        void OnValueChange();
        
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        [System.Runtime.InteropServices.PreserveSig()]
        void OnClick();
        
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        [System.Runtime.InteropServices.PreserveSig()]
        void OnDblClick();
        
        /// <summary>
        /// Button and Shift arrive as short and the coordinates as int. OnMouseMove carries only
        /// Shift, X and Y, with no Button.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        [System.Runtime.InteropServices.PreserveSig()]
        void OnMouseDown([System.Runtime.InteropServices.In()] short Button, [System.Runtime.InteropServices.In()] short Shift, [System.Runtime.InteropServices.In()] int X, [System.Runtime.InteropServices.In()] int Y);
        
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        [System.Runtime.InteropServices.PreserveSig()]
        void OnMouseMove([System.Runtime.InteropServices.In()] short Shift, [System.Runtime.InteropServices.In()] int X, [System.Runtime.InteropServices.In()] int Y);
        
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        [System.Runtime.InteropServices.PreserveSig()]
        void OnMouseUp([System.Runtime.InteropServices.In()] short Button, [System.Runtime.InteropServices.In()] short Shift, [System.Runtime.InteropServices.In()] int X, [System.Runtime.InteropServices.In()] int Y);
        
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        [System.Runtime.InteropServices.PreserveSig()]
        void OnCountDownComplete();
        
        /// <summary>
        /// OnNewOPCData, OnBeforeNewOPCData, OnKeyDown and OnKeyUp carry no PreserveSig attribute.
        /// Every other event member here has it.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        void OnNewOPCData([System.Runtime.InteropServices.In()] int Index);
        
        /// <summary>
        /// Data is a VARIANT passed by reference in both directions. A handler can read the
        /// incoming value for item Index and assign a replacement, and the replacement is what the
        /// caller holds once the event returns.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(100)]
        void OnBeforeNewOPCData([System.Runtime.InteropServices.In()] int Index, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object Data);
        
        /// <summary>
        /// Key is an In/Out reference, so a handler may change the key code and the new value is
        /// passed back to the control. OnKeyDown and OnKeyUp treat Key the same way, while their
        /// Shift is input only.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        [System.Runtime.InteropServices.PreserveSig()]
        void OnKeyPress([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] ref short Key);
        
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        void OnKeyDown([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] ref short Key, [System.Runtime.InteropServices.In()] short Shift);
        
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        void OnKeyUp([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] ref short Key, [System.Runtime.InteropServices.In()] short Shift);
    }
    
    /// <summary>
    /// Every delegate below repeats the parameter list of the same-named member of
    /// IiSevenSegmentClockXEvents, including ref and marshaling attributes, so a method fitting one
    /// fits the other. ComVisible(false) keeps these delegate types out of any COM export of the
    /// assembly.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IiSevenSegmentClockXEvents_OnValueChangeEventHandler();

    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IiSevenSegmentClockXEvents_OnClickEventHandler();

    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IiSevenSegmentClockXEvents_OnDblClickEventHandler();

    /// <summary>
    /// Matches OnMouseDown: two shorts for Button and Shift, then the int X and Y coordinates.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IiSevenSegmentClockXEvents_OnMouseDownEventHandler([System.Runtime.InteropServices.In()] short Button, [System.Runtime.InteropServices.In()] short Shift, [System.Runtime.InteropServices.In()] int X, [System.Runtime.InteropServices.In()] int Y);

    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IiSevenSegmentClockXEvents_OnMouseMoveEventHandler([System.Runtime.InteropServices.In()] short Shift, [System.Runtime.InteropServices.In()] int X, [System.Runtime.InteropServices.In()] int Y);

    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IiSevenSegmentClockXEvents_OnMouseUpEventHandler([System.Runtime.InteropServices.In()] short Button, [System.Runtime.InteropServices.In()] short Shift, [System.Runtime.InteropServices.In()] int X, [System.Runtime.InteropServices.In()] int Y);

    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IiSevenSegmentClockXEvents_OnCountDownCompleteEventHandler();

    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IiSevenSegmentClockXEvents_OnNewOPCDataEventHandler([System.Runtime.InteropServices.In()] int Index);

    /// <summary>
    /// The ref object Data keeps its VARIANT marshaling here as well. A handler's replacement value
    /// is therefore carried back just as through the event interface.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IiSevenSegmentClockXEvents_OnBeforeNewOPCDataEventHandler([System.Runtime.InteropServices.In()] int Index, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object Data);

    /// <summary>
    /// Key stays an In/Out reference, so a handler bound through this delegate can still alter the
    /// key code seen by the control.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IiSevenSegmentClockXEvents_OnKeyPressEventHandler([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] ref short Key);

    /// <summary>
    /// OnKeyDown and OnKeyUp delegates share one shape: Key by reference in both directions and
    /// Shift as input only.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IiSevenSegmentClockXEvents_OnKeyDownEventHandler([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] ref short Key, [System.Runtime.InteropServices.In()] short Shift);

    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IiSevenSegmentClockXEvents_OnKeyUpEventHandler([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] ref short Key, [System.Runtime.InteropServices.In()] short Shift);
}
#pragma warning restore 1591
