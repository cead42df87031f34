#pragma warning disable 1591

namespace isAnalogLibrary {
    
    /// <summary>
    /// ComVisible(false) keeps this delegate out of anything the assembly exports to COM, so it is
    /// usable only from managed code. Key is passed by reference in both directions: a handler that
    /// assigns a new value to Key hands that value back to whoever invoked the delegate, while
    /// Shift is input only and changes to it go nowhere.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IiEditXEvents_OnKeyDownEventHandler(
                    [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] ref short Key, 
                    [System.Runtime.InteropServices.In()] short Shift);
    
    /// <summary>
    /// Same in/out contract for Key as the key-down delegate but without a Shift argument, so a
    /// handler sees only the key value and may overwrite it before returning.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IiEditXEvents_OnKeyPressEventHandler(
                    [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] ref short Key);
    
    /// <summary>
    /// Key-up counterpart of the key-down delegate with an identical parameter list, Key by
    /// reference and Shift by value, so one method can serve both.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IiEditXEvents_OnKeyUpEventHandler(
                    [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] ref short Key, 
                    [System.Runtime.InteropServices.In()] short Shift);
    
    /// <summary>
    /// Button and Shift are 16-bit values and X, Y are 32-bit; all four are input only, so nothing
    /// a handler does to them travels back to the caller.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IiEditXEvents_OnMouseDownEventHandler(
                    [System.Runtime.InteropServices.In()] short Button, 
                    [System.Runtime.InteropServices.In()] short Shift, 
                    [System.Runtime.InteropServices.In()] int X, 
                    [System.Runtime.InteropServices.In()] int Y);
    
    /// <summary>
    /// Unlike the down and up delegates, mouse-move carries no Button argument; a handler that
    /// needs to know which button is held has to remember it from an earlier mouse-down call.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IiEditXEvents_OnMouseMoveEventHandler(
                    [System.Runtime.InteropServices.In()] short Shift, 
                    [System.Runtime.InteropServices.In()] int X, 
                    [System.Runtime.InteropServices.In()] int Y);
    
    /// <summary>
    /// Same four input-only arguments in the same order as the mouse-down delegate, so a single
    /// handler method fits both.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IiEditXEvents_OnMouseUpEventHandler(
                    [System.Runtime.InteropServices.In()] short Button, 
                    [System.Runtime.InteropServices.In()] short Shift, 
                    [System.Runtime.InteropServices.In()] int X, 
                    [System.Runtime.InteropServices.In()] int Y);
    
    /// <summary>
    /// A handler receives only Index and no value; on IiGradientX, item values are read by index
    /// through members such as GetOPCItemData.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IiEditXEvents_OnNewOPCDataEventHandler(
                    [System.Runtime.InteropServices.In()] int Index);
    
    /// <summary>
    /// ComImport binds this interface to the existing COM interface named by the Guid instead of
    /// defining a new one. With no InterfaceType attribute the runtime treats it as dual, so
    /// early-bound calls go to vtable slots in the order members are declared here, properties
    /// included; moving, inserting or deleting a member shifts every later slot and sends calls to
    /// the wrong native method. TypeLibType 4160 is the flag sum 4096 plus 64, FDispatchable and
    /// FDual.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("6F367B60-2E71-11D3-85BF-00105AC8B715")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4160)))]
    public interface IiGradientX {
        
        /// <summary>
        /// -552 is the standard OLE DISPID_ABOUTBOX value, so late-bound callers that ask for the
        /// standard About id reach this method; changing it would detach the method from that id.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(-552)]
        void AboutBox();
        
        /// <summary>
        /// InternalCall, present on each method of this interface, tells the runtime the body lives
        /// outside managed code and the call is forwarded through COM; because none of these
        /// methods has PreserveSig, a failing HRESULT from the native side surfaces as a managed
        /// exception instead of a return value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        void ShowPropertyEditor();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        void RepaintAll();
        
        /// <summary>
        /// BeginUpdate and EndUpdate are independent argumentless calls and nothing in this
        /// interface ties them together, so any pairing discipline belongs to the caller; wrapping
        /// the work between them in try/finally keeps EndUpdate running when that work throws.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        void BeginUpdate();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        void EndUpdate();
        
        /// <summary>
        /// Lock and Unlock are, like the update pair, separate calls from the interface's point of
        /// view, and the same try/finally pattern keeps Unlock running after an exception.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        void Lock();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        void Unlock();
        
        /// <summary>
        /// FileName is marshaled as a BSTR, so a managed string crosses as a length-prefixed COM
        /// string and a null string arrives as a null BSTR; what happens with a null, empty or
        /// relative path is decided on the native side.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(14)]
        void SaveImageToBitmap(
                        [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string FileName);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(15)]
        void SaveImageToMetaFile(
                        [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string FileName);
        
        /// <summary>
        /// The bool uses the default COM parameter marshaling, VARIANT_BOOL, so true crosses as -1
        /// and false as 0. No range for Compression is declared in this interface; any checking of
        /// it happens natively.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(16)]
        void SaveImageToJPEG(
                        [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string FileName, 
                        [System.Runtime.InteropServices.In()] int Compression, 
                        [System.Runtime.InteropServices.In()] bool Progressive);
        
        /// <summary>
        /// DispIds jump from the low teens to 4097 for the OPC group; late-bound callers depend on
        /// these exact numbers, so a new member needs an id not already used in this interface.
        /// OPCAddItem returns an int, and every per-item member below addresses an item by an int
        /// Index.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(4097)]
        int OPCAddItem();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(4098)]
        int OPCItemCount();
        
        /// <summary>
        /// Clears the item collection with no arguments, whereas OPCDeleteItem (4126) further down
        /// removes a single item chosen by Index.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(4099)]
        void OPCRemoveAllItems();
        
        /// <summary>
        /// Activate and Deactivate take only Index and return nothing; the current state can be
        /// read back through GetOPCItemActive (4121).
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(4100)]
        void OPCItemActivate(
                        [System.Runtime.InteropServices.In()] int Index);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(4101)]
        void OPCItemDeactivate(
                        [System.Runtime.InteropServices.In()] int Index);
        
        /// <summary>
        /// The string getters and setters for an item come in pairs sharing Index. A returned BSTR
        /// is converted to a managed string and the native string is freed by the marshaler, so the
        /// caller owns nothing unmanaged afterwards.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(4102)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetOPCItemComputerName(
                        [System.Runtime.InteropServices.In()] int Index);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(4103)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetOPCItemServerName(
                        [System.Runtime.InteropServices.In()] int Index);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(4104)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetOPCItemItemName(
                        [System.Runtime.InteropServices.In()] int Index);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(4105)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetOPCItemPropertyName(
                        [System.Runtime.InteropServices.In()] int Index);
        
        /// <summary>
        /// The bool result crosses as a VARIANT_BOOL and is converted to a managed bool on return.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(4106)]
        bool GetOPCItemAutoConnect(
                        [System.Runtime.InteropServices.In()] int Index);
        
        /// <summary>
        /// UpdateRate is a plain int with no unit stated in the interface; read values are in
        /// whatever unit SetOPCItemUpdateRate was given.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(4107)]
        int GetOPCItemUpdateRate(
                        [System.Runtime.InteropServices.In()] int Index);
        
        /// <summary>
        /// Each setter takes Index first and Value second; for the string setters the value is
        /// marshaled as a BSTR copy, so later changes to the managed string do not reach the native
        /// object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(4108)]
        void SetOPCItemComputerName(
                        [System.Runtime.InteropServices.In()] int Index, 
                        [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Value);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(4109)]
        void SetOPCItemServerName(
                        [System.Runtime.InteropServices.In()] int Index, 
                        [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Value);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(4110)]
        void SetOPCItemItemName(
                        [System.Runtime.InteropServices.In()] int Index, 
                        [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Value);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(4111)]
        void SetOPCItemPropertyName(
                        [System.Runtime.InteropServices.In()] int Index, 
                        [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Value);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(4112)]
        void SetOPCItemAutoConnect(
                        [System.Runtime.InteropServices.In()] int Index, 
                        [System.Runtime.InteropServices.In()] bool Value);
        
        /// <summary>
        /// Both arguments are int, so the compiler cannot catch Index and Value passed in the wrong
        /// order; the string and bool setters at least fail to compile if swapped.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(4113)]
        void SetOPCItemUpdateRate(
                        [System.Runtime.InteropServices.In()] int Index, 
                        [System.Runtime.InteropServices.In()] int Value);
        
        /// <summary>
        /// Takes only an Index and returns nothing, like the activate and suspend calls in this
        /// group.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(4114)]
        void OPCItemLoaded(
                        [System.Runtime.InteropServices.In()] int Index);
        
        /// <summary>
        /// Returns a 32-bit int; DispId 4200 opens a separate id block shared by the object,
        /// image-bytes and property-file members.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(4200)]
        int GetObjectPointer();
        
        /// <summary>
        /// UnmanagedType.Struct on an object return means a VARIANT, so the managed result is
        /// whatever type the variant held after conversion; a SAFEARRAY of bytes arrives as byte[],
        /// and callers should test the runtime type before casting.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(4201)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object GetBytesJPEG(
                        [System.Runtime.InteropServices.In()] int Compression, 
                        [System.Runtime.InteropServices.In()] bool Progressive);
        
        /// <summary>
        /// Save and Load take only a file name as BSTR, with no format or version argument, so the
        /// file layout is fixed entirely by the native side.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(4202)]
        void SavePropertiesToFile(
                        [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string FileName);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(4203)]
        void LoadPropertiesFromFile(
                        [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string FileName);
        
        /// <summary>
        /// The device context travels as a 32-bit int rather than an IntPtr, X and Y as ints, and
        /// Transparent as a VARIANT_BOOL. DispId 4300 is out of numeric sequence with its
        /// neighbours, which dispatch does not mind because ids are looked up by value, while the
        /// vtable slot is still fixed by this declaration's position.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(4300)]
        void iPaintToDC(
                        [System.Runtime.InteropServices.In()] int X, 
                        [System.Runtime.InteropServices.In()] int Y, 
                        [System.Runtime.InteropServices.In()] bool Transparent, 
                        [System.Runtime.InteropServices.In()] int DC);
        
        /// <summary>
        /// Ids drop back into the 4115 range here even though they follow 4300 in declaration
        /// order, showing that declaration order, not id order, sets the vtable layout; a new
        /// member must sit at the same position it has in the native interface.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(4115)]
        void OPCItemUpdateResume(
                        [System.Runtime.InteropServices.In()] int Index);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(4116)]
        void OPCItemUpdateSuspend(
                        [System.Runtime.InteropServices.In()] int Index);
        
        /// <summary>
        /// The returned VARIANT's runtime type follows the item's current value. SetOPCItemData
        /// (4120) takes an object marshaled the same way, so the managed value is converted to a
        /// variant of matching type, for example an int to VT_I4 and a double to VT_R8.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(4117)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object GetOPCItemData(
                        [System.Runtime.InteropServices.In()] int Index);
        
        /// <summary>
        /// Quality comes back as a 16-bit short, the width OPC uses for its item quality word.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(4118)]
        short GetOPCItemQuality(
                        [System.Runtime.InteropServices.In()] int Index);
        
        /// <summary>
        /// The timestamp is returned as a raw double with no conversion applied in this interface;
        /// turning it into a DateTime is left to the caller.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(4119)]
        double GetOPCItemTimeStamp(
                        [System.Runtime.InteropServices.In()] int Index);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(4120)]
        void SetOPCItemData(
                        [System.Runtime.InteropServices.In()] int Index, 
                        [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Value);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(4121)]
        bool GetOPCItemActive(
                        [System.Runtime.InteropServices.In()] int Index);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(4124)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetOPCItemGroupName(
                        [System.Runtime.InteropServices.In()] int Index);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(4125)]
        void SetOPCItemGroupName(
                        [System.Runtime.InteropServices.In()] int Index, 
                        [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Value);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(4126)]
        void OPCDeleteItem(
                        [System.Runtime.InteropServices.In()] int Index);
        
        /// <summary>
        /// Takes only Index, like OPCItemUpdateSuspend and OPCItemUpdateResume above;
        /// GetOPCItemUpdateSuspended (4131) reads a suspended flag back as bool.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(4127)]
        void OPCItemActivateSuspend(
                        [System.Runtime.InteropServices.In()] int Index);
        
        /// <summary>
        /// PNG export follows the JPEG pair: GetBytesPNG returns a VARIANT as object and
        /// SaveImageToPNG writes to a BSTR file name, both with a single int Compression and no
        /// progressive flag.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(4128)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object GetBytesPNG(
                        [System.Runtime.InteropServices.In()] int Compression);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(4129)]
        void SaveImageToPNG(
                        [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string FileName, 
                        [System.Runtime.InteropServices.In()] int Compression);
        
        /// <summary>
        /// Quality is ref, so the caller must initialise a short before the call, and the value the
        /// native side writes is copied back on return while the data itself comes back as the
        /// returned VARIANT. Example: short q = 0; object v = gradient.GetOPCItemDataNow(i, ref q);
        /// afterwards q holds the quality the native method set, and v holds the value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(4130)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object GetOPCItemDataNow(
                        [System.Runtime.InteropServices.In()] int Index, 
                        [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] ref short Quality);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(4131)]
        bool GetOPCItemUpdateSuspended(
                        [System.Runtime.InteropServices.In()] int Index);
        
        /// <summary>
        /// Scalar and Offset are double getter and setter pairs per Index; the interface states no
        /// formula linking them to the item data, so any scaling they drive happens natively.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(4132)]
        double GetOPCItemScalar(
                        [System.Runtime.InteropServices.In()] int Index);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(4133)]
        double GetOPCItemOffset(
                        [System.Runtime.InteropServices.In()] int Index);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(4134)]
        void SetOPCItemScalar(
                        [System.Runtime.InteropServices.In()] int Index, 
                        [System.Runtime.InteropServices.In()] double Value);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(4135)]
        void SetOPCItemOffset(
                        [System.Runtime.InteropServices.In()] int Index, 
                        [System.Runtime.InteropServices.In()] double Value);
        /// <summary>
        /// Properties follow the methods, so their accessors occupy the last vtable slots.
        /// ColorStart is typed uint with the stdole.OLE_COLOR alias, the 32-bit colour value COM
        /// uses, so System.Drawing.ColorTranslator.ToOle and FromOle convert to and from a managed
        /// Color, with a cast between int and uint.
        /// </summary>
        [System.Runtime.InteropServices.DispId(3)] [System.Runtime.InteropServices.ComAliasName("stdole.OLE_COLOR")] uint ColorStart { get; set; }
        /// <summary>
        /// Same OLE_COLOR encoding and conversion as ColorStart.
        /// </summary>
        [System.Runtime.InteropServices.DispId(4)] [System.Runtime.InteropServices.ComAliasName("stdole.OLE_COLOR")] uint ColorStop { get; set; }
        /// <summary>
        /// BorderStyle takes the TxiBevelStyle enum, which crosses COM as its underlying integer.
        /// </summary>
        [System.Runtime.InteropServices.DispId(5)] TxiBevelStyle BorderStyle { get; set; }
        /// <summary>
        /// Visible and Enabled are plain bool properties; Enabled uses -514, the standard OLE
        /// DISPID_ENABLED, so a container asking for the standard enabled property by id reaches
        /// this one.
        /// </summary>
        [System.Runtime.InteropServices.DispId(6)] bool Visible { get; set; }
        [System.Runtime.InteropServices.DispId(-514)] bool Enabled { get; set; }
        /// <summary>
        /// UpdateFrameRate is an int read and written directly; AutoFrameRate (4206) is a separate
        /// bool, and this interface does not say which takes precedence when both are set.
        /// </summary>
        [System.Runtime.InteropServices.DispId(12)] int UpdateFrameRate { get; set; }
        /// <summary>
        /// ComponentHandle has only a getter, so assigning it does not compile.
        /// </summary>
        [System.Runtime.InteropServices.DispId(13)] int ComponentHandle { get; }
        [System.Runtime.InteropServices.DispId(17)] bool CachedDrawing { get; set; }
        [System.Runtime.InteropServices.DispId(4205)] bool OptionSaveAllProperties { get; set; }
        [System.Runtime.InteropServices.DispId(4206)] bool AutoFrameRate { get; set; }
        /// <summary>
        /// Width and Height are writable ints; whether out-of-range writes are clamped or rejected
        /// is decided natively.
        /// </summary>
        [System.Runtime.InteropServices.DispId(18)] int Width { get; set; }
        [System.Runtime.InteropServices.DispId(19)] int Height { get; set; }
        /// <summary>
        /// Direction takes the TxiFillDirection enum as its underlying integer and, although its
        /// DispId is 2, sits last, so its accessors take the final slots of the interface.
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)] TxiFillDirection Direction { get; set; }
    }
    
    /// <summary>
    /// InterfaceType 2 is ComInterfaceType.InterfaceIsIDispatch, so this is a pure dispinterface:
    /// calls travel through IDispatch.Invoke by DispId, and member order carries no vtable meaning
    /// here, unlike IiGradientX. TypeLibType 4096 is FDispatchable alone. The ids must match the
    /// ones the source uses when it raises each event.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("6F367B62-2E71-11D3-85BF-00105AC8B715")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(((short)(2)))]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4096)))]
    public interface IiGradientXEvents {
        
        /// <summary>
        /// PreserveSig is set on OnClick, OnDblClick, the three mouse members and OnKeyPress, but
        /// not on OnNewOPCData, OnBeforeNewOPCData, OnKeyDown or OnKeyUp; a new event member should
        /// copy the flags of the existing member it most resembles.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        void OnClick();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        void OnDblClick();
        
        /// <summary>
        /// Button, Shift, X and Y are input only and match
        /// IiGradientXEvents_OnMouseDownEventHandler in type and order.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        void OnMouseDown(
                        [System.Runtime.InteropServices.In()] short Button, 
                        [System.Runtime.InteropServices.In()] short Shift, 
                        [System.Runtime.InteropServices.In()] int X, 
                        [System.Runtime.InteropServices.In()] int Y);
        
        /// <summary>
        /// Mouse move carries Shift, X and Y but no Button, matching the OnMouseMove delegate
        /// below.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        void OnMouseMove(
                        [System.Runtime.InteropServices.In()] short Shift, 
                        [System.Runtime.InteropServices.In()] int X, 
                        [System.Runtime.InteropServices.In()] int Y);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        void OnMouseUp(
                        [System.Runtime.InteropServices.In()] short Button, 
                        [System.Runtime.InteropServices.In()] short Shift, 
                        [System.Runtime.InteropServices.In()] int X, 
                        [System.Runtime.InteropServices.In()] int Y);
        
        /// <summary>
        /// Passes only the item Index; DispId 3 sits between the click ids and the mouse ids, so
        /// ids in this interface are not grouped by kind.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        void OnNewOPCData(
                        [System.Runtime.InteropServices.In()] int Index);
        
        /// <summary>
        /// DispId 100 stands apart from the other event ids. Data is a VARIANT passed by reference
        /// in both directions, so a handler can read it and assign a replacement, and the
        /// replacement goes back to the native caller when the handler returns; the Index has the
        /// same form as in OnNewOPCData.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(100)]
        void OnBeforeNewOPCData(
                        [System.Runtime.InteropServices.In()] int Index, 
                        [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object Data);
        
        /// <summary>
        /// Key is in/out, so assigning Key in a handler returns the new value to the raiser; that
        /// assignment is the only way this signature lets a handler affect the key.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        void OnKeyPress(
                        [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] ref short Key);
        
        /// <summary>
        /// OnKeyDown and OnKeyUp share one signature, Key by reference and Shift by value, matching
        /// their delegates below.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        void OnKeyDown(
                        [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] ref short Key, 
                        [System.Runtime.InteropServices.In()] short Shift);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        void OnKeyUp(
                        [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] ref short Key, 
                        [System.Runtime.InteropServices.In()] short Shift);
    }
    
    /// <summary>
    /// From here each delegate matches one IiGradientXEvents member in parameter types, directions
    /// and marshaling; changing one side without the other breaks that match. Data is again an
    /// in/out VARIANT that a handler may replace.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IiGradientXEvents_OnBeforeNewOPCDataEventHandler(
                    [System.Runtime.InteropServices.In()] int Index, 
                    [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object Data);
    
    /// <summary>
    /// Click and double-click delegates take no arguments, like OnClick and OnDblClick.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IiGradientXEvents_OnClickEventHandler();
    
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IiGradientXEvents_OnDblClickEventHandler();
    
    /// <summary>
    /// Key delegates repeat the in/out Key contract of their event members, so a handler's
    /// assignment to Key flows back.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IiGradientXEvents_OnKeyDownEventHandler(
                    [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] ref short Key, 
                    [System.Runtime.InteropServices.In()] short Shift);
    
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IiGradientXEvents_OnKeyPressEventHandler(
                    [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] ref short Key);
    
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IiGradientXEvents_OnKeyUpEventHandler(
                    [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] ref short Key, 
                    [System.Runtime.InteropServices.In()] short Shift);
    
    /// <summary>
    /// The three mouse delegates mirror OnMouseDown, OnMouseMove and OnMouseUp, with move again
    /// lacking Button.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IiGradientXEvents_OnMouseDownEventHandler(
                    [System.Runtime.InteropServices.In()] short Button, 
                    [System.Runtime.InteropServices.In()] short Shift, 
                    [System.Runtime.InteropServices.In()] int X, 
                    [System.Runtime.InteropServices.In()] int Y);
    
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IiGradientXEvents_OnMouseMoveEventHandler(
                    [System.Runtime.InteropServices.In()] short Shift, 
                    [System.Runtime.InteropServices.In()] int X, 
                    [System.Runtime.InteropServices.In()] int Y);
    
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IiGradientXEvents_OnMouseUpEventHandler(
                    [System.Runtime.InteropServices.In()] short Button, 
                    [System.Runtime.InteropServices.In()] short Shift, 
                    [System.Runtime.InteropServices.In()] int X, 
                    [System.Runtime.InteropServices.In()] int Y);
    
    /// <summary>
    /// Carries only Index, like OnNewOPCData, so the item's value has to be read separately through
    /// IiGradientX.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IiGradientXEvents_OnNewOPCDataEventHandler(
                    [System.Runtime.InteropServices.In()] int Index);
}
#pragma warning restore 1591
