/*
 * Declares a managed wrapper for a COM component. A program creates it with new and calls its
 * members, and every member shown is extern, with no managed body. The runtime forwards each call
 * to the native object: strings cross as BSTRs, object values as VARIANTs, and each member's
 * DispId identifies it to late-bound callers. The members cover repainting and update control,
 * image export to files or returned data, saving and loading properties, and a set of OPC item
 * accessors. For each OPC item setting there is a getter and a setter that take the same int
 * Index, so they read and write one item's settings.
 */
namespace iProfessionalLibrary
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;

    
    
    /// <summary>
    /// ComImport with this Guid makes new activate the native class through COM, so the component
    /// must be registered or creation throws a COMException. ClassInterface None exposes no extra
    /// class interface, so callers reach the object only through the interfaces listed. The
    /// ComSourceInterfaces string names the outgoing event interface in that attribute's
    /// null-terminated list form.
    /// </summary>
    [TypeLibType(((short)(38)))]
    [Guid("E5F63B84-D2A6-11D3-85C2-00A0CC3A58C9")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces("iProfessionalLibrary.IiSwitchLeverXEvents\0\0")]
    [ComImport()]
    public class iSwitchLeverXClass : IiSwitchLeverX, iSwitchLeverX, IiSwitchLeverXEvents_Event
    {
        
        /// <summary>
        /// This negative DispId is the one OLE reserves for a control's about box, so a container
        /// that invokes that standard id reaches this member.
        /// </summary>
        [DispId(-552)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void AboutBox();
        
        [DispId(24)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void ShowPropertyEditor();
        
        /// <summary>
        /// In a COM interop method a bool argument crosses as a VARIANT_BOOL by default. Whether an
        /// event is raised when the value changes is decided by the native object, since this
        /// wrapper has no body.
        /// </summary>
        [DispId(7)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetActiveNoEvent([In()] bool Value);
        
        [DispId(9)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void RepaintAll();
        
        /// <summary>
        /// This wrapper does not make BeginUpdate and EndUpdate, or Lock and Unlock, run in pairs.
        /// Any nesting count or state between the calls is kept only by the native object, so
        /// callers should balance them themselves.
        /// </summary>
        [DispId(10)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void BeginUpdate();
        
        [DispId(11)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void EndUpdate();
        
        [DispId(12)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Lock();
        
        [DispId(13)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Unlock();
        
        /// <summary>
        /// The file name is marshaled to a BSTR for the call and freed afterwards. A null string
        /// arrives as a null BSTR, and any checks on the path are made by the component.
        /// </summary>
        [DispId(16)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SaveImageToBitmap([In()] [MarshalAs(UnmanagedType.BStr)] string FileName);
        
        [DispId(17)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SaveImageToMetaFile([In()] [MarshalAs(UnmanagedType.BStr)] string FileName);
        
        /// <summary>
        /// Compression and Progressive pass straight through unchecked, so any range limit on
        /// Compression is enforced, if at all, by the native side.
        /// </summary>
        [DispId(18)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SaveImageToJPEG([In()] [MarshalAs(UnmanagedType.BStr)] string FileName, [In()] int Compression, [In()] bool Progressive);
        
        /// <summary>
        /// The returned int comes directly from the component, and this wrapper does not check it.
        /// </summary>
        [DispId(4097)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int OPCAddItem();
        
        [DispId(4098)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int OPCItemCount();
        
        [DispId(4099)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void OPCRemoveAllItems();
        
        /// <summary>
        /// As with every Index parameter below, the value goes to the component with no bounds
        /// check here. An out-of-range index is handled or rejected only by the native object.
        /// </summary>
        [DispId(4100)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void OPCItemActivate([In()] int Index);
        
        [DispId(4101)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void OPCItemDeactivate([In()] int Index);
        
        /// <summary>
        /// The returned BSTR is copied into a managed string, and the marshaler then frees the
        /// native copy, so the caller owns nothing to release.
        /// </summary>
        [DispId(4102)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetOPCItemComputerName([In()] int Index);
        
        [DispId(4103)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetOPCItemServerName([In()] int Index);
        
        [DispId(4104)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetOPCItemItemName([In()] int Index);
        
        [DispId(4105)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetOPCItemPropertyName([In()] int Index);
        
        /// <summary>
        /// The component's VARIANT_BOOL result becomes a managed bool, with any nonzero value read
        /// as true.
        /// </summary>
        [DispId(4106)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool GetOPCItemAutoConnect([In()] int Index);
        
        [DispId(4107)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int GetOPCItemUpdateRate([In()] int Index);
        
        /// <summary>
        /// Setters like this one change one item's setting by Index. Read the value back with the
        /// matching getter if the caller needs to confirm it was accepted.
        /// </summary>
        [DispId(4108)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetOPCItemComputerName([In()] int Index, [In()] [MarshalAs(UnmanagedType.BStr)] string Value);
        
        [DispId(4109)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetOPCItemServerName([In()] int Index, [In()] [MarshalAs(UnmanagedType.BStr)] string Value);
        
        [DispId(4110)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetOPCItemItemName([In()] int Index, [In()] [MarshalAs(UnmanagedType.BStr)] string Value);
        
        [DispId(4111)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetOPCItemPropertyName([In()] int Index, [In()] [MarshalAs(UnmanagedType.BStr)] string Value);
        
        [DispId(4112)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetOPCItemAutoConnect([In()] int Index, [In()] bool Value);
        
        [DispId(4113)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetOPCItemUpdateRate([In()] int Index, [In()] int Value);
        
        [DispId(4114)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void OPCItemLoaded([In()] int Index);
        
        [DispId(4200)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int GetObjectPointer();
        
        /// <summary>
        /// The VARIANT result becomes a plain object. Callers must cast it to whatever type the
        /// component stores; for example, a SAFEARRAY of bytes inside the VARIANT arrives as a
        /// managed byte array.
        /// </summary>
        [DispId(4201)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetBytesJPEG([In()] int Compression, [In()] bool Progressive);
        
        /// <summary>
        /// Saving and loading take a file name as a BSTR. The file format and any error reporting
        /// belong to the component, and a failure HRESULT surfaces as an exception.
        /// </summary>
        [DispId(4202)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SavePropertiesToFile([In()] [MarshalAs(UnmanagedType.BStr)] string FileName);
        
        [DispId(4203)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void LoadPropertiesFromFile([In()] [MarshalAs(UnmanagedType.BStr)] string FileName);
        
        /// <summary>
        /// The device context goes across as a plain 32-bit int, so the caller must pass a handle
        /// value that fits that width.
        /// </summary>
        [DispId(4300)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void iPaintToDC([In()] int X, [In()] int Y, [In()] bool Transparent, [In()] int DC);
        
        /// <summary>
        /// Late-bound callers pick a member by its DispId, so this block continuing the 4100 range
        /// after the 4200 and 4300 ids does not depend on where the member sits in this class.
        /// </summary>
        [DispId(4115)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void OPCItemUpdateResume([In()] int Index);
        
        [DispId(4116)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void OPCItemUpdateSuspend([In()] int Index);
        
        /// <summary>
        /// The item value comes back as a VARIANT converted to object. Its managed type depends on
        /// what the component stores: VT_I4 becomes int, VT_R8 double, VT_BSTR string.
        /// </summary>
        [DispId(4117)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetOPCItemData([In()] int Index);
        
        /// <summary>
        /// Quality is returned as a 16-bit short, so it can be compared with the Quality value that
        /// GetOPCItemDataNow writes back.
        /// </summary>
        [DispId(4118)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern short GetOPCItemQuality([In()] int Index);
        
        [DispId(4119)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern double GetOPCItemTimeStamp([In()] int Index);
        
        /// <summary>
        /// The managed object is converted into a VARIANT by its runtime type: an int becomes
        /// VT_I4, a double VT_R8, a string VT_BSTR, and null VT_EMPTY. Pass the type the item
        /// expects.
        /// </summary>
        [DispId(4120)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetOPCItemData([In()] int Index, [In()] [MarshalAs(UnmanagedType.Struct)] object Value);
        
        [DispId(4121)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool GetOPCItemActive([In()] int Index);
        
        [DispId(4124)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetOPCItemGroupName([In()] int Index);
        
        [DispId(4125)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetOPCItemGroupName([In()] int Index, [In()] [MarshalAs(UnmanagedType.BStr)] string Value);
        
        /// <summary>
        /// This wrapper does not adjust the Index values a caller holds after a delete. Whether the
        /// remaining items keep their positions is decided by the component, so re-read
        /// OPCItemCount rather than assume.
        /// </summary>
        [DispId(4126)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void OPCDeleteItem([In()] int Index);
        
        [DispId(4127)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void OPCItemActivateSuspend([In()] int Index);
        
        /// <summary>
        /// Like GetBytesJPEG, this returns the component's VARIANT as an object that must be cast
        /// to the type actually stored.
        /// </summary>
        [DispId(4128)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetBytesPNG([In()] int Compression);
        
        [DispId(4129)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SaveImageToPNG([In()] [MarshalAs(UnmanagedType.BStr)] string FileName, [In()] int Compression);
        
        /// <summary>
        /// Quality is passed in and out by reference. The caller's value is sent, and the
        /// component's value is copied back into the same variable after the call, alongside the
        /// returned data.
        /// </summary>
        [DispId(4130)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetOPCItemDataNow([In()] int Index, [In()] [Out()] ref short Quality);
        
        [DispId(4131)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool GetOPCItemUpdateSuspended([In()] int Index);
        
        /// <summary>
        /// Scalar and offset are kept per index as doubles, each with its own getter and setter.
        /// How they are applied to item data is defined by the component.
        /// </summary>
        [DispId(4132)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern double GetOPCItemScalar([In()] int Index);
        
        [DispId(4133)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern double GetOPCItemOffset([In()] int Index);
        
        [DispId(4134)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetOPCItemScalar([In()] int Index, [In()] double Value);
        
        /// <summary>
        /// This is the last member. The setter sends the new offset for the given Index with no
        /// local validation.
        /// </summary>
        [DispId(4135)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetOPCItemOffset([In()] int Index, [In()] double Value);
    }
}
