/*
 * Declares a managed proxy for a COM-created, licensed ActiveX control. Every method is an extern
 * InternalCall stub with no body, so the runtime sends each call through COM to the control's own
 * implementation, and the class keeps no managed state of its own. The calls cover several areas:
 * repainting and update or lock control, exporting the image to files or byte buffers, saving and
 * loading properties, and a large group of OPC item accessors that take an int Index. Events
 * raised by the control come back through the source interface named in ComSourceInterfaces and
 * surface as .NET events through IiSwitchRocker3WayXEvents_Event.
 */
namespace iProfessionalLibrary {
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// ComImport with the Guid means new creates the object through COM rather than the managed
    /// heap. FLicensed marks the type as licensed, so creating it can depend on the control's
    /// licensing. ClassInterface None means no automatic class interface is generated, so clients
    /// reach the members only through the interfaces listed after the colon.
    /// </summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FLicensed | TypeLibTypeFlags.FControl)]
    [Guid("e5f63b96-d2a6-11d3-85c2-00a0cc3a58c9")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces(typeof(IiSwitchRocker3WayXEvents))]
    public class iSwitchRocker3WayXClass : IiSwitchRocker3WayX, iSwitchRocker3WayX, IiSwitchRocker3WayXEvents_Event {
        
        /// <summary>
        /// DispId -552 is the standard OLE dispatch id for an About box, which containers invoke
        /// without knowing the member name.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(-552)]
        public virtual extern void AboutBox() ;
        
        /// <summary>
        /// Late-bound callers find each member by its DispId, so that number must match the
        /// control's dispatch table. Changing it would send the call to a different member or fail.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(29)]
        public virtual extern void ShowPropertyEditor() ;
        
        /// <summary>
        /// Value crosses as a plain double passed by value, with no range check in the proxy.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(12)]
        public virtual extern void SetValueNoEvent([In] double Value) ;
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(14)]
        public virtual extern void RepaintAll() ;
        
