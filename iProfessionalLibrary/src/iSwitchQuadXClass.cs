/*
 * Declares a managed wrapper for a COM control. Because the class carries ComImport and a GUID,
 * constructing it makes the runtime create the registered COM class, and each extern InternalCall
 * method runs no managed code: the runtime forwards the call to the member of the implemented
 * interface with the same dispatch ID. The members fall into three groups: drawing and update
 * control, export of images and properties to files or byte arrays, and members that act on OPC
 * items chosen by an integer index. Events raised by the control reach managed handlers through
 * the source interface named in ComSourceInterfaces. The type library flags mark the class as
 * creatable, licensed and a control, so creation can depend on the control's license check.
 */
namespace iProfessionalLibrary {
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    ///The iSwitchQuadXClass coclass exposes the following interfaces:
    ///    - IiSwitchQuadX
    /// </summary>
    [ComImportAttribute()]
    [ComSourceInterfacesAttribute(typeof(IiSwitchQuadXEvents))]
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FLicensed | TypeLibTypeFlags.FControl)]
    [GuidAttribute("C2626F24-D294-11D3-85C2-00A0CC3A58C9")]
    public partial class iSwitchQuadXClass : IiSwitchQuadX, iSwitchQuadX, IiSwitchQuadXEvents_Event {
        
        /// <summary>
        /// Dispatch ID -552 is the standard OLE ID for an about box, so a container that looks for
        /// that ID can invoke this member without knowing the rest of the interface.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(-552)]
        public virtual extern void AboutBox();
        
        /// <summary>
        /// The body is supplied by the COM object. When the object returns a failing HRESULT, COM
        /// interop raises it as a managed exception at this call.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(28)]
        public virtual extern void ShowPropertyEditor();
        
        /// <summary>
        /// The In attribute marks the double as input only, and no return value comes back. The
        /// wrapper applies no range check, so any double, including NaN, reaches the control
        /// unchanged.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(11)]
        public virtual extern void SetValueXNoEvent([InAttribute()] double Value);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(12)]
        public virtual extern void SetValueYNoEvent([InAttribute()] double Value);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(14)]
        public virtual extern void RepaintAll();
        
        /// <summary>
        /// BeginUpdate and EndUpdate are two separate calls. The wrapper keeps no counter or state
        /// between them, so the caller must pair them.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(16)]
        public virtual extern void BeginUpdate();
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(17)]
        public virtual extern void EndUpdate();
        
        /// <summary>
        /// Lock and Unlock are likewise independent calls that the caller must pair. This class
        /// tracks nothing between them.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(19)]
        public virtual extern void Lock();
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(20)]
        public virtual extern void Unlock();
        
        /// <summary>
        /// FileName is marshaled as a BSTR. The COM object writes the file itself, so path
        /// resolution and IO failures originate there and surface as exceptions.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(22)]
        public virtual extern void SaveImageToBitmap([InAttribute()] [MarshalAsAttribute(UnmanagedType.BStr)] string FileName);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(23)]
        public virtual extern void SaveImageToMetaFile([InAttribute()] [MarshalAsAttribute(UnmanagedType.BStr)] string FileName);
        
        /// <summary>
        /// Compression and Progressive pass straight through. Any limit on the Compression value is
        /// enforced, if at all, inside the control.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(24)]
        public virtual extern void SaveImageToJPEG([InAttribute()] [MarshalAsAttribute(UnmanagedType.BStr)] string FileName, [InAttribute()] int Compression, [InAttribute()] bool Progressive);
        
        /// <summary>
        /// The OPC item members use dispatch IDs in the 4097 to 4135 range. This one takes no
        /// arguments and returns an int from the control.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(4097)]
        public virtual extern int OPCAddItem();
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(4098)]
        public virtual extern int OPCItemCount();
        
        /// <summary>
        /// Takes no index and acts on the control's whole item set in one call.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(4099)]
        public virtual extern void OPCRemoveAllItems();
        
        /// <summary>
        /// Index is a plain int with no range check in this wrapper. An index the control rejects
        /// fails inside the COM object and comes back as an exception.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(4100)]
        public virtual extern void OPCItemActivate([InAttribute()] int Index);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(4101)]
        public virtual extern void OPCItemDeactivate([InAttribute()] int Index);
        
        /// <summary>
        /// The string comes back as a BSTR and is converted to a managed string by interop
        /// marshaling.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(4102)]
        [return: MarshalAsAttribute(UnmanagedType.BStr)]
        public virtual extern string GetOPCItemComputerName([InAttribute()] int Index);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(4103)]
        [return: MarshalAsAttribute(UnmanagedType.BStr)]
        public virtual extern string GetOPCItemServerName([InAttribute()] int Index);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(4104)]
        [return: MarshalAsAttribute(UnmanagedType.BStr)]
        public virtual extern string GetOPCItemItemName([InAttribute()] int Index);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(4105)]
        [return: MarshalAsAttribute(UnmanagedType.BStr)]
        public virtual extern string GetOPCItemPropertyName([InAttribute()] int Index);
        
        /// <summary>
        /// Under default COM interop rules a bool return is marshaled as a VARIANT_BOOL and
        /// converted to a managed bool.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(4106)]
        public virtual extern bool GetOPCItemAutoConnect([InAttribute()] int Index);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(4107)]
        public virtual extern int GetOPCItemUpdateRate([InAttribute()] int Index);
        
        /// <summary>
        /// Index and Value are both inputs. Value is marshaled as a BSTR, as are the other string
        /// setters in this group.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(4108)]
        public virtual extern void SetOPCItemComputerName([InAttribute()] int Index, [InAttribute()] [MarshalAsAttribute(UnmanagedType.BStr)] string Value);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(4109)]
        public virtual extern void SetOPCItemServerName([InAttribute()] int Index, [InAttribute()] [MarshalAsAttribute(UnmanagedType.BStr)] string Value);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(4110)]
        public virtual extern void SetOPCItemItemName([InAttribute()] int Index, [InAttribute()] [MarshalAsAttribute(UnmanagedType.BStr)] string Value);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(4111)]
        public virtual extern void SetOPCItemPropertyName([InAttribute()] int Index, [InAttribute()] [MarshalAsAttribute(UnmanagedType.BStr)] string Value);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(4112)]
        public virtual extern void SetOPCItemAutoConnect([InAttribute()] int Index, [InAttribute()] bool Value);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(4113)]
        public virtual extern void SetOPCItemUpdateRate([InAttribute()] int Index, [InAttribute()] int Value);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(4114)]
        public virtual extern void OPCItemLoaded([InAttribute()] int Index);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(4200)]
        public virtual extern int GetObjectPointer();
        
        /// <summary>
        /// Because the object return is marked UnmanagedType.Struct, the control hands back a
        /// VARIANT that interop converts to a managed object. Callers should check its runtime type
        /// before casting.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(4201)]
        [return: MarshalAsAttribute(UnmanagedType.Struct)]
        public virtual extern object GetBytesJPEG([InAttribute()] int Compression, [InAttribute()] bool Progressive);
        
        /// <summary>
        /// The path is passed as a BSTR. Reading and writing the file happen inside the control.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(4202)]
        public virtual extern void SavePropertiesToFile([InAttribute()] [MarshalAsAttribute(UnmanagedType.BStr)] string FileName);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(4203)]
        public virtual extern void LoadPropertiesFromFile([InAttribute()] [MarshalAsAttribute(UnmanagedType.BStr)] string FileName);
        
        /// <summary>
        /// X, Y and DC are passed as 32-bit ints, and Transparent as a bool. Nothing is returned,
        /// so any drawing effect happens only through the device context the caller supplies.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(4300)]
        public virtual extern void iPaintToDC([InAttribute()] int X, [InAttribute()] int Y, [InAttribute()] bool Transparent, [InAttribute()] int DC);
        
        /// <summary>
        /// Resume and suspend are separate per-index calls. This wrapper records no suspended
        /// state, and the control reports it through GetOPCItemUpdateSuspended.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(4115)]
        public virtual extern void OPCItemUpdateResume([InAttribute()] int Index);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(4116)]
        public virtual extern void OPCItemUpdateSuspend([InAttribute()] int Index);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(4117)]
        [return: MarshalAsAttribute(UnmanagedType.Struct)]
        public virtual extern object GetOPCItemData([InAttribute()] int Index);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(4118)]
        public virtual extern short GetOPCItemQuality([InAttribute()] int Index);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(4119)]
        public virtual extern double GetOPCItemTimeStamp([InAttribute()] int Index);
        
        /// <summary>
        /// Value is marshaled as a VARIANT, so the managed object must be convertible to one. For
        /// example, a boxed double 1.5 arrives as VT_R8 holding 1.5.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(4120)]
        public virtual extern void SetOPCItemData([InAttribute()] int Index, [InAttribute()] [MarshalAsAttribute(UnmanagedType.Struct)] object Value);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(4121)]
        public virtual extern bool GetOPCItemActive([InAttribute()] int Index);

        /// <summary>
        /// The group name getter and setter use dispatch IDs 4124 and 4125, and both take the same
        /// Index argument.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(4124)]
        [return: MarshalAsAttribute(UnmanagedType.BStr)]
        public virtual extern string GetOPCItemGroupName([InAttribute()] int Index);

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(4125)]
        public virtual extern void SetOPCItemGroupName([InAttribute()] int Index, [InAttribute()] [MarshalAsAttribute(UnmanagedType.BStr)] string Value);

        /// <summary>
        /// Takes a single Index. What happens to the indexes of the remaining items is decided by
        /// the control, not by this wrapper.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(4126)]
        public virtual extern void OPCDeleteItem([InAttribute()] int Index);

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(4127)]
        public virtual extern void OPCItemActivateSuspend([InAttribute()] int Index);

        /// <summary>
        /// Only a Compression int is taken here, unlike GetBytesJPEG, which also takes a
        /// Progressive flag. The result arrives as a VARIANT converted to object.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(4128)]
        [return: MarshalAsAttribute(UnmanagedType.Struct)]
        public virtual extern object GetBytesPNG([InAttribute()] int Compression);

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(4129)]
        public virtual extern void SaveImageToPNG([InAttribute()] [MarshalAsAttribute(UnmanagedType.BStr)] string FileName, [InAttribute()] int Compression);

        /// <summary>
        /// Quality is both In and Out, so the caller's short is sent and the control's value is
        /// copied back after the call. For example, a caller who passes 0 reads whatever quality
        /// the control wrote. The data itself is the VARIANT return.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(4130)]
        [return: MarshalAsAttribute(UnmanagedType.Struct)]
        public virtual extern object GetOPCItemDataNow([InAttribute()] int Index, [InAttribute()] [OutAttribute()] ref short Quality);

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(4131)]
        public virtual extern bool GetOPCItemUpdateSuspended([InAttribute()] int Index);

        /// <summary>
        /// Returns a double for the given index, and it is paired with SetOPCItemScalar, which uses
        /// the same Index argument.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(4132)]
        public virtual extern double GetOPCItemScalar([InAttribute()] int Index);

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(4133)]
        public virtual extern double GetOPCItemOffset([InAttribute()] int Index);

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(4134)]
        public virtual extern void SetOPCItemScalar([InAttribute()] int Index, [InAttribute()] double Value);

        /// <summary>
        /// Mirrors GetOPCItemOffset. The double is passed unchecked, so NaN or infinity reach the
        /// control as given.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(4135)]
        public virtual extern void SetOPCItemOffset([InAttribute()] int Index, [InAttribute()] double Value);
    }
}
