/*
 * Declares the managed wrapper for a licensed ActiveX control, so .NET code can create it, call
 * its methods and receive its IiTankXEvents events. Every member is an extern with no managed
 * body. The runtime forwards each call to the underlying COM object, marshaling strings as BSTRs
 * and object values as VARIANTs. The members cover drawing and image export, loading and saving
 * property files, OPC items addressed by an integer Index, and custom points. No state is kept on
 * the managed side; all of it lives in the COM object.
 */
namespace iProfessionalLibrary
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ComImport with this Guid makes constructing iTankXClass create the COM object registered
    /// under that class id. FLicensed marks that creation as needing a license.
    /// ClassInterfaceType.None means callers reach the members only through the interfaces listed
    /// below. ComSourceInterfaces names IiTankXEvents as the outgoing event interface, which
    /// IiTankXEvents_Event surfaces as .NET events.
    /// </summary>
    [ComImport, ComSourceInterfaces("iProfessionalLibrary.IiTankXEvents\0\0"), Guid("8D071C66-0DE6-444D-A55C-123DECE6BC69"), TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FLicensed | TypeLibTypeFlags.FControl), ClassInterface(ClassInterfaceType.None)]
    public class iTankXClass : IiTankX, iTankX, IiTankXEvents_Event
    {
        /// <summary>
        /// Each DispId identifies the member to the control's dispatch interface, so it must match
        /// the control's type library. Unlock and Lock form a pair, but nothing on the managed side
        /// tracks or enforces the pairing.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(8)]
        public virtual extern void Unlock();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(7)]
        public virtual extern void Lock();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(9)]
        public virtual extern void RepaintAll();
        /// <summary>
        /// FileName crosses as a BSTR. A failing HRESULT from the COM side is turned into a .NET
        /// exception, because the member does not use PreserveSig.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(10)]
        public virtual extern void SaveImageToMetaFile([MarshalAs(UnmanagedType.BStr), In] string FileName);
        /// <summary>
        /// OPCAddItem returns an int, and OPCItemCount reports how many items exist. The other OPC
        /// methods take an Index that is passed to the COM object without any managed range check,
        /// so the valid range is set by the control.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(11)]
        public virtual extern int OPCAddItem();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(12)]
        public virtual extern int OPCItemCount();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(13)]
        public virtual extern void OPCRemoveAllItems();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(14)]
        public virtual extern void OPCItemActivate([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(15)]
        public virtual extern void OPCItemDeactivate([In] int Index);
        /// <summary>
        /// The DispIds mix hex and decimal but form one run: 0x10 is 16 and 0x1c is 28, so 7
        /// through 28 continue without a gap before 30.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x10)]
        public virtual extern void OPCItemLoaded([In] int Index);
        /// <summary>
        /// Each getter in this group returns a BSTR, which the marshaler turns into a .NET string.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x11)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetOPCItemComputerName([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x12)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetOPCItemServerName([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x13)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetOPCItemItemName([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(20)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetOPCItemPropertyName([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x15)]
        public virtual extern bool GetOPCItemAutoConnect([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x16)]
        public virtual extern int GetOPCItemUpdateRate([In] int Index);
        /// <summary>
        /// Each setter pairs by name with a getter above and writes the same per-item field for the
        /// given Index.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x17)]
        public virtual extern void SetOPCItemComputerName([In] int Index, [MarshalAs(UnmanagedType.BStr), In] string Value);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x18)]
        public virtual extern void SetOPCItemServerName([In] int Index, [MarshalAs(UnmanagedType.BStr), In] string Value);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x19)]
        public virtual extern void SetOPCItemItemName([In] int Index, [MarshalAs(UnmanagedType.BStr), In] string Value);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1a)]
        public virtual extern void SetOPCItemPropertyName([In] int Index, [MarshalAs(UnmanagedType.BStr), In] string Value);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1b)]
        public virtual extern void SetOPCItemAutoConnect([In] int Index, [In] bool Value);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1c)]
        public virtual extern void SetOPCItemUpdateRate([In] int Index, [In] int Value);
        /// <summary>
        /// BeginUpdate and EndUpdate form a pair, like Lock and Unlock; any rule about matching or
        /// nesting them is kept by the COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(30)]
        public virtual extern void BeginUpdate();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1f)]
        public virtual extern void EndUpdate();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x20)]
        public virtual extern void SaveImageToBitmap([MarshalAs(UnmanagedType.BStr), In] string FileName);
        /// <summary>
        /// Compression and Progressive are passed through unchanged; their meaning and valid range
        /// are set by the control.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x21)]
        public virtual extern void SaveImageToJPEG([In, MarshalAs(UnmanagedType.BStr)] string FileName, [In] int Compression, [In] bool Progressive);
        /// <summary>
        /// The result comes back as a VARIANT marshaled to object. Its runtime type is not declared
        /// here, so callers must test it before casting.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x22)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetBytesJPEG([In] int Compression, [In] bool Progressive);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x23)]
        public virtual extern void SavePropertiesToFile([In, MarshalAs(UnmanagedType.BStr)] string FileName);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x24)]
        public virtual extern void LoadPropertiesFromFile([In, MarshalAs(UnmanagedType.BStr)] string FileName);
        /// <summary>
        /// -552 is the standard stock dispatch id for an ActiveX control's about box.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(-552)]
        public virtual extern void AboutBox();
        /// <summary>
        /// The result is declared as a 32-bit int.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1068)]
        public virtual extern int GetObjectPointer();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x2d)]
        public virtual extern void ShowPropertyEditor();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x2f)]
        public virtual extern void SetPositionNoEvent([In] double Value);
        /// <summary>
        /// X, Y, Transparent and DC are passed as plain values; DC is declared as an int.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x10cc)]
        public virtual extern void iPaintToDC([In] int X, [In] int Y, [In] bool Transparent, [In] int DC);
        /// <summary>
        /// DispIds from 0x1013 onward form a second block of OPC members: 0x1013 is 4115.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1013)]
        public virtual extern void OPCItemUpdateResume([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1014)]
        public virtual extern void OPCItemUpdateSuspend([In] int Index);
        /// <summary>
        /// Like GetBytesJPEG, this returns a VARIANT as object, so the caller must check its
        /// runtime type.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1015)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetOPCItemData([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1016)]
        public virtual extern short GetOPCItemQuality([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1017)]
        public virtual extern double GetOPCItemTimeStamp([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1018)]
        public virtual extern void SetOPCItemData([In] int Index, [MarshalAs(UnmanagedType.Struct), In] object Value);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1019)]
        public virtual extern bool GetOPCItemActive([In] int Index);
        /// <summary>
        /// CustomPointsAdd returns an int for each X,Y pair added, and CustomPointsClear takes no
        /// arguments.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x35)]
        public virtual extern int CustomPointsAdd([In] double X, [In] double Y);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x36)]
        public virtual extern void CustomPointsClear();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x101c)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetOPCItemGroupName([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x101d)]
        public virtual extern void SetOPCItemGroupName([In] int Index, [In, MarshalAs(UnmanagedType.BStr)] string Value);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x101e)]
        public virtual extern void OPCDeleteItem([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x101f)]
        public virtual extern void OPCItemActivateSuspend([In] int Index);
        /// <summary>
        /// GetBytesPNG returns a VARIANT like GetBytesJPEG, but it takes only Compression and has
        /// no Progressive flag.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1020)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetBytesPNG([In] int Compression);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1021)]
        public virtual extern void SaveImageToPNG([MarshalAs(UnmanagedType.BStr), In] string FileName, [In] int Compression);
        /// <summary>
        /// Quality is marked In and Out. The caller's short is sent to the control, and the value
        /// the control writes back replaces it when the call returns.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1022)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetOPCItemDataNow([In] int Index, [Out, In] ref short Quality);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1023)]
        public virtual extern bool GetOPCItemUpdateSuspended([In] int Index);
        /// <summary>
        /// Scalar and Offset are per-item doubles, each with a getter and a setter keyed by Index.
        /// How the control applies them to item data is not shown here.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1024)]
        public virtual extern double GetOPCItemScalar([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1025)]
        public virtual extern double GetOPCItemOffset([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1026)]
        public virtual extern void SetOPCItemScalar([In] int Index, [In] double Value);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1027)]
        public virtual extern void SetOPCItemOffset([In] int Index, [In] double Value);
    }
}
