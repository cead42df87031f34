/*
 * Wraps a creatable, licensed COM control so managed code can drive it through an ordinary class
 * whose members are all extern calls handed by the runtime's COM interop layer to the underlying
 * object. The methods cover repainting, image export to files or byte arrays, saving and loading
 * properties, painting into a device context, and a list of OPC items addressed by integer index.
 * The properties read and write scale, tick, pointer, title, margin and colour settings. The
 * managed side holds no state of its own: every get, set and call crosses into the COM object, so
 * validation, ordering and side effects all happen there.
 */
namespace iProfessionalLibrary {
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    
    
    /// <summary>
    /// ComImport together with the GUID binds construction of this class to the COM class
    /// registered under that identifier, so new creates the native object instead of running
    /// managed code. ClassInterfaceType.None means no class interface is synthesized, and callers
    /// reach members through the implemented interfaces. The ComSourceInterfaces string is a
    /// null-separated list ending in a double null, naming one event source interface. The
    /// type-library flags mark the class as creatable, licensed and a control, so creation can
    /// depend on the COM licensing check passing.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("E29C6B91-3542-4F37-82CE-2BFB7B8933D3")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComSourceInterfacesAttribute("iProfessionalLibrary.IiSlidingScaleXEvents\0\0")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate | System.Runtime.InteropServices.TypeLibTypeFlags.FLicensed | System.Runtime.InteropServices.TypeLibTypeFlags.FControl)]
    public class iSlidingScaleXClass : IiSlidingScaleX, iSlidingScaleX, IiSlidingScaleXEvents_Event {
        
        /// <summary>
        /// DispId -552 is the standard OLE dispatch identifier for an about box, so containers that
        /// look up that identifier through IDispatch find this method.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(-552)]
        public virtual extern void AboutBox();

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(76)]
        public virtual extern void RepaintAll();

