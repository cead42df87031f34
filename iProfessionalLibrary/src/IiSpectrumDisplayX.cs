/*
 * Declares the managed view of a COM bar-display control so .NET code can drive it through
 * interop. IiSpectrumDisplayX carries the commands: bar values and colours, image export, property
 * files, and OPC item setup and data. IiSpectrumDisplayXEvents is the dispatch interface the
 * control calls back on, and each of its ten events has a matching delegate. No member has a body,
 * so every call crosses into the native control, which does the work.
 */
using System;
using System.Runtime.InteropServices;

namespace iProfessionalLibrary
{
    /// <summary>
    /// This interface has no InterfaceType attribute, so it is treated as dual, and TypeLibType
    /// 0x1040 sets its dual and dispatchable flags. Calls may therefore bind by vtable slot in
    /// declaration order. Keep the members in exactly this order even where DispIds jump, as 0x10cc
    /// does between 0x106b and 0x1013. Inserting or reordering members shifts the slots, and calls
    /// would then reach the wrong native method.
    /// </summary>
    [ComImport(), Guid("C96BECF5-72F6-44A0-95E4-BB8E65C85B57"), TypeLibType((short)0x1040)]
    public interface IiSpectrumDisplayX
    {
        /// <summary>
        /// DispId -552 is the standard dispatch id for an about box, so hosts that look that id up
        /// find this member.
        /// </summary>
        [DispId(-552)]
        void AboutBox();

        [DispId(44)]
        void RepaintAll();

        [DispId(45)]
        void BeginUpdate();

        [DispId(46)]
        void EndUpdate();

        [DispId(47)]
        void Lock();

        [DispId(48)]
        void Unlock();

        [DispId(19)]
        void ShowPropertyEditor();

        [DispId(21)]
        void Clear();

        /// <summary>
        /// The int Index goes straight to the control without any check here, so the native side
        /// alone decides what an out-of-range index does.
        /// </summary>
        [DispId(20)]
        double GetBarValue([In] int Index);

        [DispId(22)]
        void SetBarValue([In] int Index, [In] double Value);

        /// <summary>
        /// Colours travel as an OLE_COLOR packed in a uint, not as System.Drawing.Color, so callers
        /// must convert them in both directions.
        /// </summary>
        [DispId(23)]
        [return: ComAliasName("stdole.OLE_COLOR")]
        uint GetBarXColor([In] int Index);

        [DispId(25)]
        void SetBarXColor([In] int Index, [In, ComAliasName("stdole.OLE_COLOR")] uint Color);

        [DispId(27)]
        void SaveImageToBitmap([In, MarshalAs(UnmanagedType.BStr)] string FileName);

        [DispId(28)]
        void SaveImageToMetaFile([In, MarshalAs(UnmanagedType.BStr)] string FileName);

        /// <summary>
        /// FileName is marshaled as a BSTR. Compression and Progressive are passed through
        /// unchanged for the control to interpret.
        /// </summary>
        [DispId(29)]
        void SaveImageToJPEG([In, MarshalAs(UnmanagedType.BStr)] string FileName, [In] int Compression, [In] bool Progressive);

        /// <summary>
        /// OPCAddItem and OPCItemCount return plain ints from the control, and every other OPC
        /// member selects its item by an int Index.
        /// </summary>
        [DispId(0x1001)]
        int OPCAddItem();

        [DispId(0x1002)]
        int OPCItemCount();

        [DispId(0x1003)]
        void OPCRemoveAllItems();

        [DispId(0x1004)]
        void OPCItemActivate([In] int Index);

        [DispId(0x1005)]
        void OPCItemDeactivate([In] int Index);

