#pragma warning disable 1591

namespace iProfessionalLibrary
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The GUID must equal the one the component registers, or the cast from the COM object to this
    /// interface fails. DispIds are written partly in hex and partly in decimal but still run in
    /// sequence, for example 0x1d (29), 30, 0x1f (31), and 0x27 (39), 40, 0x29 (41).
    /// </summary>
    [ComImport]
    [Guid("D49634FF-7F38-4699-B0A5-053EA8966E9D")]
    [TypeLibType(0x1040)]
    public interface IiPipeX
    {
        /// <summary>
        /// InternalCall together with ComImport means the runtime supplies the call through COM
        /// interop, which is why none of these members has a body.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(11)]
        void Lock();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(12)]
        void Unlock();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(13)]
        void RepaintAll();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(14)]
        void SaveImageToMetaFile([In, MarshalAs(UnmanagedType.BStr)] string FileName);
        /// <summary>
        /// The result is marshaled as a 32-bit signed integer; what the number denotes is defined
        /// by the component, not by this declaration.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.I4)]
        [DispId(0x15)]
        int OPCAddItem();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.I4)]
        [DispId(0x16)]
        int OPCItemCount();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x17)]
        void OPCRemoveAllItems();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x18)]
        void OPCItemActivate([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x19)]
        void OPCItemDeactivate([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x1a)]
        void OPCItemUpdateResume([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x1b)]
        void OPCItemUpdateSuspend([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x1c)]
        void OPCItemLoaded([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(0x1d)]
        string GetOPCItemComputerName([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(30)]
        string GetOPCItemServerName([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x1f)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetOPCItemItemName([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(0x20)]
        string GetOPCItemPropertyName([In] int Index);
        /// <summary>
        /// A bool with no MarshalAs in a COM interface is marshaled as VARIANT_BOOL, so the
        /// component's -1 arrives as true and 0 as false.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x21)]
        bool GetOPCItemAutoConnect([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.I4)]
        [DispId(0x22)]
        int GetOPCItemUpdateRate([In] int Index);
        /// <summary>
        /// UnmanagedType.Struct on an object means a VARIANT, so the managed type of the result
        /// follows the variant type. A caller must test or cast it before use.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x23)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetOPCItemData([In] int Index);
        /// <summary>
        /// Quality is unsigned here but signed in GetOPCItemDataNow. The same 16 bits 0x8000 read
        /// as 32768 here and as -32768 there, so compare the two only after converting one of them.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x24)]
        ushort GetOPCItemQuality([In] int Index);
        /// <summary>
        /// A DateTime with no MarshalAs is converted from an OLE Automation DATE, the same form
        /// DateTime.FromOADate reads.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x25)]
        DateTime GetOPCItemTimeStamp([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x26)]
        void SetOPCItemData([In] int Index, [In, MarshalAs(UnmanagedType.Struct)] object Value);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x27)]
        void SetOPCItemComputerName([In] int Index, [In, MarshalAs(UnmanagedType.BStr)] string Value);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(40)]
        void SetOPCItemServerName([In] int Index, [In, MarshalAs(UnmanagedType.BStr)] string Value);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x29)]
        void SetOPCItemItemName([In] int Index, [In, MarshalAs(UnmanagedType.BStr)] string Value);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x2a)]
        void SetOPCItemPropertyName([In] int Index, [In, MarshalAs(UnmanagedType.BStr)] string Value);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x2b)]
        void SetOPCItemAutoConnect([In] int Index, [In] bool Value);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x2c)]
        void SetOPCItemUpdateRate([In] int Index, [In] int Value);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x2d)]
        void SaveImageToJPEG([In, MarshalAs(UnmanagedType.BStr)] string FileName, [In] int Compression, [In] bool Progressive);
        /// <summary>
        /// Unlike SaveImageToJPEG, which takes a file name, this returns the encoded result inside
        /// a VARIANT. A caller must cast the object to whatever array type the variant holds.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x2e)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetBytesJPEG([In] int Compression, [In] bool Progressive);
        /// <summary>
        /// The device context is passed as a 32-bit unsigned value, so a handle held as IntPtr has
        /// to be converted to uint before the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x2f)]
        void iPaintToDC([In] int X, [In] int Y, [In] bool Transparent, [In] uint DC);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x31)]
        void BeginUpdate();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(50)]
        void EndUpdate();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x33)]
        void SaveImageToBitmap([In, MarshalAs(UnmanagedType.BStr)] string FileName);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x34)]
        void SavePropertiesToFile([In, MarshalAs(UnmanagedType.BStr)] string FileName);
        [DispId(0x35)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void LoadPropertiesFromFile([In, MarshalAs(UnmanagedType.BStr)] string FileName);
        /// <summary>
        /// -552 is the standard automation DISPID_ABOUTBOX, which lets hosts that look for that id
        /// find the About command.
        /// </summary>
        [DispId(-552)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AboutBox();
        [DispId(0x51)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ShowPropertyEditor();
        [DispId(0x55)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int GetObjectPointer();
        /// <summary>
        /// These DispIds start a separate block at 0x101c (4124), well above the earlier members.
        /// The ids must still match the component's type library, because IDispatch callers bind by
        /// number.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x101c)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetOPCItemGroupName([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x101d)]
        void SetOPCItemGroupName([In] int Index, [In, MarshalAs(UnmanagedType.BStr)] string Value);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x101e)]
        void OPCDeleteItem([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x101f)]
        void OPCItemActivateSuspend([In] int Index);
        [DispId(0x1020)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetBytesPNG([In] int Compression);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x1021)]
        void SaveImageToPNG([In, MarshalAs(UnmanagedType.BStr)] string FileName, [In] int Compression);
        /// <summary>
        /// Quality is passed by reference in both directions, so the component can write a quality
        /// value back alongside the VARIANT it returns.
        /// </summary>
        [DispId(0x1022)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetOPCItemDataNow([In] int Index, [In, Out] ref short Quality);
        [DispId(0x1023)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool GetOPCItemUpdateSuspended([In] int Index);
        /// <summary>
        /// R8 means an 8-byte double, which matches the default marshaling of double.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.R8)]
        [DispId(0x1024)]
        double GetOPCItemScalar([In] int Index);
        [return: MarshalAs(UnmanagedType.R8)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x1025)]
        double GetOPCItemOffset([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x1026)]
        void SetOPCItemScalar([In] int Index, [In, MarshalAs(UnmanagedType.R8)] double Value);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x1027)]
        void SetOPCItemOffset([In] int Index, [In, MarshalAs(UnmanagedType.R8)] double Value);
    }

    /// <summary>
    /// Marked InterfaceIsIDispatch, so the component delivers these callbacks only through
    /// IDispatch::Invoke with the DispId shown. Any sink that handles them must keep each id as
    /// declared. These ids restart at 1 because they belong to this interface and not to IiPipeX.
    /// </summary>
    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(0x1000)]
    [Guid("04FFF51D-3681-4BCD-9C1D-7A3B0AD77D14")]
    public interface IiPipeXEvents
    {
        [PreserveSig]
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnNewOPCData([In] int Index);


        /// <summary>
        /// Data is marshaled in and out as a VARIANT, so a handler that assigns a new value to Data
        /// sends that value back to the component when the call returns.
        /// </summary>
        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [PreserveSig]
        void OnBeforeNewOPCData([In] int Index, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object Data);


        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [PreserveSig]
        void OnClick();

    
        [DispId(4)]   
        [MethodImpl(MethodImplOptions.InternalCall)]
        [PreserveSig]
        void OnDblClick();

     
        /// <summary>
        /// Button and Shift are 16-bit values and X and Y are 32-bit. Handlers receive them exactly
        /// as the component sends them, with no conversion to managed mouse or key types.
        /// </summary>
        [DispId(6)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [PreserveSig]
        void OnMouseDown([In] short Button, [In] short Shift, [In] int X, [In] int Y);


        [DispId(7)]     
        [MethodImpl(MethodImplOptions.InternalCall)]
        [PreserveSig]
        void OnMouseMove([In] short Shift, [In] int X, [In] int Y);


        [DispId(8)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [PreserveSig]
        void OnMouseUp([In] short Button, [In] short Shift, [In] int X, [In] int Y);


        /// <summary>
        /// Key is in/out, so a handler can change the key code and the component sees the changed
        /// value after the callback returns. OnKeyDown and OnKeyUp pass Key the same way.
        /// </summary>
        [PreserveSig]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(9)]
        void OnKeyPress([In, Out] ref short Key);


        [DispId(10)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnKeyDown([In, Out] ref short Key, [In] short Shift);


        [DispId(11)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnKeyUp([In, Out] ref short Key, [In] short Shift);
    }

    /// <summary>
    /// ComVisible(false) keeps these delegate types out of COM, so they are used only by managed
    /// code that wants typed handlers for the callbacks above.
    /// </summary>
    [ComVisible(false)]
    public delegate void IiPipeXEvents_OnBeforeNewOPCDataEventHandler([In] int Index, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object Data);

    [ComVisible(false)]
    public delegate void IiPipeXEvents_OnClickEventHandler();

    [ComVisible(false)]
    public delegate void IiPipeXEvents_OnDblClickEventHandler();

    [ComVisible(false)]
    public delegate void IiPipeXEvents_OnKeyDownEventHandler([In, Out] ref short Key, [In] short Shift);

    [ComVisible(false)]
    public delegate void IiPipeXEvents_OnKeyPressEventHandler([In, Out] ref short Key);

    [ComVisible(false)]
    public delegate void IiPipeXEvents_OnKeyUpEventHandler([In, Out] ref short Key, [In] short Shift);

    [ComVisible(false)]
    public delegate void IiPipeXEvents_OnMouseDownEventHandler([In] short Button, [In] short Shift, [In] int X, [In] int Y);

    [ComVisible(false)]
    public delegate void IiPipeXEvents_OnMouseMoveEventHandler([In] short Shift, [In] int X, [In] int Y);

    [ComVisible(false)]
    public delegate void IiPipeXEvents_OnMouseUpEventHandler([In] short Button, [In] short Shift, [In] int X, [In] int Y);

    [ComVisible(false)]
    public delegate void IiPipeXEvents_OnNewOPCDataEventHandler([In] int Index);

    /// <summary>
    /// A separate interface with its own GUID, so it is obtained from the component independently
    /// of IiPipeX.
    /// </summary>
    [Guid("6656AE45-09AD-4468-BCDF-D2180A863E9E")]
    [TypeLibType(0x1040)]
    [ComImport]
    public interface IiProfessionalLicenseManager
    {
        /// <summary>
        /// Both strings are passed as BSTRs. How the pair is checked or stored is up to the
        /// component.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        void AddLicenseString([In, MarshalAs(UnmanagedType.BStr)] string TypeString, [In, MarshalAs(UnmanagedType.BStr)] string LicenseString);
    }
}

#pragma warning restore 1591
