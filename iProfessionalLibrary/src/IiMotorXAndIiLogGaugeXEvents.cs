/*
 * Gives .NET code typed access to two COM controls without any managed method bodies: every call
 * and callback crosses the runtime's COM interop layer. IiMotorX is a dual interface, reached
 * either through the vtable in declaration order or through IDispatch by DispId. Its many
 * Index-taking members hand an int to the control, which alone interprets it. IiLogGaugeXEvents is
 * a dispatch-only source interface that the gauge invokes by DispId, and the twenty delegate types
 * mirror its twenty members one to one. Warning 1591, for public members with no XML doc, stays
 * off until the restore at the end.
 */
#pragma warning disable 1591

namespace iProfessionalLibrary {
    
    
    /// <summary>
    /// Dispatch interface of the motor control. The GUID must equal the interface ID in the
    /// registered type library. Otherwise, casting the COM object to this interface throws
    /// InvalidCastException. TypeLibType 4160 combines FDispatchable and FDual. With no
    /// InterfaceType attribute the interface is treated as dual, so early-bound calls go through
    /// the vtable in declaration order. Members must not be reordered, inserted or removed, even
    /// though their DispIds are not contiguous.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("66C9B2A0-EC96-4E0A-B111-B34B48D28A9B")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4160)))]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public interface IiMotorX {
        
        /// <summary>
        /// Every member is InternalCall with no managed body, so the runtime makes the call into
        /// the COM object. None of these members carries PreserveSig, so a failing HRESULT is
        /// rethrown as a managed exception chosen from that HRESULT.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void IncrementFanSequence();
        
        /// <summary>
        /// IncrementFanSequence sits in slot 7, right after the three IUnknown and four IDispatch
        /// slots, so Lock takes vtable slot 8 and Unlock slot 9. Late-bound callers reach the same
        /// two members as DispIds 15 and 16. Nothing in the interface pairs the two calls, so a
        /// caller that needs them balanced has to arrange that itself, for example with
        /// try/finally.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(15)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Lock();
        