        [DispId(0x1006)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetOPCItemComputerName([In] int Index);

        [DispId(0x1007)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetOPCItemServerName([In] int Index);

        [DispId(0x1008)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetOPCItemItemName([In] int Index);

        [DispId(0x1009)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetOPCItemPropertyName([In] int Index);

        [DispId(0x100a)]
        bool GetOPCItemAutoConnect([In] int Index);

        [DispId(0x100b)]
        int GetOPCItemUpdateRate([In] int Index);

        [DispId(0x100c)]
        void SetOPCItemComputerName([In] int Index, [In, MarshalAs(UnmanagedType.BStr)] string Value);

        [DispId(0x100d)]
        void SetOPCItemServerName([In] int Index, [In, MarshalAs(UnmanagedType.BStr)] string Value);

        [DispId(0x100e)]
        void SetOPCItemItemName([In] int Index, [In, MarshalAs(UnmanagedType.BStr)] string Value);

        [DispId(0x100f)]
        void SetOPCItemPropertyName([In] int Index, [In, MarshalAs(UnmanagedType.BStr)] string Value);

        [DispId(0x1010)]
        void SetOPCItemAutoConnect([In] int Index, [In] bool Value);

        [DispId(0x1011)]
        void SetOPCItemUpdateRate([In] int Index, [In] int Value);

        [DispId(0x1012)]
        void OPCItemLoaded([In] int Index);

        [DispId(0x1068)]
        int GetObjectPointer();

        /// <summary>
        /// UnmanagedType.Struct on an object return marshals a VARIANT, so callers must cast the
        /// result to the type they expect.
        /// </summary>
        [DispId(0x1069)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetBytesJPEG([In] int Compression, [In] bool Progressive);

        [DispId(0x106a)]
        void SavePropertiesToFile([In, MarshalAs(UnmanagedType.BStr)] string FileName);

        [DispId(0x106b)]
        void LoadPropertiesFromFile([In, MarshalAs(UnmanagedType.BStr)] string FileName);

        /// <summary>
        /// The position and the device-context handle are both passed as 32-bit ints.
        /// </summary>
        [DispId(0x10cc)]
        void iPaintToDC([In] int X, [In] int Y, [In] bool Transparent, [In] int DC);

        [DispId(0x1013)]
        void OPCItemUpdateResume([In] int Index);

        [DispId(0x1014)]
        void OPCItemUpdateSuspend([In] int Index);

        [DispId(0x1015)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetOPCItemData([In] int Index);

        [DispId(0x1016)]
        short GetOPCItemQuality([In] int Index);

        [DispId(0x1017)]
        double GetOPCItemTimeStamp([In] int Index);

        [DispId(0x1018)]
        void SetOPCItemData([In] int Index, [In, MarshalAs(UnmanagedType.Struct)] object Value);

        [DispId(0x1019)]
        bool GetOPCItemActive([In] int Index);

        [DispId(0x101c)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetOPCItemGroupName([In] int Index);

        [DispId(0x101d)]
        void SetOPCItemGroupName([In] int Index, [In, MarshalAs(UnmanagedType.BStr)] string Value);

        [DispId(0x101e)]
        void OPCDeleteItem([In] int Index);

        [DispId(0x101f)]
        void OPCItemActivateSuspend([In] int Index);

        [DispId(0x1020)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetBytesPNG([In] int Compression);

        [DispId(0x1021)]
        void SaveImageToPNG([In, MarshalAs(UnmanagedType.BStr)] string FileName, [In] int Compression);

        /// <summary>
        /// Quality is passed by reference, so the control can write the item's quality into the
        /// caller's variable alongside the returned VARIANT.
        /// </summary>
        [DispId(0x1022)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetOPCItemDataNow([In] int Index, [In, Out] ref short Quality);

        [DispId(0x1023)]
        bool GetOPCItemUpdateSuspended([In] int Index);

        [DispId(0x1024)]
        double GetOPCItemScalar([In] int Index);

        [DispId(0x1025)]
        double GetOPCItemOffset([In] int Index);

        [DispId(0x1026)]
        void SetOPCItemScalar([In] int Index, [In] double Value);

        [DispId(0x1027)]
        void SetOPCItemOffset([In] int Index, [In] double Value);
    }

    /// <summary>
    /// InterfaceType 2 makes this a pure dispinterface. The control invokes its members by DispId
    /// rather than by slot, so the DispIds, not the order, must match the control's event ids.
    /// </summary>
    [ComImport(), Guid("E59569DB-4FE0-4801-8EE8-4EB6EA1A5D89"), InterfaceType((short)2), TypeLibType((short)0x1000)]
    public interface IiSpectrumDisplayXEvents
    {
        [DispId(1), PreserveSig]
        void OnClick();

        [DispId(2), PreserveSig]
        void OnDblClick();

        [DispId(3), PreserveSig]
        void OnMouseDown([In] short Button, [In] short Shift, [In] int X, [In] int Y);

        [PreserveSig, DispId(4)]
        void OnMouseMove([In] short Shift, [In] int X, [In] int Y);

        [DispId(5), PreserveSig]
        void OnMouseUp([In] short Button, [In] short Shift, [In] int X, [In] int Y);

        [DispId(6)]
        void OnNewOPCData([In] int Index);

        /// <summary>
        /// Data is an in/out VARIANT, so a handler can replace the value it receives, and the new
        /// value is marshaled back to the control on return.
        /// </summary>
        [DispId(100)]
        void OnBeforeNewOPCData([In] int Index, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object Data);

        /// <summary>
        /// Key is in/out in all three key events, so a handler may overwrite the key code, and the
        /// control then sees the new value.
        /// </summary>
        [PreserveSig, DispId(9)]
        void OnKeyPress([In, Out] ref short Key);

        [DispId(10)]
        void OnKeyDown([In, Out] ref short Key, [In] short Shift);

        [DispId(11)]
        void OnKeyUp([In, Out] ref short Key, [In] short Shift);
    }

    /// <summary>
    /// Each delegate repeats the signature of one event member, including its In/Out and
    /// marshalling attributes, so by-reference arguments stay by-reference for handlers.
    /// ComVisible(false) keeps these types hidden from COM.
    /// </summary>
    [ComVisible(false)]
    public delegate void IiSpectrumDisplayXEvents_OnBeforeNewOPCDataEventHandler([In] int Index, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object Data);

    [ComVisible(false)]
    public delegate void IiSpectrumDisplayXEvents_OnClickEventHandler();

    [ComVisible(false)]
    public delegate void IiSpectrumDisplayXEvents_OnDblClickEventHandler();

    [ComVisible(false)]
    public delegate void IiSpectrumDisplayXEvents_OnKeyDownEventHandler([In, Out] ref short Key, [In] short Shift);

    [ComVisible(false)]
    public delegate void IiSpectrumDisplayXEvents_OnKeyPressEventHandler([In, Out] ref short Key);

    [ComVisible(false)]
    public delegate void IiSpectrumDisplayXEvents_OnKeyUpEventHandler([In, Out] ref short Key, [In] short Shift);

    [ComVisible(false)]
    public delegate void IiSpectrumDisplayXEvents_OnMouseDownEventHandler([In] short Button, [In] short Shift, [In] int X, [In] int Y);

    [ComVisible(false)]
    public delegate void IiSpectrumDisplayXEvents_OnMouseMoveEventHandler([In] short Shift, [In] int X, [In] int Y);

    [ComVisible(false)]
    public delegate void IiSpectrumDisplayXEvents_OnMouseUpEventHandler([In] short Button, [In] short Shift, [In] int X, [In] int Y);

    /// <summary>
    /// This delegate pairs with OnNewOPCData, which passes only the item Index and no value.
    /// </summary>
    [ComVisible(false)]
    public delegate void IiSpectrumDisplayXEvents_OnNewOPCDataEventHandler([In] int Index);
}
