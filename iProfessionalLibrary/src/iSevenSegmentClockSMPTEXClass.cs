/*
 * Gives .NET code a typed way to create and drive a COM seven-segment clock control. The class is
 * a ComImport type with no managed bodies. Each extern InternalCall method is forwarded by the
 * runtime to the COM object and matched by its DispId. Strings cross as BSTR and object values as
 * VARIANT. The members cover drawing and update control, image export, saving and loading
 * properties to a file, and a block of per-item OPC accessors keyed by an int Index, while events
 * arrive through the source interface named on the class.
 */
namespace iProfessionalLibrary
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The Guid is the CLSID the runtime uses to create the COM object. ClassInterfaceType.None
    /// means no class interface is generated, so members are reached through the implemented
    /// interfaces. The ComSourceInterfaces string is a null-separated list ending in a double null,
    /// and here it names one event interface. FCanCreate, FLicensed and FControl mark the class in
    /// its type library as creatable, license-bound and a control.
    /// </summary>
    [Guid("52BDFCA4-8D27-11D3-85C2-00105AC8B715"), ClassInterface(ClassInterfaceType.None), ComSourceInterfaces("iProfessionalLibrary.IiSevenSegmentClockSMPTEXEvents\0\0"), TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FLicensed | TypeLibTypeFlags.FControl)]
    [ComImport]
    public class iSevenSegmentClockSMPTEXClass : IiSevenSegmentClockSMPTEX, iSevenSegmentClockSMPTEX, IiSevenSegmentClockSMPTEXEvents_Event
    {
        /// <summary>
        /// DispId -552 is the standard OLE DISPID_ABOUTBOX value, so containers that look for that
        /// id will find this method.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(-552)]
        public virtual extern void AboutBox();
        /// <summary>
        /// BeginUpdate and EndUpdate are declared as a pair, but any batching they do happens
        /// inside the COM object. Nothing in this class checks that the calls are balanced.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(28)]
        public virtual extern void BeginUpdate();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(29)]
        public virtual extern void EndUpdate();
        /// <summary>
        /// Every Index-taking accessor passes the int straight to the COM object with no managed
        /// range check. An out-of-range Index is handled only by that object, and a failing HRESULT
        /// surfaces as an exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x1006)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetOPCItemComputerName([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x100a)]
        public virtual extern bool GetOPCItemAutoConnect([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x1019)]
        public virtual extern bool GetOPCItemActive([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x1007)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetOPCItemServerName([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x101c)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetOPCItemGroupName([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x1016)]
        public virtual extern short GetOPCItemQuality([In] int Index);
        /// <summary>
        /// UnmanagedType.Struct on an object return means a VARIANT. The JPEG bytes therefore come
        /// back as whatever the VARIANT holds, and callers must cast the result themselves.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x1069)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetBytesJPEG([In] int Compression, [In] bool Progressive);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x100b)]
        public virtual extern int GetOPCItemUpdateRate([In] int Index);
        /// <summary>
        /// The count comes from the COM object on each call and is not cached here, so re-read it
        /// after adding or deleting items before using it to bound Index.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x1002)]
        public virtual extern int OPCItemCount();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x1012)]
        public virtual extern void OPCItemLoaded([In] int Index);
        /// <summary>
        /// The returned int comes from the COM object. Nothing in this class ties it to an Index
        /// value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x1001)]
        public virtual extern int OPCAddItem();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x101f)]
        public virtual extern void OPCItemActivateSuspend([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x1015)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetOPCItemData([In] int Index);
        /// <summary>
        /// Quality is passed by ref as [In, Out]: the caller's value is sent in, and the COM
        /// object's value is copied back into the same variable when the call returns, alongside
        /// the data VARIANT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x1022)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetOPCItemDataNow([In] int Index, [In, Out] ref short Quality);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x1013)]
        public virtual extern void OPCItemUpdateResume([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x1014)]
        public virtual extern void OPCItemUpdateSuspend([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x1020)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetBytesPNG([In] int Compression);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x1004)]
        public virtual extern void OPCItemActivate([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x1005)]
        public virtual extern void OPCItemDeactivate([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x101e)]
        public virtual extern void OPCDeleteItem([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x1003)]
        public virtual extern void OPCRemoveAllItems();
        /// <summary>
        /// A null string marshals as a null BSTR, so the COM object, not this wrapper, decides how
        /// a missing name is treated.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x100c)]
        public virtual extern void SetOPCItemComputerName([In] int Index, [In, MarshalAs(UnmanagedType.BStr)] string Value);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x1010)]
        public virtual extern void SetOPCItemAutoConnect([In] int Index, [In] bool Value);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x1023)]
        public virtual extern bool GetOPCItemUpdateSuspended([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x100d)]
        public virtual extern void SetOPCItemServerName([In] int Index, [In, MarshalAs(UnmanagedType.BStr)] string Value);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x1011)]
        public virtual extern void SetOPCItemUpdateRate([In] int Index, [In] int Value);
        /// <summary>
        /// FileName is sent as a BSTR. The file format and path handling belong to the COM object,
        /// and the matching load method takes a name in the same form.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x106a)]
        public virtual extern void SavePropertiesToFile([In, MarshalAs(UnmanagedType.BStr)] string FileName);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x106b)]
        public virtual extern void LoadPropertiesFromFile([In, MarshalAs(UnmanagedType.BStr)] string FileName);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x100e)]
        public virtual extern void SetOPCItemItemName([In] int Index, [In, MarshalAs(UnmanagedType.BStr)] string Value);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x1008)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetOPCItemItemName([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x100f)]
        public virtual extern void SetOPCItemPropertyName([In] int Index, [In, MarshalAs(UnmanagedType.BStr)] string Value);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x1009)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetOPCItemPropertyName([In] int Index);
        /// <summary>
        /// Offset and Scalar are plain doubles set per Index. How they combine with the item data
        /// is decided by the COM object, not by this class.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x1027)]
        public virtual extern void SetOPCItemOffset([In] int Index, [In] double Value);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x101d)]
        public virtual extern void SetOPCItemGroupName([In] int Index, [In, MarshalAs(UnmanagedType.BStr)] string Value);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x1025)]
        public virtual extern double GetOPCItemOffset([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x1026)]
        public virtual extern void SetOPCItemScalar([In] int Index, [In] double Value);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x1017)]
        public virtual extern double GetOPCItemTimeStamp([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x1024)]
        public virtual extern double GetOPCItemScalar([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x10cc)]
        public virtual extern void iPaintToDC([In] int X, [In] int Y, [In] bool Transparent, [In] int DC);
        /// <summary>
        /// Compression has the same meaning as in GetBytesPNG. That method returns the image in a
        /// VARIANT instead of writing it to FileName.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x1021)]
        public virtual extern void SaveImageToPNG([In, MarshalAs(UnmanagedType.BStr)] string FileName, [In] int Compression);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(17)]
        public virtual extern void ShowPropertyEditor();
        /// <summary>
        /// Value goes out as a VARIANT, so any boxed value the interop marshaler can map to a
        /// VARIANT type may be passed.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x1018)]
        public virtual extern void SetOPCItemData([In] int Index, [In, MarshalAs(UnmanagedType.Struct)] object Value);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(27)]
        public virtual extern void RepaintAll();
        /// <summary>
        /// Lock and Unlock form another declared pair with DispIds 30 and 31, next to BeginUpdate
        /// and EndUpdate at 28 and 29. Pairing is not enforced on the managed side.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(30)]
        public virtual extern void Lock();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x1068)]
        public virtual extern int GetObjectPointer();
        /// <summary>
        /// DispId 0x17 is 23, which places it in the low block of control-wide members rather than
        /// the 0x1000-and-up block of OPC item members.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x17)]
        public virtual extern void SetTimeNoEvent([In] double Value);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(31)]
        public virtual extern void Unlock();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(34)]
        public virtual extern void SaveImageToBitmap([In, MarshalAs(UnmanagedType.BStr)] string FileName);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(35)]
        public virtual extern void SaveImageToMetaFile([In, MarshalAs(UnmanagedType.BStr)] string FileName);
        /// <summary>
        /// Compression and Progressive match the arguments of GetBytesJPEG, which returns the same
        /// kind of image in memory instead of writing it to FileName.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(36)]
        public virtual extern void SaveImageToJPEG([In, MarshalAs(UnmanagedType.BStr)] string FileName, [In] int Compression, [In] bool Progressive);
    }
}
