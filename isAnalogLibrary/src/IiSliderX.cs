/*
 * Declares the managed view of a COM slider control, so .NET code can call the control and receive
 * its callbacks without implementing either side itself. IiSliderX carries the methods and
 * properties a client calls on the control. IiSliderXEvents is the dispatch interface the control
 * calls back through, and the delegates give those callbacks .NET signatures that handlers can
 * bind to. The COM object supplies the bodies of all interface members at run time; the attributes
 * decide how each call is bound and how each argument is marshaled. Strings cross as BSTR, object
 * values as VARIANT, colors as OLE_COLOR held in uint, and pictures and fonts as stdole dispatch
 * interfaces.
 */
namespace isAnalogLibrary
{
    using System.Runtime.InteropServices;
    using System;
    
    
    /// <summary>
    ///Inteface iiSliderX
    ///</summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("C5412E02-2E2F-11D3-85BF-00105AC8B715")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(4160)]
    public interface IiSliderX
    {
        
        /// <summary>
        /// IiSliderX has no InterfaceTypeAttribute, so the runtime treats it as dual. Early-bound
        /// calls use vtable slots assigned in declaration order, after the three IUnknown and four
        /// IDispatch methods, so ResetMinMax, declared first, takes slot 7 counting from zero.
        /// Reordering, inserting or removing any member shifts every later slot while the DispIds
        /// stay unchanged. When a reference is cast to this interface, the runtime queries the
        /// object for the GUID above; if the object refuses it, the cast throws
        /// InvalidCastException.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(31)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void ResetMinMax();
        
        /// <summary>
        /// Negative DispIds belong to the range COM reserves for standard members. No method here
        /// carries PreserveSig, so a failing HRESULT from the control surfaces as an exception in
        /// the caller instead of a return code.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(-552)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void AboutBox();
        
        /// <summary>
        /// Takes and returns nothing, so any effect of this call happens entirely inside the
        /// control and cannot be observed through its signature.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(41)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void ShowPropertyEditor();
        
        /// <summary>
        /// Value crosses by value as a double and nothing comes back from the call. Code that needs
        /// the resulting position reads the Position property (DispId 35) afterward.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(42)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetPositionNoEvent([System.Runtime.InteropServices.In()] double Value);
        
        /// <summary>
        /// RepaintAll has no arguments or result, so the only observable outcome here is whether it
        /// throws on a failing HRESULT.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(46)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void RepaintAll();
        
        /// <summary>
        /// BeginUpdate (48) and EndUpdate (49) sit in adjacent slots. Swapping these two
        /// declarations would swap which native method each name reaches on early-bound calls,
        /// while late-bound callers using the DispIds would be unaffected.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(48)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void BeginUpdate();

        /// <summary>
        /// If a caller brackets work between BeginUpdate and EndUpdate, an exception thrown in
        /// between skips EndUpdate unless the call sits in a finally block.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(49)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void EndUpdate();
        
        /// <summary>
        /// Lock (55) and Unlock (56) follow the same adjacency rule as the update pair. An
        /// exception between the two calls likewise skips Unlock unless the caller puts it in a
        /// finally block.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(55)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Lock();

