/*
 * Declares a managed wrapper over a COM class so that .NET code can create it with new and call
 * its members through COM interop. Every method is an extern with no managed body; the runtime
 * forwards each call to the COM object, matching it by the DispId on the member, and marshals
 * arguments and results across the boundary. A large group of members, numbered from 0x1001
 * upward, take an int Index and come as Get/Set pairs over the same field names. Each index is
 * passed through unchanged, so its range is checked, if at all, by the COM object.
 */
namespace iProfessionalLibrary {
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    
    /// <summary>
    /// Guid is the class identifier used to create the COM object when this type is instantiated,
    /// and ComImport tells the runtime the type has no managed implementation.
    /// ClassInterfaceType.None means no class interface is generated, so members are reached
    /// through the implemented interfaces. The ComSourceInterfaces string is a null-separated list,
    /// here naming one event interface, which the runtime uses to connect handlers added through
    /// IiLedDiamondXEvents_Event. The TypeLibType flags mark the class as creatable, licensed and a
    /// control.
    /// </summary>
    [ComSourceInterfaces("iProfessionalLibrary.IiLedDiamondXEvents\0\0")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FLicensed | TypeLibTypeFlags.FControl)]
    [Guid("7314B3A4-D28B-11D3-85C2-00A0CC3A58C9")]
    [ComImport()]
    public class iLedDiamondXClass : IiLedDiamondX, iLedDiamondX, IiLedDiamondXEvents_Event {
        
        // Methods
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(-552)]
        public virtual extern void AboutBox();
        
        /// <summary>
        /// Because PreserveSig is not set, a failing HRESULT from any of these calls is raised in
        /// managed code as an exception, typically a COMException, rather than returned.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x18)]
        public virtual extern void ShowPropertyEditor();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(7)]
        public virtual extern void SetActiveNoEvent([In] bool Value);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(11)]
        public virtual extern void RepaintAll();
        
        /// <summary>
        /// Nothing on the managed side counts calls to BeginUpdate and EndUpdate, so any pairing or
        /// nesting is kept, if at all, by the COM object. An exception thrown between the two calls
        /// leaves that state as the COM object last saw it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(12)]
        public virtual extern void BeginUpdate();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(13)]
        public virtual extern void EndUpdate();
        
        /// <summary>
        /// Lock and Unlock likewise carry no managed state, and no try/finally is applied here, so
        /// callers that need them balanced must arrange that themselves.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(14)]
        public virtual extern void Lock();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(15)]
        public virtual extern void Unlock();
        
        /// <summary>
        /// FileName is marshaled as a BSTR: the interop layer allocates a COM string copy for the
        /// call and frees it afterwards, so the managed string is never handed to the COM side
        /// directly.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x12)]
        public virtual extern void SaveImageToBitmap([MarshalAs(UnmanagedType.BStr), In()] string FileName);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x13)]
        public virtual extern void SaveImageToMetaFile([MarshalAs(UnmanagedType.BStr), In()] string FileName);
        
        /// <summary>
        /// Compression and Progressive are passed unchanged, with no managed range check; a value
        /// the COM object rejects comes back as a failing HRESULT and so as an exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(20)]
        public virtual extern void SaveImageToJPEG([MarshalAs(UnmanagedType.BStr), In()] string FileName, [In()] int Compression, [In()] bool Progressive);
        
        /// <summary>
        /// The int results of these two calls are the COM method's return value, with no managed
        /// bookkeeping, so they reflect only the COM object's own state at the time of the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x1001)]
        public virtual extern int OPCAddItem();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x1002)]
        public virtual extern int OPCItemCount();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x1003)]
        public virtual extern void OPCRemoveAllItems();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x1004)]
        public virtual extern void OPCItemActivate([In()] int Index);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x1005)]
        public virtual extern void OPCItemDeactivate([In()] int Index);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x1006)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetOPCItemComputerName([In()] int Index);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x1007)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetOPCItemServerName([In()] int Index);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x1008)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetOPCItemItemName([In()] int Index);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x1009)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetOPCItemPropertyName([In()] int Index);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x100a)]
        public virtual extern bool GetOPCItemAutoConnect([In()] int Index);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x100b)]
        public virtual extern int GetOPCItemUpdateRate([In()] int Index);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x100c)]
        public virtual extern void SetOPCItemComputerName([In()] int Index, [MarshalAs(UnmanagedType.BStr), In()] string Value);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x100d)]
        public virtual extern void SetOPCItemServerName([In()] int Index, [MarshalAs(UnmanagedType.BStr), In()] string Value);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x100e)]
        public virtual extern void SetOPCItemItemName([In()] int Index, [MarshalAs(UnmanagedType.BStr), In()] string Value);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x100f)]
        public virtual extern void SetOPCItemPropertyName([In()] int Index, [MarshalAs(UnmanagedType.BStr), In()] string Value);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x1010)]
        public virtual extern void SetOPCItemAutoConnect([In()] int Index, [In()] bool Value);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x1011)]
        public virtual extern void SetOPCItemUpdateRate([In()] int Index, [In()] int Value);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x1012)]
        public virtual extern void OPCItemLoaded([In()] int Index);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x1068)]
        public virtual extern int GetObjectPointer();
        
        /// <summary>
        /// MarshalAs Struct means the result arrives as a COM VARIANT converted to object. The
        /// managed type depends on what the VARIANT holds, so callers must test or cast the
        /// returned object rather than assume its type.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x1069)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetBytesJPEG([In()] int Compression, [In()] bool Progressive);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x106a)]
        public virtual extern void SavePropertiesToFile([MarshalAs(UnmanagedType.BStr), In()] string FileName);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x106b)]
        public virtual extern void LoadPropertiesFromFile([MarshalAs(UnmanagedType.BStr), In()] string FileName);
        
        /// <summary>
        /// X, Y and DC all pass through as 32-bit ints with no conversion, and Transparent is
        /// marshaled by the runtime's default rules for bool in COM calls.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x10cc)]
        public virtual extern void iPaintToDC([In()] int X, [In()] int Y, [In()] bool Transparent, [In()] int DC);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x1013)]
        public virtual extern void OPCItemUpdateResume([In()] int Index);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x1014)]
        public virtual extern void OPCItemUpdateSuspend([In()] int Index);
        
        /// <summary>
        /// As with the image byte calls, the data comes back as a VARIANT converted to object, so
        /// its managed type varies with whatever the COM object stored for that index.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x1015)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetOPCItemData([In()] int Index);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x1016)]
        public virtual extern short GetOPCItemQuality([In()] int Index);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x1017)]
        public virtual extern double GetOPCItemTimeStamp([In()] int Index);
        
        /// <summary>
        /// Value is converted to a VARIANT by the runtime's default rules for its managed type
        /// before the call. For example, a boxed int becomes VT_I4 and a string becomes VT_BSTR, so
        /// the type the COM side sees follows from what the caller passes.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x1018)]
        public virtual extern void SetOPCItemData([In()] int Index, [MarshalAs(UnmanagedType.Struct), In()] object Value);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x1019)]
        public virtual extern bool GetOPCItemActive([In()] int Index);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x101c)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetOPCItemGroupName([In()] int Index);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x101d)]
        public virtual extern void SetOPCItemGroupName([In()] int Index, [MarshalAs(UnmanagedType.BStr), In()] string Value);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x101e)]
        public virtual extern void OPCDeleteItem([In()] int Index);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x101f)]
        public virtual extern void OPCItemActivateSuspend([In()] int Index);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x1020)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetBytesPNG([In()] int Compression);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x1021)]
        public virtual extern void SaveImageToPNG([MarshalAs(UnmanagedType.BStr), In()] string FileName, [In()] int Compression);
        
        /// <summary>
        /// Quality is passed by reference with In and Out, so the caller's current value is copied
        /// in and whatever the COM object leaves there is copied back after the call. The data
        /// itself is returned separately as the VARIANT result.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x1022)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetOPCItemDataNow([In()] int Index, [Out(), In()] ref short Quality);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x1023)]
        public virtual extern bool GetOPCItemUpdateSuspended([In()] int Index);
        
        /// <summary>
        /// Scalar and Offset are plain doubles read and written per index. Any arithmetic that
        /// combines them with item data happens inside the COM object, not in this wrapper.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x1024)]
        public virtual extern double GetOPCItemScalar([In()] int Index);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x1025)]
        public virtual extern double GetOPCItemOffset([In()] int Index);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x1026)]
        public virtual extern void SetOPCItemScalar([In()] int Index, [In()] double Value);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x1027)]
        public virtual extern void SetOPCItemOffset([In()] int Index, [In()] double Value);
    }
}
