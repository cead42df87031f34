/*
 * Declares the managed view of a COM switch-panel control. IiSwitchPanelX is a dual interface
 * whose methods and properties are forwarded by the runtime to the wrapped COM object, which holds
 * every value read or written here. IiSwitchPanelXEvents is the dispatch-only interface a sink
 * implements to receive the control's notifications by DispId. The delegates repeat each event's
 * signature, with COM visibility off, so handlers can be attached from managed code. Most members
 * fall into image export, property-file save and load, painting, layout and colour properties, and
 * a set of OPC items addressed by an int Index.
 */
namespace isDigitalLibrary {
    
    
    /// <summary>
    /// GuidAttribute supplies the interface ID the runtime passes to QueryInterface when a COM
    /// object is cast to this type, so it must match the COM side exactly. ComImportAttribute marks
    /// the interface as defined in COM rather than in managed code. With no InterfaceTypeAttribute
    /// the runtime treats it as dual and binds early-bound calls to vtable slots in declaration
    /// order. Inserting, removing or reordering any member below therefore shifts every later slot,
    /// even though each member also carries a DispId.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("072C4747-A112-488E-8BB1-9695F632A101")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4160)))]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public interface IiSwitchPanelX {
        
        /// <summary>
        /// InternalCall marks a member with no managed body; the runtime forwards the call to the
        /// COM object. Lock and Unlock are declared as a separate pair, and nothing in this
        /// interface counts or enforces their pairing.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(24)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Lock();
        
        /// <summary>
        /// Without PreserveSig, a failure HRESULT returned by the COM object is turned into a
        /// managed exception. This holds for every method of this interface.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(25)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Unlock();
        