        [System.Runtime.InteropServices.DispIdAttribute(56)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Unlock();
        
        /// <summary>
        /// FileName is marshaled as a BSTR, so a null .NET string arrives at the control as a null
        /// BSTR; how the control treats that is decided on its side.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(59)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SaveImageToBitmap([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string FileName);
        
        /// <summary>
        /// Same marshaling as SaveImageToBitmap: a single BSTR path and no result, so success shows
        /// only as the absence of an exception.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(60)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SaveImageToMetaFile([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string FileName);
        
        /// <summary>
        /// Progressive is a bool in a COM interface method, so it is marshaled as VARIANT_BOOL by
        /// default: true becomes -1 and false becomes 0. Compression crosses as a plain 32-bit int.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(61)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SaveImageToJPEG([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string FileName, [System.Runtime.InteropServices.In()] int Compression, [System.Runtime.InteropServices.In()] bool Progressive);
        
        /// <summary>
        /// Returns an int from the control. Every other OPC member names an item by an int Index,
        /// and this interface does not fix whether those indexes start at 0 or 1.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4097)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int OPCAddItem();
        
        /// <summary>
        /// Each read goes to the control through the vtable; nothing on the managed side caches the
        /// value between calls.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4098)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int OPCItemCount();
        
        /// <summary>
        /// Takes no Index, unlike OPCDeleteItem (DispId 4126), which removes a single item.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4099)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OPCRemoveAllItems();
        
        /// <summary>
        /// Index is passed by value. A value the control rejects comes back as a failing HRESULT
        /// and so as an exception.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4100)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OPCItemActivate([System.Runtime.InteropServices.In()] int Index);
        
        /// <summary>
        /// Mirrors OPCItemActivate one DispId later. GetOPCItemActive (4121) is the matching read.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4101)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OPCItemDeactivate([System.Runtime.InteropServices.In()] int Index);

        /// <summary>
        /// The returned BSTR is copied into a managed string and then freed by the marshaler, so
        /// the caller owns only the .NET string.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4102)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetOPCItemComputerName([System.Runtime.InteropServices.In()] int Index);
        
        /// <summary>
        /// Same return marshaling as GetOPCItemComputerName. The six per-item getters take DispIds
        /// 4102 to 4107, in the same field order as the setters.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4103)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetOPCItemServerName([System.Runtime.InteropServices.In()] int Index);
        
        /// <summary>
        /// Returns a BSTR copied to a managed string, like the other per-item name getters.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4104)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetOPCItemItemName([System.Runtime.InteropServices.In()] int Index);
        
        /// <summary>
        /// Last of the four string getters. AutoConnect and UpdateRate follow with non-string
        /// results.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4105)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetOPCItemPropertyName([System.Runtime.InteropServices.In()] int Index);
        
        /// <summary>
        /// The result arrives as a VARIANT_BOOL and is converted to a .NET bool.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4106)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool GetOPCItemAutoConnect([System.Runtime.InteropServices.In()] int Index);
        
        /// <summary>
        /// Returns the rate as a plain int; the interface itself gives no unit for it.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4107)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int GetOPCItemUpdateRate([System.Runtime.InteropServices.In()] int Index);
        
        /// <summary>
        /// Item fields are exposed as Get and Set method pairs keyed by Index instead of indexed
        /// properties. Each setter's DispId is its getter's plus 6: ComputerName is read at 4102
        /// and written at 4108, and UpdateRate is read at 4107 and written at 4113.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4108)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetOPCItemComputerName([System.Runtime.InteropServices.In()] int Index, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Value);
        
        /// <summary>
        /// Value is marshaled as a BSTR going in; nothing is returned.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4109)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetOPCItemServerName([System.Runtime.InteropServices.In()] int Index, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Value);
        
        /// <summary>
        /// Follows the plus-6 pairing: its getter GetOPCItemItemName is 4104, this setter is 4110.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4110)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetOPCItemItemName([System.Runtime.InteropServices.In()] int Index, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Value);
        
        /// <summary>
        /// Writes the field read by GetOPCItemPropertyName (4105).
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4111)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetOPCItemPropertyName([System.Runtime.InteropServices.In()] int Index, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Value);
        
        /// <summary>
        /// Value goes in as VARIANT_BOOL, with true sent as -1.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4112)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetOPCItemAutoConnect([System.Runtime.InteropServices.In()] int Index, [System.Runtime.InteropServices.In()] bool Value);
        
        /// <summary>
        /// Last of the plus-6 setter block; the next per-item pair, GroupName, uses adjacent
        /// DispIds instead.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4113)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetOPCItemUpdateRate([System.Runtime.InteropServices.In()] int Index, [System.Runtime.InteropServices.In()] int Value);
        
        /// <summary>
        /// Takes only an Index and returns nothing; any outcome is visible only through the
        /// per-item getters or an exception.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4114)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OPCItemLoaded([System.Runtime.InteropServices.In()] int Index);
        
        /// <summary>
        /// Returns a 32-bit int. The interface gives no further meaning to the value.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4200)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int GetObjectPointer();
        
        /// <summary>
        /// The result is marshaled from a VARIANT into object, so its runtime type depends on what
        /// the control stores. Check it before casting.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4201)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object GetBytesJPEG([System.Runtime.InteropServices.In()] int Compression, [System.Runtime.InteropServices.In()] bool Progressive);
        
        /// <summary>
        /// FileName crosses as a BSTR. LoadPropertiesFromFile, the next DispId, takes the same
        /// single argument.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4202)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SavePropertiesToFile([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string FileName);
        