        /// <summary>
        /// BeginUpdate and EndUpdate are independent dispatch entries. The proxy does nothing to
        /// pair them, so any balancing of calls is the caller's job.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(15)]
        public virtual extern void BeginUpdate() ;
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(16)]
        public virtual extern void EndUpdate() ;
        
        /// <summary>
        /// Lock and Unlock are likewise separate calls with no pairing or counting enforced here.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(17)]
        public virtual extern void Lock() ;
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(18)]
        public virtual extern void Unlock() ;
        
        /// <summary>
        /// FileName is marshaled as a BSTR. The path is taken as given and is interpreted by the
        /// control, not checked or resolved by .NET.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(21)]
        public virtual extern void SaveImageToBitmap([In, MarshalAs(UnmanagedType.BStr)] string FileName) ;
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(22)]
        public virtual extern void SaveImageToMetaFile([In, MarshalAs(UnmanagedType.BStr)] string FileName) ;
        
        /// <summary>
        /// Compression and Progressive pass straight through with no validation. Accepted
        /// compression values are whatever the control allows.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(23)]
        public virtual extern void SaveImageToJPEG([In, MarshalAs(UnmanagedType.BStr)] string FileName, [In] int Compression, [In] bool Progressive) ;
        
        /// <summary>
        /// OPCAddItem and OPCItemCount return plain ints. The proxy caches no item list, so every
        /// count or index lookup depends on the control's current state.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4097)]
        public virtual extern int OPCAddItem() ;

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4098)]
        public virtual extern int OPCItemCount() ;

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4099)]
        public virtual extern void OPCRemoveAllItems() ;

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4100)]
        public virtual extern void OPCItemActivate([In] int Index) ;

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4101)]
        public virtual extern void OPCItemDeactivate([In] int Index) ;

        /// <summary>
        /// Returned strings come back as BSTRs and are converted into managed strings on return.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4102)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetOPCItemComputerName([In] int Index) ;

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4103)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetOPCItemServerName([In] int Index) ;

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4104)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetOPCItemItemName([In] int Index) ;

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4105)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetOPCItemPropertyName([In] int Index) ;

        /// <summary>
        /// Without a MarshalAs attribute, this bool return uses the default interop marshaling for
        /// COM calls.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4106)]
        public virtual extern bool GetOPCItemAutoConnect([In] int Index) ;

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4107)]
        public virtual extern int GetOPCItemUpdateRate([In] int Index) ;

        /// <summary>
        /// Each OPC setter pairs an Index with a new value. No bounds check on Index happens in the
        /// proxy.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4108)]
        public virtual extern void SetOPCItemComputerName([In] int Index, [In, MarshalAs(UnmanagedType.BStr)] string Value) ;

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4109)]
        public virtual extern void SetOPCItemServerName([In] int Index, [In, MarshalAs(UnmanagedType.BStr)] string Value) ;

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4110)]
        public virtual extern void SetOPCItemItemName([In] int Index, [In, MarshalAs(UnmanagedType.BStr)] string Value) ;

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4111)]
        public virtual extern void SetOPCItemPropertyName([In] int Index, [In, MarshalAs(UnmanagedType.BStr)] string Value) ;

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4112)]
        public virtual extern void SetOPCItemAutoConnect([In] int Index, [In] bool Value) ;

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4113)]
        public virtual extern void SetOPCItemUpdateRate([In] int Index, [In] int Value) ;

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4114)]
        public virtual extern void OPCItemLoaded([In] int Index) ;

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4200)]
        public virtual extern int GetObjectPointer() ;

        /// <summary>
        /// MarshalAs Struct on an object return means the result travels as a VARIANT. It is
        /// converted to the matching managed type, so callers must cast the returned object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4201)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetBytesJPEG([In] int Compression, [In] bool Progressive) ;

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4202)]
        public virtual extern void SavePropertiesToFile([In, MarshalAs(UnmanagedType.BStr)] string FileName) ;

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4203)]
        public virtual extern void LoadPropertiesFromFile([In, MarshalAs(UnmanagedType.BStr)] string FileName) ;

        /// <summary>
        /// X, Y and DC all cross as 32-bit ints, and Transparent as a bool, passed unchanged to the
        /// control.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4300)]
        public virtual extern void iPaintToDC([In] int X, [In] int Y, [In] bool Transparent, [In] int DC) ;

        /// <summary>
        /// DispId values here are not in ascending declaration order: 4115 follows 4300. Dispatch
        /// goes by id, not by position in this class.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4115)]
        public virtual extern void OPCItemUpdateResume([In] int Index) ;

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4116)]
        public virtual extern void OPCItemUpdateSuspend([In] int Index) ;

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4117)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetOPCItemData([In] int Index) ;

        /// <summary>
        /// The quality is returned as a short with no mapping done in the proxy.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4118)]
        public virtual extern short GetOPCItemQuality([In] int Index) ;

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4119)]
        public virtual extern double GetOPCItemTimeStamp([In] int Index) ;

        /// <summary>
        /// Value is marshaled as a VARIANT, so any managed type that COM can convert to a VARIANT
        /// may be passed.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4120)]
        public virtual extern void SetOPCItemData([In] int Index, [In, MarshalAs(UnmanagedType.Struct)] object Value) ;

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4121)]
        public virtual extern bool GetOPCItemActive([In] int Index) ;

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4124)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetOPCItemGroupName([In] int Index) ;

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4125)]
        public virtual extern void SetOPCItemGroupName([In] int Index, [In, MarshalAs(UnmanagedType.BStr)] string Value) ;

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4126)]
        public virtual extern void OPCDeleteItem([In] int Index) ;

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4127)]
        public virtual extern void OPCItemActivateSuspend([In] int Index) ;

        /// <summary>
        /// As with GetBytesJPEG, the PNG bytes come back inside a VARIANT-marshaled object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4128)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetBytesPNG([In] int Compression) ;

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4129)]
        public virtual extern void SaveImageToPNG([In, MarshalAs(UnmanagedType.BStr)] string FileName, [In] int Compression) ;

        /// <summary>
        /// Quality is an In, Out ref short: the caller's value is sent in, and whatever the control
        /// writes is copied back after the call. The data itself returns as a VARIANT-marshaled
        /// object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4130)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetOPCItemDataNow([In] int Index, [In, Out] ref short Quality) ;

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4131)]
        public virtual extern bool GetOPCItemUpdateSuspended([In] int Index) ;

        /// <summary>
        /// Scalar and offset are read and written as doubles through separate get and set calls for
        /// each item index.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4132)]
        public virtual extern double GetOPCItemScalar([In] int Index) ;

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4133)]
        public virtual extern double GetOPCItemOffset([In] int Index) ;

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4134)]
        public virtual extern void SetOPCItemScalar([In] int Index, [In] double Value) ;

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4135)]
        public virtual extern void SetOPCItemOffset([In] int Index, [In] double Value) ;
    }
}
