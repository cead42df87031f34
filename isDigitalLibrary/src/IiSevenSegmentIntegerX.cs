/*
 * Declares the COM interop contract for an existing ActiveX display control. The first interface
 * covers the methods a host calls: repaint and update control, image export to file or bytes,
 * property persistence, and a group of indexed item entries, each with its own getters and
 * setters. The second interface is the event source the control raises back into the host. The
 * delegates at the end have the same parameter lists as those events, so a managed wrapper can
 * forward each callback to handlers of matching shape.
 */
using System;
using System.Runtime.InteropServices;

namespace isDigitalLibrary
{
    /// <summary>
    /// ComImport binds to an already registered COM type, and the Guid must match it exactly. No
    /// InterfaceType is given, so the runtime treats the interface as dual. Early-bound calls then
    /// go through the vtable in declaration order, so members must not be reordered, inserted or
    /// removed.
    /// </summary>
    [ComImport, Guid("0A36237F-2E5E-11D3-85BF-00105AC8B715"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IiSevenSegmentIntegerX
    {
        /// <summary>
        /// -552 is the standard reserved dispatch ID for a control's about box, not a sequential
        /// custom ID.
        /// </summary>
        [DispId(-552)]
        void AboutBox();

        [DispId(16)]
        void ShowPropertyEditor();

        [DispId(17)]
        void SetValueNoEvent([In] int Value);

        [DispId(21)]
        void RepaintAll();

        [DispId(22)]
        void BeginUpdate();

        [DispId(23)]
        void EndUpdate();

        [DispId(24)]
        void Lock();

        [DispId(25)]
        void Unlock();

        /// <summary>
        /// Each save method takes its target path as a BSTR, and the callee writes the file. The
        /// JPEG variant also takes a compression level and a progressive flag.
        /// </summary>
        [DispId(28)]
        void SaveImageToBitmap([In, MarshalAs(UnmanagedType.BStr)] string FileName);

        [DispId(29)]
        void SaveImageToMetaFile([In, MarshalAs(UnmanagedType.BStr)] string FileName);

        [DispId(30)]
        void SaveImageToJPEG([In, MarshalAs(UnmanagedType.BStr)] string FileName, [In] int Compression, [In] bool Progressive);

        /// <summary>
        /// The OPC members work on a list of item entries. Every method below that takes an Index
        /// selects one entry, and the Get/Set pairs read and write one field of that entry.
        /// </summary>
        [DispId(4097)]
        int OPCAddItem();

        [DispId(4098)]
        int OPCItemCount();

        [DispId(4099)]
        void OPCRemoveAllItems();

        [DispId(4100)]
        void OPCItemActivate([In] int Index);

        [DispId(4101)]
        void OPCItemDeactivate([In] int Index);

        [DispId(4102)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetOPCItemComputerName([In] int Index);

        [DispId(4103)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetOPCItemServerName([In] int Index);

        [DispId(4104)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetOPCItemItemName([In] int Index);

        [DispId(4105)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetOPCItemPropertyName([In] int Index);

        [DispId(4106)]
        bool GetOPCItemAutoConnect([In] int Index);

        [DispId(4107)]
        int GetOPCItemUpdateRate([In] int Index);

        [DispId(4108)]
        void SetOPCItemComputerName([In] int Index, [In, MarshalAs(UnmanagedType.BStr)] string Value);

        [DispId(4109)]
        void SetOPCItemServerName([In] int Index, [In, MarshalAs(UnmanagedType.BStr)] string Value);

        [DispId(4110)]
        void SetOPCItemItemName([In] int Index, [In, MarshalAs(UnmanagedType.BStr)] string Value);

        [DispId(4111)]
        void SetOPCItemPropertyName([In] int Index, [In, MarshalAs(UnmanagedType.BStr)] string Value);

        [DispId(4112)]
        void SetOPCItemAutoConnect([In] int Index, [In] bool Value);

        [DispId(4113)]
        void SetOPCItemUpdateRate([In] int Index, [In] int Value);

        [DispId(4114)]
        void OPCItemLoaded([In] int Index);

        [DispId(4200)]
        int GetObjectPointer();

        /// <summary>
        /// The UnmanagedType.Struct marshalling means the bytes come back boxed as a VARIANT, so
        /// the managed caller receives an object and must cast it.
        /// </summary>
        [DispId(4201)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetBytesJPEG([In] int Compression, [In] bool Progressive);

        [DispId(4202)]
        void SavePropertiesToFile([In, MarshalAs(UnmanagedType.BStr)] string FileName);

        [DispId(4203)]
        void LoadPropertiesFromFile([In, MarshalAs(UnmanagedType.BStr)] string FileName);

        /// <summary>
        /// The device context handle is passed as a 32-bit int, and X and Y give the drawing origin
        /// within it.
        /// </summary>
        [DispId(4300)]
        void iPaintToDC([In] int X, [In] int Y, [In] bool Transparent, [In] int DC);

        /// <summary>
        /// Dispatch IDs 4115 and later are declared after 4200–4300. For the vtable, declaration
        /// order is what counts, not DispId order, so this sequence has to stay as it is.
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

        [DispId(4120)]
        void SetOPCItemData([In] int Index, [In, MarshalAs(UnmanagedType.Struct)] object Value);

        [DispId(4121)]
        bool GetOPCItemActive([In] int Index);

        [DispId(4122)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetOPCItemGroupName([In] int Index);

        [DispId(4123)]
        void SetOPCItemGroupName([In] int Index, [In, MarshalAs(UnmanagedType.BStr)] string Value);

        [DispId(4124)]
        void OPCDeleteItem([In] int Index);

        [DispId(4125)]
        void OPCItemActivateSuspend([In] int Index);

        [DispId(4128)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetBytesPNG([In] int Compression);

        [DispId(4129)]
        void SaveImageToPNG([In, MarshalAs(UnmanagedType.BStr)] string FileName, [In] int Compression);

        /// <summary>
        /// Quality is in/out, so the callee writes the item's quality code back into the caller's
        /// variable, alongside the value returned as a VARIANT.
        /// </summary>
        [DispId(4130)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetOPCItemDataNow([In] int Index, [In, Out] ref short Quality);

        [DispId(4131)]
        bool GetOPCItemUpdateSuspended([In] int Index);

        [DispId(4132)]
        double GetOPCItemScalar([In] int Index);

        [DispId(4133)]
        double GetOPCItemOffset([In] int Index);

        [DispId(4134)]
        void SetOPCItemScalar([In] int Index, [In] double Value);

        [DispId(4135)]
        void SetOPCItemOffset([In] int Index, [In] double Value);
    }

    /// <summary>
    /// InterfaceIsIDispatch means the control reaches the sink only through IDispatch.Invoke by
    /// DispId. Unlike the dual interface, member order here does not matter, but each DispId must
    /// match the control's event IDs.
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch), Guid("0A362381-2E5E-11D3-85BF-00105AC8B715"), TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [ComImport]
    public interface IiSevenSegmentIntegerXEvents
    {
        [DispId(1), PreserveSig]
        void OnValueChange();

        [DispId(2), PreserveSig]
        void OnClick();

        [DispId(3), PreserveSig]
        void OnDblClick();

        [DispId(6), PreserveSig]
        void OnMouseDown([In] short Button, [In] short Shift, [In] int X, [In] int Y);

        [DispId(7), PreserveSig]
        void OnMouseMove([In] short Shift, [In] int X, [In] int Y);

        [DispId(8), PreserveSig]
        void OnMouseUp([In] short Button, [In] short Shift, [In] int X, [In] int Y);

        [DispId(4)]
        void OnNewOPCData([In] int Index);

        /// <summary>
        /// Data is passed by reference as a VARIANT. A handler can replace it, and the replaced
        /// value is marshalled back to the control when the call returns.
        /// </summary>
        [DispId(100)]
        void OnBeforeNewOPCData([In] int Index, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object Data);

        /// <summary>
        /// Key is in/out, so a handler can change the key code the control receives back once the
        /// event returns.
        /// </summary>
        [DispId(9), PreserveSig]
        void OnKeyPress([In, Out] ref short Key);

        [DispId(10)]
        void OnKeyDown([In, Out] ref short Key, [In] short Shift);

        [DispId(11)]
        void OnKeyUp([In, Out] ref short Key, [In] short Shift);
    }

    /// <summary>
    /// These delegates are hidden from COM because they exist only for managed subscribers. Each
    /// one matches its event's parameters, including the ref modifiers, so that values changed by a
    /// handler can flow back.
    /// </summary>
    [ComVisible(false)]
    public delegate void IiSevenSegmentIntegerXEvents_OnBeforeNewOPCDataEventHandler([In] int Index, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object Data);

    [ComVisible(false)]
    public delegate void IiSevenSegmentIntegerXEvents_OnClickEventHandler();

    [ComVisible(false)]
    public delegate void IiSevenSegmentIntegerXEvents_OnDblClickEventHandler();

    [ComVisible(false)]
    public delegate void IiSevenSegmentIntegerXEvents_OnKeyDownEventHandler([In, Out] ref short Key, [In] short Shift);

    [ComVisible(false)]
    public delegate void IiSevenSegmentIntegerXEvents_OnKeyPressEventHandler([In, Out] ref short Key);

    [ComVisible(false)]
    public delegate void IiSevenSegmentIntegerXEvents_OnKeyUpEventHandler([In, Out] ref short Key, [In] short Shift);

    [ComVisible(false)]
    public delegate void IiSevenSegmentIntegerXEvents_OnMouseDownEventHandler([In] short Button, [In] short Shift, [In] int X, [In] int Y);

    [ComVisible(false)]
    public delegate void IiSevenSegmentIntegerXEvents_OnMouseMoveEventHandler([In] short Shift, [In] int X, [In] int Y);

    [ComVisible(false)]
    public delegate void IiSevenSegmentIntegerXEvents_OnMouseUpEventHandler([In] short Button, [In] short Shift, [In] int X, [In] int Y);

    [ComVisible(false)]
    public delegate void IiSevenSegmentIntegerXEvents_OnNewOPCDataEventHandler([In] int Index);

    [ComVisible(false)]
    public delegate void IiSevenSegmentIntegerXEvents_OnValueChangeEventHandler();
}