        /// <summary>
        /// Uses the same BSTR path marshaling as SavePropertiesToFile and returns nothing.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4203)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void LoadPropertiesFromFile([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string FileName);
        
        /// <summary>
        /// All four arguments cross by value. Transparent goes as VARIANT_BOOL, and the device
        /// context handle goes as a 32-bit int.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4300)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void iPaintToDC([System.Runtime.InteropServices.In()] int X, [System.Runtime.InteropServices.In()] int Y, [System.Runtime.InteropServices.In()] bool Transparent, [System.Runtime.InteropServices.In()] int DC);
        
        /// <summary>
        /// Declared after iPaintToDC even though its DispId, 4115, is lower than 4300. For this
        /// dual interface, the slot comes from declaration position, not DispId, so the position
        /// must be kept as is.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4115)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OPCItemUpdateResume([System.Runtime.InteropServices.In()] int Index);
        
        /// <summary>
        /// Its state can be read back through GetOPCItemUpdateSuspended (4131) with the same Index.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4116)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OPCItemUpdateSuspend([System.Runtime.InteropServices.In()] int Index);
        
        /// <summary>
        /// Returns the item's value as a VARIANT converted to object; a caller must inspect the
        /// runtime type before using it.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4117)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object GetOPCItemData([System.Runtime.InteropServices.In()] int Index);
        
        /// <summary>
        /// Quality crosses as a 16-bit short. GetOPCItemDataNow returns it together with the data
        /// in one call.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4118)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        short GetOPCItemQuality([System.Runtime.InteropServices.In()] int Index);
        
        /// <summary>
        /// Returns a double; the interface attaches no unit or epoch to it.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4119)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        double GetOPCItemTimeStamp([System.Runtime.InteropServices.In()] int Index);
        
        /// <summary>
        /// Value is marshaled to a VARIANT according to its .NET type. For example, an int goes as
        /// VT_I4, a double as VT_R8 and a string as VT_BSTR.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4120)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetOPCItemData([System.Runtime.InteropServices.In()] int Index, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Value);
        
        /// <summary>
        /// Returns the flag as VARIANT_BOOL, converted to a .NET bool.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4121)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool GetOPCItemActive([System.Runtime.InteropServices.In()] int Index);
        
        /// <summary>
        /// Unlike the plus-6 block, GroupName uses adjacent DispIds: 4124 to read and 4125 to
        /// write.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4124)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetOPCItemGroupName([System.Runtime.InteropServices.In()] int Index);
        
        /// <summary>
        /// Value crosses as a BSTR, like the other string setters.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4125)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetOPCItemGroupName([System.Runtime.InteropServices.In()] int Index, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Value);
        
        /// <summary>
        /// Removes one item by Index. Indexes the caller stored before this call may no longer name
        /// the same item afterward.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4126)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OPCDeleteItem([System.Runtime.InteropServices.In()] int Index);
        
        /// <summary>
        /// Takes only an Index. It shares the 4100 range with the activate and suspend calls, but
        /// its DispId is 4127.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4127)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OPCItemActivateSuspend([System.Runtime.InteropServices.In()] int Index);
        
        /// <summary>
        /// Takes only Compression, with no Progressive flag unlike GetBytesJPEG. The result is a
        /// VARIANT converted to object.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4128)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object GetBytesPNG([System.Runtime.InteropServices.In()] int Compression);
        
        /// <summary>
        /// Same argument shape as GetBytesPNG, plus a BSTR file path.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4129)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SaveImageToPNG([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string FileName, [System.Runtime.InteropServices.In()] int Compression);
        
        /// <summary>
        /// Quality is an In/Out ref, so C# requires an initialized short going in. The control's
        /// value is copied back into it, while the data returns as a VARIANT. Because both come
        /// from one call, the value and quality belong together, unlike separate GetOPCItemData and
        /// GetOPCItemQuality calls.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4130)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object GetOPCItemDataNow([System.Runtime.InteropServices.In()] int Index, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Out()] ref short Quality);
        
        /// <summary>
        /// Reads the state set by OPCItemUpdateSuspend and OPCItemUpdateResume, as a .NET bool.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4131)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool GetOPCItemUpdateSuspended([System.Runtime.InteropServices.In()] int Index);
        
        /// <summary>
        /// Scalar and Offset form two get/set pairs on consecutive DispIds, 4132 to 4135. Getters
        /// come first, then setters.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4132)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        double GetOPCItemScalar([System.Runtime.InteropServices.In()] int Index);
        