        [System.Runtime.InteropServices.DispIdAttribute(26)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void RepaintAll();
        
        /// <summary>
        /// FileName crosses as a BSTR, and the file is written by the COM object itself. A bad path
        /// therefore shows up as an exception raised from the returned HRESULT.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(27)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SaveImageToMetaFile([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.InAttribute()] string FileName);
        
        /// <summary>
        /// OPCAddItem takes no arguments and returns an int. The item methods that follow address
        /// items only by an int Index, and no bounds are declared on this side, so the valid range
        /// is whatever the COM object accepts.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(28)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int OPCAddItem();
        
        /// <summary>
        /// OPCItemCount is the count call among the indexed item methods, next to OPCAddItem,
        /// OPCDeleteItem and OPCRemoveAllItems.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(29)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int OPCItemCount();
        
        [System.Runtime.InteropServices.DispIdAttribute(30)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OPCRemoveAllItems();
        
        /// <summary>
        /// OPCItemActivate and OPCItemDeactivate take the same Index as every other item call.
        /// GetOPCItemActive, at DispId 4121, is the bool query declared for that state.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(31)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OPCItemActivate([System.Runtime.InteropServices.InAttribute()] int Index);
        
        [System.Runtime.InteropServices.DispIdAttribute(32)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OPCItemDeactivate([System.Runtime.InteropServices.InAttribute()] int Index);
        
        [System.Runtime.InteropServices.DispIdAttribute(33)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OPCItemLoaded([System.Runtime.InteropServices.InAttribute()] int Index);
        
        /// <summary>
        /// Each string getter marshals its BSTR result into a managed string, so the caller never
        /// handles a BSTR directly.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(34)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetOPCItemComputerName([System.Runtime.InteropServices.InAttribute()] int Index);
        
        [System.Runtime.InteropServices.DispIdAttribute(35)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetOPCItemServerName([System.Runtime.InteropServices.InAttribute()] int Index);
        
        [System.Runtime.InteropServices.DispIdAttribute(36)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetOPCItemItemName([System.Runtime.InteropServices.InAttribute()] int Index);
        
        [System.Runtime.InteropServices.DispIdAttribute(37)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetOPCItemPropertyName([System.Runtime.InteropServices.InAttribute()] int Index);
        
        /// <summary>
        /// On a COM interface, bool parameters and results marshal as VARIANT_BOOL by default. The
        /// COM side therefore sees -1 for true and 0 for false.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(38)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool GetOPCItemAutoConnect([System.Runtime.InteropServices.InAttribute()] int Index);
        
        [System.Runtime.InteropServices.DispIdAttribute(39)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int GetOPCItemUpdateRate([System.Runtime.InteropServices.InAttribute()] int Index);
        
        /// <summary>
        /// Each Set method pairs with the Get method of the same suffix and type. Index selects the
        /// item and Value is passed in only, so nothing comes back through it.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(40)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetOPCItemComputerName([System.Runtime.InteropServices.InAttribute()] int Index, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.InAttribute()] string Value);
        
        [System.Runtime.InteropServices.DispIdAttribute(41)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetOPCItemServerName([System.Runtime.InteropServices.InAttribute()] int Index, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.InAttribute()] string Value);
        
        [System.Runtime.InteropServices.DispIdAttribute(42)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetOPCItemItemName([System.Runtime.InteropServices.InAttribute()] int Index, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.InAttribute()] string Value);
        
        [System.Runtime.InteropServices.DispIdAttribute(43)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetOPCItemPropertyName([System.Runtime.InteropServices.InAttribute()] int Index, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.InAttribute()] string Value);
        
        [System.Runtime.InteropServices.DispIdAttribute(44)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetOPCItemAutoConnect([System.Runtime.InteropServices.InAttribute()] int Index, [System.Runtime.InteropServices.InAttribute()] bool Value);
        
        [System.Runtime.InteropServices.DispIdAttribute(45)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetOPCItemUpdateRate([System.Runtime.InteropServices.InAttribute()] int Index, [System.Runtime.InteropServices.InAttribute()] int Value);
        
        /// <summary>
        /// BeginUpdate and EndUpdate are another bracketing pair. As with Lock and Unlock, any
        /// nesting rule belongs to the COM object, not to this declaration.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(46)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void BeginUpdate();
        
        [System.Runtime.InteropServices.DispIdAttribute(47)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void EndUpdate();
        
        [System.Runtime.InteropServices.DispIdAttribute(48)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SaveImageToBitmap([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.InAttribute()] string FileName);
        
        /// <summary>
        /// Compression and Progressive pass through unchanged. No range for Compression is declared
        /// here, so an out-of-range value is judged only by the COM object.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(49)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SaveImageToJPEG([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.InAttribute()] string FileName, [System.Runtime.InteropServices.InAttribute()] int Compression, [System.Runtime.InteropServices.InAttribute()] bool Progressive);
        
        /// <summary>
        /// UnmanagedType.Struct on an object result means the value returns as a VARIANT and is
        /// unwrapped into a managed object. If that VARIANT holds a SAFEARRAY of unsigned bytes,
        /// the caller receives a byte[]. Check the runtime type before casting.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(50)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object GetBytesJPEG([System.Runtime.InteropServices.InAttribute()] int Compression, [System.Runtime.InteropServices.InAttribute()] bool Progressive);
        
        /// <summary>
        /// SavePropertiesToFile and LoadPropertiesFromFile each take one BSTR path, and both
        /// directions of file access are done by the COM object.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(51)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SavePropertiesToFile([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.InAttribute()] string FileName);
        
        [System.Runtime.InteropServices.DispIdAttribute(52)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void LoadPropertiesFromFile([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.InAttribute()] string FileName);
        
        /// <summary>
        /// -552 is a negative DispId, in the range OLE reserves for standard dispatch members.
        /// Callers binding through IDispatch use this number, not the method name.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(-552)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void AboutBox();
        
        /// <summary>
        /// The result is declared as a 32-bit int and is returned exactly as the COM object reports
        /// it.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4200)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int GetObjectPointer();
        
        [System.Runtime.InteropServices.DispIdAttribute(58)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void ShowPropertyEditor();
        
        /// <summary>
        /// The device context crosses as a plain int beside the X and Y position. An IntPtr handle
        /// must be converted with ToInt32 before it is passed, and the handle has to stay valid for
        /// the whole call.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4300)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void iPaintToDC([System.Runtime.InteropServices.InAttribute()] int X, [System.Runtime.InteropServices.InAttribute()] int Y, [System.Runtime.InteropServices.InAttribute()] bool Transparent, [System.Runtime.InteropServices.InAttribute()] int DC);
        
        /// <summary>
        /// OPCItemUpdateResume and OPCItemUpdateSuspend share the item Index.
        /// GetOPCItemUpdateSuspended, at DispId 4131, is the bool query declared beside them.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4115)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OPCItemUpdateResume([System.Runtime.InteropServices.InAttribute()] int Index);
        
        [System.Runtime.InteropServices.DispIdAttribute(4116)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OPCItemUpdateSuspend([System.Runtime.InteropServices.InAttribute()] int Index);
        
        /// <summary>
        /// The item's data returns as a VARIANT unwrapped to object. Its managed type follows
        /// whatever variant type the COM object stores, so callers must test the type before use.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4117)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object GetOPCItemData([System.Runtime.InteropServices.InAttribute()] int Index);
        
        /// <summary>
        /// Quality is a short and the time stamp a double. Each is fetched by its own call,
        /// separately from GetOPCItemData.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4118)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        short GetOPCItemQuality([System.Runtime.InteropServices.InAttribute()] int Index);
        
        [System.Runtime.InteropServices.DispIdAttribute(4119)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        double GetOPCItemTimeStamp([System.Runtime.InteropServices.InAttribute()] int Index);
        
        /// <summary>
        /// Value is marshaled to a VARIANT from its managed type. For example, an int goes in as a
        /// 4-byte integer variant and a string as a BSTR variant.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4120)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetOPCItemData([System.Runtime.InteropServices.InAttribute()] int Index, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] [System.Runtime.InteropServices.InAttribute()] object Value);
        
        [System.Runtime.InteropServices.DispIdAttribute(4121)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool GetOPCItemActive([System.Runtime.InteropServices.InAttribute()] int Index);
        
        [System.Runtime.InteropServices.DispIdAttribute(4122)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetOPCItemGroupName([System.Runtime.InteropServices.InAttribute()] int Index);
        
        [System.Runtime.InteropServices.DispIdAttribute(4123)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetOPCItemGroupName([System.Runtime.InteropServices.InAttribute()] int Index, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.InAttribute()] string Value);
        
        /// <summary>
        /// OPCDeleteItem takes an Index like the other item calls. No renumbering of the remaining
        /// items is declared on this side.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4124)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OPCDeleteItem([System.Runtime.InteropServices.InAttribute()] int Index);
        
        [System.Runtime.InteropServices.DispIdAttribute(4125)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OPCItemActivateSuspend([System.Runtime.InteropServices.InAttribute()] int Index);
        
        [System.Runtime.InteropServices.DispIdAttribute(4128)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object GetBytesPNG([System.Runtime.InteropServices.InAttribute()] int Compression);
        
        [System.Runtime.InteropServices.DispIdAttribute(4129)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SaveImageToPNG([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.InAttribute()] string FileName, [System.Runtime.InteropServices.InAttribute()] int Compression);
        
        /// <summary>
        /// Quality is passed by ref with In and Out. The caller's value goes in, and whatever the
        /// COM object writes comes back in the same variable, returned together with the VARIANT
        /// data. GetOPCItemData and GetOPCItemQuality fetch these two in separate calls instead.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4130)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object GetOPCItemDataNow([System.Runtime.InteropServices.InAttribute()] int Index, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref short Quality);
        
        [System.Runtime.InteropServices.DispIdAttribute(4131)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool GetOPCItemUpdateSuspended([System.Runtime.InteropServices.InAttribute()] int Index);
        
        /// <summary>
        /// Scalar and Offset are per-item doubles with matching setters at DispIds 4134 and 4135.
        /// How the COM object applies them to item data is not stated by these signatures.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4132)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        double GetOPCItemScalar([System.Runtime.InteropServices.InAttribute()] int Index);
        
        [System.Runtime.InteropServices.DispIdAttribute(4133)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        double GetOPCItemOffset([System.Runtime.InteropServices.InAttribute()] int Index);
        
        [System.Runtime.InteropServices.DispIdAttribute(4134)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetOPCItemScalar([System.Runtime.InteropServices.InAttribute()] int Index, [System.Runtime.InteropServices.InAttribute()] double Value);
        
        [System.Runtime.InteropServices.DispIdAttribute(4135)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetOPCItemOffset([System.Runtime.InteropServices.InAttribute()] int Index, [System.Runtime.InteropServices.InAttribute()] double Value);
        /// <summary>
        /// Properties are declared after all methods, so on this dual interface their accessor
        /// slots follow the method slots in declaration order. The order of these lines matters as
        /// much as their DispIds. PositionCaption3 carries DispId 3 although it is declared before
        /// the members with DispIds 1 and 2.
        /// </summary>
        [System.Runtime.InteropServices.DispId(3)] string PositionCaption3 { get; set; }
        /// <summary>
        /// Fonts cross as stdole.IFontDisp, a COM font object. A System.Drawing.Font must be
        /// converted to IFontDisp before it can be assigned.
        /// </summary>
        [System.Runtime.InteropServices.DispId(4)] stdole.IFontDisp PanelFontInactive { get; set; }
        [System.Runtime.InteropServices.DispId(5)] stdole.IFontDisp PanelFontActive { get; set; }
        /// <summary>
        /// OLE_COLOR values cross as an unsigned 32-bit number.
        /// System.Drawing.ColorTranslator.ToOle returns an int, so its result needs a cast to uint
        /// before assignment.
        /// </summary>
        [System.Runtime.InteropServices.DispId(6)] [System.Runtime.InteropServices.ComAliasName("stdole.OLE_COLOR")] uint PanelBackGroundColor { get; set; }
        /// <summary>
        /// The three margins are doubles, unlike the int knob sizes below. Each is stored and
        /// validated, if at all, by the COM object.
        /// </summary>
        [System.Runtime.InteropServices.DispId(7)] double PanelMarginTop { get; set; }
        [System.Runtime.InteropServices.DispId(8)] double PanelMarginRow { get; set; }
        [System.Runtime.InteropServices.DispId(9)] double PanelMarginBottom { get; set; }
        /// <summary>
        /// Position and PositionCount are plain ints with no declared range. Any check that
        /// Position fits within PositionCount happens on the COM side.
        /// </summary>
        [System.Runtime.InteropServices.DispId(10)] int PositionCount { get; set; }
        [System.Runtime.InteropServices.DispId(11)] int Position { get; set; }
        [System.Runtime.InteropServices.DispId(12)] [System.Runtime.InteropServices.ComAliasName("stdole.OLE_COLOR")] uint KnobOuterColor { get; set; }
        [System.Runtime.InteropServices.DispId(13)] [System.Runtime.InteropServices.ComAliasName("stdole.OLE_COLOR")] uint KnobInnerColor { get; set; }
        [System.Runtime.InteropServices.DispId(14)] [System.Runtime.InteropServices.ComAliasName("stdole.OLE_COLOR")] uint KnobHandleColor { get; set; }
        [System.Runtime.InteropServices.DispId(15)] int KnobHandleWidth { get; set; }
        [System.Runtime.InteropServices.DispId(16)] int KnobRadius { get; set; }
        [System.Runtime.InteropServices.DispId(17)] int KnobSideMargin { get; set; }
        [System.Runtime.InteropServices.DispId(18)] bool KnobRadiusAutoSize { get; set; }
        /// <summary>
        /// Both enum properties marshal as their underlying integer value. An enum value with no
        /// matching COM constant still crosses unchanged.
        /// </summary>
        [System.Runtime.InteropServices.DispId(19)] isDigitalLibrary.TxiSwitchPanelMouseControlStyle MouseControlStyle { get; set; }
        [System.Runtime.InteropServices.DispId(20)] isDigitalLibrary.TxiSwitchPanelBorderStyle BorderStyle { get; set; }
        [System.Runtime.InteropServices.DispId(21)] [System.Runtime.InteropServices.ComAliasName("stdole.OLE_COLOR")] uint BackGroundColorTop { get; set; }
        [System.Runtime.InteropServices.DispId(22)] [System.Runtime.InteropServices.ComAliasName("stdole.OLE_COLOR")] uint BackGroundColor { get; set; }
        [System.Runtime.InteropServices.DispId(23)] int UpdateFrameRate { get; set; }
        [System.Runtime.InteropServices.DispId(53)] bool Visible { get; set; }
        /// <summary>
        /// Enabled uses a negative DispId from the reserved standard range, like AboutBox.
        /// </summary>
        [System.Runtime.InteropServices.DispId(-514)] bool Enabled { get; set; }
        /// <summary>
        /// OptionSaveAllProperties is a bool beside SavePropertiesToFile. What it changes in the
        /// saved file is not visible from this declaration.
        /// </summary>
        [System.Runtime.InteropServices.DispId(54)] bool OptionSaveAllProperties { get; set; }
        [System.Runtime.InteropServices.DispId(55)] [System.Runtime.InteropServices.ComAliasName("stdole.OLE_COLOR")] uint PanelFontInactiveColor { get; set; }
        [System.Runtime.InteropServices.DispId(1)] string PositionCaption1 { get; set; }
        [System.Runtime.InteropServices.DispId(56)] [System.Runtime.InteropServices.ComAliasName("stdole.OLE_COLOR")] uint PanelFontActiveColor { get; set; }
        /// <summary>
        /// ComponentHandle has only a getter, so managed code can read it but not assign it.
        /// </summary>
        [System.Runtime.InteropServices.DispId(57)] int ComponentHandle { get; }
        [System.Runtime.InteropServices.DispId(4206)] bool AutoFrameRate { get; set; }
        /// <summary>
        /// Width and Height are ints here, separate from any managed control's size properties.
        /// </summary>
        [System.Runtime.InteropServices.DispId(59)] int Width { get; set; }
        [System.Runtime.InteropServices.DispId(60)] int Height { get; set; }
        [System.Runtime.InteropServices.DispId(2)] string PositionCaption2 { get; set; }
    }
    
    /// <summary>
    /// InterfaceIsIDispatch makes this a pure dispinterface. The COM object raises events through
    /// IDispatch::Invoke by DispId, so a sink's methods are matched by DispId, not by name or
    /// declaration order. This GUID must equal the control's outgoing event interface ID, or a
    /// connection point will not accept a sink that implements it.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("6AA4219E-1B63-4BEC-A541-F467333AF157")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4096)))]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public interface IiSwitchPanelXEvents {
        
        /// <summary>
        /// PreserveSig on this method keeps its declared void signature as is. OnNewOPCData,
        /// OnBeforeNewOPCData, OnKeyDown, OnKeyUp and OnPositionChangeFinished are declared without
        /// it.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        void OnPositionChange();
        
        /// <summary>
        /// OnPositionChangeUser has its own DispId, separate from OnPositionChange, so a sink can
        /// handle either or both.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        void OnPositionChangeUser();
        
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        void OnClick();
        
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        void OnDblClick();
        
        /// <summary>
        /// Index identifies the item by the same numbering the item methods of IiSwitchPanelX use.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnNewOPCData([System.Runtime.InteropServices.InAttribute()] int Index);
        
        /// <summary>
        /// DispId 100 sits outside the 1 to 12 run used by the other events. Data is an In/Out
        /// VARIANT: the handler sees the incoming value, and whatever it leaves in Data goes back
        /// to the COM object.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(100)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnBeforeNewOPCData([System.Runtime.InteropServices.InAttribute()] int Index, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] [System.Runtime.InteropServices.OutAttribute()] ref object Data);
        
        /// <summary>
        /// Button and Shift are shorts and the coordinates ints. OnMouseMove, below, carries Shift
        /// and position but no Button.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        void OnMouseDown([System.Runtime.InteropServices.InAttribute()] short Button, [System.Runtime.InteropServices.InAttribute()] short Shift, [System.Runtime.InteropServices.InAttribute()] int X, [System.Runtime.InteropServices.InAttribute()] int Y);
        
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        void OnMouseMove([System.Runtime.InteropServices.InAttribute()] short Shift, [System.Runtime.InteropServices.InAttribute()] int X, [System.Runtime.InteropServices.InAttribute()] int Y);
        
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        void OnMouseUp([System.Runtime.InteropServices.InAttribute()] short Button, [System.Runtime.InteropServices.InAttribute()] short Shift, [System.Runtime.InteropServices.InAttribute()] int X, [System.Runtime.InteropServices.InAttribute()] int Y);
        
        /// <summary>
        /// Key is In/Out by ref. A handler can overwrite it, and the new value is what returns to
        /// the COM object.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        void OnKeyPress([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref short Key);
        
        /// <summary>
        /// Only Key is passed by ref here; Shift is an input that the handler cannot send back.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnKeyDown([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref short Key, [System.Runtime.InteropServices.InAttribute()] short Shift);
        
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnKeyUp([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref short Key, [System.Runtime.InteropServices.InAttribute()] short Shift);
        
        /// <summary>
        /// OnPositionChangeFinished has DispId 12, a separate notification from OnPositionChange
        /// and OnPositionChangeUser.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnPositionChangeFinished();
    }
    
    /// <summary>
    /// ComVisibleAttribute(false) keeps this delegate type out of anything exported to COM. It
    /// repeats OnBeforeNewOPCData's parameters and marshaling, so a handler must assign through ref
    /// Data to change the value that goes back.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IiSwitchPanelXEvents_OnBeforeNewOPCDataEventHandler([System.Runtime.InteropServices.InAttribute()] int Index, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] [System.Runtime.InteropServices.OutAttribute()] ref object Data);
    
    /// <summary>
    /// OnClick and OnDblClick carry no arguments, so their handlers take none.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IiSwitchPanelXEvents_OnClickEventHandler();
    
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IiSwitchPanelXEvents_OnDblClickEventHandler();
    
    /// <summary>
    /// Key is ref, matching the event, so a handler's change to Key reaches the COM object.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IiSwitchPanelXEvents_OnKeyDownEventHandler([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref short Key, [System.Runtime.InteropServices.InAttribute()] short Shift);
    
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IiSwitchPanelXEvents_OnKeyPressEventHandler([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref short Key);
    
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IiSwitchPanelXEvents_OnKeyUpEventHandler([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref short Key, [System.Runtime.InteropServices.InAttribute()] short Shift);
    
    /// <summary>
    /// The mouse delegates mirror the event parameter lists exactly; only the Move variant omits
    /// Button.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IiSwitchPanelXEvents_OnMouseDownEventHandler([System.Runtime.InteropServices.InAttribute()] short Button, [System.Runtime.InteropServices.InAttribute()] short Shift, [System.Runtime.InteropServices.InAttribute()] int X, [System.Runtime.InteropServices.InAttribute()] int Y);
    
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IiSwitchPanelXEvents_OnMouseMoveEventHandler([System.Runtime.InteropServices.InAttribute()] short Shift, [System.Runtime.InteropServices.InAttribute()] int X, [System.Runtime.InteropServices.InAttribute()] int Y);
    
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IiSwitchPanelXEvents_OnMouseUpEventHandler([System.Runtime.InteropServices.InAttribute()] short Button, [System.Runtime.InteropServices.InAttribute()] short Shift, [System.Runtime.InteropServices.InAttribute()] int X, [System.Runtime.InteropServices.InAttribute()] int Y);
    
    /// <summary>
    /// Index matches the int item Index of the IiSwitchPanelX item methods.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IiSwitchPanelXEvents_OnNewOPCDataEventHandler([System.Runtime.InteropServices.InAttribute()] int Index);
    
    /// <summary>
    /// The three position delegates take no arguments. A handler learns the new position by reading
    /// Position on IiSwitchPanelX.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IiSwitchPanelXEvents_OnPositionChangeEventHandler();
    
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IiSwitchPanelXEvents_OnPositionChangeFinishedEventHandler();
    
    /// <summary>
    /// This is the last delegate, repeating OnPositionChangeUser's empty parameter list.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IiSwitchPanelXEvents_OnPositionChangeUserEventHandler();
}
