/*
 * Declares the managed view of a COM control's interface so .NET code can drive it. It covers
 * repainting and locking, exporting the image to metafile, bitmap, JPEG or PNG files or to
 * VARIANTs, and saving and loading properties. It also manages OPC items, each addressed by an
 * integer Index through matching get and set methods. ComImport with the Guid binds the interface
 * to the COM type, and every method is InternalCall, so the runtime supplies the bodies and
 * forwards each call to the COM object. No InterfaceType is given, so the interface is treated as
 * dual, and early-bound calls go through vtable slots in declaration order.
 */
namespace iProfessionalLibrary
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// TypeLibType 4160 is 4096 (dispatchable) plus 64 (dual). Calls bind by vtable position, so
    /// adding, removing or reordering members shifts every later slot and sends calls to the wrong
    /// native method. The DispId values only steer late-bound IDispatch callers.
    /// </summary>
    [Guid("E158C93A-1897-45A4-A328-33DDDD3BFF29"), TypeLibType(4160)]
    [ComImport]
    public interface IiTankX
    {
        /// <summary>
        /// None of these members use PreserveSig, so the runtime turns any failing HRESULT from the
        /// control into an exception. Each declared return type is the value the native method
        /// writes to its hidden out parameter.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(7)]
        void Lock();
        [DispId(8), MethodImpl(MethodImplOptions.InternalCall)]
        void Unlock();
        [DispId(9), MethodImpl(MethodImplOptions.InternalCall)]
        void RepaintAll();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(10)]
        void SaveImageToMetaFile([In, MarshalAs(UnmanagedType.BStr)] string FileName);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(11)]
        int OPCAddItem();
        [DispId(12), MethodImpl(MethodImplOptions.InternalCall)]
        int OPCItemCount();
        [DispId(13), MethodImpl(MethodImplOptions.InternalCall)]
        void OPCRemoveAllItems();
        [DispId(14), MethodImpl(MethodImplOptions.InternalCall)]
        void OPCItemActivate([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(15)]
        void OPCItemDeactivate([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x10)]
        void OPCItemLoaded([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x11)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetOPCItemComputerName([In] int Index);
        [DispId(0x12), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetOPCItemServerName([In] int Index);
        [DispId(0x13), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetOPCItemItemName([In] int Index);
        [DispId(20), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetOPCItemPropertyName([In] int Index);
        /// <summary>
        /// The result is a 16-bit VARIANT_BOOL, where -1 means true and 0 means false, not a 4-byte
        /// Win32 BOOL.
        /// </summary>
        [DispId(0x15), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.VariantBool)]
        bool GetOPCItemAutoConnect([In] int Index);
        [DispId(0x16), MethodImpl(MethodImplOptions.InternalCall)]
        int GetOPCItemUpdateRate([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x17)]
        void SetOPCItemComputerName([In] int Index, [In, MarshalAs(UnmanagedType.BStr)] string Value);
        [DispId(0x18), MethodImpl(MethodImplOptions.InternalCall)]
        void SetOPCItemServerName([In] int Index, [In, MarshalAs(UnmanagedType.BStr)] string Value);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x19)]
        void SetOPCItemItemName([In] int Index, [In, MarshalAs(UnmanagedType.BStr)] string Value);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1a)]
        void SetOPCItemPropertyName([In] int Index, [In, MarshalAs(UnmanagedType.BStr)] string Value);
        [DispId(0x1b), MethodImpl(MethodImplOptions.InternalCall)]
        void SetOPCItemAutoConnect([In] int Index, [In, MarshalAs(UnmanagedType.VariantBool)] bool Value);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1c)]
        void SetOPCItemUpdateRate([In] int Index, [In] int Value);
        [DispId(30), MethodImpl(MethodImplOptions.InternalCall)]
        void BeginUpdate();
        [DispId(0x1f), MethodImpl(MethodImplOptions.InternalCall)]
        void EndUpdate();
        [DispId(0x20), MethodImpl(MethodImplOptions.InternalCall)]
        void SaveImageToBitmap([In, MarshalAs(UnmanagedType.BStr)] string FileName);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x21)]
        void SaveImageToJPEG([In, MarshalAs(UnmanagedType.BStr)] string FileName, [In] int Compression, [In, MarshalAs(UnmanagedType.VariantBool)] bool Progressive);
        /// <summary>
        /// The result comes back as a VARIANT unwrapped to object, so callers must test its runtime
        /// type before casting it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x22)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetBytesJPEG([In] int Compression, [In, MarshalAs(UnmanagedType.VariantBool)] bool Progressive);
        [DispId(0x23), MethodImpl(MethodImplOptions.InternalCall)]
        void SavePropertiesToFile([In, MarshalAs(UnmanagedType.BStr)] string FileName);
        [DispId(0x24), MethodImpl(MethodImplOptions.InternalCall)]
        void LoadPropertiesFromFile([In, MarshalAs(UnmanagedType.BStr)] string FileName);
        /// <summary>
        /// -552 is the standard OLE dispatch id reserved for an about box, which is why it stands
        /// apart from the small positive ids around it.
        /// </summary>
        [DispId(-552), MethodImpl(MethodImplOptions.InternalCall)]
        void AboutBox();
        [DispId(0x1068), MethodImpl(MethodImplOptions.InternalCall)]
        int GetObjectPointer();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x2d)]
        void ShowPropertyEditor();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x2f)]
        void SetPositionNoEvent([In] double Value);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x10cc)]
        void iPaintToDC([In] int X, [In] int Y, [In, MarshalAs(UnmanagedType.VariantBool)] bool Transparent, [In] int DC);
        [DispId(0x1013), MethodImpl(MethodImplOptions.InternalCall)]
        void OPCItemUpdateResume([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1014)]
        void OPCItemUpdateSuspend([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1015)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetOPCItemData([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1016)]
        short GetOPCItemQuality([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1017)]
        double GetOPCItemTimeStamp([In] int Index);
        /// <summary>
        /// Value is converted to a VARIANT on the way in, so only managed types the runtime can
        /// express as a VARIANT can be passed; others fail at the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1018)]
        void SetOPCItemData([In] int Index, [In, MarshalAs(UnmanagedType.Struct)] object Value);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1019)]
        [return: MarshalAs(UnmanagedType.VariantBool)]
        bool GetOPCItemActive([In] int Index);
        [DispId(0x35), MethodImpl(MethodImplOptions.InternalCall)]
        int CustomPointsAdd([In] double X, [In] double Y);
        [DispId(0x36), MethodImpl(MethodImplOptions.InternalCall)]
        void CustomPointsClear();
        [DispId(0x101c), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetOPCItemGroupName([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x101d)]
        void SetOPCItemGroupName([In] int Index, [In, MarshalAs(UnmanagedType.BStr)] string Value);
        [DispId(0x101e), MethodImpl(MethodImplOptions.InternalCall)]
        void OPCDeleteItem([In] int Index);
        [DispId(0x101f), MethodImpl(MethodImplOptions.InternalCall)]
        void OPCItemActivateSuspend([In] int Index);
        [DispId(0x1020), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetBytesPNG([In] int Compression);
        [DispId(0x1021), MethodImpl(MethodImplOptions.InternalCall)]
        void SaveImageToPNG([In, MarshalAs(UnmanagedType.BStr)] string FileName, [In] int Compression);
        /// <summary>
        /// Quality is an in/out 16-bit value: the caller's value is passed in and whatever the
        /// control writes back replaces it. The data itself is the returned VARIANT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1022)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetOPCItemDataNow([In] int Index, [In, Out, MarshalAs(UnmanagedType.I2)] ref short Quality);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1023)]
        [return: MarshalAs(UnmanagedType.VariantBool)]
        bool GetOPCItemUpdateSuspended([In] int Index);
        [DispId(0x1024), MethodImpl(MethodImplOptions.InternalCall)]
        double GetOPCItemScalar([In] int Index);
        [DispId(0x1025), MethodImpl(MethodImplOptions.InternalCall)]
        double GetOPCItemOffset([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1026)]
        void SetOPCItemScalar([In] int Index, [In] double Value);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1027)]
        void SetOPCItemOffset([In] int Index, [In] double Value);
    }
}