        /// <summary>
        /// Returns a double by Index. Its setter is SetOPCItemOffset at 4135.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4133)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        double GetOPCItemOffset([System.Runtime.InteropServices.In()] int Index);
        
        /// <summary>
        /// Value is passed by value as a double and nothing returns.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4134)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetOPCItemScalar([System.Runtime.InteropServices.In()] int Index, [System.Runtime.InteropServices.In()] double Value);
        
        /// <summary>
        /// Last method before the properties. Each property accessor below takes its own vtable
        /// slot after this one, so properties must also keep their order.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4135)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetOPCItemOffset([System.Runtime.InteropServices.In()] int Index, [System.Runtime.InteropServices.In()] double Value);
        /// <summary>
        /// Visible has DispId 39. Property DispIds are not in numeric order, which matters only to
        /// late-bound callers; early binding uses position.
        /// </summary>
        [DispId(39)] bool Visible { get; set; }
        /// <summary>
        /// Enabled uses a negative, reserved standard DispId, like AboutBox.
        /// </summary>
        [DispId(-514)] bool Enabled { get; set; }
        /// <summary>
        /// The uint holds an OLE_COLOR. ComAliasName only records the type-library alias and does
        /// not change how the value is marshaled.
        /// </summary>
        [DispId(69)] [ComAliasName("stdole.OLE_COLOR")] uint TickLabelFontColor { get; set; }
        /// <summary>
        /// Pictures cross as stdole IPictureDisp references, so the control and the caller share
        /// the same COM picture object.
        /// </summary>
        [DispId(40)] stdole.IPictureDisp BackGroundPicture { get; set; }
        [DispId(43)] bool MinMaxFixed { get; set; }
        /// <summary>
        /// Setting a bool property sends VARIANT_BOOL, with true as -1, like the bool method
        /// arguments.
        /// </summary>
        [DispId(44)] bool ReverseScale { get; set; }
        [DispId(45)] bool Transparent { get; set; }
        [DispId(2)] [ComAliasName("stdole.OLE_COLOR")] uint PointerIndicatorInactiveColor { get; set; }
        /// <summary>
        /// Enum-typed properties cross as their underlying integer value.
        /// </summary>
        [DispId(47)] isAnalogLibrary.TxiPrecisionStyle PrecisionStyle { get; set; }
        [DispId(50)] int AutoScaleDesiredTicks { get; set; }
        [DispId(51)] int AutoScaleMaxTicks { get; set; }
        [DispId(52)] bool AutoScaleEnabled { get; set; }
        [DispId(53)] isAnalogLibrary.TxiAutoScaleStyle AutoScaleStyle { get; set; }
        [DispId(54)] isAnalogLibrary.TxiSliderMouseControlStyle MouseControlStyle { get; set; }
        /// <summary>
        /// UpdateFrameRate and AutoFrameRate (4206) are separate properties with unrelated DispIds;
        /// their interaction is not defined here.
        /// </summary>
        [DispId(57)] int UpdateFrameRate { get; set; }
        /// <summary>
        /// Getter only, so assigning ComponentHandle from C# does not compile.
        /// </summary>
        [DispId(58)] int ComponentHandle { get; }
        /// <summary>
        /// Its DispId, 4205, sits beside the property-file methods at 4202 and 4203, but only by
        /// number.
        /// </summary>
        [DispId(4205)] bool OptionSaveAllProperties { get; set; }
        /// <summary>
        /// Step sizes are doubles, as are KeyArrowStepSize and KeyPageStepSize.
        /// </summary>
        [DispId(62)] double MouseWheelStepSize { get; set; }
        [DispId(4206)] bool AutoFrameRate { get; set; }
        /// <summary>
        /// The active and inactive pointer indicator colors use DispIds 3 and 2 but sit far apart
        /// in declaration order.
        /// </summary>
        [DispId(3)] [ComAliasName("stdole.OLE_COLOR")] uint PointerIndicatorActiveColor { get; set; }
        /// <summary>
        /// Width and Height are ints with DispIds 63 and 64; the interface gives no unit for them.
        /// </summary>
        [DispId(63)] int Width { get; set; }
        [DispId(64)] int Height { get; set; }
        [DispId(65)] bool AutoCenter { get; set; }
        [DispId(66)] int OffsetX { get; set; }
        [DispId(67)] int OffsetY { get; set; }
        /// <summary>
        /// Another shared IPictureDisp reference, like BackGroundPicture.
        /// </summary>
        [DispId(68)] stdole.IPictureDisp PointerBitmap { get; set; }
        /// <summary>
        /// PixelsMin and PixelsMax are read-only; both return int.
        /// </summary>
        [DispId(70)] int PixelsMin { get; }
        [DispId(71)] int PixelsMax { get; }
        [DispId(72)] bool ShowDisabledState { get; set; }
        [DispId(73)] bool PointerFillEnabled { get; set; }
        [DispId(74)] [ComAliasName("stdole.OLE_COLOR")] uint PointerFillColor { get; set; }
        [DispId(4)] double KeyArrowStepSize { get; set; }
        [DispId(5)] double KeyPageStepSize { get; set; }
        /// <summary>
        /// Orientation and OrientationTickMarks use different enum types from this namespace, and
        /// each marshals as its integer value.
        /// </summary>
        [DispId(6)] isAnalogLibrary.TxiOrientation Orientation { get; set; }
        [DispId(7)] isAnalogLibrary.TxiOrientationSide OrientationTickMarks { get; set; }
        [DispId(8)] int PointerHeight { get; set; }
        [DispId(9)] isAnalogLibrary.TxiSliderPointerStyle PointerStyle { get; set; }
        [DispId(10)] int PointerWidth { get; set; }
        [DispId(11)] bool ShowFocusRect { get; set; }
        [DispId(12)] [ComAliasName("stdole.OLE_COLOR")] uint TrackColor { get; set; }
        [DispId(13)] isAnalogLibrary.TxiSliderTrackStyle TrackStyle { get; set; }
        [DispId(14)] isAnalogLibrary.TxiBevelStyle TickMajorStyle { get; set; }
        [DispId(15)] isAnalogLibrary.TxiBevelStyle TickMinorStyle { get; set; }
        /// <summary>
        /// OLE_COLOR in a uint, with the same alias-only ComAliasName as the other colors.
        /// </summary>
        [DispId(16)] [ComAliasName("stdole.OLE_COLOR")] uint BackGroundColor { get; set; }
        [DispId(17)] bool ShowTicksMajor { get; set; }
        [DispId(18)] bool ShowTicksMinor { get; set; }
        [DispId(19)] bool ShowTickLabels { get; set; }
        /// <summary>
        /// Major and minor tick counts are plain ints, and the interface places no range on them.
        /// </summary>
        [DispId(20)] int TickMajorCount { get; set; }
        [DispId(21)] [ComAliasName("stdole.OLE_COLOR")] uint TickMajorColor { get; set; }
        [DispId(22)] int TickMajorLength { get; set; }
        [DispId(23)] isAnalogLibrary.TxiTickMinorAlignment TickMinorAlignment { get; set; }
        [DispId(24)] int TickMinorCount { get; set; }
        [DispId(25)] [ComAliasName("stdole.OLE_COLOR")] uint TickMinorColor { get; set; }
        [DispId(26)] int TickMinorLength { get; set; }
        [DispId(27)] int TickMargin { get; set; }
        [DispId(28)] int TickLabelMargin { get; set; }
        /// <summary>
        /// The font crosses as a stdole IFontDisp reference shared with the control.
        /// </summary>
        [DispId(29)] stdole.IFontDisp TickLabelFont { get; set; }
        [DispId(30)] int TickLabelPrecision { get; set; }
        /// <summary>
        /// CurrentMax and CurrentMin (32 and 33) are doubles. ResetMinMax at DispId 31 is numbered
        /// just before them.
        /// </summary>
        [DispId(32)] double CurrentMax { get; set; }
        [DispId(33)] double CurrentMin { get; set; }
        /// <summary>
        /// PositionPercent is a separate double property; its relation to Position is not defined
        /// here.
        /// </summary>
        [DispId(34)] double PositionPercent { get; set; }
        /// <summary>
        /// EndsMargin has DispId 1 but is declared between 34 and 35. Its slot follows its position
        /// here.
        /// </summary>
        [DispId(1)] int EndsMargin { get; set; }
        /// <summary>
        /// Position, PositionMax and PositionMin are DispIds 35, 36 and 37, all doubles.
        /// </summary>
        [DispId(35)] double Position { get; set; }
        [DispId(36)] double PositionMax { get; set; }
        [DispId(37)] double PositionMin { get; set; }
        /// <summary>
        /// BorderStyle reuses the TxiBevelStyle enum that the tick styles use.
        /// </summary>
        [DispId(38)] isAnalogLibrary.TxiBevelStyle BorderStyle { get; set; }
    }
    
