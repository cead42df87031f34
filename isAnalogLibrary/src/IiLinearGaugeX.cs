/*
 * Declares the managed view of a COM gauge interface so that .NET code can drive the native object
 * through runtime-callable interop. The members come in three kinds. There are parameterless
 * actions on the whole gauge, indexed getter and setter pairs that pick an entry by an int Index
 * argument on every call, and scalar properties at the end. Each call crosses into the COM object
 * and marshals arguments by their attributes: strings become BSTRs, object becomes a VARIANT, bool
 * becomes VARIANT_BOOL and colours become 32-bit values. A failure HRESULT from the native side
 * comes back to the caller as a managed exception. DispIds are grouped by range: per-gauge members
 * sit below 200, OPC item members at 4097–4135, export and property-file members at 4200–4206, and
 * painting at 4300.
 */
namespace isAnalogLibrary
{
    using System;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// TypeLibType 4160 is the TypeLibTypeFlags sum FDispatchable (4096) plus FDual (64). The Guid
    /// is the interface ID that the runtime sends to QueryInterface when a COM object is cast to
    /// this type. If it changes, the cast fails with InvalidCastException. ComImport means no
    /// managed class implements the interface; the runtime builds the calls. With no
    /// InterfaceTypeAttribute the interface is treated as dual. Early-bound calls therefore use
    /// vtable slots in declaration order, so inserting, removing or reordering members shifts every
    /// later slot and sends calls to the wrong native method. Late-bound callers go through
    /// IDispatch and use the DispIds instead.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute(4160)]
    [System.Runtime.InteropServices.GuidAttribute("C5412DE3-2E2F-11D3-85BF-00105AC8B715")]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public interface IiLinearGaugeX
    {
        
        /// <summary>
        /// InternalCall marks the method as having no managed body; the interop layer forwards it
        /// to the native vtable slot. The call takes no arguments and returns no value, so it acts
        /// only on state held inside the COM object. PreserveSig is not set, so a failing HRESULT
        /// is thrown as an exception instead of being returned.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(43)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void ResetMinMax();
        
        /// <summary>
        /// -552 is the standard dispatch ID that OLE reserves for an about box. Negative DispIds
        /// are reserved for such standard members, so this value has to stay as it is for
        /// late-bound hosts to find the method.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(-552)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void AboutBox();
        
        /// <summary>
        /// The interop call is synchronous. The managed caller does not continue until the native
        /// method returns, whatever that method does while it runs.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(52)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void ShowPropertyEditor();
        
        /// <summary>
        /// The Value argument crosses as an 8-byte IEEE double, passed by value. This is a separate
        /// native entry point from the Position property setter further down, so switching a call
        /// site from one to the other reaches different native code.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(53)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetPositionNoEvent([System.Runtime.InteropServices.InAttribute()] double Value);

        /// <summary>
        /// Has no arguments and no return value; any effect happens entirely inside the COM object.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(55)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void RepaintAll();
        
        /// <summary>
        /// BeginUpdate and EndUpdate are two independent vtable entries. Nothing in this interface
        /// enforces that they are called in pairs, so any required balance between them is left to
        /// the caller and the native object.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(56)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void BeginUpdate();
        
        [System.Runtime.InteropServices.DispIdAttribute(57)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void EndUpdate();
        
        /// <summary>
        /// The arguments are passed by position. Swapping UpperValue and LowerValue, or the two int
        /// sizes, still compiles because their types match, but it silently changes the meaning of
        /// the call. OLE_COLOR values use the standard 0x00BBGGRR layout in the low three bytes;
        /// for example, pure red is 0x000000FF. The ComAliasName only records the type-library name
        /// of the type; on the managed side the value stays a uint.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(66)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void AddLimit(
                        [System.Runtime.InteropServices.InAttribute()] int PointerSize, 
                        [System.Runtime.InteropServices.InAttribute()] int PointerMargin, 
                        [System.Runtime.InteropServices.InAttribute()] bool DrawScaleSide, 
                        [System.Runtime.InteropServices.InAttribute()] double UpperValue, 
                        [System.Runtime.InteropServices.InAttribute()] double LowerValue, 
                        [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")] [System.Runtime.InteropServices.InAttribute()] uint UpperPointerColor, 
                        [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")] [System.Runtime.InteropServices.InAttribute()] uint LowerPointerColor);
        
        /// <summary>
        /// No range check happens on the managed side. The native object's handling of an Index
        /// outside its range decides whether an exception reaches the caller.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(67)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void RemoveLimit([System.Runtime.InteropServices.InAttribute()] int Index);
        
        /// <summary>
        /// Takes no Index, so it affects every limit the native object holds, in a single call.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(68)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void RemoveAllLimits();
        
        /// <summary>
        /// The managed return value corresponds to the native method's final out/retval parameter.
        /// The runtime reads it only after the native call returns a success HRESULT.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(70)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        System.Double GetLimitUpperValue([System.Runtime.InteropServices.InAttribute()] int Index);
        
        [System.Runtime.InteropServices.DispIdAttribute(71)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        System.Double GetLimitLowerValue([System.Runtime.InteropServices.InAttribute()] int Index);
        
        /// <summary>
        /// Returns the same int that SetLimitPointerSize writes for the same Index, if the native
        /// object stores it unchanged; the interface itself keeps no copy.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(72)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int GetLimitPointerSize([System.Runtime.InteropServices.InAttribute()] int Index);
        
        [System.Runtime.InteropServices.DispIdAttribute(73)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int GetLimitPointerMargin([System.Runtime.InteropServices.InAttribute()] int Index);
        
        /// <summary>
        /// The return attribute keeps the OLE_COLOR alias on the returned uint. The caller gets the
        /// raw 32-bit colour and must unpack any RGB parts from the 0x00BBGGRR layout.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(74)]
        [return: System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        uint GetLimitUpperPointerColor([System.Runtime.InteropServices.InAttribute()] int Index);
        
        [System.Runtime.InteropServices.DispIdAttribute(75)]
        [return: System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        uint GetLimitLowerPointerColor([System.Runtime.InteropServices.InAttribute()] int Index);
        
        /// <summary>
        /// A bool return is marshaled from a 2-byte VARIANT_BOOL. Native -1 becomes true, 0 becomes
        /// false, and any other nonzero value also reads as true.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(76)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool GetLimitShowUpperPointer([System.Runtime.InteropServices.InAttribute()] int Index);
        
        [System.Runtime.InteropServices.DispIdAttribute(77)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool GetLimitShowLowerPointer([System.Runtime.InteropServices.InAttribute()] int Index);
        
        /// <summary>
        /// Read-back counterpart of SetLimitDrawScaleSide (DispId 88). The same Index selects the
        /// same entry in both calls.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(78)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool GetLimitDrawScaleSide([System.Runtime.InteropServices.InAttribute()] int Index);
        
        /// <summary>
        /// Setters put the Index first and the Value second. Like the getters, they do no range
        /// check before entering native code.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(79)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetLimitUpperValue([System.Runtime.InteropServices.InAttribute()] int Index, [System.Runtime.InteropServices.InAttribute()] double Value);

        /// <summary>
        /// DispId 80 is skipped between 79 and 81 because the TickLabelFontColor property near the
        /// end of the interface uses it. DispIds must stay unique across methods and properties.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(81)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetLimitLowerValue([System.Runtime.InteropServices.InAttribute()] int Index, [System.Runtime.InteropServices.InAttribute()] double Value);

        [System.Runtime.InteropServices.DispIdAttribute(82)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetLimitPointerSize([System.Runtime.InteropServices.InAttribute()] int Index, [System.Runtime.InteropServices.InAttribute()] int Value);
        
        [System.Runtime.InteropServices.DispIdAttribute(83)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetLimitPointerMargin([System.Runtime.InteropServices.InAttribute()] int Index, [System.Runtime.InteropServices.InAttribute()] int Value);
        
        /// <summary>
        /// The colour is passed as an unsigned 32-bit OLE_COLOR, so values with the top byte set
        /// need no cast. This differs from SetPointersColor, which takes an int.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(84)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetLimitUpperPointerColor([System.Runtime.InteropServices.InAttribute()] int Index,
                                       [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")] [System.Runtime.InteropServices.InAttribute()] uint Value);
        
        [System.Runtime.InteropServices.DispIdAttribute(85)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetLimitLowerPointerColor([System.Runtime.InteropServices.InAttribute()] int Index,
                                       [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")] [System.Runtime.InteropServices.InAttribute()] uint Value);
        
        /// <summary>
        /// The bool crosses as VARIANT_BOOL: true is sent as -1 and false as 0.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(86)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetLimitShowUpperPointer([System.Runtime.InteropServices.InAttribute()] int Index, [System.Runtime.InteropServices.InAttribute()] bool Value);
         
        [System.Runtime.InteropServices.DispIdAttribute(87)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetLimitShowLowerPointer([System.Runtime.InteropServices.InAttribute()] int Index, [System.Runtime.InteropServices.InAttribute()] bool Value);

        [System.Runtime.InteropServices.DispIdAttribute(88)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetLimitDrawScaleSide([System.Runtime.InteropServices.InAttribute()] int Index, [System.Runtime.InteropServices.InAttribute()] bool Value);

        /// <summary>
        /// Lock and Unlock are separate vtable entries with no managed pairing. Any count or
        /// nesting between them is tracked only inside the native object.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(89)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Lock();
        
        [System.Runtime.InteropServices.DispIdAttribute(90)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Unlock();
        
        /// <summary>
        /// FileName is marshaled as a BSTR allocated for the duration of the call and freed by the
        /// marshaler afterwards. A null string crosses as a null BSTR. The native side resolves the
        /// path.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(93)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SaveImageToBitmap([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string FileName);
        
        [System.Runtime.InteropServices.DispIdAttribute(94)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SaveImageToMetaFile([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string FileName);
        
        /// <summary>
        /// Compression is passed through as a plain int with no managed range check. Progressive
        /// crosses as VARIANT_BOOL.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(95)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SaveImageToJPEG([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string FileName, [System.Runtime.InteropServices.InAttribute()] int Compression, [System.Runtime.InteropServices.InAttribute()] bool Progressive);
        
        /// <summary>
        /// The returned int is whatever the native method reports. This interface does not itself
        /// link that value to the Index arguments of the other OPC calls.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4097)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int OPCAddItem();
        
        /// <summary>
        /// Read through a method call, not a property, so every call asks the native object again
        /// and sees any change made since the last one.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4098)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int OPCItemCount();
        
        /// <summary>
        /// Takes no Index and acts on every OPC item in a single native call.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4099)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OPCRemoveAllItems();
        
        /// <summary>
        /// Activate and Deactivate share the same Index convention as every other OPC call. The
        /// Index is passed by value as a 32-bit int.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4100)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OPCItemActivate([System.Runtime.InteropServices.InAttribute()] int Index);
        
        [System.Runtime.InteropServices.DispIdAttribute(4101)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OPCItemDeactivate([System.Runtime.InteropServices.InAttribute()] int Index);
        
        /// <summary>
        /// The native BSTR is copied into a new managed string and then freed by the marshaler, so
        /// the caller owns an independent string. A null BSTR comes back as null.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4102)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        string GetOPCItemComputerName([System.Runtime.InteropServices.InAttribute()] int Index);
        
        [System.Runtime.InteropServices.DispIdAttribute(4103)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        string GetOPCItemServerName([System.Runtime.InteropServices.InAttribute()] int Index);
        
        [System.Runtime.InteropServices.DispIdAttribute(4104)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        string GetOPCItemItemName([System.Runtime.InteropServices.InAttribute()] int Index);
        
        [System.Runtime.InteropServices.DispIdAttribute(4105)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        string GetOPCItemPropertyName([System.Runtime.InteropServices.InAttribute()] int Index);
        
        /// <summary>
        /// The bool return goes through the VARIANT_BOOL conversion described for
        /// GetLimitShowUpperPointer.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4106)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool GetOPCItemAutoConnect([System.Runtime.InteropServices.InAttribute()] int Index);
        
        /// <summary>
        /// Returns the raw int stored for the item. The interface attaches no unit to it.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4107)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int GetOPCItemUpdateRate([System.Runtime.InteropServices.InAttribute()] int Index);
        
        /// <summary>
        /// The setters for the OPC string fields all use BStr marshaling for Value. A null Value is
        /// sent as a null BSTR, and the string is copied, so later changes to the managed string do
        /// not reach the native side.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4108)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetOPCItemComputerName([System.Runtime.InteropServices.InAttribute()] int Index, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Value);
        
        [System.Runtime.InteropServices.DispIdAttribute(4109)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetOPCItemServerName([System.Runtime.InteropServices.InAttribute()] int Index, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Value);
        
        [System.Runtime.InteropServices.DispIdAttribute(4110)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetOPCItemItemName([System.Runtime.InteropServices.InAttribute()] int Index, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Value);
        
        [System.Runtime.InteropServices.DispIdAttribute(4111)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetOPCItemPropertyName([System.Runtime.InteropServices.InAttribute()] int Index, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Value);
        
        /// <summary>
        /// Value crosses as VARIANT_BOOL. This is the setter paired with GetOPCItemAutoConnect at
        /// DispId 4106.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4112)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetOPCItemAutoConnect([System.Runtime.InteropServices.InAttribute()] int Index, [System.Runtime.InteropServices.InAttribute()] bool Value);
        
        /// <summary>
        /// The int passes through unchanged. Whatever range the native object accepts is checked
        /// only on its side.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4113)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetOPCItemUpdateRate([System.Runtime.InteropServices.InAttribute()] int Index, [System.Runtime.InteropServices.InAttribute()] int Value);
        
        /// <summary>
        /// Returns nothing, so the caller learns of a failure only through an exception raised from
        /// a failing HRESULT.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4114)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OPCItemLoaded([System.Runtime.InteropServices.InAttribute()] int Index);
        
        /// <summary>
        /// Returns an int from the native object. Like OPCAddItem, its relation to later Index
        /// arguments is defined by the native side, not by this declaration.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(97)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int AddPointer();
        
        [System.Runtime.InteropServices.DispIdAttribute(98)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void RemoveAllPointers();
        
        /// <summary>
        /// DeletePointer takes one Index. RemoveAllPointers above takes none and clears every
        /// pointer in one call.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(99)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void DeletePointer([System.Runtime.InteropServices.InAttribute()] int Index);
        
        /// <summary>
        /// Per-pointer getters and setters from here on select the pointer by Index on every call.
        /// No pointer object is ever handed to managed code.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(101)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        System.Double GetPointersPosition([System.Runtime.InteropServices.InAttribute()] int Index);
        
        [System.Runtime.InteropServices.DispIdAttribute(102)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int GetPointersSize([System.Runtime.InteropServices.InAttribute()] int Index);
        
        [System.Runtime.InteropServices.DispIdAttribute(103)]
        [return: System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        uint GetPointersColor([System.Runtime.InteropServices.InAttribute()] int Index);
        
        [System.Runtime.InteropServices.DispIdAttribute(104)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int GetPointersOffSet([System.Runtime.InteropServices.InAttribute()] int Index);
        
        /// <summary>
        /// The enum comes back as its underlying integer. A native value with no named member in
        /// TxiLinearGaugePointerStyle still arrives as an unnamed enum value, without any error.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(105)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        TxiLinearGaugePointerStyle GetPointersStyle([System.Runtime.InteropServices.InAttribute()] int Index);
        
        /// <summary>
        /// A separate native entry from SetPointersPositionNoEvent (DispId 123), even though both
        /// take the same Index and double.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(106)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetPointersPosition([System.Runtime.InteropServices.InAttribute()] int Index, [System.Runtime.InteropServices.InAttribute()] double Value);
        
        [System.Runtime.InteropServices.DispIdAttribute(107)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetPointersSize([System.Runtime.InteropServices.InAttribute()] int Index, [System.Runtime.InteropServices.InAttribute()] int Value);
        
        /// <summary>
        /// Unlike the other colour setters, Value is a signed int here. A colour whose top byte is
        /// set, such as 0x80000000 or above, has to be passed with an unchecked cast from uint.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(108)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetPointersColor([System.Runtime.InteropServices.InAttribute()] int Index, [System.Runtime.InteropServices.InAttribute()] int Value);
        
        [System.Runtime.InteropServices.DispIdAttribute(109)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetPointersOffSet([System.Runtime.InteropServices.InAttribute()] int Index, [System.Runtime.InteropServices.InAttribute()] int Value);
        
        /// <summary>
        /// Any int cast to TxiLinearGaugePointerStyle is accepted by the compiler and marshaled
        /// as-is. Validation, if any, happens only in native code.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(110)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetPointersStyle([System.Runtime.InteropServices.InAttribute()] int Index, [System.Runtime.InteropServices.InAttribute()] TxiLinearGaugePointerStyle Value);
        
        /// <summary>
        /// Returns a 32-bit int from the native object; how callers may use it is not defined by
        /// this declaration.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4200)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int GetObjectPointer();
        
        /// <summary>
        /// The native VARIANT is converted to whatever managed type matches its contents. Callers
        /// should check the runtime type of the returned object before casting it.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4201)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        object GetBytesJPEG([System.Runtime.InteropServices.InAttribute()] int Compression, [System.Runtime.InteropServices.InAttribute()] bool Progressive);
        
        /// <summary>
        /// SavePropertiesToFile and LoadPropertiesFromFile both take the file name as a BSTR. The
        /// OptionSaveAllProperties property sits in the same 4200 DispId range.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4202)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SavePropertiesToFile([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string FileName);
        
        [System.Runtime.InteropServices.DispIdAttribute(4203)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void LoadPropertiesFromFile([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string FileName);
        
        /// <summary>
        /// All four arguments are 32-bit values passed by value. DC is declared as an int, not as
        /// IntPtr, and Transparent crosses as VARIANT_BOOL.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4300)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void iPaintToDC([System.Runtime.InteropServices.InAttribute()] int X, [System.Runtime.InteropServices.InAttribute()] int Y, [System.Runtime.InteropServices.InAttribute()] bool Transparent, [System.Runtime.InteropServices.InAttribute()] int DC);
        
        /// <summary>
        /// Resume and Suspend are separate entries. Their current state can be read back through
        /// GetOPCItemUpdateSuspended at DispId 4131.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4115)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OPCItemUpdateResume([System.Runtime.InteropServices.InAttribute()] int Index);
        
        [System.Runtime.InteropServices.DispIdAttribute(4116)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OPCItemUpdateSuspend([System.Runtime.InteropServices.InAttribute()] int Index);
        
        /// <summary>
        /// The returned VARIANT is unpacked into a managed object whose type depends on the variant
        /// type sent by the native side.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4117)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        object GetOPCItemData([System.Runtime.InteropServices.InAttribute()] int Index);
        
        /// <summary>
        /// Quality is a 16-bit signed short. The interface does not interpret its value.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4118)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        short GetOPCItemQuality([System.Runtime.InteropServices.InAttribute()] int Index);
        
        /// <summary>
        /// Returned as a raw double. Any conversion to a date or time is up to the caller.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4119)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        System.Double GetOPCItemTimeStamp([System.Runtime.InteropServices.InAttribute()] int Index);
        
        /// <summary>
        /// Value is packed into a VARIANT by its managed type. For example, an int becomes VT_I4, a
        /// double becomes VT_R8, a string becomes VT_BSTR, and null becomes VT_EMPTY.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4120)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetOPCItemData([System.Runtime.InteropServices.InAttribute()] int Index, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Value);
        
        [System.Runtime.InteropServices.DispIdAttribute(4121)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool GetOPCItemActive([System.Runtime.InteropServices.InAttribute()] int Index);
        
        /// <summary>
        /// Getter paired with SetPointersVisible (DispId 118). It is distinct from the gauge-wide
        /// Visible property at DispId 50.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(117)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool GetPointersVisible([System.Runtime.InteropServices.InAttribute()] int Index);
        
        [System.Runtime.InteropServices.DispIdAttribute(118)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetPointersVisible([System.Runtime.InteropServices.InAttribute()] int Index, [System.Runtime.InteropServices.InAttribute()] bool Value);
        
        /// <summary>
        /// Group-name getter and setter follow the same BSTR copy and free rules as the other OPC
        /// string members.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4124)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        string GetOPCItemGroupName([System.Runtime.InteropServices.InAttribute()] int Index);
        
        [System.Runtime.InteropServices.DispIdAttribute(4125)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetOPCItemGroupName([System.Runtime.InteropServices.InAttribute()] int Index, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Value);

        [System.Runtime.InteropServices.DispIdAttribute(4126)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OPCDeleteItem([System.Runtime.InteropServices.InAttribute()] int Index);
        
        /// <summary>
        /// One native call. Whether it equals separate activate and suspend calls is decided by the
        /// native object.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4127)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OPCItemActivateSuspend([System.Runtime.InteropServices.InAttribute()] int Index);
        
        /// <summary>
        /// Returns a VARIANT like GetBytesJPEG but takes no Progressive flag. Compression is passed
        /// unchecked.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4128)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        object GetBytesPNG([System.Runtime.InteropServices.InAttribute()] int Compression);
        
        [System.Runtime.InteropServices.DispIdAttribute(4129)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SaveImageToPNG([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string FileName, [System.Runtime.InteropServices.InAttribute()] int Compression);
        
        /// <summary>
        /// Quality is marked In and Out on a ref, so the caller's value is sent to native code and
        /// the value written there is copied back after the call. C# requires the variable to be
        /// assigned before it is passed. The data itself comes back as a VARIANT-converted object.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4130)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        object GetOPCItemDataNow([System.Runtime.InteropServices.InAttribute()] int Index, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref short Quality);
        
        [System.Runtime.InteropServices.DispIdAttribute(4131)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool GetOPCItemUpdateSuspended([System.Runtime.InteropServices.InAttribute()] int Index);
        
        /// <summary>
        /// Unlike most pairs in this interface, the setter's DispId 121 comes before the getter's
        /// DispId 122.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(121)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetPointersUserCanMove([System.Runtime.InteropServices.InAttribute()] int Index, [System.Runtime.InteropServices.InAttribute()] bool Value);

        [System.Runtime.InteropServices.DispIdAttribute(122)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool GetPointersUserCanMove([System.Runtime.InteropServices.InAttribute()] int Index);
        
        /// <summary>
        /// The per-pointer getters for Enabled, DisabledColor, Style3D, DrawScaleSide and
        /// UseDisabledColor sit at DispIds 125–129. Their setters sit at 130–134 in the same order.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(125)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool GetPointersEnabled([System.Runtime.InteropServices.InAttribute()] int Index);
        
        [System.Runtime.InteropServices.DispIdAttribute(126)]
        [return: System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        uint GetPointersDisabledColor([System.Runtime.InteropServices.InAttribute()] int Index);
        
        [System.Runtime.InteropServices.DispIdAttribute(127)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool GetPointersStyle3D([System.Runtime.InteropServices.InAttribute()] int Index);

        [System.Runtime.InteropServices.DispIdAttribute(128)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool GetPointersDrawScaleSide([System.Runtime.InteropServices.InAttribute()] int Index);
        
        [System.Runtime.InteropServices.DispIdAttribute(129)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool GetPointersUseDisabledColor([System.Runtime.InteropServices.InAttribute()] int Index);
        
        [System.Runtime.InteropServices.DispIdAttribute(130)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetPointersEnabled([System.Runtime.InteropServices.InAttribute()] int Index, [System.Runtime.InteropServices.InAttribute()] bool Value);

        /// <summary>
        /// Value takes the uint OLE_COLOR form, unlike SetPointersColor.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(131)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetPointersDisabledColor([System.Runtime.InteropServices.InAttribute()] int Index, [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")] [System.Runtime.InteropServices.InAttribute()] uint Value);
        
        [System.Runtime.InteropServices.DispIdAttribute(132)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetPointersStyle3D([System.Runtime.InteropServices.InAttribute()] int Index, [System.Runtime.InteropServices.InAttribute()] bool Value);
        
        [System.Runtime.InteropServices.DispIdAttribute(133)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetPointersDrawScaleSide([System.Runtime.InteropServices.InAttribute()] int Index, [System.Runtime.InteropServices.InAttribute()] bool Value);

        [System.Runtime.InteropServices.DispIdAttribute(134)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetPointersUseDisabledColor([System.Runtime.InteropServices.InAttribute()] int Index, [System.Runtime.InteropServices.InAttribute()] bool Value);

        /// <summary>
        /// Same arguments as SetPointersPosition, but a different native entry point. Choosing
        /// between the two is the caller's decision.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(123)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetPointersPositionNoEvent([System.Runtime.InteropServices.InAttribute()] int Index, [System.Runtime.InteropServices.InAttribute()] double Value);

        [System.Runtime.InteropServices.DispIdAttribute(139)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool GetPointersFocused([System.Runtime.InteropServices.InAttribute()] int Index);

        [System.Runtime.InteropServices.DispIdAttribute(140)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetPointersFocused([System.Runtime.InteropServices.InAttribute()] int Index, [System.Runtime.InteropServices.InAttribute()] bool Value);

        /// <summary>
        /// Scalar and offset are stored per item as doubles. This interface does not state how the
        /// native side combines them with item data.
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
        /// Properties carry only a DispId. Each get or set accessor becomes its own vtable slot,
        /// with get before set, in declaration order, so reordering properties or adding a setter
        /// shifts the slots that follow.
        /// </summary>
        [DispId(40)] int TickLabelMargin { get; set; }
        /// <summary>
        /// Uses the stdole IFontDisp interface. The getter returns a runtime-callable wrapper
        /// around the native font, and the setter hands over an interface pointer, not a copy of
        /// the font.
        /// </summary>
        [DispId(41)] stdole.IFontDisp TickLabelFont { get; set; }
        [DispId(42)] int TickLabelPrecision { get; set; }
        /// <summary>
        /// CurrentMax and CurrentMin are plain settable doubles here. ResetMinMax is the separate
        /// method that acts on them as a whole.
        /// </summary>
        [DispId(44)] double CurrentMax { get; set; }
        [DispId(45)] double CurrentMin { get; set; }
        [DispId(46)] double PositionPercent { get; set; }
        /// <summary>
        /// Setting this property reaches a different native entry point than SetPositionNoEvent,
        /// although both take a double.
        /// </summary>
        [DispId(47)] double Position { get; set; }
        [DispId(1)] int EndsMargin { get; set; }
        /// <summary>
        /// PositionMax and PositionMin are independent setters. The interface does not keep Min
        /// below Max; any ordering rule is enforced only by the native object.
        /// </summary>
        [DispId(48)] double PositionMax { get; set; }
        [DispId(49)] double PositionMin { get; set; }
        /// <summary>
        /// DispId 80 belongs to this property, which is why the limit setters skip from 79 to 81.
        /// </summary>
        [DispId(80)] [ComAliasName("stdole.OLE_COLOR")] uint TickLabelFontColor { get; set; }
        /// <summary>
        /// The getter returns a wrapper around the native picture object, and assigning passes the
        /// interface pointer across.
        /// </summary>
        [DispId(51)] stdole.IPictureDisp BackGroundPicture { get; set; }
        [DispId(58)] bool MinMaxFixed { get; set; }
        [DispId(59)] bool MinMaxUserCanMove { get; set; }
        [DispId(60)] bool ReverseScale { get; set; }
        [DispId(61)] bool Transparent { get; set; }
        /// <summary>
        /// Enum-typed properties such as this one and Orientation marshal as their underlying
        /// integer, so unnamed values pass through unchecked.
        /// </summary>
        [DispId(54)] isAnalogLibrary.TxiPrecisionStyle PrecisionStyle { get; set; }
        [DispId(2)] isAnalogLibrary.TxiOrientation Orientation { get; set; }
        [DispId(62)] int AutoScaleDesiredTicks { get; set; }
        [DispId(63)] int AutoScaleMaxTicks { get; set; }
        [DispId(64)] bool AutoScaleEnabled { get; set; }
        [DispId(65)] isAnalogLibrary.TxiAutoScaleStyle AutoScaleStyle { get; set; }
        /// <summary>
        /// Has only a getter, so there is no setter slot and assigning to LimitCount does not
        /// compile.
        /// </summary>
        [DispId(69)] int LimitCount { get; }
        [DispId(91)] int UpdateFrameRate { get; set; }
        [DispId(50)] bool Visible { get; set; }
        /// <summary>
        /// Get-only and returned as a 32-bit int, not as IntPtr.
        /// </summary>
        [DispId(92)] int ComponentHandle { get; }
        [DispId(96)] bool CachedDrawing { get; set; }
        /// <summary>
        /// Get-only count. AddPointer, DeletePointer and RemoveAllPointers are the methods that
        /// change pointers.
        /// </summary>
        [DispId(100)] int PointerCount { get; }
        [DispId(3)] isAnalogLibrary.TxiOrientationSide OrientationTickMarks { get; set; }
        [DispId(4205)] bool OptionSaveAllProperties { get; set; }
        [DispId(4206)] bool AutoFrameRate { get; set; }
        [DispId(111)] bool Enabled { get; set; }
        /// <summary>
        /// Width and Height are plain ints that cross by value. Any limits on them are checked only
        /// in native code.
        /// </summary>
        [DispId(112)] int Width { get; set; }
        [DispId(113)] int Height { get; set; }
        [DispId(114)] bool AutoCenter { get; set; }
        [DispId(115)] int OffsetX { get; set; }
        [DispId(116)] int OffsetY { get; set; }
        /// <summary>
        /// Both are read-only ints computed or held on the native side.
        /// </summary>
        [DispId(119)] int PixelsMin { get; }
        [DispId(120)] int PixelsMax { get; }
        [DispId(135)] bool MinMaxStyle3D { get; set; }
        [DispId(124)] bool AllowFocus { get; set; }
        [DispId(136)] double KeyArrowStepSize { get; set; }
        [DispId(137)] double KeyPageStepSize { get; set; }
        /// <summary>
        /// This gauge-wide colour, together with PointerOffSet, PointerSize and PointerStyle, uses
        /// DispIds 4–7. They are separate from the per-Index pointer methods at DispIds 101–110.
        /// </summary>
        [DispId(4)] [ComAliasName("stdole.OLE_COLOR")] uint PointerColor { get; set; }
        [DispId(138)] double MouseWheelStepSize { get; set; }
        [DispId(5)] int PointerOffSet { get; set; }
        [DispId(6)] int PointerSize { get; set; }
        /// <summary>
        /// Uses the same enum as GetPointersStyle and SetPointersStyle, with the same unchecked
        /// integer marshaling.
        /// </summary>
        [DispId(7)] isAnalogLibrary.TxiLinearGaugePointerStyle PointerStyle { get; set; }
        [DispId(8)] bool ShowTicksAxis { get; set; }
        [DispId(9)] isAnalogLibrary.TxiBevelStyle TickMajorStyle { get; set; }
        [DispId(10)] isAnalogLibrary.TxiBevelStyle TickMinorStyle { get; set; }
        /// <summary>
        /// SectionColor1 to SectionColor5 are five separate colour properties, against four
        /// SectionEnd properties. SectionCount is a separate settable int, and nothing here ties
        /// the three together.
        /// </summary>
        [DispId(11)] [ComAliasName("stdole.OLE_COLOR")] uint SectionColor1 { get; set; }
        [DispId(12)] [ComAliasName("stdole.OLE_COLOR")] uint SectionColor2 { get; set; }
        [DispId(13)] [ComAliasName("stdole.OLE_COLOR")] uint SectionColor3 { get; set; }
        [DispId(14)] [ComAliasName("stdole.OLE_COLOR")] uint SectionColor4 { get; set; }
        [DispId(15)] [ComAliasName("stdole.OLE_COLOR")] uint SectionColor5 { get; set; }
        /// <summary>
        /// Settable independently of the colour and end values; the interface does not limit it to
        /// five.
        /// </summary>
        [DispId(16)] int SectionCount { get; set; }
        /// <summary>
        /// SectionEnd1 to SectionEnd4 are independent doubles. No ordering between them is enforced
        /// by this declaration.
        /// </summary>
        [DispId(17)] double SectionEnd1 { get; set; }
        [DispId(18)] double SectionEnd2 { get; set; }
        [DispId(19)] double SectionEnd3 { get; set; }
        [DispId(20)] double SectionEnd4 { get; set; }
        [DispId(21)] [ComAliasName("stdole.OLE_COLOR")] uint BackGroundColor { get; set; }
        /// <summary>
        /// Shares TxiBevelStyle with TickMajorStyle and TickMinorStyle, so the same named values
        /// apply to all three.
        /// </summary>
        [DispId(22)] isAnalogLibrary.TxiBevelStyle BorderStyle { get; set; }
        [DispId(23)] bool ShowMaxPointer { get; set; }
        [DispId(24)] bool ShowMinPointer { get; set; }
        /// <summary>
        /// MinMaxPointerSize and MinMaxPointerMargin are ints separate from the per-limit size and
        /// margin accessed by Index.
        /// </summary>
        [DispId(25)] int MinMaxPointerSize { get; set; }
        [DispId(26)] int MinMaxPointerMargin { get; set; }
        [DispId(27)] [ComAliasName("stdole.OLE_COLOR")] uint MaxPointerColor { get; set; }
        [DispId(28)] [ComAliasName("stdole.OLE_COLOR")] uint MinPointerColor { get; set; }
        [DispId(29)] bool ShowTicksMajor { get; set; }
        [DispId(30)] bool ShowTicksMinor { get; set; }
        [DispId(31)] bool ShowTickLabels { get; set; }
        /// <summary>
        /// The major and minor tick counts are plain ints. Whether AutoScaleEnabled overrides them
        /// is decided inside the native object.
        /// </summary>
        [DispId(32)] int TickMajorCount { get; set; }
        [DispId(33)] [ComAliasName("stdole.OLE_COLOR")] uint TickMajorColor { get; set; }
        [DispId(34)] int TickMajorLength { get; set; }
        [DispId(35)] isAnalogLibrary.TxiTickMinorAlignment TickMinorAlignment { get; set; }
        [DispId(36)] int TickMinorCount { get; set; }
        [DispId(37)] [ComAliasName("stdole.OLE_COLOR")] uint TickMinorColor { get; set; }
        [DispId(38)] int TickMinorLength { get; set; }
        /// <summary>
        /// Last slot in declaration order. New members belong after it so that the slots already in
        /// use keep their positions.
        /// </summary>
        [DispId(39)] int TickMargin { get; set; }
    }
}
