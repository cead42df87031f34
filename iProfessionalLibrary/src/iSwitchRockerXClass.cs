/*
 * Exposes a native COM control to managed code as a class with no managed logic: it is marked
 * ComImport, so `new` asks COM to create the coclass whose CLSID is in the Guid attribute, and the
 * runtime forwards every extern method to that native object. The members fall into groups:
 * painting and update control, image export to files or to returned variants, saving and loading
 * properties, and a set of getters and setters that address the control's items by integer index.
 * Each method keeps the default COM signature handling, so a failed HRESULT from the native side
 * reaches the caller as a COMException. Events are bound through the source interface named in
 * ComSourceInterfaces.
 */
namespace iProfessionalLibrary
{
    using System;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// ComImport makes the runtime treat this type as a wrapper around an existing COM class rather
    /// than a managed implementation, which is why none of the methods below has a body.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComSourceInterfacesAttribute("iProfessionalLibrary.IiSwitchRockerXEvents\0\0")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate | System.Runtime.InteropServices.TypeLibTypeFlags.FLicensed | System.Runtime.InteropServices.TypeLibTypeFlags.FControl)]
    [System.Runtime.InteropServices.GuidAttribute("E5F63B8D-D2A6-11D3-85C2-00A0CC3A58C9")]
    public class iSwitchRockerXClass : IiSwitchRockerX, iSwitchRockerX, IiSwitchRockerXEvents_Event
    {
        
        /// <summary>
        /// A negative dispatch id falls in the range OLE reserves for standard members, unlike the
        /// positive custom ids used by every other member here.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(-552)]
        public virtual extern void AboutBox();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(27)]
        public virtual extern void ShowPropertyEditor();
        
        /// <summary>
        /// A C# bool in a COM method signature is marshaled by default as a VARIANT_BOOL, so true
        /// travels as -1 and false as 0.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        public virtual extern void SetActiveNoEvent(bool Value);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        public virtual extern void RepaintAll();
        