    /// <summary>
    /// InterfaceIsIDispatch means the control reaches a sink through IDispatch::Invoke by DispId. A
    /// sink's member order therefore doesn't matter, but each DispId and parameter type must match.
    /// Declared DispIds run 2, 4 through 11, then 1 and 3, which is harmless for dispatch.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [System.Runtime.InteropServices.GuidAttribute("C5412E04-2E2F-11D3-85BF-00105AC8B715")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(4096)]
    public interface IiSliderXEvents
    {
        
        /// <summary>
        /// Only the first nine event members carry PreserveSig. Key is an In/Out ref, so the value
        /// the handler leaves in it is marshaled back to the control.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnKeyPress([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Out()] ref short Key);
        
        /// <summary>
        /// No arguments: a handler learns the new state by reading IiSliderX properties such as
        /// Position.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnPositionChange();
        
        /// <summary>
        /// Zero-argument event at DispId 5. CurrentMinChange follows at 6.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnCurrentMaxChange();
        
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnCurrentMinChange();
        
        /// <summary>
        /// OnClick and OnDblClick carry no coordinates; the mouse events below do.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnClick();
        
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnDblClick();
        
        /// <summary>
        /// Button and Shift are shorts and X and Y are ints. OnMouseMove has no Button argument.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnMouseDown([System.Runtime.InteropServices.In()] short Button, [System.Runtime.InteropServices.In()] short Shift, [System.Runtime.InteropServices.In()] int X, [System.Runtime.InteropServices.In()] int Y);
        
