/*
 * Declares the managed COM view of a control: one interface the program calls into, one event
 * interface the control calls back on, and a delegate for each event. Members are named for
 * repainting, image export, saving and loading properties, and a list of OPC items addressed by an
 * integer Index. Callers cast the runtime callable wrapper to IiLedDiamondX, and the runtime
 * forwards each call to the COM object, because no member has a managed body. Strings cross as
 * BSTR and object values as VARIANT. Parameters marked In and Out with ref carry values in both
 * directions. Warning 1591, for missing XML comments, is turned off for the file so the
 * undocumented members do not raise warnings.
 */
#pragma warning disable 1591

namespace iProfessionalLibrary
{
    /// <summary>
    /// Interface IiLedDiamondX
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute((System.Int16)(4160))]
    [System.Runtime.InteropServices.GuidAttribute("7314B3A0-D28B-11D3-85C2-00A0CC3A58C9")]
    public interface IiLedDiamondX
    {
        
        // Methods
        
        [System.Runtime.InteropServices.DispIdAttribute(-552)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void AboutBox();
        
        /// <summary>
        /// Late-bound callers reach each member by its DispId. The interface carries no
        /// InterfaceType attribute, so interop treats it as dual, and early-bound calls go through
        /// the vtable in declaration order. Reordering or inserting members would therefore route
        /// calls to the wrong native slots.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(24)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void ShowPropertyEditor();
        
        /// <summary>
        /// In a COM interface a bool parameter marshals as a VARIANT_BOOL by default. DispId 7 is
        /// also used by OnNewOPCData in the event interface, but each interface has its own
        /// DispIds, so the two do not clash.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetActiveNoEvent([System.Runtime.InteropServices.InAttribute()] bool Value);
        
        /// <summary>
        /// Takes no arguments. DispId 11 matches OnKeyUp's in the event interface, which is
        /// harmless for the same per-interface reason.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void RepaintAll();
        
        /// <summary>
        /// BeginUpdate and EndUpdate have neighbouring DispIds. Nothing in these declarations
        /// counts calls or makes one require the other, so any pairing rule lives in the control.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void BeginUpdate();
        
        /// <summary>
        /// Ends what BeginUpdate starts, as far as the names go; the declaration holds no state of
        /// its own.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void EndUpdate();
        
        /// <summary>
        /// Lock and Unlock likewise form a declared pair with no pairing enforced on the managed
        /// side.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(14)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Lock();
        
        /// <summary>
        /// This call's DispId immediately follows Lock's.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(15)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Unlock();
        
        /// <summary>
        /// The file name is marshaled to a BSTR for the call and freed afterwards. A null managed
        /// string arrives as a null BSTR, and the control decides what that means.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(18)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SaveImageToBitmap([System.Runtime.InteropServices.InAttribute(), System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string FileName);
        
        /// <summary>
        /// Same string marshaling as SaveImageToBitmap; only the DispId and target format differ.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(19)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SaveImageToMetaFile([System.Runtime.InteropServices.InAttribute(), System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string FileName);
        
        /// <summary>
        /// Compression is passed through as any int with no range check on the managed side, and
        /// Progressive crosses as a VARIANT_BOOL. A failing HRESULT from the control is raised as
        /// an exception, because the method is not marked PreserveSig.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(20)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SaveImageToJPEG([System.Runtime.InteropServices.InAttribute(), System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string FileName, [System.Runtime.InteropServices.InAttribute()] int Compression, [System.Runtime.InteropServices.InAttribute()] bool Progressive);
        
        /// <summary>
        /// Takes no arguments and returns an int. Item fields are then filled in through the Set
        /// methods, which take an Index; which Index a new item answers to is decided by the
        /// control.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4097)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int OPCAddItem();
        
        /// <summary>
        /// Returns the item count as an int, read fresh from the control on each call.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4098)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int OPCItemCount();
        
        /// <summary>
        /// Clears the control's item list in one call rather than by per-index deletes.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4099)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OPCRemoveAllItems();
        
        /// <summary>
        /// Index is passed unchanged with no managed bounds check. An out-of-range value reaches
        /// the control, and any failing HRESULT it returns is thrown as an exception.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4100)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OPCItemActivate([System.Runtime.InteropServices.InAttribute()] int Index);
        
        /// <summary>
        /// Same Index handling as OPCItemActivate; the DispId follows it.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4101)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OPCItemDeactivate([System.Runtime.InteropServices.InAttribute()] int Index);
        
        /// <summary>
        /// The getters from DispId 4102 to 4107 and the setters from 4108 to 4113 cover the same
        /// item fields in the same order. Here the returned BSTR is copied into a managed string,
        /// and the native copy is freed by the marshaler.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4102)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetOPCItemComputerName([System.Runtime.InteropServices.InAttribute()] int Index);
        
        /// <summary>
        /// Returns a managed string built from the control's BSTR, as GetOPCItemComputerName does.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4103)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetOPCItemServerName([System.Runtime.InteropServices.InAttribute()] int Index);
        
        /// <summary>
        /// Returns a managed string built from the control's BSTR, as GetOPCItemComputerName does.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4104)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetOPCItemItemName([System.Runtime.InteropServices.InAttribute()] int Index);
        
        /// <summary>
        /// Returns a managed string built from the control's BSTR, as GetOPCItemComputerName does.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4105)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetOPCItemPropertyName([System.Runtime.InteropServices.InAttribute()] int Index);
        
        /// <summary>
        /// The VARIANT_BOOL result is converted to a managed bool.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4106)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool GetOPCItemAutoConnect([System.Runtime.InteropServices.InAttribute()] int Index);
        
        /// <summary>
        /// Returns an int; nothing here states its unit.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4107)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int GetOPCItemUpdateRate([System.Runtime.InteropServices.InAttribute()] int Index);
        
        /// <summary>
        /// Index selects the item and Value crosses as a BSTR. This setter mirrors the getter whose
        /// DispId is six lower.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4108)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetOPCItemComputerName([System.Runtime.InteropServices.InAttribute()] int Index, [System.Runtime.InteropServices.InAttribute(), System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Value);
        
        /// <summary>
        /// Mirrors GetOPCItemServerName, whose DispId is six lower.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4109)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetOPCItemServerName([System.Runtime.InteropServices.InAttribute()] int Index, [System.Runtime.InteropServices.InAttribute(), System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Value);
        
        /// <summary>
        /// Mirrors GetOPCItemItemName, whose DispId is six lower.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4110)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetOPCItemItemName([System.Runtime.InteropServices.InAttribute()] int Index, [System.Runtime.InteropServices.InAttribute(), System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Value);
        
        /// <summary>
        /// Mirrors GetOPCItemPropertyName, whose DispId is six lower.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4111)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetOPCItemPropertyName([System.Runtime.InteropServices.InAttribute()] int Index, [System.Runtime.InteropServices.InAttribute(), System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Value);
        
        /// <summary>
        /// Value crosses as a VARIANT_BOOL; this setter mirrors GetOPCItemAutoConnect.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4112)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetOPCItemAutoConnect([System.Runtime.InteropServices.InAttribute()] int Index, [System.Runtime.InteropServices.InAttribute()] bool Value);
        
        /// <summary>
        /// Value passes through as any int with no managed range check; this setter mirrors
        /// GetOPCItemUpdateRate.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4113)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetOPCItemUpdateRate([System.Runtime.InteropServices.InAttribute()] int Index, [System.Runtime.InteropServices.InAttribute()] int Value);
        
        /// <summary>
        /// Takes only an Index and returns nothing, so any result shows up only through later calls
        /// or events.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4114)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OPCItemLoaded([System.Runtime.InteropServices.InAttribute()] int Index);
        
        /// <summary>
        /// Returns a 32-bit int. Nothing here says what the value refers to, so callers must treat
        /// it as opaque.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4200)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int GetObjectPointer();
        
        /// <summary>
        /// The result comes back as a VARIANT converted to object, so the caller must cast it to
        /// whatever type the control puts in it. Compression and Progressive match the parameters
        /// of SaveImageToJPEG.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4201)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object GetBytesJPEG([System.Runtime.InteropServices.InAttribute()] int Compression, [System.Runtime.InteropServices.InAttribute()] bool Progressive);
        
        /// <summary>
        /// The file name crosses as a BSTR; SavePropertiesToFile and LoadPropertiesFromFile share a
        /// signature and have adjacent DispIds.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4202)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SavePropertiesToFile([System.Runtime.InteropServices.InAttribute(), System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string FileName);
        
        /// <summary>
        /// Reads from the named file; the declaration gives no guarantee of what happens when the
        /// file is missing.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4203)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void LoadPropertiesFromFile([System.Runtime.InteropServices.InAttribute(), System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string FileName);
        
        /// <summary>
        /// The device context arrives as an int, so a caller holding an IntPtr must convert it.
        /// IntPtr.ToInt32 throws OverflowException for a handle value that does not fit in 32 bits.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4300)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void iPaintToDC([System.Runtime.InteropServices.InAttribute()] int X, [System.Runtime.InteropServices.InAttribute()] int Y, [System.Runtime.InteropServices.InAttribute()] bool Transparent, [System.Runtime.InteropServices.InAttribute()] int DC);
        
        /// <summary>
        /// Declared after iPaintToDC even though its DispId is lower. The vtable follows
        /// declaration order rather than DispId order, so this position must stay as it is.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4115)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OPCItemUpdateResume([System.Runtime.InteropServices.InAttribute()] int Index);
        
        /// <summary>
        /// Pairs by name with OPCItemUpdateResume and takes the same Index.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4116)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OPCItemUpdateSuspend([System.Runtime.InteropServices.InAttribute()] int Index);
        
        /// <summary>
        /// The item value comes back as a VARIANT converted to object, so its runtime type depends
        /// on what the control stored.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4117)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object GetOPCItemData([System.Runtime.InteropServices.InAttribute()] int Index);
        
        /// <summary>
        /// Returns the quality as a short. Reading it separately from GetOPCItemData takes two
        /// calls; GetOPCItemDataNow returns both at once.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4118)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        short GetOPCItemQuality([System.Runtime.InteropServices.InAttribute()] int Index);
        
        /// <summary>
        /// Returns the time stamp as a double, with no unit or epoch stated here.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4119)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        double GetOPCItemTimeStamp([System.Runtime.InteropServices.InAttribute()] int Index);
        
        /// <summary>
        /// The managed value is converted to a VARIANT by its runtime type. For example, an int
        /// becomes VT_I4, a double becomes VT_R8 and a string becomes VT_BSTR.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4120)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetOPCItemData([System.Runtime.InteropServices.InAttribute()] int Index, [System.Runtime.InteropServices.InAttribute(), System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object Value);
        
        /// <summary>
        /// The VARIANT_BOOL result is converted to a managed bool.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4121)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool GetOPCItemActive([System.Runtime.InteropServices.InAttribute()] int Index);
        
        /// <summary>
        /// Returns a managed string built from the control's BSTR, like the other name getters.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4124)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetOPCItemGroupName([System.Runtime.InteropServices.InAttribute()] int Index);
        
        /// <summary>
        /// Setter for the value read by GetOPCItemGroupName; Value crosses as a BSTR.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4125)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetOPCItemGroupName([System.Runtime.InteropServices.InAttribute()] int Index, [System.Runtime.InteropServices.InAttribute(), System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Value);
        
        /// <summary>
        /// Takes the same Index as the other item methods. Whether later items keep their indexes
        /// after a delete is decided by the control.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4126)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OPCDeleteItem([System.Runtime.InteropServices.InAttribute()] int Index);
        
        /// <summary>
        /// Takes an Index like OPCItemActivate and has the next DispId after OPCDeleteItem.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4127)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OPCItemActivateSuspend([System.Runtime.InteropServices.InAttribute()] int Index);
        
        /// <summary>
        /// Returns a VARIANT converted to object, as GetBytesJPEG does, but takes only a
        /// Compression int.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4128)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object GetBytesPNG([System.Runtime.InteropServices.InAttribute()] int Compression);
        
        /// <summary>
        /// The file-writing counterpart of GetBytesPNG, with the same Compression argument plus a
        /// BSTR file name.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4129)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SaveImageToPNG([System.Runtime.InteropServices.InAttribute(), System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string FileName, [System.Runtime.InteropServices.InAttribute()] int Compression);
        
        /// <summary>
        /// Returns the value and its quality in one call. Quality is In and Out, so the caller's
        /// short is sent to the control and the value the control leaves in it is copied back into
        /// the caller's variable.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4130)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object GetOPCItemDataNow([System.Runtime.InteropServices.InAttribute()] int Index, [System.Runtime.InteropServices.InAttribute(), System.Runtime.InteropServices.OutAttribute()] ref short Quality);
        
        /// <summary>
        /// The VARIANT_BOOL result is converted to a managed bool.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4131)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool GetOPCItemUpdateSuspended([System.Runtime.InteropServices.InAttribute()] int Index);
        
        /// <summary>
        /// Returns a double; the declaration does not show how it is applied to item data.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4132)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        double GetOPCItemScalar([System.Runtime.InteropServices.InAttribute()] int Index);
        
        /// <summary>
        /// Returns a double and sits beside GetOPCItemScalar in the DispId range.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4133)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        double GetOPCItemOffset([System.Runtime.InteropServices.InAttribute()] int Index);
        
        /// <summary>
        /// Setter matching GetOPCItemScalar; Value passes through as any double.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4134)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetOPCItemScalar([System.Runtime.InteropServices.InAttribute()] int Index, [System.Runtime.InteropServices.InAttribute()] double Value);
        
        /// <summary>
        /// Setter matching GetOPCItemOffset; Value passes through as any double.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4135)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetOPCItemOffset([System.Runtime.InteropServices.InAttribute()] int Index, [System.Runtime.InteropServices.InAttribute()] double Value);
    }
    
    /// <summary>
    /// Interface IiLedDiamondXEvents
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute((System.Int16)(4096))]
    [System.Runtime.InteropServices.GuidAttribute("7314B3A2-D28B-11D3-85C2-00A0CC3A58C9")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    public interface IiLedDiamondXEvents
    {
        
        // Methods
        
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        void OnChange();
        
        /// <summary>
        /// This interface is declared InterfaceIsIDispatch, so the control calls its members
        /// through IDispatch by DispId, and declaration order does not matter here as it does in
        /// IiLedDiamondX. OnClick is PreserveSig, so its signature is taken as written with no
        /// HRESULT added.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        void OnClick();
        
        /// <summary>
        /// Takes no arguments, like OnClick, and has the next DispId.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        void OnDblClick();
        
        /// <summary>
        /// Button and Shift arrive as shorts and the coordinates as ints, all passed by value, so
        /// handler changes to them go nowhere.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        void OnMouseDown([System.Runtime.InteropServices.InAttribute()] short Button, [System.Runtime.InteropServices.InAttribute()] short Shift, [System.Runtime.InteropServices.InAttribute()] int X, [System.Runtime.InteropServices.InAttribute()] int Y);
        
        /// <summary>
        /// Carries no Button argument, unlike OnMouseDown and OnMouseUp.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        void OnMouseMove([System.Runtime.InteropServices.InAttribute()] short Shift, [System.Runtime.InteropServices.InAttribute()] int X, [System.Runtime.InteropServices.InAttribute()] int Y);
        
        /// <summary>
        /// Same parameters as OnMouseDown, in the same order.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        void OnMouseUp([System.Runtime.InteropServices.InAttribute()] short Button, [System.Runtime.InteropServices.InAttribute()] short Shift, [System.Runtime.InteropServices.InAttribute()] int X, [System.Runtime.InteropServices.InAttribute()] int Y);
        
        /// <summary>
        /// Passes only the Index of the item concerned. A handler then reads the value itself, for
        /// example through GetOPCItemData.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnNewOPCData([System.Runtime.InteropServices.InAttribute()] int Index);
        
        /// <summary>
        /// Data is In and Out as a VARIANT, so the value a handler leaves in Data is marshaled back
        /// to the control after the call. Its DispId is 100, outside the run used by the other
        /// events.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(100)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnBeforeNewOPCData([System.Runtime.InteropServices.InAttribute()] int Index, [System.Runtime.InteropServices.InAttribute(), System.Runtime.InteropServices.OutAttribute(), System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object Data);
        
        /// <summary>
        /// Key is In and Out, so a handler that assigns Key sends the new value back to the
        /// control.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        void OnKeyPress([System.Runtime.InteropServices.InAttribute(), System.Runtime.InteropServices.OutAttribute()] ref short Key);
        
        /// <summary>
        /// Key travels both ways as in OnKeyPress, while Shift is passed by value only.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnKeyDown([System.Runtime.InteropServices.InAttribute(), System.Runtime.InteropServices.OutAttribute()] ref short Key, [System.Runtime.InteropServices.InAttribute()] short Shift);
        
        /// <summary>
        /// Same parameters and marshaling as OnKeyDown.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnKeyUp([System.Runtime.InteropServices.InAttribute(), System.Runtime.InteropServices.OutAttribute()] ref short Key, [System.Runtime.InteropServices.InAttribute()] short Shift);
    }
    
    /// <summary>
    /// ComVisible(false) keeps this delegate out of the exported type library. Its parameters and
    /// marshaling attributes copy OnBeforeNewOPCData, so a handler can write Data back in the same
    /// way.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IiLedDiamondXEvents_OnBeforeNewOPCDataEventHandler([System.Runtime.InteropServices.InAttribute()] int Index, [System.Runtime.InteropServices.InAttribute(), System.Runtime.InteropServices.OutAttribute(), System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object Data);
    
    /// <summary>
    /// Matches OnChange and takes no arguments.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IiLedDiamondXEvents_OnChangeEventHandler();
    
    /// <summary>
    /// Matches OnClick and takes no arguments.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IiLedDiamondXEvents_OnClickEventHandler();
    
    /// <summary>
    /// Matches OnDblClick and takes no arguments.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IiLedDiamondXEvents_OnDblClickEventHandler();
    
    /// <summary>
    /// Matches OnKeyDown, including the In and Out ref on Key.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IiLedDiamondXEvents_OnKeyDownEventHandler([System.Runtime.InteropServices.InAttribute(), System.Runtime.InteropServices.OutAttribute()] ref short Key, [System.Runtime.InteropServices.InAttribute()] short Shift);
    
    /// <summary>
    /// Matches OnKeyPress; a handler can change Key through the ref.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IiLedDiamondXEvents_OnKeyPressEventHandler([System.Runtime.InteropServices.InAttribute(), System.Runtime.InteropServices.OutAttribute()] ref short Key);
    
    /// <summary>
    /// Matches OnKeyUp, with Key by ref and Shift by value.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IiLedDiamondXEvents_OnKeyUpEventHandler([System.Runtime.InteropServices.InAttribute(), System.Runtime.InteropServices.OutAttribute()] ref short Key, [System.Runtime.InteropServices.InAttribute()] short Shift);
    
    /// <summary>
    /// Matches OnMouseDown; all four parameters are by value.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IiLedDiamondXEvents_OnMouseDownEventHandler([System.Runtime.InteropServices.InAttribute()] short Button, [System.Runtime.InteropServices.InAttribute()] short Shift, [System.Runtime.InteropServices.InAttribute()] int X, [System.Runtime.InteropServices.InAttribute()] int Y);
    
    /// <summary>
    /// Matches OnMouseMove, which has no Button parameter.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IiLedDiamondXEvents_OnMouseMoveEventHandler([System.Runtime.InteropServices.InAttribute()] short Shift, [System.Runtime.InteropServices.InAttribute()] int X, [System.Runtime.InteropServices.InAttribute()] int Y);
    
    /// <summary>
    /// Matches OnMouseUp, with the same parameter order as OnMouseDown.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IiLedDiamondXEvents_OnMouseUpEventHandler([System.Runtime.InteropServices.InAttribute()] short Button, [System.Runtime.InteropServices.InAttribute()] short Shift, [System.Runtime.InteropServices.InAttribute()] int X, [System.Runtime.InteropServices.InAttribute()] int Y);
    
    /// <summary>
    /// Matches OnNewOPCData and carries only the item Index.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IiLedDiamondXEvents_OnNewOPCDataEventHandler([System.Runtime.InteropServices.InAttribute()] int Index);
}

#pragma warning restore 1591
