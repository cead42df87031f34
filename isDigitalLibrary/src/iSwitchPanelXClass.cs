#pragma warning disable 1591

namespace isDigitalLibrary
{
    
    
    /// <summary>
    /// ComImport means `new iSwitchPanelXClass()` creates the COM object registered under the GUID
    /// below, and calls go through a runtime wrapper instead of managed bodies. ComSourceInterfaces
    /// lists the event interface by name; entries in that string are separated by null characters,
    /// and the trailing pair ends the list. ClassInterfaceType.None stops the runtime from
    /// generating a class interface, so members are reached through the two implemented interfaces.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("8FB1DF7E-747F-44CA-A5AE-6B0082F299B2")]
    [System.Runtime.InteropServices.ComSourceInterfacesAttribute("isDigitalLibrary.IiSwitchPanelXEvents\0\0")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(38)))]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class iSwitchPanelXClass : IiSwitchPanelX, iSwitchPanelX
    {
        
        /// <summary>
        /// extern with InternalCall gives the method no managed body; the runtime routes the call
        /// to the COM object. The DispId ties the member to the dispatch number the COM side
        /// exposes, so a changed number would reach a different member or none for callers that
        /// bind by dispatch id.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(24)]
        public virtual extern void Lock();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(25)]
        public virtual extern void Unlock();
        
        /// <summary>
        /// Takes no arguments and returns nothing, so any effect is visible only in the COM
        /// object's own drawing.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(26)]
        public virtual extern void RepaintAll();
        
        /// <summary>
        /// The file name is marshaled as a BSTR and marked In, so it goes one way only; the path is
        /// not checked or normalised on the managed side before the call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(27)]
        public virtual extern void SaveImageToMetaFile([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string FileName);
        
        /// <summary>
        /// Returns an int produced by the COM object. The OPC item methods below all take an int
        /// Index, and no range check on that index happens in the wrapper; an out-of-range value is
        /// handled, or rejected, entirely by the COM side.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(28)]
        public virtual extern int OPCAddItem();
        
        /// <summary>
        /// Reads a count held by the COM object; the wrapper caches nothing, so each call crosses
        /// the COM boundary again.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(29)]
        public virtual extern int OPCItemCount();
        
        /// <summary>
        /// Acts on the COM object's whole OPC item collection in one call, with no index argument.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(30)]
        public virtual extern void OPCRemoveAllItems();
        
        /// <summary>
        /// Index is marked In only, so nothing the COM side does to it is copied back.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(31)]
        public virtual extern void OPCItemActivate([System.Runtime.InteropServices.InAttribute()] int Index);
        
        /// <summary>
        /// Takes the same Index form as OPCItemActivate; which calls may follow which is decided by
        /// the COM object, not enforced here.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(32)]
        public virtual extern void OPCItemDeactivate([System.Runtime.InteropServices.InAttribute()] int Index);
        
        /// <summary>
        /// Index is passed by value with In, like the other per-item calls.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(33)]
        public virtual extern void OPCItemLoaded([System.Runtime.InteropServices.InAttribute()] int Index);
        
        /// <summary>
        /// The return value is a BSTR that the runtime converts to a managed string, freeing the
        /// native copy after the conversion.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(34)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string GetOPCItemComputerName([System.Runtime.InteropServices.InAttribute()] int Index);
        
        /// <summary>
        /// Same BSTR return marshaling as GetOPCItemComputerName, keyed by the same Index.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(35)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string GetOPCItemServerName([System.Runtime.InteropServices.InAttribute()] int Index);
        
        /// <summary>
        /// Same BSTR return path as the other per-item string getters.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(36)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string GetOPCItemItemName([System.Runtime.InteropServices.InAttribute()] int Index);
        
        /// <summary>
        /// Returns a BSTR converted to a managed string, keyed by Index.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(37)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string GetOPCItemPropertyName([System.Runtime.InteropServices.InAttribute()] int Index);
        
        /// <summary>
        /// Returns a bool read from the COM object for the given Index.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(38)]
        public virtual extern bool GetOPCItemAutoConnect([System.Runtime.InteropServices.InAttribute()] int Index);
        
        /// <summary>
        /// Returns the int held by the COM object for this item; there is no unit conversion in the
        /// wrapper.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(39)]
        public virtual extern int GetOPCItemUpdateRate([System.Runtime.InteropServices.InAttribute()] int Index);
        
        /// <summary>
        /// Each Set method here pairs with the Get method of the same name further up, using the
        /// same Index and the same marshaling, BSTR for strings.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(40)]
        public virtual extern void SetOPCItemComputerName([System.Runtime.InteropServices.InAttribute()] int Index, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Value);
        
        /// <summary>
        /// Value is marshaled as an In BSTR; nothing is returned.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(41)]
        public virtual extern void SetOPCItemServerName([System.Runtime.InteropServices.InAttribute()] int Index, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Value);
        
        /// <summary>
        /// Same In BSTR marshaling as the other string setters.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(42)]
        public virtual extern void SetOPCItemItemName([System.Runtime.InteropServices.InAttribute()] int Index, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Value);
        
        /// <summary>
        /// Same Index and BSTR marshaling as the other string setters.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(43)]
        public virtual extern void SetOPCItemPropertyName([System.Runtime.InteropServices.InAttribute()] int Index, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Value);
        
        /// <summary>
        /// Value is a bool passed In; the matching getter is GetOPCItemAutoConnect.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(44)]
        public virtual extern void SetOPCItemAutoConnect([System.Runtime.InteropServices.InAttribute()] int Index, [System.Runtime.InteropServices.InAttribute()] bool Value);
        
        /// <summary>
        /// Value is an int passed straight through; any bounds on it are enforced, if at all, by
        /// the COM object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(45)]
        public virtual extern void SetOPCItemUpdateRate([System.Runtime.InteropServices.InAttribute()] int Index, [System.Runtime.InteropServices.InAttribute()] int Value);
        
        /// <summary>
        /// The wrapper keeps no counter or pairing between BeginUpdate and EndUpdate; whatever
        /// nesting or deferral they imply lives inside the COM object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(46)]
        public virtual extern void BeginUpdate();
        
        /// <summary>
        /// Takes no arguments; see BeginUpdate for where the pairing state lives.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(47)]
        public virtual extern void EndUpdate();
        
        /// <summary>
        /// File name marshaled as an In BSTR, the same as the other image-saving methods.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(48)]
        public virtual extern void SaveImageToBitmap([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string FileName);
        
        /// <summary>
        /// Compression and Progressive pass through unchanged, with no range check on Compression
        /// in managed code.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(49)]
        public virtual extern void SaveImageToJPEG([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string FileName, [System.Runtime.InteropServices.InAttribute()] int Compression, [System.Runtime.InteropServices.InAttribute()] bool Progressive);
        
        /// <summary>
        /// UnmanagedType.Struct on the return marshals a VARIANT, which the runtime converts to a
        /// managed object; callers must cast the result to whatever type the VARIANT actually held.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(50)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern object GetBytesJPEG([System.Runtime.InteropServices.InAttribute()] int Compression, [System.Runtime.InteropServices.InAttribute()] bool Progressive);
        
        /// <summary>
        /// File name marshaled as an In BSTR; the format of the written file is defined by the COM
        /// object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(51)]
        public virtual extern void SavePropertiesToFile([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string FileName);
        
        /// <summary>
        /// Counterpart of SavePropertiesToFile, taking the file name the same way.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(52)]
        public virtual extern void LoadPropertiesFromFile([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string FileName);
        
        /// <summary>
        /// The negative DispId comes from the reserved range OLE sets aside for standard members,
        /// unlike the control's own positive numbering.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(-552)]
        public virtual extern void AboutBox();
        
        /// <summary>
        /// The result is declared as a 32-bit int; it is returned unchanged, with no conversion to
        /// IntPtr.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(4200)]
        public virtual extern int GetObjectPointer();
        
        /// <summary>
        /// Takes no arguments; whatever it shows is produced by the COM object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(58)]
        public virtual extern void ShowPropertyEditor();
        
        /// <summary>
        /// X, Y, Transparent and the DC handle all pass as plain In values, with the handle typed
        /// as a 32-bit int.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(4300)]
        public virtual extern void iPaintToDC([System.Runtime.InteropServices.InAttribute()] int X, [System.Runtime.InteropServices.InAttribute()] int Y, [System.Runtime.InteropServices.InAttribute()] bool Transparent, [System.Runtime.InteropServices.InAttribute()] int DC);
        
        /// <summary>
        /// Uses a DispId in the same 41xx range as the other per-item OPC calls that follow.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(4115)]
        public virtual extern void OPCItemUpdateResume([System.Runtime.InteropServices.InAttribute()] int Index);
        
        /// <summary>
        /// Index passed In; the suspended state can be read back through GetOPCItemUpdateSuspended.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(4116)]
        public virtual extern void OPCItemUpdateSuspend([System.Runtime.InteropServices.InAttribute()] int Index);
        
        /// <summary>
        /// Returns a VARIANT converted to a managed object; the concrete type depends on what the
        /// COM side stores for that item.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(4117)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern object GetOPCItemData([System.Runtime.InteropServices.InAttribute()] int Index);
        
        /// <summary>
        /// Returns the quality as a 16-bit signed integer, with no mapping to an enum in the
        /// wrapper.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(4118)]
        public virtual extern System.Int16 GetOPCItemQuality([System.Runtime.InteropServices.InAttribute()] int Index);
        
        /// <summary>
        /// Returned as a raw double; the wrapper does no conversion to DateTime.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(4119)]
        public virtual extern double GetOPCItemTimeStamp([System.Runtime.InteropServices.InAttribute()] int Index);
        
        /// <summary>
        /// Value is marshaled In as a VARIANT, so the managed object must be a type the runtime can
        /// convert to a VARIANT.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(4120)]
        public virtual extern void SetOPCItemData([System.Runtime.InteropServices.InAttribute()] int Index, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object Value);
        
        /// <summary>
        /// Returns a bool read per Index from the COM object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(4121)]
        public virtual extern bool GetOPCItemActive([System.Runtime.InteropServices.InAttribute()] int Index);
        
        /// <summary>
        /// BSTR return converted to a managed string, like the other per-item string getters.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(4122)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string GetOPCItemGroupName([System.Runtime.InteropServices.InAttribute()] int Index);
        
        /// <summary>
        /// Pairs with GetOPCItemGroupName and takes Value as an In BSTR.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(4123)]
        public virtual extern void SetOPCItemGroupName([System.Runtime.InteropServices.InAttribute()] int Index, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Value);
        
        /// <summary>
        /// Acts on one item by Index, whereas OPCRemoveAllItems takes no index.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(4124)]
        public virtual extern void OPCDeleteItem([System.Runtime.InteropServices.InAttribute()] int Index);
        
        /// <summary>
        /// Index passed In; the resulting state is held by the COM object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(4125)]
        public virtual extern void OPCItemActivateSuspend([System.Runtime.InteropServices.InAttribute()] int Index);
        
        /// <summary>
        /// Like GetBytesJPEG, the result is a VARIANT converted to a managed object that callers
        /// must cast.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(4128)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern object GetBytesPNG([System.Runtime.InteropServices.InAttribute()] int Compression);
        
        /// <summary>
        /// FileName is an In BSTR and Compression a plain int, matching GetBytesPNG's argument.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(4129)]
        public virtual extern void SaveImageToPNG([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string FileName, [System.Runtime.InteropServices.InAttribute()] int Compression);
        
        /// <summary>
        /// Returns two results: the VARIANT data as the return value, and Quality through a ref
        /// parameter marked In and Out, so its value is copied in before the call and copied back
        /// afterwards.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(4130)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern object GetOPCItemDataNow([System.Runtime.InteropServices.InAttribute()] int Index, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref System.Int16 Quality);
        
        /// <summary>
        /// Reads back the state changed by OPCItemUpdateSuspend and OPCItemUpdateResume, per Index.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(4131)]
        public virtual extern bool GetOPCItemUpdateSuspended([System.Runtime.InteropServices.InAttribute()] int Index);
        
        /// <summary>
        /// Returns the double held by the COM object; SetOPCItemScalar writes the same value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(4132)]
        public virtual extern double GetOPCItemScalar([System.Runtime.InteropServices.InAttribute()] int Index);
        
        /// <summary>
        /// Returns the double held by the COM object; SetOPCItemOffset writes the same value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(4133)]
        public virtual extern double GetOPCItemOffset([System.Runtime.InteropServices.InAttribute()] int Index);
        
        /// <summary>
        /// Value is a double passed In, with no range check in the wrapper.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(4134)]
        public virtual extern void SetOPCItemScalar([System.Runtime.InteropServices.InAttribute()] int Index, [System.Runtime.InteropServices.InAttribute()] double Value);
        
        /// <summary>
        /// Value is a double passed In; reading it back goes through GetOPCItemOffset.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(4135)]
        public virtual extern void SetOPCItemOffset([System.Runtime.InteropServices.InAttribute()] int Index, [System.Runtime.InteropServices.InAttribute()] double Value);
        /// <summary>
        /// Each property accessor is an extern COM call, so every get or set crosses the boundary,
        /// and nothing is cached. The DispIds are not in declaration order; PositionCaption1 and
        /// PositionCaption2 are declared further down with ids 1 and 2.
        /// </summary>
        [System.Runtime.InteropServices.DispId(3)] public virtual extern string PositionCaption3 { get; set; }
        /// <summary>
        /// Font properties use stdole.IFontDisp, the OLE font interface, so callers pass an OLE
        /// font object rather than a System.Drawing.Font.
        /// </summary>
        [System.Runtime.InteropServices.DispId(4)] public virtual extern stdole.IFontDisp PanelFontInactive { get; set; }
        [System.Runtime.InteropServices.DispId(5)] public virtual extern stdole.IFontDisp PanelFontActive { get; set; }
        /// <summary>
        /// The ComAliasName marks this uint as an OLE_COLOR for type-library consumers; the managed
        /// value is the raw 32-bit number with no Color conversion.
        /// </summary>
        [System.Runtime.InteropServices.DispId(6)] [System.Runtime.InteropServices.ComAliasName("stdole.OLE_COLOR")] public virtual extern uint PanelBackGroundColor { get; set; }
        [System.Runtime.InteropServices.DispId(7)] public virtual extern double PanelMarginTop { get; set; }
        [System.Runtime.InteropServices.DispId(8)] public virtual extern double PanelMarginRow { get; set; }
        [System.Runtime.InteropServices.DispId(9)] public virtual extern double PanelMarginBottom { get; set; }
        /// <summary>
        /// PositionCount and Position are independent int properties here; any rule tying Position
        /// to PositionCount is enforced, if at all, by the COM object.
        /// </summary>
        [System.Runtime.InteropServices.DispId(10)] public virtual extern int PositionCount { get; set; }
        [System.Runtime.InteropServices.DispId(11)] public virtual extern int Position { get; set; }
        [System.Runtime.InteropServices.DispId(12)] [System.Runtime.InteropServices.ComAliasName("stdole.OLE_COLOR")] public virtual extern uint KnobOuterColor { get; set; }
        [System.Runtime.InteropServices.DispId(13)] [System.Runtime.InteropServices.ComAliasName("stdole.OLE_COLOR")] public virtual extern uint KnobInnerColor { get; set; }
        [System.Runtime.InteropServices.DispId(14)] [System.Runtime.InteropServices.ComAliasName("stdole.OLE_COLOR")] public virtual extern uint KnobHandleColor { get; set; }
        [System.Runtime.InteropServices.DispId(15)] public virtual extern int KnobHandleWidth { get; set; }
        [System.Runtime.InteropServices.DispId(16)] public virtual extern int KnobRadius { get; set; }
        [System.Runtime.InteropServices.DispId(17)] public virtual extern int KnobSideMargin { get; set; }
        [System.Runtime.InteropServices.DispId(18)] public virtual extern bool KnobRadiusAutoSize { get; set; }
        /// <summary>
        /// Typed with enums declared elsewhere in isDigitalLibrary; the marshaled value is the
        /// enum's underlying integer.
        /// </summary>
        [System.Runtime.InteropServices.DispId(19)] public virtual extern isDigitalLibrary.TxiSwitchPanelMouseControlStyle MouseControlStyle { get; set; }
        [System.Runtime.InteropServices.DispId(20)] public virtual extern isDigitalLibrary.TxiSwitchPanelBorderStyle BorderStyle { get; set; }
        [System.Runtime.InteropServices.DispId(21)] [System.Runtime.InteropServices.ComAliasName("stdole.OLE_COLOR")] public virtual extern uint BackGroundColorTop { get; set; }
        [System.Runtime.InteropServices.DispId(22)] [System.Runtime.InteropServices.ComAliasName("stdole.OLE_COLOR")] public virtual extern uint BackGroundColor { get; set; }
        /// <summary>
        /// Marshaled as a plain int; any limit on the rate comes from the COM object.
        /// </summary>
        [System.Runtime.InteropServices.DispId(23)] public virtual extern int UpdateFrameRate { get; set; }
        /// <summary>
        /// Visible uses the control's own positive DispId, while Enabled below uses a reserved
        /// negative one.
        /// </summary>
        [System.Runtime.InteropServices.DispId(53)] public virtual extern bool Visible { get; set; }
        /// <summary>
        /// The negative DispId places Enabled in OLE's reserved range for standard properties.
        /// </summary>
        [System.Runtime.InteropServices.DispId(-514)] public virtual extern bool Enabled { get; set; }
        /// <summary>
        /// Setting a bool that the COM object holds; the wrapper does not act on it.
        /// </summary>
        [System.Runtime.InteropServices.DispId(54)] public virtual extern bool OptionSaveAllProperties { get; set; }
        [System.Runtime.InteropServices.DispId(55)] [System.Runtime.InteropServices.ComAliasName("stdole.OLE_COLOR")] public virtual extern uint PanelFontInactiveColor { get; set; }
        [System.Runtime.InteropServices.DispId(1)] public virtual extern string PositionCaption1 { get; set; }
        [System.Runtime.InteropServices.DispId(56)] [System.Runtime.InteropServices.ComAliasName("stdole.OLE_COLOR")] public virtual extern uint PanelFontActiveColor { get; set; }
        /// <summary>
        /// Has a getter only, so managed code can read this handle but cannot assign it.
        /// </summary>
        [System.Runtime.InteropServices.DispId(57)] public virtual extern int ComponentHandle { get; }
        /// <summary>
        /// Uses a DispId in the 42xx range, outside the 1 to 60 run used by most other properties.
        /// </summary>
        [System.Runtime.InteropServices.DispId(4206)] public virtual extern bool AutoFrameRate { get; set; }
        /// <summary>
        /// Width and Height are plain ints passed to the COM object, without conversion of units.
        /// </summary>
        [System.Runtime.InteropServices.DispId(59)] public virtual extern int Width { get; set; }
        [System.Runtime.InteropServices.DispId(60)] public virtual extern int Height { get; set; }
        /// <summary>
        /// Same string marshaling and extern accessor form as PositionCaption1 and
        /// PositionCaption3.
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)] public virtual extern string PositionCaption2 { get; set; }
    }
}
#pragma warning restore 1591