        /// <summary>
        /// Only Shift and coordinates are passed, so a move handler does not receive a Button
        /// value.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnMouseMove([System.Runtime.InteropServices.In()] short Shift, [System.Runtime.InteropServices.In()] int X, [System.Runtime.InteropServices.In()] int Y);
        
        /// <summary>
        /// Same parameter list as OnMouseDown, at DispId 11.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnMouseUp([System.Runtime.InteropServices.In()] short Button, [System.Runtime.InteropServices.In()] short Shift, [System.Runtime.InteropServices.In()] int X, [System.Runtime.InteropServices.In()] int Y);

        /// <summary>
        /// DispId 1 is declared after 11. For a dispatch interface, only the DispId identifies the
        /// event.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnPositionUnderMin();
        
        /// <summary>
        /// OnPositionOverMax is DispId 3 and OnPositionUnderMin is DispId 1; both take no
        /// arguments.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnPositionOverMax();
        
        /// <summary>
        /// DisplayText is an In/Out BSTR ref. The handler sees the control's text and may replace
        /// it, and the replacement is marshaled back as a new BSTR. Index says which tick label is
        /// being built.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnCustomizeTickLabel([System.Runtime.InteropServices.In()] int Index, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr), System.Runtime.InteropServices.Out()] ref string DisplayText);
        
        /// <summary>
        /// Zero-argument event at DispId 13, numbered after the tick-label event.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnPositionChangeFinished();
        
        /// <summary>
        /// Key is In/Out as in OnKeyPress, while Shift is input only, so changes a handler makes to
        /// Shift do not return.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(14)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnKeyDown([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Out()] ref short Key, [System.Runtime.InteropServices.In()] short Shift);
        
        /// <summary>
        /// Same parameter shape and marshaling as OnKeyDown.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(15)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnKeyUp([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Out()] ref short Key, [System.Runtime.InteropServices.In()] short Shift);
        
        /// <summary>
        /// LimitIndex is passed in by value; the over and under limit events share this parameter.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(16)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnPositionOverLimit([System.Runtime.InteropServices.In()] int LimitIndex);
        
        [System.Runtime.InteropServices.DispIdAttribute(17)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnPositionUnderLimit([System.Runtime.InteropServices.In()] int LimitIndex);
        
        /// <summary>
        /// OnPositionChangeUser is a separate DispId, 18, from OnPositionChange at 4, so a sink can
        /// handle either one independently.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(18)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnPositionChangeUser();
        
        /// <summary>
        /// Index uses the same item numbering as IiSliderX's OPC methods.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(19)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnNewOPCData([System.Runtime.InteropServices.In()] int Index);
        
        /// <summary>
        /// DispId 100 breaks the sequence but binds by number. Data is an In/Out VARIANT, so a
        /// handler can inspect the incoming value and replace it, and the replacement is marshaled
        /// back.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(100)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnBeforeNewOPCData([System.Runtime.InteropServices.In()] int Index, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object Data);
    }

