/*
 * Lets managed code use a COM panel control. Creating iPanelXClass activates the COM class whose
 * CLSID is in the Guid attribute. Each member is an extern InternalCall stub, and the runtime
 * supplies its body by forwarding the call to that COM object. The members cover painting and
 * update control, image and property export, and a list of OPC items read and written by Index. No
 * fields exist on the managed side, so item lists, update nesting and lock state live entirely in
 * the COM server, and any call order is enforced there if anywhere.
 */
namespace iProfessionalLibrary {
    #pragma warning disable 1591
    
    /// <summary>
    /// ComSourceInterfaces takes source interface names separated by null characters and ended by a
    /// double null. Here it names only IiPanelXEvents, which the runtime uses to connect managed
    /// event handlers to the COM object. ClassInterfaceType.None means no class interface is
    /// generated, so COM clients reach this type only through the interfaces it lists. The
    /// TypeLibType flags copy the type library's marking of the class as creatable, licensed and a
    /// control.
    /// </summary>
    [System.Runtime.InteropServices.ComSourceInterfacesAttribute("iProfessionalLibrary.IiPanelXEvents\0\0")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("7F158684-C5A1-11D3-85C2-00A0CC3A58C9")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate | System.Runtime.InteropServices.TypeLibTypeFlags.FLicensed | System.Runtime.InteropServices.TypeLibTypeFlags.FControl)]
    public class iPanelXClass : iProfessionalLibrary.IiPanelX, iProfessionalLibrary.iPanelX, iProfessionalLibrary.IiPanelXEvents_Event {
        
        /// <summary>
        /// Dispatch ID -552 is the standard DISPID_ABOUTBOX, so containers and late-bound callers
        /// that look up that ID reach this method.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(-552)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void AboutBox();
        
        /// <summary>
        /// As for every member here, the DispId is the ID that late-bound clients use through
        /// IDispatch, so it must match the server's type library or those calls reach the wrong
        /// member.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ShowPropertyEditor();
        
        /// <summary>
        /// If the COM server returns a failing HRESULT, the runtime raises it as a managed
        /// exception, because none of these methods use PreserveSig.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void RepaintAll();
        
        /// <summary>
        /// BeginUpdate/EndUpdate (14, 15) and Lock/Unlock (16, 17) are pairs, but this wrapper
        /// keeps no counter or flag for either. A caller that can leave early through an exception
        /// should make the closing call in a finally block, since nothing here will make it.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(14)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void BeginUpdate();
        
        [System.Runtime.InteropServices.DispIdAttribute(15)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void EndUpdate();
        
        [System.Runtime.InteropServices.DispIdAttribute(16)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Lock();
        
        [System.Runtime.InteropServices.DispIdAttribute(17)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Unlock();
        
        /// <summary>
        /// FileName is marshaled In as a BSTR, so the string goes to the server and nothing flows
        /// back. A null string arrives as a null BSTR, and the server decides how to handle it.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(21)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SaveImageToBitmap([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string FileName);
        
        [System.Runtime.InteropServices.DispIdAttribute(22)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SaveImageToMetaFile([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string FileName);
        
        /// <summary>
        /// Compression and Progressive are passed through with no range check. The bool is
        /// marshaled as a VARIANT_BOOL, the COM interop default, so true reaches the server as -1
        /// and false as 0.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(23)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SaveImageToJPEG([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string FileName, [System.Runtime.InteropServices.InAttribute()] int Compression, [System.Runtime.InteropServices.InAttribute()] bool Progressive);
        
        /// <summary>
        /// The result is declared as a 32-bit int and is handed back exactly as the server returns
        /// it, with no conversion to IntPtr.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4200)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int GetObjectPointer();
        
        /// <summary>
        /// The return is marshaled as a VARIANT (UnmanagedType.Struct) and arrives as object.
        /// Callers must cast it to whatever type the server put in the VARIANT, and nothing here
        /// checks that type. The method takes the same Compression and Progressive arguments as
        /// SaveImageToJPEG but no file name.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4201)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern object GetBytesJPEG([System.Runtime.InteropServices.InAttribute()] int Compression, [System.Runtime.InteropServices.InAttribute()] bool Progressive);
        
        /// <summary>
        /// The server chooses the file's format; the managed side only passes the name as a BSTR.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4202)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SavePropertiesToFile([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string FileName);
        
        [System.Runtime.InteropServices.DispIdAttribute(4203)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void LoadPropertiesFromFile([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string FileName);
        
        /// <summary>
        /// The device context handle is passed as a 32-bit int, and X, Y and Transparent are passed
        /// unchanged. The caller keeps ownership of the DC, because nothing here releases it.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4300)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void iPaintToDC([System.Runtime.InteropServices.InAttribute()] int X, [System.Runtime.InteropServices.InAttribute()] int Y, [System.Runtime.InteropServices.InAttribute()] bool Transparent, [System.Runtime.InteropServices.InAttribute()] int DC);
        
        /// <summary>
        /// Every OPC member that takes an Index uses it to pick an item from the server's list. No
        /// bounds check happens on the managed side, so the valid range and the result of a bad
        /// index both come from the server.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4115)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void OPCItemUpdateResume([System.Runtime.InteropServices.InAttribute()] int Index);
        
        /// <summary>
        /// Suspend and resume use separate dispatch IDs (4116, 4115), and no managed flag records
        /// which one was called last.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4116)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void OPCItemUpdateSuspend([System.Runtime.InteropServices.InAttribute()] int Index);
        
        /// <summary>
        /// The item value comes back as a VARIANT unpacked to object, so its managed type follows
        /// the VARIANT type the server sets. For example, VT_R8 arrives as a boxed double and
        /// VT_BSTR as a string.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4117)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern object GetOPCItemData([System.Runtime.InteropServices.InAttribute()] int Index);
        
        [System.Runtime.InteropServices.DispIdAttribute(4118)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern short GetOPCItemQuality([System.Runtime.InteropServices.InAttribute()] int Index);
        
        /// <summary>
        /// The timestamp is returned as the raw double the server supplies; it is not converted to
        /// DateTime here.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4119)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern double GetOPCItemTimeStamp([System.Runtime.InteropServices.InAttribute()] int Index);
        
        /// <summary>
        /// Value is marshaled into a VARIANT, so its managed type decides the VARIANT type: an int
        /// becomes VT_I4, a double VT_R8, a string VT_BSTR, and a null reference VT_EMPTY.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4120)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetOPCItemData([System.Runtime.InteropServices.InAttribute()] int Index, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object Value);
        
        [System.Runtime.InteropServices.DispIdAttribute(4121)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool GetOPCItemActive([System.Runtime.InteropServices.InAttribute()] int Index);
        
        [System.Runtime.InteropServices.DispIdAttribute(4097)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int OPCAddItem();
        
        [System.Runtime.InteropServices.DispIdAttribute(4098)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int OPCItemCount();
        
        [System.Runtime.InteropServices.DispIdAttribute(4099)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void OPCRemoveAllItems();
        
        [System.Runtime.InteropServices.DispIdAttribute(4100)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void OPCItemActivate([System.Runtime.InteropServices.InAttribute()] int Index);
        
        [System.Runtime.InteropServices.DispIdAttribute(4101)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void OPCItemDeactivate([System.Runtime.InteropServices.InAttribute()] int Index);
        
        /// <summary>
        /// For the string getters, the marshaler copies each returned BSTR into a managed string
        /// and frees the BSTR. The caller gets an ordinary string and has nothing to release.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4102)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string GetOPCItemComputerName([System.Runtime.InteropServices.InAttribute()] int Index);
        
        [System.Runtime.InteropServices.DispIdAttribute(4103)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string GetOPCItemServerName([System.Runtime.InteropServices.InAttribute()] int Index);
        
        [System.Runtime.InteropServices.DispIdAttribute(4104)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string GetOPCItemItemName([System.Runtime.InteropServices.InAttribute()] int Index);
        
        [System.Runtime.InteropServices.DispIdAttribute(4105)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string GetOPCItemPropertyName([System.Runtime.InteropServices.InAttribute()] int Index);
        
        [System.Runtime.InteropServices.DispIdAttribute(4106)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool GetOPCItemAutoConnect([System.Runtime.InteropServices.InAttribute()] int Index);
        
        [System.Runtime.InteropServices.DispIdAttribute(4107)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int GetOPCItemUpdateRate([System.Runtime.InteropServices.InAttribute()] int Index);
        
        /// <summary>
        /// The setters 4108 to 4113 follow the getters 4102 to 4107 in the same order (computer,
        /// server, item, property, auto-connect, update rate). Each setter takes Index and then
        /// Value.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4108)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetOPCItemComputerName([System.Runtime.InteropServices.InAttribute()] int Index, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Value);
        
        [System.Runtime.InteropServices.DispIdAttribute(4109)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetOPCItemServerName([System.Runtime.InteropServices.InAttribute()] int Index, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Value);
        
        [System.Runtime.InteropServices.DispIdAttribute(4110)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetOPCItemItemName([System.Runtime.InteropServices.InAttribute()] int Index, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Value);
        
        [System.Runtime.InteropServices.DispIdAttribute(4111)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetOPCItemPropertyName([System.Runtime.InteropServices.InAttribute()] int Index, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Value);
        
        [System.Runtime.InteropServices.DispIdAttribute(4112)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetOPCItemAutoConnect([System.Runtime.InteropServices.InAttribute()] int Index, [System.Runtime.InteropServices.InAttribute()] bool Value);
        
        /// <summary>
        /// Value is passed as a plain int with no managed range check, so the server alone sets its
        /// units and limits.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4113)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetOPCItemUpdateRate([System.Runtime.InteropServices.InAttribute()] int Index, [System.Runtime.InteropServices.InAttribute()] int Value);
        
        [System.Runtime.InteropServices.DispIdAttribute(4114)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void OPCItemLoaded([System.Runtime.InteropServices.InAttribute()] int Index);
        
        /// <summary>
        /// The group name uses IDs 4124 and 4125, outside the getter and setter block above, but
        /// follows the same BSTR rules for the return value and the argument.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4124)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string GetOPCItemGroupName([System.Runtime.InteropServices.InAttribute()] int Index);
        
        [System.Runtime.InteropServices.DispIdAttribute(4125)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetOPCItemGroupName([System.Runtime.InteropServices.InAttribute()] int Index, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Value);
        
        /// <summary>
        /// The server decides whether later indexes shift down after a delete. Code that loops by
        /// Index while deleting should not assume positions stay fixed.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4126)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void OPCDeleteItem([System.Runtime.InteropServices.InAttribute()] int Index);
        
        [System.Runtime.InteropServices.DispIdAttribute(4127)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void OPCItemActivateSuspend([System.Runtime.InteropServices.InAttribute()] int Index);
        
        /// <summary>
        /// As with GetBytesJPEG, the result arrives as a VARIANT-backed object. A byte-array
        /// VARIANT (VT_ARRAY | VT_UI1) would unmarshal to byte[], but the server chooses the
        /// VARIANT type.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4128)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern object GetBytesPNG([System.Runtime.InteropServices.InAttribute()] int Compression);
        
        [System.Runtime.InteropServices.DispIdAttribute(4129)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SaveImageToPNG([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string FileName, [System.Runtime.InteropServices.InAttribute()] int Compression);
        
        /// <summary>
        /// Quality is a ref parameter marked both In and Out, so the caller's value is sent and
        /// whatever the server writes is copied back after the call. One call thus yields both the
        /// VARIANT value and the quality, and C# requires the short to be assigned before it is
        /// passed.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4130)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern object GetOPCItemDataNow([System.Runtime.InteropServices.InAttribute()] int Index, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref short Quality);
        
        [System.Runtime.InteropServices.DispIdAttribute(4131)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool GetOPCItemUpdateSuspended([System.Runtime.InteropServices.InAttribute()] int Index);
        
        /// <summary>
        /// Scalar and Offset (4132 to 4135) are plain double get and set calls. This wrapper does
        /// not apply them to item data itself, so any effect on values comes from the server.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4132)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern double GetOPCItemScalar([System.Runtime.InteropServices.InAttribute()] int Index);
        
        [System.Runtime.InteropServices.DispIdAttribute(4133)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern double GetOPCItemOffset([System.Runtime.InteropServices.InAttribute()] int Index);
        
        [System.Runtime.InteropServices.DispIdAttribute(4134)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetOPCItemScalar([System.Runtime.InteropServices.InAttribute()] int Index, [System.Runtime.InteropServices.InAttribute()] double Value);
        
        /// <summary>
        /// Value is passed by value with no validation, so NaN or infinity reach the server
        /// unchanged.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4135)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetOPCItemOffset([System.Runtime.InteropServices.InAttribute()] int Index, [System.Runtime.InteropServices.InAttribute()] double Value);
    }
    #pragma warning restore 1591
}