        [System.Runtime.InteropServices.DispIdAttribute(16)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Unlock();
        
        /// <summary>
        /// RepaintAll is DispId 17, and its neighbours Unlock and SaveImageToMetaFile are 16 and
        /// 18, so here the DispIds happen to follow declaration order. Further down they jump, for
        /// example from 18 to 25 and from 88 to 4124, without any effect on the vtable layout.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(17)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void RepaintAll();
        
        /// <summary>
        /// The file name crosses as a BSTR. A null string becomes a null BSTR, and what happens
        /// with that or with an unwritable path is decided inside the control.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(18)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SaveImageToMetaFile([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string FileName);
        
        /// <summary>
        /// The control's int result is returned unchanged, and the managed side neither checks it
        /// nor keeps it. Nothing in the interface links this number to the Index taken by the
        /// OPCItem members, so how the two relate is defined by the control.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(25)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int OPCAddItem();
        
        /// <summary>
        /// Each call asks the control again, because no count is cached on this side. The value can
        /// therefore be out of date by the time a caller uses it to pick an Index, if items are
        /// added or removed in between.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(26)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int OPCItemCount();
        
        /// <summary>
        /// Takes no Index, unlike OPCDeleteItem at DispId 4126, which removes by Index. Both return
        /// void, so a failure can only show up as an exception translated from the HRESULT.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(27)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OPCRemoveAllItems();
        
        /// <summary>
        /// Index values are passed straight through. Nothing on the managed side checks their range
        /// or base, so any validation happens inside the control.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(28)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OPCItemActivate([System.Runtime.InteropServices.InAttribute()] int Index);
        
        /// <summary>
        /// Activate and Deactivate at DispIds 28 and 29, and UpdateResume and UpdateSuspend at 30
        /// and 31, form opposite pairs that each take one int Index. OPCItemActivateSuspend at 4127
        /// is a separate member with its own DispId.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(29)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OPCItemDeactivate([System.Runtime.InteropServices.InAttribute()] int Index);
        
        [System.Runtime.InteropServices.DispIdAttribute(30)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OPCItemUpdateResume([System.Runtime.InteropServices.InAttribute()] int Index);
        
        [System.Runtime.InteropServices.DispIdAttribute(31)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OPCItemUpdateSuspend([System.Runtime.InteropServices.InAttribute()] int Index);
        
        [System.Runtime.InteropServices.DispIdAttribute(32)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OPCItemLoaded([System.Runtime.InteropServices.InAttribute()] int Index);
        
        /// <summary>
        /// The returned BSTR is converted into a new managed string, and the marshaler frees the
        /// native one, so the caller has nothing to release. A null BSTR from the control arrives
        /// as null, so check before using the result.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(33)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetOPCItemComputerName([System.Runtime.InteropServices.InAttribute()] int Index);
        
        /// <summary>
        /// Each of the four string getters at DispIds 33 to 36 has a setter at DispIds 43 to 46,
        /// taking the same Index and in the same order: computer, server, item, property name.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(34)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetOPCItemServerName([System.Runtime.InteropServices.InAttribute()] int Index);
        
        [System.Runtime.InteropServices.DispIdAttribute(35)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetOPCItemItemName([System.Runtime.InteropServices.InAttribute()] int Index);
        
        [System.Runtime.InteropServices.DispIdAttribute(36)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetOPCItemPropertyName([System.Runtime.InteropServices.InAttribute()] int Index);
        
        /// <summary>
        /// This is the read side of SetOPCItemAutoConnect at DispId 47. The getter sits ten DispIds
        /// below its setter, the same offset as every getter from 33 to 38 has to its setter from
        /// 43 to 48, for example 37 to 47.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(37)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool GetOPCItemAutoConnect([System.Runtime.InteropServices.InAttribute()] int Index);
        
        /// <summary>
        /// Returns a plain int, and the signature carries no unit, so the control alone gives a
        /// value such as 1000 its meaning.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(38)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int GetOPCItemUpdateRate([System.Runtime.InteropServices.InAttribute()] int Index);
        
        /// <summary>
        /// UnmanagedType.Struct on an object marshals a VARIANT, which the runtime converts to the
        /// matching managed type. Callers must test or cast the result rather than assume one type.
        /// An empty VARIANT arrives as null.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(39)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object GetOPCItemData([System.Runtime.InteropServices.InAttribute()] int Index);
        
        /// <summary>
        /// Quality comes back unsigned here but as a signed short from GetOPCItemDataNow. The bits
        /// are the same, so 40000 here reads as -25536 there and needs a cast to ushort before
        /// comparing.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(40)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        ushort GetOPCItemQuality([System.Runtime.InteropServices.InAttribute()] int Index);
        
        /// <summary>
        /// The timestamp comes back as a raw double, and the interface attaches no unit or epoch to
        /// it. Any conversion to a DateTime is up to the caller and depends on the encoding the
        /// control uses.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(41)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        double GetOPCItemTimeStamp([System.Runtime.InteropServices.InAttribute()] int Index);
        
        /// <summary>
        /// Value is marshaled to a VARIANT from whatever managed type is passed. An int becomes
        /// VT_I4, a double VT_R8, a string VT_BSTR, and null VT_EMPTY, so the type chosen by the
        /// caller is the type the control receives.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(42)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetOPCItemData([System.Runtime.InteropServices.InAttribute()] int Index, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object Value);
        
        /// <summary>
        /// The string becomes a fresh BSTR for the call, and the marshaler frees it after the
        /// control returns. Under the usual COM rule for an in BSTR, the control has to copy the
        /// name if it keeps it.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(43)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetOPCItemComputerName([System.Runtime.InteropServices.InAttribute()] int Index, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Value);
        
        [System.Runtime.InteropServices.DispIdAttribute(44)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetOPCItemServerName([System.Runtime.InteropServices.InAttribute()] int Index, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Value);
        
        [System.Runtime.InteropServices.DispIdAttribute(45)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetOPCItemItemName([System.Runtime.InteropServices.InAttribute()] int Index, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Value);
        
        [System.Runtime.InteropServices.DispIdAttribute(46)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetOPCItemPropertyName([System.Runtime.InteropServices.InAttribute()] int Index, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Value);
        
        /// <summary>
        /// A bool in a COM interface member defaults to VARIANT_BOOL, so the control receives -1
        /// for true and 0 for false.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(47)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetOPCItemAutoConnect([System.Runtime.InteropServices.InAttribute()] int Index, [System.Runtime.InteropServices.InAttribute()] bool Value);
        
        /// <summary>
        /// Value is an int copied by value, with no lower or upper bound on the managed side, so 0
        /// or a negative number goes to the control as given.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(48)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetOPCItemUpdateRate([System.Runtime.InteropServices.InAttribute()] int Index, [System.Runtime.InteropServices.InAttribute()] int Value);
        
        /// <summary>
        /// Compression is forwarded as a raw int and Progressive as a VARIANT_BOOL. GetBytesJPEG at
        /// DispId 50 takes the same two arguments but returns the bytes instead of writing to
        /// FileName.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(49)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SaveImageToJPEG([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string FileName, [System.Runtime.InteropServices.InAttribute()] int Compression, [System.Runtime.InteropServices.InAttribute()] bool Progressive);
        
        /// <summary>
        /// The image bytes come back inside a VARIANT. The managed caller gets an object and must
        /// cast it to the type the control put there. An empty VARIANT gives null.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(50)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object GetBytesJPEG([System.Runtime.InteropServices.InAttribute()] int Compression, [System.Runtime.InteropServices.InAttribute()] bool Progressive);
        
        /// <summary>
        /// The device context travels as a 32-bit unsigned value. A handle held as an IntPtr, for
        /// example from Graphics.GetHdc, has to be converted before the call and released with
        /// ReleaseHdc once the call returns.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(51)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void iPaintToDC([System.Runtime.InteropServices.InAttribute()] int X, [System.Runtime.InteropServices.InAttribute()] int Y, [System.Runtime.InteropServices.InAttribute()] bool Transparent, [System.Runtime.InteropServices.InAttribute()] uint DC);
        
        /// <summary>
        /// BeginUpdate and EndUpdate, DispIds 53 and 54, are separate calls with no managed wrapper
        /// tying them together. Putting EndUpdate in a finally block keeps them balanced when the
        /// work between them throws.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(53)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void BeginUpdate();
        
        [System.Runtime.InteropServices.DispIdAttribute(54)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void EndUpdate();
        
        /// <summary>
        /// The image writers all take a BSTR FileName: SaveImageToMetaFile at 18, this one at 55,
        /// and, with extra arguments, SaveImageToJPEG at 49 and SaveImageToPNG at 4129. None of
        /// them checks or normalises the path on the managed side.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(55)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SaveImageToBitmap([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string FileName);
        
        /// <summary>
        /// SavePropertiesToFile and LoadPropertiesFromFile at 56 and 57 take only a BSTR file name
        /// and return nothing. The file format and any read error are handled inside the control,
        /// and a failing HRESULT is turned into an exception.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(56)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SavePropertiesToFile([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string FileName);
        
        [System.Runtime.InteropServices.DispIdAttribute(57)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void LoadPropertiesFromFile([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string FileName);
        
        /// <summary>
        /// -552 is the standard DISPID_ABOUTBOX that ActiveX containers invoke to show a control's
        /// About dialog. It has to stay at this negative value.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(-552)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void AboutBox();
        
        /// <summary>
        /// The DispIds jump from 57 to -552 and then to 87. ShowPropertyEditor still follows
        /// AboutBox in the vtable, because slot order comes from the declaration, not from the
        /// DispId.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(87)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void ShowPropertyEditor();
        
        /// <summary>
        /// The result is a plain 32-bit int, and nothing here converts it to an IntPtr or
        /// dereferences it.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(88)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int GetObjectPointer();
        
        /// <summary>
        /// DispIds from 4124 onward stand apart from the rest. For late-bound callers only the
        /// number matters, because members are looked up by DispId. For the vtable half of the dual
        /// interface the declaration position still has to match.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4124)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetOPCItemGroupName([System.Runtime.InteropServices.InAttribute()] int Index);
        
        /// <summary>
        /// This is the setter for the name read by GetOPCItemGroupName just above, DispIds 4125 and
        /// 4124. It has the same Index-then-Value shape as the setters at 43 to 48.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4125)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetOPCItemGroupName([System.Runtime.InteropServices.InAttribute()] int Index, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Value);
        
        /// <summary>
        /// Deletes by one Index, whereas OPCRemoveAllItems at 27 takes no argument. No managed code
        /// checks that Index against OPCItemCount first.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4126)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OPCDeleteItem([System.Runtime.InteropServices.InAttribute()] int Index);
        
        [System.Runtime.InteropServices.DispIdAttribute(4127)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OPCItemActivateSuspend([System.Runtime.InteropServices.InAttribute()] int Index);
        
        /// <summary>
        /// Returns the same VARIANT as GetBytesJPEG, but takes only Compression and no Progressive
        /// flag. SaveImageToPNG below takes the same Compression together with a file name.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4128)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object GetBytesPNG([System.Runtime.InteropServices.InAttribute()] int Compression);
        
        [System.Runtime.InteropServices.DispIdAttribute(4129)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SaveImageToPNG([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string FileName, [System.Runtime.InteropServices.InAttribute()] int Compression);
        
        /// <summary>
        /// Quality is [In, Out] by ref. The caller's initial value is marshaled in, and the
        /// control's value replaces it on return, so the variable must be assigned before the call
        /// as C# requires for ref.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4130)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object GetOPCItemDataNow([System.Runtime.InteropServices.InAttribute()] int Index, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref short Quality);
        
        /// <summary>
        /// The bool return is read as a VARIANT_BOOL, so any nonzero value from the control becomes
        /// true.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4131)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool GetOPCItemUpdateSuspended([System.Runtime.InteropServices.InAttribute()] int Index);
        
        /// <summary>
        /// GetOPCItemScalar and GetOPCItemOffset at 4132 and 4133 return doubles, and their setters
        /// follow at 4134 and 4135. That puts each setter two DispIds above its getter, not the
        /// offset of ten used by the pairs from 33 to 48.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4132)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        double GetOPCItemScalar([System.Runtime.InteropServices.InAttribute()] int Index);
        
        [System.Runtime.InteropServices.DispIdAttribute(4133)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        double GetOPCItemOffset([System.Runtime.InteropServices.InAttribute()] int Index);
        
        /// <summary>
        /// Value is a double passed by value, so fractions and negatives reach the control
        /// unchanged, and no range check exists here.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4134)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetOPCItemScalar([System.Runtime.InteropServices.InAttribute()] int Index, [System.Runtime.InteropServices.InAttribute()] double Value);
        
        [System.Runtime.InteropServices.DispIdAttribute(4135)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetOPCItemOffset([System.Runtime.InteropServices.InAttribute()] int Index, [System.Runtime.InteropServices.InAttribute()] double Value);

        /// <summary>
        /// -514 is the standard DISPID_ENABLED, so containers that toggle a control's enabled state
        /// by that DispId reach this property. The properties follow all 52 methods, so the getter
        /// and the setter of each one take their own vtable slots after the method slots.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(-514)]
        bool Enabled { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// The four Pipe flags at DispIds 2 to 5 are independent booleans marshaled as
        /// VARIANT_BOOL, and setting one does not touch the others on the managed side.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        bool PipeShowLeft { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }

        [System.Runtime.InteropServices.DispIdAttribute(3)]
        bool PipeShowTop { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }

        [System.Runtime.InteropServices.DispIdAttribute(4)]
        bool PipeShowRight { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }

        [System.Runtime.InteropServices.DispIdAttribute(5)]
        bool PipeShowBottom { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }

        [System.Runtime.InteropServices.DispIdAttribute(6)]
        bool BaseShow { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }

        [System.Runtime.InteropServices.DispIdAttribute(7)]
        TxiMotorBaseStyle BaseStyle { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// The three blade colours at DispIds 8 to 10, along with BackGroundColor and PipeColor at
        /// 14 and 19, are bare uint values with no colour type attached. Turning a
        /// System.Drawing.Color into one of them is left to the caller.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        uint BladeColor1 { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }

        [System.Runtime.InteropServices.DispIdAttribute(9)]
        uint BladeColor2 { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }

        [System.Runtime.InteropServices.DispIdAttribute(10)]
        uint BladeColor3 { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// FanSequence is a read-write int at DispId 11, and IncrementFanSequence at DispId 1 is a
        /// separate method. Nothing on this side links the two or bounds the value.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        int FanSequence { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }

        [System.Runtime.InteropServices.DispIdAttribute(12)]
        bool FanOn { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// FanInterval is a plain int with no unit in the signature, so the control alone gives a
        /// value such as 100 its meaning.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        int FanInterval { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }

        [System.Runtime.InteropServices.DispIdAttribute(14)]
        uint BackGroundColor { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }

        [System.Runtime.InteropServices.DispIdAttribute(19)]
        uint PipeColor { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// BorderStyle is typed TxiBevelStyle and sits at DispId 52, among the DispIds used by
        /// methods. That is allowed, because DispIds only need to be unique within the interface.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(52)]
        TxiBevelStyle BorderStyle { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// Visible at 58 is a plain bool read and written through the control. Unlike Enabled, it
        /// uses a control-specific DispId rather than a standard negative one.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(58)]
        bool Visible { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }

        [System.Runtime.InteropServices.DispIdAttribute(59)]
        bool OptionSaveAllProperties { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// AutoFrameRate at 60 is a bool and UpdateFrameRate at 61 is an int. They are independent
        /// accessors here, so any dependence of one on the other lives in the control.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(60)]
        bool AutoFrameRate { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }

        [System.Runtime.InteropServices.DispIdAttribute(61)]
        int UpdateFrameRate { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// Width and Height at 85 and 86 are ints passed straight through, so a zero or negative
        /// size reaches the control unchecked.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(85)]
        int Width { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }

        [System.Runtime.InteropServices.DispIdAttribute(86)]
        int Height { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// This is the only property without a setter, so assigning it does not compile. Its getter
        /// is the last member declared, and it returns a plain int that nothing converts to an
        /// IntPtr.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(89)]
        int ComponentHandle { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
    }
    
    /// <summary>
    /// Delegate types for the gauge's event sink. Each mirrors one member of IiLogGaugeXEvents with
    /// the same parameters, so a signature change has to be made in both places. TypeLibType 16 is
    /// FHidden, and ComVisible false keeps these types out of any type library exported from this
    /// assembly. Data is an [In, Out] VARIANT: the value the control passes in can be replaced by
    /// the handler, and the replacement is marshaled back to the control.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IiLogGaugeXEvents_OnBeforeNewOPCDataEventHandler([System.Runtime.InteropServices.InAttribute()] int Index, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object Data);
    
    /// <summary>
    /// There is one delegate for each of the twenty event members, declared in alphabetical order
    /// of event name rather than in DispId order, which has no interop effect because each delegate
    /// is a separate type. Parameterless events like this one carry no data, so a handler learns
    /// only that the event happened.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IiLogGaugeXEvents_OnClickEventHandler();
    
    /// <summary>
    /// Index is an int passed by value, so assigning it in a handler changes only the local copy.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IiLogGaugeXEvents_OnClickPointerEventHandler([System.Runtime.InteropServices.InAttribute()] int Index);
    
    /// <summary>
    /// The CurrentMax and CurrentMin change events, DispIds 2 and 3, carry no arguments, so a
    /// handler receives no old or new value with them.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IiLogGaugeXEvents_OnCurrentMaxChangeEventHandler();
    
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IiLogGaugeXEvents_OnCurrentMinChangeEventHandler();
    
    /// <summary>
    /// DisplayText arrives as a BSTR, and whatever string the handler leaves in it is marshaled
    /// back. Leaving it untouched returns the incoming text unchanged.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IiLogGaugeXEvents_OnCustomizeTickLabelEventHandler([System.Runtime.InteropServices.InAttribute()] int Index, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string DisplayText);
    
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IiLogGaugeXEvents_OnDblClickEventHandler();
    
    /// <summary>
    /// Key is by ref [In, Out], so a handler that assigns it sends the new value back to the
    /// control. Shift is input only.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IiLogGaugeXEvents_OnKeyDownEventHandler([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref short Key, [System.Runtime.InteropServices.InAttribute()] short Shift);
    
    /// <summary>
    /// OnKeyPress has no Shift parameter, unlike OnKeyDown and OnKeyUp, which both take Key by ref
    /// and Shift by value.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IiLogGaugeXEvents_OnKeyPressEventHandler([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref short Key);
    
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IiLogGaugeXEvents_OnKeyUpEventHandler([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref short Key, [System.Runtime.InteropServices.InAttribute()] short Shift);
    
    /// <summary>
    /// Button and Shift are short, and X and Y are int, exactly as in the event interface member.
    /// Keep the widths identical in both declarations.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IiLogGaugeXEvents_OnMouseDownEventHandler([System.Runtime.InteropServices.InAttribute()] short Button, [System.Runtime.InteropServices.InAttribute()] short Shift, [System.Runtime.InteropServices.InAttribute()] int X, [System.Runtime.InteropServices.InAttribute()] int Y);
    
    /// <summary>
    /// OnMouseMove has no Button parameter, so its X and Y follow Shift directly. One handler
    /// method therefore cannot be attached to both this event and OnMouseDown.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IiLogGaugeXEvents_OnMouseMoveEventHandler([System.Runtime.InteropServices.InAttribute()] short Shift, [System.Runtime.InteropServices.InAttribute()] int X, [System.Runtime.InteropServices.InAttribute()] int Y);
    
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IiLogGaugeXEvents_OnMouseUpEventHandler([System.Runtime.InteropServices.InAttribute()] short Button, [System.Runtime.InteropServices.InAttribute()] short Shift, [System.Runtime.InteropServices.InAttribute()] int X, [System.Runtime.InteropServices.InAttribute()] int Y);
    
    /// <summary>
    /// Passes only the Index, while OnBeforeNewOPCData also passes the value by ref, so a handler
    /// of this event has no value argument to read or change.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IiLogGaugeXEvents_OnNewOPCDataEventHandler([System.Runtime.InteropServices.InAttribute()] int Index);
    
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IiLogGaugeXEvents_OnPointerPositionChangedEventHandler([System.Runtime.InteropServices.InAttribute()] int Index);
    
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IiLogGaugeXEvents_OnPositionChangeEventHandler();
    
    /// <summary>
    /// LimitIndex is passed by value in both the over-limit and under-limit events, so a handler
    /// cannot change it. OnPositionOverMax and OnPositionUnderMin carry no index at all.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IiLogGaugeXEvents_OnPositionOverLimitEventHandler([System.Runtime.InteropServices.InAttribute()] int LimitIndex);
    
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IiLogGaugeXEvents_OnPositionOverMaxEventHandler();
    
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IiLogGaugeXEvents_OnPositionUnderLimitEventHandler([System.Runtime.InteropServices.InAttribute()] int LimitIndex);
    
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IiLogGaugeXEvents_OnPositionUnderMinEventHandler();
    
    /// <summary>
    /// Source interface through which the gauge raises its events. InterfaceType 2 is
    /// InterfaceIsIDispatch, so the control reaches these members only through IDispatch::Invoke by
    /// DispId. Declaration order has no effect, which is why OnBeforeNewOPCData with DispId 100 can
    /// sit between DispIds 14 and 15. Each DispId must still match the type library exactly.
    /// TypeLibType 4096 is FDispatchable.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("E5F63B9E-D2A6-11D3-85C2-00A0CC3A58C9")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(((short)(2)))]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4096)))]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public interface IiLogGaugeXEvents {
        
        /// <summary>
        /// PreserveSig here and on the other flagged members turns off HRESULT-to-exception
        /// translation for them. Members without the flag still translate, so keep each member's
        /// flags as they are.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnPositionChange();
        
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnCurrentMaxChange();
        
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnCurrentMinChange();
        
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnClick();
        
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnDblClick();
        
        /// <summary>
        /// PreserveSig appears only on DispIds 1 to 5, 11 to 13 and 15. From this member, DispId 6,
        /// the flag is absent until OnMouseDown at 11 brings it back.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnPositionOverMax();
        
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnPositionUnderMin();
        
        /// <summary>
        /// LimitIndex is the only argument, and it is [In] by value, so changes made by the handler
        /// never reach the control.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnPositionOverLimit([System.Runtime.InteropServices.InAttribute()] int LimitIndex);
        
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnPositionUnderLimit([System.Runtime.InteropServices.InAttribute()] int LimitIndex);
        
        /// <summary>
        /// Index is passed by value and DisplayText by ref, so the sink can change only the text,
        /// and it is the one event here whose ref argument is a string.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnCustomizeTickLabel([System.Runtime.InteropServices.InAttribute()] int Index, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string DisplayText);
        
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnMouseDown([System.Runtime.InteropServices.InAttribute()] short Button, [System.Runtime.InteropServices.InAttribute()] short Shift, [System.Runtime.InteropServices.InAttribute()] int X, [System.Runtime.InteropServices.InAttribute()] int Y);
        
        /// <summary>
        /// OnMouseMove at 12 has three parameters, one fewer than OnMouseDown and OnMouseUp on
        /// either side of it, because it has no Button.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnMouseMove([System.Runtime.InteropServices.InAttribute()] short Shift, [System.Runtime.InteropServices.InAttribute()] int X, [System.Runtime.InteropServices.InAttribute()] int Y);
        
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnMouseUp([System.Runtime.InteropServices.InAttribute()] short Button, [System.Runtime.InteropServices.InAttribute()] short Shift, [System.Runtime.InteropServices.InAttribute()] int X, [System.Runtime.InteropServices.InAttribute()] int Y);
        
        /// <summary>
        /// Gives only an Index. OnBeforeNewOPCData, declared just after it with DispId 100, is the
        /// event that also carries the data.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(14)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnNewOPCData([System.Runtime.InteropServices.InAttribute()] int Index);
        
        /// <summary>
        /// Data is an [In, Out] VARIANT, so a handler can replace the value before the control
        /// receives it back.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(100)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnBeforeNewOPCData([System.Runtime.InteropServices.InAttribute()] int Index, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object Data);
        
        /// <summary>
        /// Key is [In, Out] by ref like the KeyDown and KeyUp keys, so an assigned value goes back
        /// to the control.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(15)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnKeyPress([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref short Key);
        
        /// <summary>
        /// Like OnKeyUp at 17, OnKeyDown lacks PreserveSig even though OnKeyPress at 15 has it.
        /// Both take Key as [In, Out] by ref and Shift as [In] by value.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(16)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnKeyDown([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref short Key, [System.Runtime.InteropServices.InAttribute()] short Shift);
        
        [System.Runtime.InteropServices.DispIdAttribute(17)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnKeyUp([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref short Key, [System.Runtime.InteropServices.InAttribute()] short Shift);
        
        /// <summary>
        /// OnClickPointer at 18 and OnPointerPositionChanged at 19 each pass one Index by value,
        /// matching the delegates with the same names.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(18)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnClickPointer([System.Runtime.InteropServices.InAttribute()] int Index);
        
        /// <summary>
        /// DispIds in this interface run from 1 to 19 with no gaps. The only value outside that
        /// range is 100, used by OnBeforeNewOPCData.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(19)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnPointerPositionChanged([System.Runtime.InteropServices.InAttribute()] int Index);
    }
}

#pragma warning restore 1591
