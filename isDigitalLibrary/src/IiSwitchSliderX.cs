/*
 * Declares managed views of a COM slider control's automation interface and its outgoing event
 * interface, plus delegate types for those events. Nothing here has a managed body: every method
 * sits in a ComImport interface and is marked InternalCall with Runtime code type, so the runtime
 * forwards each call to the COM object behind its runtime callable wrapper. Callers reach
 * IiSwitchSliderX by casting that wrapper, while IiSwitchSliderXEvents describes the calls the
 * object makes back into a sink by DispId. The delegate types repeat the event parameter lists one
 * for one.
 */
namespace isDigitalLibrary
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// The Guid must equal the interface ID the COM object answers to, because a cast from the
    /// wrapper asks the object for that ID and throws InvalidCastException if it is refused. Since
    /// the interface is dual, early-bound calls go through vtable slots in declaration order, not
    /// DispId order, so members must not be reordered, inserted or removed; late-bound callers use
    /// the DispId values instead.
    /// </summary>
    [ComImport()]
    [Guid("46B4AAB0-2E6B-11D3-85BF-00105AC8B715")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IiSwitchSliderX
    {
        /// <summary>
        /// No member of this interface sets PreserveSig, so the runtime checks each hidden HRESULT
        /// and throws a failure code as a managed exception instead of returning it.
        /// </summary>
        [DispId(-552)]
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void AboutBox();
        
        /// <summary>
        /// The marshaler copies the returned BSTR into a managed string and frees the native copy;
        /// Index is passed by value with no managed range check, so any bounds rule lives in the
        /// COM object.
        /// </summary>
        [DispId(58)]
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetPositionLabel([In()] int Index);
        
        /// <summary>
        /// Late-bound callers reach this member through DispId 30, but early-bound calls use its
        /// vtable slot, which is the third one because it is the third member declared.
        /// </summary>
        [DispId(30)]
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void ShowPropertyEditor();
        
        /// <summary>
        /// Value goes over as a plain 32-bit int; nothing on the managed side clamps it to a range.
        /// </summary>
        [DispId(32)]
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetPositionNoEvent([In()] int Value);
        
        [DispId(34)]
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void RepaintAll();
        
        /// <summary>
        /// BeginUpdate and EndUpdate are separate calls with no managed pairing, so if a caller
        /// needs them balanced when an exception occurs between them, only its own try/finally will
        /// do that.
        /// </summary>
        [DispId(35)]
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void BeginUpdate();
        
        [DispId(36)]
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void EndUpdate();
        
        /// <summary>
        /// Lock and Unlock are likewise independent calls; nothing here counts nesting or releases
        /// on failure.
        /// </summary>
        [DispId(37)]
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Lock();
        
        [DispId(38)]
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Unlock();
        
        /// <summary>
        /// The save methods take the path as a BSTR and return nothing, so a failed write can only
        /// show up as an exception raised from a failure HRESULT.
        /// </summary>
        [DispId(234)]
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SaveImageToBitmap([In()] [MarshalAs(UnmanagedType.BStr)] string FileName);
        
        [DispId(235)]
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SaveImageToMetaFile([In()] [MarshalAs(UnmanagedType.BStr)] string FileName);
        
        /// <summary>
        /// Compression and Progressive pass through unchanged; bool in a COM interop interface
        /// marshals by default as VARIANT_BOOL, so true arrives as -1 rather than 1.
        /// </summary>
        [DispId(236)]
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SaveImageToJPEG([In()] [MarshalAs(UnmanagedType.BStr)] string FileName, [In()] int Compression, [In()] bool Progressive);
        
        /// <summary>
        /// DispIds in this group run from 4097 up to 4114 at OPCItemLoaded, then resume at 4115
        /// after five members numbered 4200 to 4300, so vtable order and DispId order differ here.
        /// </summary>
        [DispId(4097)]
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int OPCAddItem();
        
        [DispId(4098)]
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int OPCItemCount();
        
        [DispId(4099)]
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OPCRemoveAllItems();
        
        [DispId(4100)]
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OPCItemActivate([In()] int Index);
        
        [DispId(4101)]
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OPCItemDeactivate([In()] int Index);
        
        /// <summary>
        /// The four string getters share one pattern: an int Index in, a BSTR copied into a managed
        /// string out.
        /// </summary>
        [DispId(4102)]
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetOPCItemComputerName([In()] int Index);
        
        [DispId(4103)]
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetOPCItemServerName([In()] int Index);
        
        [DispId(4104)]
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetOPCItemItemName([In()] int Index);
        
        [DispId(4105)]
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetOPCItemPropertyName([In()] int Index);
        
        /// <summary>
        /// The returned VARIANT_BOOL is converted so that zero becomes false and any other value
        /// becomes true.
        /// </summary>
        [DispId(4106)]
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool GetOPCItemAutoConnect([In()] int Index);
        
        [DispId(4107)]
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int GetOPCItemUpdateRate([In()] int Index);
        
        /// <summary>
        /// Each setter takes Index first and the new value second, matching the getter with the
        /// same suffix.
        /// </summary>
        [DispId(4108)]
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetOPCItemComputerName([In()] int Index, [In()] [MarshalAs(UnmanagedType.BStr)] string Value);
        
        [DispId(4109)]
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetOPCItemServerName([In()] int Index, [In()] [MarshalAs(UnmanagedType.BStr)] string Value);
        
        [DispId(4110)]
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetOPCItemItemName([In()] int Index, [In()] [MarshalAs(UnmanagedType.BStr)] string Value);
        
        [DispId(4111)]
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetOPCItemPropertyName([In()] int Index, [In()] [MarshalAs(UnmanagedType.BStr)] string Value);
        
        [DispId(4112)]
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetOPCItemAutoConnect([In()] int Index, [In()] bool Value);
        
        [DispId(4113)]
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetOPCItemUpdateRate([In()] int Index, [In()] int Value);
        
        [DispId(4114)]
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OPCItemLoaded([In()] int Index);
        
        [DispId(4200)]
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int GetObjectPointer();
        
        /// <summary>
        /// The result is a VARIANT converted to object, so its runtime type depends on the variant
        /// type the COM object sets, and a caller must check that type before casting.
        /// </summary>
        [DispId(4201)]
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetBytesJPEG([In()] int Compression, [In()] bool Progressive);
        
        /// <summary>
        /// SavePropertiesToFile and LoadPropertiesFromFile both take only a BSTR path; the managed
        /// side checks neither the path nor the file format.
        /// </summary>
        [DispId(4202)]
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SavePropertiesToFile([In()] [MarshalAs(UnmanagedType.BStr)] string FileName);
        
        [DispId(4203)]
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void LoadPropertiesFromFile([In()] [MarshalAs(UnmanagedType.BStr)] string FileName);
        
        /// <summary>
        /// X, Y and DC are plain 32-bit ints and Transparent is a VARIANT_BOOL; DC gets no managed
        /// handle wrapper, so the caller keeps whatever it refers to valid for the duration of the
        /// call.
        /// </summary>
        [DispId(4300)]
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void iPaintToDC([In()] int X, [In()] int Y, [In()] bool Transparent, [In()] int DC);
        
        [DispId(4115)]
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OPCItemUpdateResume([In()] int Index);
        
        [DispId(4116)]
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OPCItemUpdateSuspend([In()] int Index);
        
        /// <summary>
        /// The item data comes back as a VARIANT converted to object, so, for example, a VT_R8
        /// value arrives as a boxed double.
        /// </summary>
        [DispId(4117)]
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetOPCItemData([In()] int Index);
        
        [DispId(4118)]
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        short GetOPCItemQuality([In()] int Index);
        
        [DispId(4119)]
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        double GetOPCItemTimeStamp([In()] int Index);
        
        /// <summary>
        /// Value is converted to a VARIANT from its managed type, so an int becomes VT_I4, a double
        /// VT_R8 and a string VT_BSTR.
        /// </summary>
        [DispId(4120)]
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetOPCItemData([In()] int Index, [In()] [MarshalAs(UnmanagedType.Struct)] object Value);
        
        [DispId(4121)]
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool GetOPCItemActive([In()] int Index);
        
        [DispId(4122)]
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetOPCItemGroupName([In()] int Index);
        
        [DispId(4123)]
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetOPCItemGroupName([In()] int Index, [In()] [MarshalAs(UnmanagedType.BStr)] string Value);
        
        [DispId(4124)]
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OPCDeleteItem([In()] int Index);
        
        [DispId(4125)]
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OPCItemActivateSuspend([In()] int Index);

        [DispId(4128)]
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetBytesPNG([In()] int Compression);
        
        [DispId(4129)]
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SaveImageToPNG([In()] [MarshalAs(UnmanagedType.BStr)] string FileName, [In()] int Compression);
        
        /// <summary>
        /// Quality is in/out: the caller's short is sent in, and whatever the object writes is
        /// copied back after the call, so one call yields both the data VARIANT and the quality
        /// value.
        /// </summary>
        [DispId(4130)]
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetOPCItemDataNow([In()] int Index, [In()] [Out()] ref short Quality);
        
        [DispId(4131)]
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool GetOPCItemUpdateSuspended([In()] int Index);
        
        /// <summary>
        /// Scalar and Offset are separate double getters and setters; this interface does not say
        /// how they combine with item data.
        /// </summary>
        [DispId(4132)]
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        double GetOPCItemScalar([In()] int Index);
        
        [DispId(4133)]
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        double GetOPCItemOffset([In()] int Index);
        
        [DispId(4134)]
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetOPCItemScalar([In()] int Index, [In()] double Value);
        
        [DispId(4135)]
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetOPCItemOffset([In()] int Index, [In()] double Value);
    }

    /// <summary>
    /// This is a pure dispinterface, so the COM object reaches a sink only through
    /// IDispatch::Invoke with these DispIds. Member order does not matter here, but every DispId
    /// must match what the object fires, and the Guid must match the event interface ID the sink is
    /// registered under.
    /// </summary>
    [ComImport()]
    [Guid("46B4AAB2-2E6B-11D3-85BF-00105AC8B715")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface IiSwitchSliderXEvents
    {
        /// <summary>
        /// Key is passed by reference both ways, so a handler may overwrite it and the new value
        /// returns to the caller once the handler finishes.
        /// </summary>
        [DispId(2)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnKeyPress([In()] [Out()] ref short Key);
        
        [DispId(4)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnPositionChange();
        
        [DispId(5)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnClick();
        
        [DispId(6)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnDblClick();
        
        /// <summary>
        /// Button and Shift arrive as 16-bit shorts and X and Y as 32-bit ints, all by value, so
        /// changes a handler makes are not sent back.
        /// </summary>
        [DispId(7)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnMouseDown([In()] short Button, [In()] short Shift, [In()] int X, [In()] int Y);
        
        [DispId(8)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnMouseMove([In()] short Shift, [In()] int X, [In()] int Y);
        
        [DispId(9)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnMouseUp([In()] short Button, [In()] short Shift, [In()] int X, [In()] int Y);
        
        /// <summary>
        /// The first seven members carry PreserveSig and the last six do not. DispIds are declared
        /// in the order 2, 4 through 11, 1, 3, 100, 12, so they cannot be used to infer member
        /// position.
        /// </summary>
        [DispId(10)]
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnKeyDown([In()] [Out()] ref short Key, [In()] short Shift);
        
        [DispId(11)]
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnKeyUp([In()] [Out()] ref short Key, [In()] short Shift);
        
        [DispId(1)]
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnPositionChangeUser();
        
        [DispId(3)]
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnNewOPCData([In()] int Index);
        
        /// <summary>
        /// Data is a VARIANT passed by reference both ways, so a handler can replace it with
        /// another object, and the replacement is converted back to a VARIANT when the handler
        /// returns; Index is by value.
        /// </summary>
        [DispId(100)]
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnBeforeNewOPCData([In()] int Index, [In()] [Out()] [MarshalAs(UnmanagedType.Struct)] ref object Data);
        
        [DispId(12)]
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnPositionChangeFinished();
    }
    
    /// <summary>
    /// Each delegate repeats, including ref and MarshalAs, the parameter list of the event member
    /// named after the IiSwitchSliderXEvents_ prefix, and is hidden from COM. A change to either
    /// signature must be matched in the other.
    /// </summary>
    [ComVisible(false)]
    public delegate void IiSwitchSliderXEvents_OnBeforeNewOPCDataEventHandler([In()] int Index, [In()] [Out()] [MarshalAs(UnmanagedType.Struct)] ref object Data);
    
    [ComVisible(false)]
    public delegate void IiSwitchSliderXEvents_OnClickEventHandler();
    
    [ComVisible(false)]
    public delegate void IiSwitchSliderXEvents_OnDblClickEventHandler();
    
    /// <summary>
    /// Key stays a ref parameter so a handler's change can be carried into the event's by-reference
    /// short.
    /// </summary>
    [ComVisible(false)]
    public delegate void IiSwitchSliderXEvents_OnKeyDownEventHandler([In()] [Out()] ref short Key, [In()] short Shift);
    
    [ComVisible(false)]
    public delegate void IiSwitchSliderXEvents_OnKeyPressEventHandler([In()] [Out()] ref short Key);
    
    [ComVisible(false)]
    public delegate void IiSwitchSliderXEvents_OnKeyUpEventHandler([In()] [Out()] ref short Key, [In()] short Shift);
    
    /// <summary>
    /// The mouse delegates keep the event's types exactly: short for Button and Shift, int for X
    /// and Y.
    /// </summary>
    [ComVisible(false)]
    public delegate void IiSwitchSliderXEvents_OnMouseDownEventHandler([In()] short Button, [In()] short Shift, [In()] int X, [In()] int Y);
    
    [ComVisible(false)]
    public delegate void IiSwitchSliderXEvents_OnMouseMoveEventHandler([In()] short Shift, [In()] int X, [In()] int Y);
    
    [ComVisible(false)]
    public delegate void IiSwitchSliderXEvents_OnMouseUpEventHandler([In()] short Button, [In()] short Shift, [In()] int X, [In()] int Y);
    
    /// <summary>
    /// Only an Index is passed, so a handler needs the IiSwitchSliderX getters to read the new
    /// data.
    /// </summary>
    [ComVisible(false)]
    public delegate void IiSwitchSliderXEvents_OnNewOPCDataEventHandler([In()] int Index);
    
    /// <summary>
    /// The position-change delegates take no arguments, so a handler has to read any state it needs
    /// from the control itself.
    /// </summary>
    [ComVisible(false)]
    public delegate void IiSwitchSliderXEvents_OnPositionChangeEventHandler();
    
    [ComVisible(false)]
    public delegate void IiSwitchSliderXEvents_OnPositionChangeFinishedEventHandler();
    
    [ComVisible(false)]
    public delegate void IiSwitchSliderXEvents_OnPositionChangeUserEventHandler();
}
