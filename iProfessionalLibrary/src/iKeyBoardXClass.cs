/*
 * Lets .NET code create a registered COM control and call it like an ordinary class. Every member
 * is an extern method with no managed body. The runtime forwards each call to the COM object by
 * its DispId, passing strings as BSTR, object as VARIANT and bool as VARIANT_BOOL, and converting
 * results back. The members cover the stock Font property, image export to files or to in-memory
 * VARIANTs, repaint and update calls, saving and loading properties, and an OPC item list that
 * other calls read, write, activate or suspend by an integer index. Indexes are not checked on the
 * managed side, and because no member uses PreserveSig, any failing HRESULT reaches the caller as
 * an exception.
 */
namespace iProfessionalLibrary {
    
    
    /// <summary>
    /// ComImport together with the Guid makes `new iKeyBoardXClass()` create the COM object
    /// registered under this CLSID rather than a managed instance. TypeLibType 38 is the
    /// TypeLibTypeFlags sum 32 + 4 + 2, which is FControl, FLicensed and FCanCreate.
    /// ClassInterfaceType.None means no class interface is generated. The ComSourceInterfaces
    /// string names IiKeyBoardXEvents as the outgoing event interface, and it needs the double null
    /// terminator it carries.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.GuidAttribute("7C0DF918-FC9E-4122-BB1A-D8C5B1112D35")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(38)))]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComSourceInterfacesAttribute("iProfessionalLibrary.IiKeyBoardXEvents\0\0")]
    public class iKeyBoardXClass : IiKeyBoardX, iKeyBoardX, IiKeyBoardXEvents_Event {
        
        /// <summary>
        /// Font getter under the stock dispatch id -512 (DISPID_FONT), which all three accessors
        /// below share. It returns the font as an IFontDisp interface pointer, and SpecialName
        /// marks the method as a property accessor.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        [System.Runtime.InteropServices.DispId(-512)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [return: System.Runtime.InteropServices.ComAliasName("stdole.IFontDisp")]
        public virtual extern stdole.IFontDisp get_Font();
        
        /// <summary>
        /// let_ is the by-value put form of the same Font property, and it passes the IFontDisp
        /// reference in as an interface pointer.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        [System.Runtime.InteropServices.DispId(-512)]
        public virtual extern void let_Font([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasName("stdole.IFontDisp")] stdole.IFontDisp Value);
        
        /// <summary>
        /// set_ is the by-reference put form. Value is passed by ref but marked In only, so the
        /// reference is not copied back into the caller's variable after the call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        [System.Runtime.InteropServices.DispId(-512)]
        public virtual extern void set_Font([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] [System.Runtime.InteropServices.ComAliasName("stdole.IFontDisp")] ref stdole.IFontDisp Value);
        
        /// <summary>
        /// Uses the stock dispatch id -552 (DISPID_ABOUTBOX). It takes and returns nothing, so all
        /// of its behavior lives in the COM object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(-552)]
        public virtual extern void AboutBox();
        
        /// <summary>
        /// FileName crosses as a BSTR with no managed path check, so a bad path shows up only as an
        /// exception translated from the COM HRESULT.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(8)]
        public virtual extern void SaveImageToBitmap([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.In()] string FileName);
        
        /// <summary>
        /// Same shape as SaveImageToBitmap, one dispatch id higher at 9. Only the method name and
        /// dispatch id differ.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(9)]
        public virtual extern void SaveImageToMetaFile([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.In()] string FileName);
        
        /// <summary>
        /// Compression is passed as a raw 32-bit int with no range check here, and Progressive
        /// crosses as a VARIANT_BOOL. GetBytesJPEG takes the same two arguments but returns a
        /// VARIANT instead of taking a file name.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(10)]
        public virtual extern void SaveImageToJPEG([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.In()] string FileName, [System.Runtime.InteropServices.In()] int Compression, [System.Runtime.InteropServices.In()] bool Progressive);
        
        /// <summary>
        /// Takes no arguments and returns nothing. Dispatch ids 11 to 15 form the run of
        /// parameterless calls.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(11)]
        public virtual extern void RepaintAll();
        
        /// <summary>
        /// BeginUpdate (12) and EndUpdate (13) are separate calls with no token passed between
        /// them. A caller that pairs them must keep its own balance, for example with try/finally.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(12)]
        public virtual extern void BeginUpdate();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(13)]
        public virtual extern void EndUpdate();
        
