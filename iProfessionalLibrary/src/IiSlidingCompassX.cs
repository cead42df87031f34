/*
 * Declares the COM interface through which .NET code drives a sliding compass control. The
 * interface has no implementation: each call goes to the COM object, and that object decides what
 * happens. The members cover repainting and update batching, export of the image to files or byte
 * buffers, saving and loading of properties, and a list of OPC items addressed by integer Index.
 * Each per-item getter has a setter with a neighbouring DispId, and both take the same Index.
 */
namespace iProfessionalLibrary
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ComImport with no InterfaceType attribute defaults to a dual interface, so calls can go
    /// through the vtable. Keep the member order and the DispIds exactly as they are, because
    /// reordering or renumbering them sends calls to the wrong native member.
    /// </summary>
    [Guid("4C568066-0B08-433D-AAA2-37897F110134"), ComImport, TypeLibType((short) 0x1040)]
    public interface IiSlidingCompassX
    {
        /// <summary>
        /// A negative DispId is a standard reserved id, not one of the control's own numbers, so
        /// leave it as it is.
        /// </summary>
        [DispId(-552)]
        void AboutBox();
        [DispId(0x52)]
        void RepaintAll();
        [DispId(0x53)]
        void BeginUpdate();
        [DispId(0x54)]
        void EndUpdate();
        [DispId(0x55)]
        void Lock();
        [DispId(0x56)]
        void Unlock();
        [DispId(0x36)]
        void ShowPropertyEditor();
        /// <summary>
        /// File names are marshalled as BSTR, and the path is interpreted by the COM object.
        /// </summary>
        [DispId(0x38)]
        void SaveImageToBitmap([In] [MarshalAs(UnmanagedType.BStr)] string FileName);
        [DispId(0x39)]
        void SaveImageToMetaFile([In, MarshalAs(UnmanagedType.BStr)] string FileName);
        /// <summary>
        /// Compression and Progressive are passed through unchanged, and any range check happens
        /// inside the control.
        /// </summary>
        [DispId(0x3a)]
        void SaveImageToJPEG([In, MarshalAs(UnmanagedType.BStr)] string FileName, [In] int Compression, [In] bool Progressive);
        /// <summary>
        /// The OPC block runs from 0x1001 to 0x1012 and continues at 0x1013 to 0x1027, skipping
        /// 0x101a and 0x101b. Leave those gaps unused unless the control defines them.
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
        /// <summary>
        /// Item strings come back as BSTRs, which the marshaller turns into managed strings.
        /// </summary>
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
        /// <summary>
        /// The return value is a plain int and is not marshalled as a handle.
        /// </summary>
        [DispId(0x1068)]
        int GetObjectPointer();
        /// <summary>
        /// UnmanagedType.Struct marshals a VARIANT, so the caller receives an object whose runtime
        /// type is chosen by the control.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Struct)]
        [DispId(0x1069)]
        object GetBytesJPEG([In] int Compression, [In] bool Progressive);
        [DispId(0x106a)]
        void SavePropertiesToFile([In, MarshalAs(UnmanagedType.BStr)] string FileName);
        [DispId(0x106b)]
        void LoadPropertiesFromFile([In, MarshalAs(UnmanagedType.BStr)] string FileName);
        /// <summary>
        /// DC is passed as a raw int device-context handle, together with the target X and Y.
        /// </summary>
        [DispId(0x10cc)]
        void iPaintToDC([In] int X, [In] int Y, [In] bool Transparent, [In] int DC);
        [DispId(0x1013)]
        void OPCItemUpdateResume([In] int Index);
        [DispId(0x1014)]
        void OPCItemUpdateSuspend([In] int Index);
        /// <summary>
        /// The item value crosses as a VARIANT in both directions, here and in SetOPCItemData.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Struct)]
        [DispId(0x1015)]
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
        [return: MarshalAs(UnmanagedType.Struct)]
        [DispId(0x1020)]
        object GetBytesPNG([In] int Compression);
        [DispId(0x1021)]
        void SaveImageToPNG([In, MarshalAs(UnmanagedType.BStr)] string FileName, [In] int Compression);
        /// <summary>
        /// Quality is in/out, so the control can write the item's quality back into the caller's
        /// variable along with the returned data.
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
        /// <summary>
        /// Scalar and Offset are per-item doubles set by Index, and how they are applied is defined
        /// by the control.
        /// </summary>
        [DispId(0x1027)]
        void SetOPCItemOffset([In] int Index, [In] double Value);
    }
}
