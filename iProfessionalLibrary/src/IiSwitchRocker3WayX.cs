/*
 * Declares the managed view of a COM switch-rocker control. It has one interface of methods the
 * program calls on the control, one dispatch-only interface of events the control raises, and one
 * delegate for each of those events. No method has a managed body: InternalCall with
 * MethodCodeType.Runtime leaves the runtime to route each call to the COM object through its GUID
 * and dispatch id. Every string crosses as a BSTR and every object as a VARIANT. The OPC members
 * are addressed by an int Index and come mostly as getter and setter pairs, and each delegate
 * repeats the parameters of the event method with the same name.
 */
namespace iProfessionalLibrary
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Callable surface of the control. The GUID must match the COM interface the object exposes,
    /// and each DispId must match the dispatch id the control assigns to that member. Changing
    /// either sends calls to the wrong member or makes them fail at run time.
    /// </summary>
    [ComImport, TypeLibType(4160), Guid("E5F63B92-D2A6-11D3-85C2-00A0CC3A58C9")]
    public interface IiSwitchRocker3WayX
    {
        /// <summary>
        /// The dispatch id -552 is the standard reserved id for an about box, not one of the
        /// control's own positive ids.
        /// </summary>
        [DispId(-552), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void AboutBox();
        [DispId(29), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void ShowPropertyEditor();
        /// <summary>
        /// Takes the new value as a double, whatever the switch position it stands for.
        /// </summary>
        [DispId(12), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetValueNoEvent([In] double Value);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(14)]
        void RepaintAll();
        /// <summary>
        /// BeginUpdate and EndUpdate, like Lock and Unlock, are declared as plain parameterless
        /// calls with nothing on the managed side that checks whether they are paired.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(15)]
        void BeginUpdate();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x10)]
        void EndUpdate();
        [DispId(0x11), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Lock();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x12)]
        void Unlock();
        /// <summary>
        /// The file name is marshalled as a BSTR, so a managed string is copied into COM-allocated
        /// string memory for the duration of the call.
        /// </summary>
        [DispId(0x15), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SaveImageToBitmap([In, MarshalAs(UnmanagedType.BStr)] string FileName);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x16)]
        void SaveImageToMetaFile([In, MarshalAs(UnmanagedType.BStr)] string FileName);
        /// <summary>
        /// Compression is passed as a raw int and Progressive as a bool. No range is enforced on
        /// this side, so any check happens inside the control.
        /// </summary>
        [DispId(0x17), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SaveImageToJPEG([In, MarshalAs(UnmanagedType.BStr)] string FileName, [In] int Compression, [In] bool Progressive);
        /// <summary>
        /// Returns an int from the control. This interface does not say whether it is the new
        /// item's Index or a status value.
        /// </summary>
        [DispId(0x1001), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int OPCAddItem();
        [DispId(0x1002), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int OPCItemCount();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x1003)]
        void OPCRemoveAllItems();
        /// <summary>
        /// Each per-item member takes the same int Index. A caller should take it from the same
        /// numbering used with OPCAddItem, OPCItemCount and OPCDeleteItem.
        /// </summary>
        [DispId(0x1004), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OPCItemActivate([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x1005)]
        void OPCItemDeactivate([In] int Index);
        /// <summary>
        /// The returned BSTR is converted to a managed string by the marshaller, which also frees
        /// the COM copy.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x1006)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetOPCItemComputerName([In] int Index);
        [DispId(0x1007), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetOPCItemServerName([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x1008)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetOPCItemItemName([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x1009)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetOPCItemPropertyName([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x100a)]
        bool GetOPCItemAutoConnect([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x100b)]
        int GetOPCItemUpdateRate([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x100c)]
        void SetOPCItemComputerName([In] int Index, [In, MarshalAs(UnmanagedType.BStr)] string Value);
        [DispId(0x100d), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetOPCItemServerName([In] int Index, [In, MarshalAs(UnmanagedType.BStr)] string Value);
        [DispId(0x100e), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetOPCItemItemName([In] int Index, [In, MarshalAs(UnmanagedType.BStr)] string Value);
        [DispId(0x100f), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetOPCItemPropertyName([In] int Index, [In, MarshalAs(UnmanagedType.BStr)] string Value);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x1010)]
        void SetOPCItemAutoConnect([In] int Index, [In] bool Value);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x1011)]
        void SetOPCItemUpdateRate([In] int Index, [In] int Value);
        [DispId(0x1012), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OPCItemLoaded([In] int Index);
        /// <summary>
        /// The result is declared as a 32-bit int.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x1068)]
        int GetObjectPointer();
        /// <summary>
        /// UnmanagedType.Struct on an object return means a VARIANT. The caller receives whatever
        /// type the control puts in it and must cast or inspect it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x1069)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetBytesJPEG([In] int Compression, [In] bool Progressive);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x106a)]
        void SavePropertiesToFile([In, MarshalAs(UnmanagedType.BStr)] string FileName);
        [DispId(0x106b), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void LoadPropertiesFromFile([In, MarshalAs(UnmanagedType.BStr)] string FileName);
        /// <summary>
        /// The target device context is passed as an int together with the X and Y position.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x10cc)]
        void iPaintToDC([In] int X, [In] int Y, [In] bool Transparent, [In] int DC);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x1013)]
        void OPCItemUpdateResume([In] int Index);
        [DispId(0x1014), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OPCItemUpdateSuspend([In] int Index);
        /// <summary>
        /// Returns the item's value as a VARIANT-backed object, so its runtime type depends on what
        /// the control stores.
        /// </summary>
        [DispId(0x1015), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetOPCItemData([In] int Index);
        /// <summary>
        /// Quality comes back as a short and the timestamp as a double. Neither is converted to a
        /// managed type here.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x1016)]
        short GetOPCItemQuality([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x1017)]
        double GetOPCItemTimeStamp([In] int Index);
        /// <summary>
        /// Value is marshalled to a VARIANT, so any managed type the marshaller can map to a
        /// VARIANT may be passed.
        /// </summary>
        [DispId(0x1018), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetOPCItemData([In] int Index, [In, MarshalAs(UnmanagedType.Struct)] object Value);
        [DispId(0x1019), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool GetOPCItemActive([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x101c)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetOPCItemGroupName([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x101d)]
        void SetOPCItemGroupName([In] int Index, [In, MarshalAs(UnmanagedType.BStr)] string Value);
        [DispId(0x101e), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OPCDeleteItem([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x101f)]
        void OPCItemActivateSuspend([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x1020)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetBytesPNG([In] int Compression);
        [DispId(0x1021), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SaveImageToPNG([In, MarshalAs(UnmanagedType.BStr)] string FileName, [In] int Compression);
        /// <summary>
        /// Quality is passed in both directions by reference. The caller supplies a short and reads
        /// back the value the control writes, while the data itself is the return value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x1022)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetOPCItemDataNow([In] int Index, [In, Out] ref short Quality);
        [DispId(0x1023), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool GetOPCItemUpdateSuspended([In] int Index);
        /// <summary>
        /// The scalar and offset are read and written per item as doubles through the two get and
        /// set pairs that follow.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x1024)]
        double GetOPCItemScalar([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x1025)]
        double GetOPCItemOffset([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x1026)]
        void SetOPCItemScalar([In] int Index, [In] double Value);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x1027)]
        void SetOPCItemOffset([In] int Index, [In] double Value);
    }

    /// <summary>
    /// Event interface that the control calls back into. InterfaceIsIDispatch means the calls
    /// arrive through IDispatch by DispId, so the DispIds here, not the order of the methods,
    /// decide which method runs.
    /// </summary>
    [ComImport, Guid("E5F63B94-D2A6-11D3-85C2-00A0CC3A58C9"), TypeLibType(0x1000), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IiSwitchRocker3WayXEvents
    {
        /// <summary>
        /// PreserveSig keeps each marked signature as written, with no HRESULT-to-exception
        /// translation around the call.
        /// </summary>
        [DispId(1), PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnValueChange();
        [PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(2)]
        void OnUpClick();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), PreserveSig, DispId(3)]
        void OnDownClick();
        /// <summary>
        /// Key is in/out by reference, so a handler can replace the key code and the control sees
        /// the new value after the call returns.
        /// </summary>
        [PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(5)]
        void OnKeyPress([In, Out] ref short Key);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), PreserveSig, DispId(7)]
        void OnClick();
        [DispId(8), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), PreserveSig]
        void OnDblClick();
        /// <summary>
        /// The mouse events carry Button and Shift as shorts and the X and Y coordinates as ints.
        /// OnMouseMove has no Button argument.
        /// </summary>
        [DispId(9), PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnMouseDown([In] short Button, [In] short Shift, [In] int X, [In] int Y);
        [PreserveSig, DispId(10), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnMouseMove([In] short Shift, [In] int X, [In] int Y);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), PreserveSig, DispId(11)]
        void OnMouseUp([In] short Button, [In] short Shift, [In] int X, [In] int Y);
        /// <summary>
        /// Like OnKeyPress, Key is passed by reference and can be changed by the handler, while
        /// Shift is input only.
        /// </summary>
        [DispId(12), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnKeyDown([In, Out] ref short Key, [In] short Shift);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(13)]
        void OnKeyUp([In, Out] ref short Key, [In] short Shift);
        [DispId(4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnValueChangeUser();
        /// <summary>
        /// Carries only the item Index. A handler reads the value itself through the item getters
        /// such as GetOPCItemData.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(6)]
        void OnNewOPCData([In] int Index);
        /// <summary>
        /// Data is an in/out VARIANT passed by reference, so a handler can read the incoming value
        /// and assign a different object that the control receives back.
        /// </summary>
        [DispId(100), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnBeforeNewOPCData([In] int Index, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object Data);
    }

    /// <summary>
    /// ComVisible(false) keeps this and the other delegates out of COM exposure. They exist only
    /// for managed handlers whose signature matches the event method with the same name.
    /// </summary>
    [ComVisible(false)]
    public delegate void IiSwitchRocker3WayXEvents_OnClickEventHandler();

    [ComVisible(false)]
    public delegate void IiSwitchRocker3WayXEvents_OnDblClickEventHandler();

    [ComVisible(false)]
    public delegate void IiSwitchRocker3WayXEvents_OnDownClickEventHandler();

    /// <summary>
    /// The ref on Key must stay in step with OnKeyDown in the event interface, or a handler's
    /// change to the key code could not be passed back.
    /// </summary>
    [ComVisible(false)]
    public delegate void IiSwitchRocker3WayXEvents_OnKeyDownEventHandler([In, Out] ref short Key, [In] short Shift);

    [ComVisible(false)]
    public delegate void IiSwitchRocker3WayXEvents_OnKeyPressEventHandler([In, Out] ref short Key);

    [ComVisible(false)]
    public delegate void IiSwitchRocker3WayXEvents_OnKeyUpEventHandler([In, Out] ref short Key, [In] short Shift);

    [ComVisible(false)]
    public delegate void IiSwitchRocker3WayXEvents_OnMouseDownEventHandler([In] short Button, [In] short Shift, [In] int X, [In] int Y);

    [ComVisible(false)]
    public delegate void IiSwitchRocker3WayXEvents_OnMouseMoveEventHandler([In] short Shift, [In] int X, [In] int Y);

    [ComVisible(false)]
    public delegate void IiSwitchRocker3WayXEvents_OnMouseUpEventHandler([In] short Button, [In] short Shift, [In] int X, [In] int Y);

    [ComVisible(false)]
    public delegate void IiSwitchRocker3WayXEvents_OnNewOPCDataEventHandler([In] int Index);

    [ComVisible(false)]
    public delegate void IiSwitchRocker3WayXEvents_OnUpClickEventHandler();

    [ComVisible(false)]
    public delegate void IiSwitchRocker3WayXEvents_OnValueChangeEventHandler();

    [ComVisible(false)]
    public delegate void IiSwitchRocker3WayXEvents_OnValueChangeUserEventHandler();

    /// <summary>
    /// Mirrors OnBeforeNewOPCData, including the by-reference VARIANT. Assigning Data inside a
    /// handler replaces the object held in the caller's variable.
    /// </summary>
    [ComVisible(false)]
    public delegate void IiSwitchRocker3WayXEvents_OnBeforeNewOPCDataEventHandler([In] int Index, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object Data);
}