        /// <summary>
        /// Lock (14) and Unlock (15) likewise take and return nothing, so no count of outstanding
        /// calls is kept on the managed side.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(14)]
        public virtual extern void Lock();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(15)]
        public virtual extern void Unlock();
        
        /// <summary>
        /// Returns a 32-bit int handed back unchanged from the COM side; nothing here interprets
        /// the number.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(4200)]
        public virtual extern int GetObjectPointer();
        
        /// <summary>
        /// UnmanagedType.Struct on the return means a VARIANT that arrives as a boxed object.
        /// Callers must check or cast its runtime type themselves, because the COM object decides
        /// what it holds.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(4201)]
        public virtual extern object GetBytesJPEG([System.Runtime.InteropServices.In()] int Compression, [System.Runtime.InteropServices.In()] bool Progressive);
        
        /// <summary>
        /// SavePropertiesToFile (4202) and LoadPropertiesFromFile (4203) both take the file name as
        /// a BSTR. The file's layout is decided entirely on the COM side.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(4202)]
        public virtual extern void SavePropertiesToFile([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.In()] string FileName);
        
        /// <summary>
        /// A failure on the COM side comes back as an exception raised from the failing HRESULT.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(4203)]
        public virtual extern void LoadPropertiesFromFile([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.In()] string FileName);
        
        /// <summary>
        /// X, Y and DC are all plain 32-bit ints, so the device-context handle is passed as a bare
        /// number with no SafeHandle wrapping. Transparent crosses as a VARIANT_BOOL.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(4300)]
        public virtual extern void iPaintToDC([System.Runtime.InteropServices.In()] int X, [System.Runtime.InteropServices.In()] int Y, [System.Runtime.InteropServices.In()] bool Transparent, [System.Runtime.InteropServices.In()] int DC);
        
        /// <summary>
        /// OPCItemUpdateResume (4115) and OPCItemUpdateSuspend (4116) each take one Index and
        /// return nothing. GetOPCItemUpdateSuspended (4131) takes the same Index and returns a
        /// bool.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(4115)]
        public virtual extern void OPCItemUpdateResume([System.Runtime.InteropServices.In()] int Index);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(4116)]
        public virtual extern void OPCItemUpdateSuspend([System.Runtime.InteropServices.In()] int Index);
        
        /// <summary>
        /// Returns the item value as a VARIANT boxed into object. SetOPCItemData (4120) takes the
        /// same Index and a VARIANT value.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(4117)]
        public virtual extern object GetOPCItemData([System.Runtime.InteropServices.In()] int Index);
        
        /// <summary>
        /// Returns a 16-bit short. GetOPCItemDataNow also yields a short, through its ref Quality
        /// parameter.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(4118)]
        public virtual extern short GetOPCItemQuality([System.Runtime.InteropServices.In()] int Index);
        
        /// <summary>
        /// Returned as a plain double with no conversion applied on the managed side.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(4119)]
        public virtual extern double GetOPCItemTimeStamp([System.Runtime.InteropServices.In()] int Index);
        
        /// <summary>
        /// Value is marshaled as a VARIANT, and a null reference is passed as an empty VARIANT.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(4120)]
        public virtual extern void SetOPCItemData([System.Runtime.InteropServices.In()] int Index, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] [System.Runtime.InteropServices.In()] object Value);
        
        /// <summary>
        /// Reads a per-item bool. OPCItemActivate (4100) and OPCItemDeactivate (4101) take the same
        /// Index and return nothing.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(4121)]
        public virtual extern bool GetOPCItemActive([System.Runtime.InteropServices.In()] int Index);
        
        /// <summary>
        /// Parameterless call with dispatch id 21, which lies outside the other numbered ranges (8
        /// to 15, 4097 to 4135, 4200 to 4203 and 4300).
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(21)]
        public virtual extern void SetFocusHandleToActiveWindow();
        
        /// <summary>
        /// The int returned here is passed through unchecked. No managed code ties it to the Index
        /// parameter of the other OPC calls, so that relation is defined by the COM object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(4097)]
        public virtual extern int OPCAddItem();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(4098)]
        public virtual extern int OPCItemCount();
        
        /// <summary>
        /// Takes no Index, unlike OPCDeleteItem (4126), which takes one.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(4099)]
        public virtual extern void OPCRemoveAllItems();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(4100)]
        public virtual extern void OPCItemActivate([System.Runtime.InteropServices.In()] int Index);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(4101)]
        public virtual extern void OPCItemDeactivate([System.Runtime.InteropServices.In()] int Index);
        
        /// <summary>
        /// The four string getters at 4102 to 4105 return BSTRs converted to managed strings. Each
        /// has a setter exactly six dispatch ids higher; for example, GetOPCItemServerName at 4103
        /// pairs with SetOPCItemServerName at 4109.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(4102)]
        public virtual extern string GetOPCItemComputerName([System.Runtime.InteropServices.In()] int Index);
        
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(4103)]
        public virtual extern string GetOPCItemServerName([System.Runtime.InteropServices.In()] int Index);
        
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(4104)]
        public virtual extern string GetOPCItemItemName([System.Runtime.InteropServices.In()] int Index);
        
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(4105)]
        public virtual extern string GetOPCItemPropertyName([System.Runtime.InteropServices.In()] int Index);
        
        /// <summary>
        /// AutoConnect (4106) and UpdateRate (4107) follow the same plus-six pattern, with their
        /// setters at 4112 and 4113.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(4106)]
        public virtual extern bool GetOPCItemAutoConnect([System.Runtime.InteropServices.In()] int Index);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(4107)]
        public virtual extern int GetOPCItemUpdateRate([System.Runtime.InteropServices.In()] int Index);
        
        /// <summary>
        /// The setters take Index first and Value second. Value crosses as a BSTR, and a null
        /// string reference is passed as a null BSTR.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(4108)]
        public virtual extern void SetOPCItemComputerName([System.Runtime.InteropServices.In()] int Index, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.In()] string Value);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(4109)]
        public virtual extern void SetOPCItemServerName([System.Runtime.InteropServices.In()] int Index, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.In()] string Value);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(4110)]
        public virtual extern void SetOPCItemItemName([System.Runtime.InteropServices.In()] int Index, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.In()] string Value);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(4111)]
        public virtual extern void SetOPCItemPropertyName([System.Runtime.InteropServices.In()] int Index, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.In()] string Value);
        
        /// <summary>
        /// Value crosses as a VARIANT_BOOL, the default marshaling for bool on COM interface calls.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(4112)]
        public virtual extern void SetOPCItemAutoConnect([System.Runtime.InteropServices.In()] int Index, [System.Runtime.InteropServices.In()] bool Value);
        
        /// <summary>
        /// Value is a raw int with no range check on the managed side.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(4113)]
        public virtual extern void SetOPCItemUpdateRate([System.Runtime.InteropServices.In()] int Index, [System.Runtime.InteropServices.In()] int Value);
        
        /// <summary>
        /// Takes only an Index and returns nothing. Its dispatch id 4114 ends the run from 4097,
        /// just before the 4115 and 4116 resume and suspend pair.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(4114)]
        public virtual extern void OPCItemLoaded([System.Runtime.InteropServices.In()] int Index);
        
        /// <summary>
        /// GroupName breaks the plus-six pattern: its getter (4124) and setter (4125) sit next to
        /// each other.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(4124)]
        public virtual extern string GetOPCItemGroupName([System.Runtime.InteropServices.In()] int Index);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(4125)]
        public virtual extern void SetOPCItemGroupName([System.Runtime.InteropServices.In()] int Index, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.In()] string Value);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(4126)]
        public virtual extern void OPCDeleteItem([System.Runtime.InteropServices.In()] int Index);
        
        /// <summary>
        /// Takes only an Index. Its dispatch id 4127 is separate from OPCItemActivate (4100), so
        /// the two are distinct calls even though both take one Index.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(4127)]
        public virtual extern void OPCItemActivateSuspend([System.Runtime.InteropServices.In()] int Index);
        
        /// <summary>
        /// In-memory PNG export. It takes only Compression, with no Progressive flag, and like
        /// GetBytesJPEG it returns a VARIANT the caller must cast.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(4128)]
        public virtual extern object GetBytesPNG([System.Runtime.InteropServices.In()] int Compression);
        
        /// <summary>
        /// Takes the same Compression argument as GetBytesPNG, plus a FileName passed as a BSTR.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(4129)]
        public virtual extern void SaveImageToPNG([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.In()] string FileName, [System.Runtime.InteropServices.In()] int Compression);
        
        /// <summary>
        /// Quality is an [In, Out] ref, so the caller's short is sent in and then overwritten with
        /// whatever the COM side writes. The item value comes back as the VARIANT return, so one
        /// call yields both value and quality where GetOPCItemData and GetOPCItemQuality take two.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(4130)]
        public virtual extern object GetOPCItemDataNow([System.Runtime.InteropServices.In()] int Index, [System.Runtime.InteropServices.Out()] [System.Runtime.InteropServices.In()] ref short Quality);
        
        /// <summary>
        /// Returns the per-item flag, marshaled from a VARIANT_BOOL to bool.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(4131)]
        public virtual extern bool GetOPCItemUpdateSuspended([System.Runtime.InteropServices.In()] int Index);
        
        /// <summary>
        /// The Scalar (4132) and Offset (4133) getters return doubles. Their setters sit two ids
        /// higher, at 4134 and 4135.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(4132)]
        public virtual extern double GetOPCItemScalar([System.Runtime.InteropServices.In()] int Index);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(4133)]
        public virtual extern double GetOPCItemOffset([System.Runtime.InteropServices.In()] int Index);
        
        /// <summary>
        /// Value is passed as a double by value, so nothing is written back to the caller.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(4134)]
        public virtual extern void SetOPCItemScalar([System.Runtime.InteropServices.In()] int Index, [System.Runtime.InteropServices.In()] double Value);
        
        /// <summary>
        /// Takes an Index and a double, in the same shape as SetOPCItemScalar.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(4135)]
        public virtual extern void SetOPCItemOffset([System.Runtime.InteropServices.In()] int Index, [System.Runtime.InteropServices.In()] double Value);
    }
}
