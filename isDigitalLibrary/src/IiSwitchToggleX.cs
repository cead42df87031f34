/*
 * Declares the managed COM view of a toggle-switch ActiveX control: a dual interface for calling
 * into it, an IDispatch-only event interface it calls back through, delegate types that repeat
 * each event's signature, and enums with fixed numeric values. Calls from .NET go through
 * IiSwitchToggleX, where each member's DispId fixes the late-bound target and, because the
 * interface is dual, its position in the declaration fixes the vtable slot. Events flow the other
 * way through IiSwitchToggleXEvents and are matched by DispId alone. Most OPC members take an int
 * Index naming one item, and OPCNewOPCData-style events report that same kind of index. Enum
 * values cross the boundary as plain numbers, so the numbers, not the names, carry meaning.
 */
namespace isDigitalLibrary
{
    using System;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Dispatch interface for iSwitchToggleX Control
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("0A362393-2E5E-11D3-85BF-00105AC8B715")]
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface IiSwitchToggleX
    {
        
        /// <summary>
        /// With ComImport and InternalCall there is no managed body; the runtime forwards the call
        /// to the COM object. No member of this interface uses PreserveSig, so a failing HRESULT
        /// from the control surfaces as a COMException instead of a return value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(-552)]
        void AboutBox();
        
        /// <summary>
        /// Takes no arguments and returns nothing, so the only result the caller can observe is an
        /// exception when the control reports failure.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        void ShowPropertyEditor();
        
        /// <summary>
        /// With no MarshalAs, the bool crosses as the COM-interface default, a VARIANT_BOOL, so
        /// true is sent as -1 and false as 0.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        void SetActiveNoEvent([System.Runtime.InteropServices.In()] bool Value);
        
        /// <summary>
        /// Has no parameters; the interface gives no way to limit it to part of the control.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        void RepaintAll();
        
        /// <summary>
        /// BeginUpdate and EndUpdate are separate calls with no shared token, so nothing in this
        /// interface enforces pairing them; a caller that skips EndUpdate gets no error from this
        /// declaration.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        void BeginUpdate();
        
        /// <summary>
        /// Must be called by the same code that called BeginUpdate if the caller wants the pair
        /// balanced, because no count or handle is returned to track it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(14)]
        void EndUpdate();
        
        /// <summary>
        /// Like BeginUpdate, this has a separate partner call and returns nothing that links the
        /// two.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(15)]
        void Lock();
        
        /// <summary>
        /// Returns nothing, so the caller cannot learn from this call whether a matching Lock
        /// happened first.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(16)]
        void Unlock();
        
        /// <summary>
        /// DispIds here are not contiguous (13 to 16, then 19), so a new member must take its
        /// number from the control's type library rather than the next integer. The managed string
        /// is copied into a BSTR for the call and released by the marshaler afterwards.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(19)]
        void SaveImageToBitmap([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string FileName);
        
        /// <summary>
        /// Takes only a file name; unlike the JPEG and PNG savers there is no quality argument.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(20)]
        void SaveImageToMetaFile([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string FileName);
        
        /// <summary>
        /// Compression and Progressive are passed through as given; this declaration checks no
        /// range, so any int reaches the control.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(21)]
        void SaveImageToJPEG([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string FileName, [System.Runtime.InteropServices.In()] int Compression, [System.Runtime.InteropServices.In()] bool Progressive);
        
        /// <summary>
        /// The native method's retval becomes this int return under HRESULT transformation; a
        /// failing HRESULT throws instead of returning.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(4097)]
        int OPCAddItem();
        
        /// <summary>
        /// Returns the count as an int; pairing it with Index arguments is up to the caller, since
        /// no bounds check happens on this side.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(4098)]
        int OPCItemCount();
        
        /// <summary>
        /// Takes no index, in contrast to OPCDeleteItem, which removes a single item.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(4099)]
        void OPCRemoveAllItems();
        
        /// <summary>
        /// Index is forwarded unchanged; an out-of-range value is reported only if the control
        /// returns a failing HRESULT, which then throws.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(4100)]
        void OPCItemActivate([System.Runtime.InteropServices.In()] int Index);
        
        /// <summary>
        /// Same Index handling as OPCItemActivate; the two differ only in DispId (4100 against
        /// 4101).
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(4101)]
        void OPCItemDeactivate([System.Runtime.InteropServices.In()] int Index);
        
        /// <summary>
        /// The returned BSTR is turned into a managed string and the native copy is freed by the
        /// marshaler, so the caller owns only the .NET string.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(4102)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetOPCItemComputerName([System.Runtime.InteropServices.In()] int Index);
        
        /// <summary>
        /// Read side of SetOPCItemServerName; both use the same Index.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(4103)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetOPCItemServerName([System.Runtime.InteropServices.In()] int Index);
        
        /// <summary>
        /// Part of a getter block (4102 to 4107) whose setters follow in the same order at 4108 to
        /// 4113.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(4104)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetOPCItemItemName([System.Runtime.InteropServices.In()] int Index);
        
        /// <summary>
        /// Returns a BSTR converted to a string, like the other name getters.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(4105)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetOPCItemPropertyName([System.Runtime.InteropServices.In()] int Index);
        
        /// <summary>
        /// The bool return is read back as a VARIANT_BOOL, so any non-zero value from the control
        /// becomes true.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(4106)]
        bool GetOPCItemAutoConnect([System.Runtime.InteropServices.In()] int Index);
        
        /// <summary>
        /// Returns a raw int; no unit conversion is applied on this side.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(4107)]
        int GetOPCItemUpdateRate([System.Runtime.InteropServices.In()] int Index);
        
        /// <summary>
        /// Each setter's DispId is its getter's plus 6: GetOPCItemComputerName is 4102 and this is
        /// 4108, GetOPCItemItemName 4104 pairs with SetOPCItemItemName 4110.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(4108)]
        void SetOPCItemComputerName([System.Runtime.InteropServices.In()] int Index, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Value);
        
        /// <summary>
        /// Value is copied into a BSTR for the call; Index selects the item as in the getter.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(4109)]
        void SetOPCItemServerName([System.Runtime.InteropServices.In()] int Index, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Value);
        
        /// <summary>
        /// Pairs with GetOPCItemItemName (4104 + 6 = 4110).
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(4110)]
        void SetOPCItemItemName([System.Runtime.InteropServices.In()] int Index, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Value);
        
        /// <summary>
        /// Pairs with GetOPCItemPropertyName (4105 + 6 = 4111).
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(4111)]
        void SetOPCItemPropertyName([System.Runtime.InteropServices.In()] int Index, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Value);
        
        /// <summary>
        /// bool is sent as a VARIANT_BOOL, so true arrives as -1.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(4112)]
        void SetOPCItemAutoConnect([System.Runtime.InteropServices.In()] int Index, [System.Runtime.InteropServices.In()] bool Value);
        
        /// <summary>
        /// Pairs with GetOPCItemUpdateRate (4107 + 6 = 4113); the int is passed unchecked.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(4113)]
        void SetOPCItemUpdateRate([System.Runtime.InteropServices.In()] int Index, [System.Runtime.InteropServices.In()] int Value);
        
        /// <summary>
        /// Takes an Index and returns nothing, so its only visible failure is a thrown
        /// COMException.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(4114)]
        void OPCItemLoaded([System.Runtime.InteropServices.In()] int Index);
        
        /// <summary>
        /// Returns a plain 32-bit int; the runtime treats it as a number and does no reference
        /// counting on it, unlike an object return.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(4200)]
        int GetObjectPointer();
        
        /// <summary>
        /// The result is marshaled as a VARIANT and arrives as object, so the caller must test or
        /// cast its runtime type. It takes the same Compression and Progressive arguments as
        /// SaveImageToJPEG but no file name.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(4201)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object GetBytesJPEG([System.Runtime.InteropServices.In()] int Compression, [System.Runtime.InteropServices.In()] bool Progressive);
        
        /// <summary>
        /// FileName is copied into a BSTR for the duration of the call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(4202)]
        void SavePropertiesToFile([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string FileName);
        
        /// <summary>
        /// Counterpart of SavePropertiesToFile, with the same single BSTR argument.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(4203)]
        void LoadPropertiesFromFile([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string FileName);
        
        /// <summary>
        /// X, Y and DC are all plain ints and Transparent a VARIANT_BOOL; the device context is
        /// passed as a number, so the caller must supply a value the control can use.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(4300)]
        void iPaintToDC([System.Runtime.InteropServices.In()] int X, [System.Runtime.InteropServices.In()] int Y, [System.Runtime.InteropServices.In()] bool Transparent, [System.Runtime.InteropServices.In()] int DC);
        
        /// <summary>
        /// DispIds do not follow declaration order here: 4115 comes after 4300. For a dual
        /// interface the vtable slot follows declaration order, so inserting or moving any member
        /// shifts the slots of every member after it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(4115)]
        void OPCItemUpdateResume([System.Runtime.InteropServices.In()] int Index);
        
        /// <summary>
        /// Paired by number with OPCItemUpdateResume (4115 and 4116), both taking the same Index.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(4116)]
        void OPCItemUpdateSuspend([System.Runtime.InteropServices.In()] int Index);
        
        /// <summary>
        /// The item's value comes back as a VARIANT converted to object; its runtime type depends
        /// on what the control stores, so callers must check it before casting.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(4117)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object GetOPCItemData([System.Runtime.InteropServices.In()] int Index);
        
        /// <summary>
        /// Returns a short; read it alongside GetOPCItemData when both are needed, or use
        /// GetOPCItemDataNow, which returns both in one call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(4118)]
        short GetOPCItemQuality([System.Runtime.InteropServices.In()] int Index);
        
        /// <summary>
        /// Returns a raw double; no conversion to DateTime is done by this declaration.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(4119)]
        double GetOPCItemTimeStamp([System.Runtime.InteropServices.In()] int Index);
        
        /// <summary>
        /// The managed object is marshaled as a VARIANT whose type follows the boxed value: passing
        /// 5 sends VT_I4, passing 5.0 sends VT_R8, so the boxed type chosen by the caller decides
        /// what the control receives.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(4120)]
        void SetOPCItemData([System.Runtime.InteropServices.In()] int Index, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Value);
        
        /// <summary>
        /// Returns the active flag as a VARIANT_BOOL mapped to bool.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(4121)]
        bool GetOPCItemActive([System.Runtime.InteropServices.In()] int Index);
        
        /// <summary>
        /// GroupName breaks the plus-6 pattern of the earlier name accessors: the getter is 4122
        /// and its setter is the next number, 4123.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(4122)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetOPCItemGroupName([System.Runtime.InteropServices.In()] int Index);
        
        /// <summary>
        /// Index and Value are passed as in the other name setters.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(4123)]
        void SetOPCItemGroupName([System.Runtime.InteropServices.In()] int Index, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Value);
        
        /// <summary>
        /// Removes by Index; whether later indexes move is decided by the control, so a caller
        /// deleting several items should not assume stable numbering.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(4124)]
        void OPCDeleteItem([System.Runtime.InteropServices.In()] int Index);
        
        /// <summary>
        /// DispId 4125 is the last before a gap; 4126 and 4127 are not declared here.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(4125)]
        void OPCItemActivateSuspend([System.Runtime.InteropServices.In()] int Index);
        
        /// <summary>
        /// Takes Compression but no Progressive flag, unlike GetBytesJPEG; the result is again a
        /// VARIANT to be type-checked.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(4128)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object GetBytesPNG([System.Runtime.InteropServices.In()] int Compression);
        
        /// <summary>
        /// Same Compression argument as GetBytesPNG, plus a file name copied into a BSTR.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(4129)]
        void SaveImageToPNG([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string FileName, [System.Runtime.InteropServices.In()] int Compression);
        
        /// <summary>
        /// Quality is In/Out: the caller's value is sent and the control's value is copied back
        /// after the call, so a local initialised to 0 holds whatever the control wrote once this
        /// returns. The data comes back as a VARIANT-marshaled object, so value and quality arrive
        /// from one call instead of two.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(4130)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object GetOPCItemDataNow([System.Runtime.InteropServices.In()] int Index, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] ref short Quality);
        
        /// <summary>
        /// Returns the suspended flag as bool; it has no paired setter and is changed through
        /// OPCItemUpdateSuspend and OPCItemUpdateResume.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(4131)]
        bool GetOPCItemUpdateSuspended([System.Runtime.InteropServices.In()] int Index);
        
        /// <summary>
        /// Scalar and Offset accessors follow a plus-2 pattern: getters are 4132 and 4133, setters
        /// 4134 and 4135.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(4132)]
        double GetOPCItemScalar([System.Runtime.InteropServices.In()] int Index);
        
        /// <summary>
        /// Returns a raw double; this declaration applies no arithmetic to it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(4133)]
        double GetOPCItemOffset([System.Runtime.InteropServices.In()] int Index);
        
        /// <summary>
        /// Setter for the value read by GetOPCItemScalar (4132 + 2 = 4134).
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(4134)]
        void SetOPCItemScalar([System.Runtime.InteropServices.In()] int Index, [System.Runtime.InteropServices.In()] double Value);
        
        /// <summary>
        /// Setter for the value read by GetOPCItemOffset (4133 + 2 = 4135).
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(4135)]
        void SetOPCItemOffset([System.Runtime.InteropServices.In()] int Index, [System.Runtime.InteropServices.In()] double Value);
        /// <summary>
        /// Active has the lowest DispId in the interface (1) yet is declared last, so late-bound
        /// calls find it by number while vtable calls reach its getter and setter in the two slots
        /// after SetOPCItemOffset; moving this line moves those slots. The short DispId form works
        /// because of the using directive at the top.
        /// </summary>
        [DispId(1)] bool Active { get; set; }
    }
    
    /// <summary>
    /// Event interface for iSwitchToggleX Control
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("0A362395-2E5E-11D3-85BF-00105AC8B715")]
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface IiSwitchToggleXEvents
    {
        
        /// <summary>
        /// This interface is IDispatch-only, so the control reaches each handler by DispId and
        /// member order does not matter. Event DispIds run 1 to 11 plus 100, independent of the
        /// numbers in IiSwitchToggleX.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        void OnChange();
        
        /// <summary>
        /// Key is In/Out, so a handler that assigns a new value hands that value back to the
        /// control when it returns.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        void OnKeyPress([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] ref short Key);
        
        /// <summary>
        /// Takes no arguments; a handler learns nothing from the call beyond that it happened.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        void OnClick();
        
        /// <summary>
        /// Same empty signature as OnClick, told apart only by DispId (6 against 5).
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        void OnDblClick();
        
        /// <summary>
        /// Button, Shift, X and Y are all inbound only. Reading Button through TxMouseButton maps
        /// 0, 1 and 2 to mbLeft, mbRight and mbMiddle, so a value of 1 casts to mbRight.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        void OnMouseDown([System.Runtime.InteropServices.In()] short Button, [System.Runtime.InteropServices.In()] short Shift, [System.Runtime.InteropServices.In()] int X, [System.Runtime.InteropServices.In()] int Y);
        
        /// <summary>
        /// Has no Button argument, unlike OnMouseDown and OnMouseUp; only Shift and the position
        /// are passed.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        void OnMouseMove([System.Runtime.InteropServices.In()] short Shift, [System.Runtime.InteropServices.In()] int X, [System.Runtime.InteropServices.In()] int Y);
        
        /// <summary>
        /// Same argument order as OnMouseDown: Button, Shift, X, Y.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        void OnMouseUp([System.Runtime.InteropServices.In()] short Button, [System.Runtime.InteropServices.In()] short Shift, [System.Runtime.InteropServices.In()] int X, [System.Runtime.InteropServices.In()] int Y);
        
        /// <summary>
        /// Only Key is copied back to the control; Shift is inbound, so changing it inside a
        /// handler has no effect on the caller. Unlike the mouse events above, this member carries
        /// no PreserveSig flag.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        void OnKeyDown([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] ref short Key, [System.Runtime.InteropServices.In()] short Shift);
        
        /// <summary>
        /// Same signature and copy-back rule as OnKeyDown: Key returns to the control, Shift does
        /// not.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        void OnKeyUp([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] ref short Key, [System.Runtime.InteropServices.In()] short Shift);
        
        /// <summary>
        /// Declared late but numbered 2, between OnChange (1) and OnKeyPress (3); dispatch uses
        /// that number, not the position.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        void OnChangeUser();
        
        /// <summary>
        /// Index uses the same kind of item number as the Index arguments of the OPC methods in
        /// IiSwitchToggleX.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        void OnNewOPCData([System.Runtime.InteropServices.In()] int Index);
        
        /// <summary>
        /// Data is an In/Out VARIANT: a handler receives the value as object and whatever it
        /// assigns is marshaled back as a VARIANT whose type follows the new boxed value, so
        /// replacing 1 with 1.0 changes the VARIANT from VT_I4 to VT_R8.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(100)]
        void OnBeforeNewOPCData([System.Runtime.InteropServices.In()] int Index, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object Data);
    }

    /// <summary>
    /// Delegate type for OnChange event
    /// This provides strongly-typed event handling for the OnChange event.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IiSwitchToggleXEvents_OnChangeEventHandler();
    
    /// <summary>
    /// Delegate type for OnKeyPress event
    /// This provides strongly-typed event handling for the OnKeyPress event.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IiSwitchToggleXEvents_OnKeyPressEventHandler([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] ref short Key);
    
    /// <summary>
    /// Delegate type for OnClick event
    /// This provides strongly-typed event handling for the OnClick event.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IiSwitchToggleXEvents_OnClickEventHandler();
    
    /// <summary>
    /// Delegate type for OnDblClick event
    /// This provides strongly-typed event handling for the OnDblClick event.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IiSwitchToggleXEvents_OnDblClickEventHandler();
    
    /// <summary>
    /// Delegate type for OnMouseDown event
    /// This provides strongly-typed event handling for the OnMouseDown event.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IiSwitchToggleXEvents_OnMouseDownEventHandler([System.Runtime.InteropServices.In()] short Button, [System.Runtime.InteropServices.In()] short Shift, [System.Runtime.InteropServices.In()] int X, [System.Runtime.InteropServices.In()] int Y);
    
    /// <summary>
    /// Delegate type for OnMouseMove event
    /// This provides strongly-typed event handling for the OnMouseMove event.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IiSwitchToggleXEvents_OnMouseMoveEventHandler([System.Runtime.InteropServices.In()] short Shift, [System.Runtime.InteropServices.In()] int X, [System.Runtime.InteropServices.In()] int Y);
    
    /// <summary>
    /// Delegate type for OnMouseUp event
    /// This provides strongly-typed event handling for the OnMouseUp event.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IiSwitchToggleXEvents_OnMouseUpEventHandler([System.Runtime.InteropServices.In()] short Button, [System.Runtime.InteropServices.In()] short Shift, [System.Runtime.InteropServices.In()] int X, [System.Runtime.InteropServices.In()] int Y);
    
    /// <summary>
    /// Delegate type for OnKeyDown event
    /// This provides strongly-typed event handling for the OnKeyDown event.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IiSwitchToggleXEvents_OnKeyDownEventHandler([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] ref short Key, [System.Runtime.InteropServices.In()] short Shift);
    
    /// <summary>
    /// Delegate type for OnKeyUp event
    /// This provides strongly-typed event handling for the OnKeyUp event.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IiSwitchToggleXEvents_OnKeyUpEventHandler([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] ref short Key, [System.Runtime.InteropServices.In()] short Shift);
    
    /// <summary>
    /// Delegate type for OnChangeUser event
    /// This provides strongly-typed event handling for the OnChangeUser event.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IiSwitchToggleXEvents_OnChangeUserEventHandler();
    
    /// <summary>
    /// Delegate type for OnNewOPCData event
    /// This provides strongly-typed event handling for the OnNewOPCData event.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IiSwitchToggleXEvents_OnNewOPCDataEventHandler([System.Runtime.InteropServices.In()] int Index);
    
    /// <summary>
    /// Delegate type for OnBeforeNewOPCData event
    /// This provides strongly-typed event handling for the OnBeforeNewOPCData event.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IiSwitchToggleXEvents_OnBeforeNewOPCDataEventHandler([System.Runtime.InteropServices.In()] int Index, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object Data);
    
    /// <summary>
    /// Enumeration TxMouseButton
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("0A362348-2E5E-11D3-85BF-00105AC8B715")]
    public enum TxMouseButton
    {
        
        /// <summary>
        /// Values are explicit, so casts from the shorts passed in mouse events work by number:
        /// (TxMouseButton)2 is mbMiddle.
        /// </summary>
        mbLeft = 0,
        
        mbRight = 1,
        
        mbMiddle = 2,
    }
    
    /// <summary>
    /// Enumeration TxAlignment
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("0A362349-2E5E-11D3-85BF-00105AC8B715")]
    public enum TxAlignment
    {
        
        /// <summary>
        /// taCenter is 2 here, while TxiAlignmentHorizontal uses 0 for its center member;
        /// converting between the two enums must go by name, because casting taCenter (2) gives
        /// iahRight.
        /// </summary>
        taLeftJustify = 0,
        
        taRightJustify = 1,
        
        taCenter = 2,
    }
    
    /// <summary>
    /// Enumeration TxBiDiMode
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("0A36234A-2E5E-11D3-85BF-00105AC8B715")]
    public enum TxBiDiMode
    {
        
        /// <summary>
        /// Four values, 0 to 3; only bdLeftToRight is 0, so a zeroed field reads as left to right.
        /// </summary>
        bdLeftToRight = 0,
        
        bdRightToLeft = 1,
        
        bdRightToLeftNoAlign = 2,
        
        bdRightToLeftReadingOnly = 3,
    }
    
    /// <summary>
    /// Enumeration TxEditCharCase
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("426E940E-2CCB-42E1-A6D1-39098F691461")]
    public enum TxEditCharCase
    {
        
        /// <summary>
        /// A default-initialised field of this type is 0, which is ecNormal.
        /// </summary>
        ecNormal = 0,
        
        ecUpperCase = 1,
        
        ecLowerCase = 2,
    }
    
    /// <summary>
    /// Enumeration TxHelpType
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("474375AE-2C4E-4F42-AC8F-F39E378C2271")]
    public enum TxHelpType
    {
        
        /// <summary>
        /// Two values; any other int cast to this type is still allowed by C# but matches no
        /// member.
        /// </summary>
        htKeyword = 0,
        
        htContext = 1,
    }
    
    /// <summary>
    /// Enumeration TxiBevelStyle
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("0A362347-2E5E-11D3-85BF-00105AC8B715")]
    public enum TxiBevelStyle
    {
        
        /// <summary>
        /// ibsNone is 0, so an unset field of this type reads as no bevel.
        /// </summary>
        ibsNone = 0,
        
        ibsRaised = 1,
        
        ibsLowered = 2,
    }
    
    /// <summary>
    /// Enumeration TxSevenSegmentCharacter
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("0A362368-2E5E-11D3-85BF-00105AC8B715")]
    public enum TxSevenSegmentCharacter
    {
        
        /// <summary>
        /// Members ssc0 to ssc9 equal their digit, so a digit value d casts directly:
        /// (TxSevenSegmentCharacter)7 is ssc7.
        /// </summary>
        ssc0 = 0,
        
        ssc1 = 1,
        
        ssc2 = 2,
        
        ssc3 = 3,
        
        ssc4 = 4,
        
        ssc5 = 5,
        
        ssc6 = 6,
        
        ssc7 = 7,
        
        ssc8 = 8,
        
        ssc9 = 9,
        
        /// <summary>
        /// Hex letters continue at 10, so every value from 0 to 15 maps to its hex digit: 11 casts
        /// to sscB and 15 to sscF.
        /// </summary>
        sscA = 10,
        
        sscB = 11,
        
        sscC = 12,
        
        sscD = 13,
        
        sscE = 14,
        
        sscF = 15,
        
        /// <summary>
        /// Values from 16 to 25 are symbols rather than digits, so code converting a number to a
        /// character must stay below 16 to get a digit.
        /// </summary>
        sscPeriod = 16,
        
        sscColon = 17,
        
        sscPlus = 18,
        
        sscMinus = 19,
        
        sscBlank = 20,
        
        sscLine = 21,
        
        sscUpArrow = 22,
        
        sscDownArrow = 23,
        
        sscSemiColon = 24,
        
        sscComma = 25,
    }
    
    /// <summary>
    /// Enumeration TxiClockHourStyle
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("0A362372-2E5E-11D3-85BF-00105AC8B715")]
    public enum TxiClockHourStyle
    {
        
        /// <summary>
        /// ichs24 is 0 and therefore the default for an unset field.
        /// </summary>
        ichs24 = 0,
        
        ichs12 = 1,
    }
    
    /// <summary>
    /// Enumeration TxiCountDirection
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("614334E0-F738-11D3-85C4-00A0CC3A58C9")]
    public enum TxiCountDirection
    {
        
        /// <summary>
        /// icdDown is 0 and icdUp is 1, so a zeroed value means down.
        /// </summary>
        icdDown = 0,
        
        icdUp = 1,
    }
    
    /// <summary>
    /// Enumeration TxiDrawEdgeStyle
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("6949E63C-CA84-49F1-BD44-57DE391A7F22")]
    public enum TxiDrawEdgeStyle
    {
        
        /// <summary>
        /// idesSunken is 0, making it the default for an unset field.
        /// </summary>
        idesSunken = 0,
        
        idesRaised = 1,
        
        idesFlat = 2,
    }
    
    /// <summary>
    /// Enumeration TxiIntegerFormatStyle
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("0E160F3B-2877-42C3-90E8-2F5FD4549FB1")]
    public enum TxiIntegerFormatStyle
    {
        
        /// <summary>
        /// Four styles numbered 0 to 3; iifsInteger is the default at 0.
        /// </summary>
        iifsInteger = 0,
        
        iifsHex = 1,
        
        iifsBinary = 2,
        
        iifsOctal = 3,
    }
    
    /// <summary>
    /// Enumeration TxiLeadingStyle
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("0A36235E-2E5E-11D3-85BF-00105AC8B715")]
    public enum TxiLeadingStyle
    {
        
        /// <summary>
        /// ilsNone is 0, so a default field means no leading characters.
        /// </summary>
        ilsNone = 0,
        
        ilsZeros = 1,
        
        ilsSpaces = 2,
    }
    
    /// <summary>
    /// Enumeration TxiOrientation
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("0A36239A-2E5E-11D3-85BF-00105AC8B715")]
    public enum TxiOrientation
    {
        
        /// <summary>
        /// ioVertical is 0, so an unset orientation reads as vertical.
        /// </summary>
        ioVertical = 0,
        
        ioHorizontal = 1,
    }
    
    /// <summary>
    /// Enumeration TxiAlignmentHorizontal
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("3D6C5301-5373-11D4-A0F5-00D0B73CD708")]
    public enum TxiAlignmentHorizontal
    {
        
        /// <summary>
        /// Numbering differs from TxAlignment: center is 0 here and right is 2.
        /// </summary>
        iahCenter = 0,
        
        iahLeft = 1,
        
        iahRight = 2,
    }
    
    /// <summary>
    /// Enumeration TxiMouseControlStyle
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("0A362399-2E5E-11D3-85BF-00105AC8B715")]
    public enum TxiMouseControlStyle
    {
        
        /// <summary>
        /// imcsClickAnyWhere is 0 and is the default for an unset field.
        /// </summary>
        imcsClickAnyWhere = 0,
        
        imcsClickIndicator = 1,
    }
    
    /// <summary>
    /// Enumeration TxiOrientationSide
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("46B4AAB6-2E6B-11D3-85BF-00105AC8B715")]
    public enum TxiOrientationSide
    {
        
        /// <summary>
        /// iosBottomRight is 0, so the default side is bottom-right.
        /// </summary>
        iosBottomRight = 0,
        
        iosTopLeft = 1,
    }
    
    /// <summary>
    /// Enumeration TxiLabelAlignment
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("46B4AAA6-2E6B-11D3-85BF-00105AC8B715")]
    public enum TxiLabelAlignment
    {
        
        /// <summary>
        /// ilaCenter is 0 and ilaJustified is 1.
        /// </summary>
        ilaCenter = 0,
        
        ilaJustified = 1,
    }
    
    /// <summary>
    /// Enumeration TxiRotaryDesiredSpacing
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("DE698139-8423-49AC-9746-BC7C732DACAB")]
    public enum TxiRotaryDesiredSpacing
    {
        
        /// <summary>
        /// Three members numbered 0 to 2 in declaration order; irds22p5 is the default at 0.
        /// </summary>
        irds22p5 = 0,
        
        irds45 = 1,
        
        irds90 = 2,
    }
}