    /// <summary>
    /// ComVisible(false) keeps these delegates out of COM type export. Each one repeats its event's
    /// parameters and marshaling attributes, so a handler's changes to ref arguments flow back the
    /// same way.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IiSliderXEvents_OnBeforeNewOPCDataEventHandler([System.Runtime.InteropServices.In()] int Index, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object Data);

    /// <summary>
    /// Zero-argument handler type, like the change and double-click delegates that follow.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IiSliderXEvents_OnClickEventHandler();

    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IiSliderXEvents_OnCurrentMaxChangeEventHandler();

    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IiSliderXEvents_OnCurrentMinChangeEventHandler();

    /// <summary>
    /// Keeps the In/Out BStr marshaling of OnCustomizeTickLabel, so a replaced DisplayText reaches
    /// the control.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IiSliderXEvents_OnCustomizeTickLabelEventHandler([System.Runtime.InteropServices.In()] int Index, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string DisplayText);

    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IiSliderXEvents_OnDblClickEventHandler();
    /// <summary>
    /// Key is a ref that returns to the caller, while Shift is input only.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IiSliderXEvents_OnKeyDownEventHandler([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] ref short Key, [System.Runtime.InteropServices.In()] short Shift);

    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IiSliderXEvents_OnKeyPressEventHandler([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] ref short Key);

    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IiSliderXEvents_OnKeyUpEventHandler([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] ref short Key, [System.Runtime.InteropServices.In()] short Shift);

    /// <summary>
    /// Parameter order matches the OnMouseDown event: Button, Shift, X, Y.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IiSliderXEvents_OnMouseDownEventHandler([System.Runtime.InteropServices.In()] short Button, [System.Runtime.InteropServices.In()] short Shift, [System.Runtime.InteropServices.In()] int X, [System.Runtime.InteropServices.In()] int Y);

    /// <summary>
    /// The IiSevenSegmentAnalogXEvents_ delegates share parameter lists with the slider's key and
    /// mouse delegates but are distinct types. One method can be bound to either, but an instance
    /// of one cannot be assigned to a variable of the other without wrapping it.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IiSevenSegmentAnalogXEvents_OnKeyDownEventHandler([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] ref short Key, [System.Runtime.InteropServices.In()] short Shift);
    
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IiSevenSegmentAnalogXEvents_OnKeyPressEventHandler([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] ref short Key);
    
    /// <summary>
    /// Same In/Out Key and input-only Shift as the matching key-down delegate.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IiSevenSegmentAnalogXEvents_OnKeyUpEventHandler([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] ref short Key, [System.Runtime.InteropServices.In()] short Shift);
    
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IiSevenSegmentAnalogXEvents_OnMouseDownEventHandler([System.Runtime.InteropServices.In()] short Button, [System.Runtime.InteropServices.In()] short Shift, [System.Runtime.InteropServices.In()] int X, [System.Runtime.InteropServices.In()] int Y);
    
    /// <summary>
    /// Shift, X and Y only, matching the slider's OnMouseMove event, which also has no Button.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IiSevenSegmentAnalogXEvents_OnMouseMoveEventHandler([System.Runtime.InteropServices.In()] short Shift, [System.Runtime.InteropServices.In()] int X, [System.Runtime.InteropServices.In()] int Y);
    
    /// <summary>
    /// Parameter order matches the mouse-down delegate above: Button, Shift, X, Y.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IiSevenSegmentAnalogXEvents_OnMouseUpEventHandler([System.Runtime.InteropServices.In()] short Button, [System.Runtime.InteropServices.In()] short Shift, [System.Runtime.InteropServices.In()] int X, [System.Runtime.InteropServices.In()] int Y);
    
    /// <summary>
    /// Index is passed by value only; nothing returns to the raiser.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IiSevenSegmentAnalogXEvents_OnNewOPCDataEventHandler([System.Runtime.InteropServices.In()] int Index);
     
    /// <summary>
    /// Takes no arguments, so a handler must query the source for the new value.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IiSevenSegmentAnalogXEvents_OnValueChangeEventHandler();
}