        /// <summary>
        /// BeginUpdate and EndUpdate have adjacent dispatch ids 13 and 14; no managed code pairs
        /// them, so any balancing between the two rests entirely with the caller.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        public virtual extern void BeginUpdate();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(14)]
        public virtual extern void EndUpdate();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(15)]
        public virtual extern void Lock();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(16)]
        public virtual extern void Unlock();
        
        /// <summary>
        /// The managed string is copied into a newly allocated BSTR for the call and the marshaler
        /// frees it afterwards; a null string arrives as a null BSTR.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(19)]
        public virtual extern void SaveImageToBitmap([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string FileName);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(20)]
        public virtual extern void SaveImageToMetaFile([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string FileName);
        
        /// <summary>
        /// Compression and Progressive are passed to native code as given, since no managed body
        /// checks the range of Compression before the call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(21)]
        public virtual extern void SaveImageToJPEG([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string FileName, int Compression, bool Progressive);
        
        /// <summary>
        /// The int result is the native method's return value, passed back without any managed
        /// interpretation.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(4097)]
        public virtual extern int OPCAddItem();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(4098)]
        public virtual extern int OPCItemCount();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(4099)]
        public virtual extern void OPCRemoveAllItems();
        
        /// <summary>
        /// Index is not range-checked on the managed side; an index the native object rejects comes
        /// back as a failed HRESULT, which the runtime raises as a COMException.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(4100)]
        public virtual extern void OPCItemActivate(int Index);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(4101)]
        public virtual extern void OPCItemDeactivate(int Index);
        
        /// <summary>
        /// The returned BSTR is converted to a managed string and then released by the marshaler,
        /// so callers own only the managed copy.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [System.Runtime.InteropServices.DispIdAttribute(4102)]
        public virtual extern string GetOPCItemComputerName(int Index);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [System.Runtime.InteropServices.DispIdAttribute(4103)]
        public virtual extern string GetOPCItemServerName(int Index);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [System.Runtime.InteropServices.DispIdAttribute(4104)]
        public virtual extern string GetOPCItemItemName(int Index);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [System.Runtime.InteropServices.DispIdAttribute(4105)]
        public virtual extern string GetOPCItemPropertyName(int Index);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(4106)]
        public virtual extern bool GetOPCItemAutoConnect(int Index);
        
        /// <summary>
        /// The update rate comes back as a raw int with no unit conversion on the managed side;
        /// SetOPCItemUpdateRate at 4113 passes it back the same way.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(4107)]
        public virtual extern int GetOPCItemUpdateRate(int Index);
        
        /// <summary>
        /// Each item setter takes the same Index as its getter, with dispatch ids 4108 to 4113 that
        /// mirror the getters at 4102 to 4107 in the same field order.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(4108)]
        public virtual extern void SetOPCItemComputerName(int Index, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Value);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(4109)]
        public virtual extern void SetOPCItemServerName(int Index, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Value);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(4110)]
        public virtual extern void SetOPCItemItemName(int Index, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Value);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(4111)]
        public virtual extern void SetOPCItemPropertyName(int Index, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Value);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(4112)]
        public virtual extern void SetOPCItemAutoConnect(int Index, bool Value);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(4113)]
        public virtual extern void SetOPCItemUpdateRate(int Index, int Value);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(4114)]
        public virtual extern void OPCItemLoaded(int Index);
        
        /// <summary>
        /// The result is a 32-bit int, so the value returned by the native object is exactly
        /// whatever fits in that type.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(4200)]
        public virtual extern int GetObjectPointer();
        
        /// <summary>
        /// UnmanagedType.Struct marshals the return as a VARIANT, so the managed type of the
        /// returned object depends on the variant type the native code fills in.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
        [System.Runtime.InteropServices.DispIdAttribute(4201)]
        public virtual extern object GetBytesJPEG(int Compression, bool Progressive);
        
        /// <summary>
        /// SavePropertiesToFile and LoadPropertiesFromFile take only a file name as a BSTR; the
        /// file format and any validation are handled by the native object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(4202)]
        public virtual extern void SavePropertiesToFile([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string FileName);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(4203)]
        public virtual extern void LoadPropertiesFromFile([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string FileName);
        
        /// <summary>
        /// X, Y and DC are each passed as 32-bit ints exactly as given, and Transparent goes across
        /// as a VARIANT_BOOL.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(4300)]
        public virtual extern void iPaintToDC(int X, int Y, bool Transparent, int DC);
        
        /// <summary>
        /// Dispatch ids need not follow declaration order: 4115 and 4116 come after 4300 here, and
        /// each call is bound by id, not by position.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(4115)]
        public virtual extern void OPCItemUpdateResume(int Index);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(4116)]
        public virtual extern void OPCItemUpdateSuspend(int Index);
        
        /// <summary>
        /// The item value returns as a VARIANT converted to an object, so callers must check its
        /// runtime type, such as int or double, before casting.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
        [System.Runtime.InteropServices.DispIdAttribute(4117)]
        public virtual extern object GetOPCItemData(int Index);
        
        /// <summary>
        /// Quality is returned as a 16-bit short; no managed code maps it to named states.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(4118)]
        public virtual extern short GetOPCItemQuality(int Index);
        
        /// <summary>
        /// The timestamp is a plain double; no conversion to DateTime is done here, so callers must
        /// apply whatever encoding the native object uses.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(4119)]
        public virtual extern double GetOPCItemTimeStamp(int Index);
        
        /// <summary>
        /// The object is converted to a VARIANT according to its runtime type, for example a boxed
        /// int becomes VT_I4, a double becomes VT_R8 and a string becomes VT_BSTR.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(4120)]
        public virtual extern void SetOPCItemData(int Index, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object Value);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(4121)]
        public virtual extern bool GetOPCItemActive(int Index);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [System.Runtime.InteropServices.DispIdAttribute(4124)]
        public virtual extern string GetOPCItemGroupName(int Index);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(4125)]
        public virtual extern void SetOPCItemGroupName(int Index, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Value);
        
        /// <summary>
        /// OPCDeleteItem works on a single Index, while OPCRemoveAllItems at 4099 takes no
        /// arguments.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(4126)]
        public virtual extern void OPCDeleteItem(int Index);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(4127)]
        public virtual extern void OPCItemActivateSuspend(int Index);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
        [System.Runtime.InteropServices.DispIdAttribute(4128)]
        public virtual extern object GetBytesPNG(int Compression);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(4129)]
        public virtual extern void SaveImageToPNG([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string FileName, int Compression);
        
        /// <summary>
        /// With In and Out on a ref short, the caller's Quality value is sent to native code and
        /// the value the method leaves there is copied back. For example, passing 0 gives back
        /// whatever quality the call reports, along with the returned VARIANT data.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
        [System.Runtime.InteropServices.DispIdAttribute(4130)]
        public virtual extern object GetOPCItemDataNow(int Index, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref short Quality);
        
        /// <summary>
        /// GetOPCItemUpdateSuspended reads back a VARIANT_BOOL as a bool; it is the query side of
        /// OPCItemUpdateSuspend and OPCItemUpdateResume above.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(4131)]
        public virtual extern bool GetOPCItemUpdateSuspended(int Index);
        
        /// <summary>
        /// Scalar and offset are exposed as separate getter and setter methods with their own ids,
        /// 4132 to 4135, rather than as properties.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(4132)]
        public virtual extern double GetOPCItemScalar(int Index);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(4133)]
        public virtual extern double GetOPCItemOffset(int Index);
        
        /// <summary>
        /// The double is passed as given; no managed code checks it against zero or any range
        /// before it reaches the native object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(4134)]
        public virtual extern void SetOPCItemScalar(int Index, double Value);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(4135)]
        public virtual extern void SetOPCItemOffset(int Index, double Value);
    }
}