        /// <summary>
        /// BeginUpdate, EndUpdate, Lock and Unlock take no arguments and return nothing. The
        /// managed side keeps no counter, so any pairing or nesting these calls rely on is tracked
        /// inside the COM object.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(77)]
        public virtual extern void BeginUpdate();

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(78)]
        public virtual extern void EndUpdate();

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(79)]
        public virtual extern void Lock();

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(80)]
        public virtual extern void Unlock();

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(48)]
        public virtual extern void ShowPropertyEditor();

        /// <summary>
        /// Each file-saving method passes FileName as a BSTR. The marshaler copies the managed
        /// string into a newly allocated BSTR for the call and frees it afterwards. A null FileName
        /// arrives as a null BSTR, and how that case is handled is decided by the COM object.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(50)]
        public virtual extern void SaveImageToBitmap([MarshalAs(UnmanagedType.BStr)] [In()] string FileName);

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(51)]
        public virtual extern void SaveImageToMetaFile([MarshalAs(UnmanagedType.BStr)] [In()] string FileName);

        /// <summary>
        /// Compression travels as a 32-bit int. Progressive, a bool without MarshalAs on a COM
        /// interop member, is marshaled as VARIANT_BOOL.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(52)]
        public virtual extern void SaveImageToJPEG([MarshalAs(UnmanagedType.BStr)] [In()] string FileName, [In()] int Compression, [In()] bool Progressive);

        /// <summary>
        /// OPCAddItem and OPCItemCount return plain 32-bit integers from the COM object. The
        /// following item methods take an Index into that same item list. The wrapper passes Index
        /// through unchecked, so an out-of-range value is handled by the COM object, and a failing
        /// HRESULT from it surfaces as a managed exception.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(4097)]
        public virtual extern int OPCAddItem();

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(4098)]
        public virtual extern int OPCItemCount();

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(4099)]
        public virtual extern void OPCRemoveAllItems();

        /// <summary>
        /// The activate, deactivate, suspend, resume and load calls each target a single item by
        /// Index and return nothing. Callers see the resulting state through getters such as
        /// GetOPCItemActive and GetOPCItemUpdateSuspended.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(4100)]
        public virtual extern void OPCItemActivate([In()] int Index);

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(4101)]
        public virtual extern void OPCItemDeactivate([In()] int Index);

        /// <summary>
        /// For item settings, each setter's DispId is its getter's plus six. For example,
        /// GetOPCItemComputerName is 4102 and SetOPCItemComputerName is 4108, and the pattern runs
        /// through UpdateRate at 4107 and 4113. The returned BSTR is converted to a managed string
        /// and freed by the marshaler.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(4102)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetOPCItemComputerName([In()] int Index);

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(4103)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetOPCItemServerName([In()] int Index);

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(4104)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetOPCItemItemName([In()] int Index);

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(4105)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetOPCItemPropertyName([In()] int Index);

        /// <summary>
        /// The COM bool result comes back as VARIANT_BOOL and is converted to a managed bool.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(4106)]
        public virtual extern bool GetOPCItemAutoConnect([In()] int Index);

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(4107)]
        public virtual extern int GetOPCItemUpdateRate([In()] int Index);

        /// <summary>
        /// Value is copied into a temporary BSTR for the call, in the same way as FileName in the
        /// save methods.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(4108)]
        public virtual extern void SetOPCItemComputerName([In()] int Index, [MarshalAs(UnmanagedType.BStr)] [In()] string Value);

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(4109)]
        public virtual extern void SetOPCItemServerName([In()] int Index, [MarshalAs(UnmanagedType.BStr)] [In()] string Value);

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(4110)]
        public virtual extern void SetOPCItemItemName([In()] int Index, [MarshalAs(UnmanagedType.BStr)] [In()] string Value);

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(4111)]
        public virtual extern void SetOPCItemPropertyName([In()] int Index, [MarshalAs(UnmanagedType.BStr)] [In()] string Value);

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(4112)]
        public virtual extern void SetOPCItemAutoConnect([In()] int Index, [In()] bool Value);

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(4113)]
        public virtual extern void SetOPCItemUpdateRate([In()] int Index, [In()] int Value);

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(4114)]
        public virtual extern void OPCItemLoaded([In()] int Index);

        /// <summary>
        /// The result is a plain 32-bit integer handed back unchanged; the wrapper gives it no type
        /// or meaning.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(4200)]
        public virtual extern int GetObjectPointer();

        /// <summary>
        /// UnmanagedType.Struct on an object return means the COM side returns a VARIANT. The
        /// marshaler unwraps it into a boxed managed value or an array, so callers must inspect or
        /// cast the result. An empty VARIANT comes back as null.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(4201)]
        public virtual extern object GetBytesJPEG([In()] int Compression, [In()] bool Progressive);
        
        /// <summary>
        /// The save and load methods take only a path, passed as a BSTR. The file's format and
        /// which properties it contains are decided by the COM object.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(4202)]
        public virtual extern void SavePropertiesToFile([MarshalAs(UnmanagedType.BStr)] [In()] string FileName);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(4203)]
        public virtual extern void LoadPropertiesFromFile([MarshalAs(UnmanagedType.BStr)] [In()] string FileName);
        
        /// <summary>
        /// X and Y are integer coordinates, and DC is passed as a plain int rather than a handle
        /// type, so the caller supplies the numeric handle value. Transparent is marshaled as
        /// VARIANT_BOOL.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(4300)]
        public virtual extern void iPaintToDC([In()] int X, [In()] int Y, [In()] bool Transparent, [In()] int DC);
        
        /// <summary>
        /// Resume and suspend each target one item by Index. GetOPCItemUpdateSuspended reads the
        /// resulting flag back from the COM object.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(4115)]
        public virtual extern void OPCItemUpdateResume([In()] int Index);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(4116)]
        public virtual extern void OPCItemUpdateSuspend([In()] int Index);
        
        /// <summary>
        /// Returns the item's value as a VARIANT unwrapped to object, as with GetBytesJPEG. Its
        /// runtime type depends on what the COM object stores, so callers must check it before
        /// casting.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(4117)]
        public virtual extern object GetOPCItemData([In()] int Index);
        
        /// <summary>
        /// Quality arrives as a signed 16-bit value and the time stamp as a double. Neither is
        /// converted on the managed side.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(4118)]
        public virtual extern short GetOPCItemQuality([In()] int Index);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(4119)]
        public virtual extern double GetOPCItemTimeStamp([In()] int Index);
        
        /// <summary>
        /// Value is marshaled into a VARIANT, so its runtime type decides the VARIANT type the COM
        /// side receives. For example, a boxed int becomes VT_I4, a double VT_R8 and a string
        /// VT_BSTR. A null object becomes an empty VARIANT.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(4120)]
        public virtual extern void SetOPCItemData([In()] int Index, [MarshalAs(UnmanagedType.Struct)] [In()] object Value);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(4121)]
        public virtual extern bool GetOPCItemActive([In()] int Index);
        
        /// <summary>
        /// The group name getter and setter use 4124 and 4125, following the same BSTR marshaling
        /// as the other string item settings.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(4124)]
        public virtual extern string GetOPCItemGroupName([In()] int Index);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(4125)]
        public virtual extern void SetOPCItemGroupName([In()] int Index, [MarshalAs(UnmanagedType.BStr)] [In()] string Value);
        
        /// <summary>
        /// Removes one item by Index. Whether the indices of later items shift afterwards is
        /// decided by the COM object, so indices saved before this call should be read again
        /// through OPCItemCount and the getters.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(4126)]
        public virtual extern void OPCDeleteItem([In()] int Index);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(4127)]
        public virtual extern void OPCItemActivateSuspend([In()] int Index);
        
        /// <summary>
        /// Returns the PNG bytes as a VARIANT unwrapped to object, in the same way as GetBytesJPEG.
        /// Compression is passed through as an int.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(4128)]
        public virtual extern object GetBytesPNG([In()] int Compression);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(4129)]
        public virtual extern void SaveImageToPNG([MarshalAs(UnmanagedType.BStr)] [In()] string FileName, [In()] int Compression);
        
        /// <summary>
        /// Quality is [In, Out] by ref: the marshaler passes a pointer to a short, the COM side may
        /// write the current quality through it, and that value is copied back into the caller's
        /// variable when the call returns. The item value itself comes back as the VARIANT result.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(4130)]
        public virtual extern object GetOPCItemDataNow([In()] int Index, [In()] [Out()] ref short Quality);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(4131)]
        public virtual extern bool GetOPCItemUpdateSuspended([In()] int Index);
        
        /// <summary>
        /// Scalar and Offset are per-item doubles, with getters at 4132 and 4133 and setters at
        /// 4134 and 4135. Any arithmetic that applies them to item data happens inside the COM
        /// object.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(4132)]
        public virtual extern double GetOPCItemScalar([In()] int Index);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(4133)]
        public virtual extern double GetOPCItemOffset([In()] int Index);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(4134)]
        public virtual extern void SetOPCItemScalar([In()] int Index, [In()] double Value);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(4135)]
        public virtual extern void SetOPCItemOffset([In()] int Index, [In()] double Value);

        /// <summary>
        /// DispId -514 is the standard OLE identifier for the Enabled property. Each property's
        /// getter and setter share one DispId. Both accessors are extern, so every read asks the
        /// COM object for its current value and nothing is cached in managed code.
        /// </summary>
        [DispId(-514)]
        public virtual extern bool Enabled { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(1)]
        public virtual extern double ScaleSpan { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// Colour properties here and below are unsigned 32-bit values passed through without
        /// conversion.
        /// </summary>
        [DispId(2)]
        public virtual extern uint ScaleBackGroundColor { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// Enum-typed properties cross as their underlying integer values, so an integer cast to
        /// the enum type that matches no defined member is still handed to the COM object.
        /// </summary>
        [DispId(3)]
        public virtual extern iProfessionalLibrary.TxiScaleAlignStyle ScaleAlignStyle { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(4)]
        public virtual extern int TickMajorCount { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(5)]
        public virtual extern int TickMajorWidth { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(6)]
        public virtual extern int TickMajorLength { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(7)]
        public virtual extern uint TickMajorColor { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// Font properties exchange stdole.IFontDisp COM interfaces. A get returns a reference to a
        /// COM font object rather than a managed font, and a set hands the given interface to the
        /// control.
        /// </summary>
        [DispId(8)]
        public virtual extern stdole.IFontDisp TickMajorLabelFont { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(9)]
        public virtual extern int TickMajorLabelPrecision { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(10)]
        public virtual extern double TickMajorLabelMargin { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(11)]
        public virtual extern int TickMidWidth { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(12)]
        public virtual extern int TickMidLength { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(13)]
        public virtual extern uint TickMidColor { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(14)]
        public virtual extern stdole.IFontDisp TickMidLabelFont { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(15)]
        public virtual extern int TickMidLabelPrecision { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(16)]
        public virtual extern double TickMidLabelMargin { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(17)]
        public virtual extern int TickMinorCount { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(18)]
        public virtual extern int TickMinorWidth { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(19)]
        public virtual extern int TickMinorLength { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(20)]
        public virtual extern uint TickMinorColor { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(21)]
        public virtual extern iProfessionalLibrary.TxiSlidingScalePointerStyle PointerStyle { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(22)]
        public virtual extern uint PointerColor { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(23)]
        public virtual extern int PointerSize { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(24)]
        public virtual extern iProfessionalLibrary.TxiOrientationSide PointerOrientation { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(25)]
        public virtual extern uint PointerLineColor { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(26)]
        public virtual extern int PointerLineWidth { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// Position is read and written as a double with no range check in the wrapper. Values are
        /// accepted or adjusted only by the COM object.
        /// </summary>
        [DispId(27)]
        public virtual extern double Position { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(28)]
        public virtual extern bool ShowMidTicks { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(29)]
        public virtual extern bool ShowMidTickLabels { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(30)]
        public virtual extern bool ReverseScale { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(31)]
        public virtual extern iProfessionalLibrary.TxiOrientation Orientation { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(32)]
        public virtual extern iProfessionalLibrary.TxiOrientationSide ScaleOrientation { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(33)]
        public virtual extern bool ScaleAntiAliasEnabled { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(34)]
        public virtual extern bool ScaleShadowEnabled { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(35)]
        public virtual extern uint ScaleShadowColor { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// TitleText carries no MarshalAs attribute, so the default COM interop string marshaling,
        /// BSTR, applies to both its getter and its setter.
        /// </summary>
        [DispId(36)]
        public virtual extern string TitleText { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(37)]
        public virtual extern double TitleMargin { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(38)]
        public virtual extern stdole.IFontDisp TitleFont { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(39)]
        public virtual extern iProfessionalLibrary.TxiAlignmentSideVertical TitleAlignment { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(40)]
        public virtual extern int OuterMarginLeft { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(41)]
        public virtual extern int OuterMarginTop { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(42)]
        public virtual extern int OuterMarginRight { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(43)]
        public virtual extern int OuterMarginBottom { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(44)]
        public virtual extern uint BackGroundColor { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(45)]
        public virtual extern iProfessionalLibrary.TxiBevelStyle BorderStyle { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(46)]
        public virtual extern bool Transparent { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(47)]
        public virtual extern int UpdateFrameRate { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// ComponentHandle declares only a getter, so managed code can read it but cannot assign
        /// it.
        /// </summary>
        [DispId(49)]
        public virtual extern int ComponentHandle { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        [DispId(53)]
        public virtual extern bool Visible { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// CachedDrawing and the other bool properties are marshaled as VARIANT_BOOL in both
        /// directions.
        /// </summary>
        [DispId(54)]
        public virtual extern bool CachedDrawing { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// Width and Height are plain ints forwarded to the COM object; any resizing or repainting
        /// that follows a set happens on the COM side.
        /// </summary>
        [DispId(55)]
        public virtual extern int Width { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(56)]
        public virtual extern int Height { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(73)]
        public virtual extern uint TickMajorLabelFontColor { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(74)]
        public virtual extern uint TickMidLabelFontColor { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(75)]
        public virtual extern uint TitleFontColor { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// OptionSaveAllProperties and AutoFrameRate use the 4200-range DispIds shared with the
        /// persistence and export methods. Their values are stored only in the COM object.
        /// </summary>
        [DispId(4205)]
        public virtual extern bool OptionSaveAllProperties { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(4206)]
        public virtual extern bool AutoFrameRate { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
    }
}
