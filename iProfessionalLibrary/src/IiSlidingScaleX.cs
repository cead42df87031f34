/*
 * Declares managed bindings for a COM control whose members cover a scale with ticks, labels and a
 * movable pointer, image export, property files and a list of OPC items. IiSlidingScaleX is the
 * interface the host calls into. IiSlidingScaleXEvents declares the calls that come back with
 * clicks, mouse and key input and new OPC data. The delegates give each of those calls a managed
 * signature. No member has a managed body: the runtime forwards each call to the COM object.
 * Strings cross as BSTRs and object values as VARIANTs, and the ref parameters carry values from
 * event handlers back to the caller.
 */
namespace iProfessionalLibrary
{


    /// <summary>
    /// COM TypeLib "iProfessionalLibrary" ,Interface "_iSlidingScaleX"
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("57408B52-305D-4BAF-8A08-2D0F50E9A992")]
    [System.Runtime.InteropServices.TypeLibType(4160)]
    public interface IiSlidingScaleX
    {
        /// <summary>
        /// Like every member of IiSlidingScaleX, this has no managed body. ComImport together with
        /// InternalCall makes the runtime-callable wrapper forward the call to the COM object. No
        /// InterfaceType attribute is given, so the runtime treats the interface as dual.
        /// Early-bound calls then use vtable slots in declaration order, while late-bound callers
        /// look members up by DispId. Reordering, inserting or removing any declaration here shifts
        /// every later slot and sends calls to the wrong native method.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(-552)]
        void AboutBox();

        /// <summary>
        /// No member of this interface is marked PreserveSig. A failure HRESULT from the component
        /// therefore reaches the caller as an exception, normally a COMException, rather than as a
        /// return value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(76)]
        void RepaintAll();

        /// <summary>
        /// Nothing in this declaration links BeginUpdate to EndUpdate. The managed side keeps no
        /// counter, so any pairing or nesting the component expects has to be kept by the caller.
        /// One way is to call EndUpdate from a finally block, so an exception thrown between the
        /// two calls does not skip it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(77)]
        void BeginUpdate();

        /// <summary>
        /// Forwarded as a plain call with no arguments. Calling it without a preceding BeginUpdate
        /// is not checked on the managed side, and the component decides the result.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(78)]
        void EndUpdate();

        /// <summary>
        /// Like BeginUpdate, this is a bare call with no managed bookkeeping. Whether Lock and
        /// Unlock must balance is up to the component, and this wrapper cannot detect a missing
        /// Unlock.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(79)]
        void Lock();

        /// <summary>
        /// Reaches the component as a separate call. Nothing here records whether Lock was called
        /// first.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(80)]
        void Unlock();

        /// <summary>
        /// Takes no arguments and returns nothing. Whatever the component shows, and whether the
        /// call returns before that window closes, is decided entirely on the COM side.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(48)]
        void ShowPropertyEditor();

        /// <summary>
        /// FileName is marshaled In as a BSTR. The marshaler allocates it for the duration of the
        /// call and frees it afterwards, so the component does not keep the managed string. Path
        /// handling and file errors happen in the component and come back as an exception if it
        /// reports a failure HRESULT.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(50)]
        void SaveImageToBitmap([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string FileName);

        /// <summary>
        /// Same string marshaling as SaveImageToBitmap: a temporary BSTR is built from FileName for
        /// this one call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(51)]
        void SaveImageToMetaFile([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string FileName);

        /// <summary>
        /// Compression passes through as a 32-bit int with no range check here. Progressive is a
        /// bool, which COM interface marshaling sends by default as a VARIANT_BOOL: true becomes -1
        /// and false becomes 0.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(52)]
        void SaveImageToJPEG([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string FileName, [System.Runtime.InteropServices.In] int Compression, [System.Runtime.InteropServices.In] bool Progressive);

        /// <summary>
        /// Returns the int the component produces, with no managed interpretation. The Index-taking
        /// members below pass their int unchanged, so any relation between this result and those
        /// indexes is defined by the component alone.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(4097)]
        int OPCAddItem();

        /// <summary>
        /// Read afresh from the component on every call, since this layer caches nothing. A loop
        /// bounded by this value sees the live count each time it re-reads it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(4098)]
        int OPCItemCount();

        /// <summary>
        /// A single call to the component. No managed list exists here, so index values cached by
        /// the caller are not cleared or adjusted.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(4099)]
        void OPCRemoveAllItems();

        /// <summary>
        /// Index crosses as a 32-bit int and is not range-checked on the managed side. If the
        /// component rejects it with an error HRESULT, the caller sees an exception instead.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(4100)]
        void OPCItemActivate([System.Runtime.InteropServices.In] int Index);

        /// <summary>
        /// Same Index handling as OPCItemActivate: the value is passed unchanged and validated, if
        /// at all, by the component.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(4101)]
        void OPCItemDeactivate([System.Runtime.InteropServices.In] int Index);

        /// <summary>
        /// The returned BSTR is copied into a new managed string and then freed by the marshaler,
        /// so the caller owns only the managed copy. A null BSTR arrives as null, not as an empty
        /// string.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(4102)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetOPCItemComputerName([System.Runtime.InteropServices.In] int Index);

        /// <summary>
        /// Same return marshaling as GetOPCItemComputerName. The matching setter is
        /// SetOPCItemServerName, and both take the same Index.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(4103)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetOPCItemServerName([System.Runtime.InteropServices.In] int Index);

        /// <summary>
        /// The returned BSTR becomes a managed string copy. Callers should allow for null when the
        /// component returns a null BSTR.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(4104)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetOPCItemItemName([System.Runtime.InteropServices.In] int Index);

        /// <summary>
        /// Follows the same per-Index string getter pattern as the three above it, with the same
        /// null-versus-empty behavior.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(4105)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetOPCItemPropertyName([System.Runtime.InteropServices.In] int Index);

        /// <summary>
        /// The bool result is converted from a VARIANT_BOOL, where any nonzero value reads as true.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(4106)]
        bool GetOPCItemAutoConnect([System.Runtime.InteropServices.In] int Index);

        /// <summary>
        /// Returns the int unchanged. This layer attaches no unit and no bounds to the value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(4107)]
        int GetOPCItemUpdateRate([System.Runtime.InteropServices.In] int Index);

        /// <summary>
        /// Value is marshaled In as a BSTR: a null string becomes a null BSTR, and "" becomes an
        /// empty BSTR. The component may treat those two cases differently.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(4108)]
        void SetOPCItemComputerName([System.Runtime.InteropServices.In] int Index, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Value);

        /// <summary>
        /// Same BSTR input marshaling as SetOPCItemComputerName. The write goes to the component at
        /// once, because nothing is buffered on the managed side.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(4109)]
        void SetOPCItemServerName([System.Runtime.InteropServices.In] int Index, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Value);

        /// <summary>
        /// Sets the per-Index item name through the same one-shot BSTR marshaling as the other
        /// string setters.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(4110)]
        void SetOPCItemItemName([System.Runtime.InteropServices.In] int Index, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Value);

        /// <summary>
        /// Same pattern as the other string setters. The string is copied for the call, so later
        /// changes to the caller's variable have no effect.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(4111)]
        void SetOPCItemPropertyName([System.Runtime.InteropServices.In] int Index, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Value);

        /// <summary>
        /// Value is sent as a VARIANT_BOOL, so true arrives as -1.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(4112)]
        void SetOPCItemAutoConnect([System.Runtime.InteropServices.In] int Index, [System.Runtime.InteropServices.In] bool Value);

        /// <summary>
        /// Value is passed through without validation, so zero and negative numbers reach the
        /// component unchanged.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(4113)]
        void SetOPCItemUpdateRate([System.Runtime.InteropServices.In] int Index, [System.Runtime.InteropServices.In] int Value);

        /// <summary>
        /// Takes only an Index and returns nothing. Its effect on the item is defined by the
        /// component, and this wrapper tracks no load state.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(4114)]
        void OPCItemLoaded([System.Runtime.InteropServices.In] int Index);

        /// <summary>
        /// The result is a plain int. Nothing in this declaration treats it as an object reference
        /// or ties its lifetime to the wrapper.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(4200)]
        int GetObjectPointer();

        /// <summary>
        /// The return is declared as a VARIANT (UnmanagedType.Struct on an object return). The
        /// marshaler converts whatever variant type the component returns into the corresponding
        /// managed type, so callers should check the runtime type of the result before casting.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(4201)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object GetBytesJPEG([System.Runtime.InteropServices.In] int Compression, [System.Runtime.InteropServices.In] bool Progressive);

        /// <summary>
        /// FileName is a BSTR copied for the call. The file format and overwrite behavior are
        /// decided by the component.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(4202)]
        void SavePropertiesToFile([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string FileName);

        /// <summary>
        /// Applies the saved settings through the component. Property values read before this call
        /// are not refreshed on the managed side, because each property read is its own COM call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(4203)]
        void LoadPropertiesFromFile([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string FileName);

        /// <summary>
        /// All four arguments are passed by value. DC goes through as a raw int with no managed
        /// handle wrapper, so the caller must keep that device context valid until the call
        /// returns. Transparent travels as a VARIANT_BOOL.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(4300)]
        void iPaintToDC([System.Runtime.InteropServices.In] int X, [System.Runtime.InteropServices.In] int Y, [System.Runtime.InteropServices.In] bool Transparent, [System.Runtime.InteropServices.In] int DC);

        /// <summary>
        /// This declaration shows that vtable order is declaration order, not DispId order.
        /// OPCItemUpdateResume (DispId 4115) comes after iPaintToDC (DispId 4300), and moving it
        /// next to 4114 to tidy the numbering would shift the slots of every following member.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(4115)]
        void OPCItemUpdateResume([System.Runtime.InteropServices.In] int Index);

        /// <summary>
        /// No managed flag records the suspension. GetOPCItemUpdateSuspended asks the component
        /// directly each time.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(4116)]
        void OPCItemUpdateSuspend([System.Runtime.InteropServices.In] int Index);

        /// <summary>
        /// Returns the item's value as a VARIANT converted to a managed object. Integer variants
        /// arrive as boxed integral types and string variants as strings, so the caller must
        /// type-check the result.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(4117)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object GetOPCItemData([System.Runtime.InteropServices.In] int Index);

        /// <summary>
        /// The value arrives as a signed 16-bit short. A raw value with the top bit set, such as
        /// 0x8000, reads as -32768 in C#, so bitwise tests are clearer on a ushort cast.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(4118)]
        short GetOPCItemQuality([System.Runtime.InteropServices.In] int Index);

        /// <summary>
        /// The double is returned as the component supplies it. This layer applies no conversion to
        /// DateTime or any other type.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(4119)]
        double GetOPCItemTimeStamp([System.Runtime.InteropServices.In] int Index);

        /// <summary>
        /// Value is marshaled In as a VARIANT according to its runtime type. For example, a boxed
        /// int becomes VT_I4, a string becomes VT_BSTR and null becomes VT_EMPTY. Choosing the
        /// managed type therefore chooses the variant type the component receives.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(4120)]
        void SetOPCItemData([System.Runtime.InteropServices.In] int Index, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Value);

        /// <summary>
        /// Returns the component's current active flag for the item, converted from a VARIANT_BOOL,
        /// so it reflects any change made directly on the COM side.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(4121)]
        bool GetOPCItemActive([System.Runtime.InteropServices.In] int Index);

        /// <summary>
        /// Same BSTR-to-string return marshaling as the other per-Index name getters, including
        /// null for a null BSTR.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(4124)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetOPCItemGroupName([System.Runtime.InteropServices.In] int Index);

        /// <summary>
        /// Value is marshaled as a BSTR for this call only. The group change is applied by the
        /// component.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(4125)]
        void SetOPCItemGroupName([System.Runtime.InteropServices.In] int Index, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Value);

        /// <summary>
        /// Nothing here renumbers indexes stored in managed code. After a deletion, only the
        /// component knows which item each remaining Index refers to.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(4126)]
        void OPCDeleteItem([System.Runtime.InteropServices.In] int Index);

        /// <summary>
        /// A separate call with its own DispId, not a managed combination of OPCItemActivate and
        /// OPCItemUpdateSuspend. What it changes is decided by the component.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(4127)]
        void OPCItemActivateSuspend([System.Runtime.InteropServices.In] int Index);

        /// <summary>
        /// Like GetBytesJPEG, this returns a VARIANT as a managed object whose runtime type the
        /// caller must check. Compression is passed unchecked.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(4128)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object GetBytesPNG([System.Runtime.InteropServices.In] int Compression);

        /// <summary>
        /// FileName is a temporary BSTR and Compression is a raw int, and both go straight to the
        /// component.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(4129)]
        void SaveImageToPNG([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string FileName, [System.Runtime.InteropServices.In] int Compression);

        /// <summary>
        /// Quality is an In/Out ref. C# requires the caller to assign it before the call, that
        /// value is sent to the component, and whatever the component leaves in it is copied back.
        /// The item value itself comes back as the VARIANT return.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(4130)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object GetOPCItemDataNow([System.Runtime.InteropServices.In] int Index, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] ref short Quality);

        /// <summary>
        /// Converted from a VARIANT_BOOL. It is the only way to read the suspended state, because
        /// no managed copy exists.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(4131)]
        bool GetOPCItemUpdateSuspended([System.Runtime.InteropServices.In] int Index);

        /// <summary>
        /// Returns the stored double unchanged. How the component combines it with GetOPCItemOffset
        /// is not expressed here.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(4132)]
        double GetOPCItemScalar([System.Runtime.InteropServices.In] int Index);

        /// <summary>
        /// A plain double getter for the same Index as GetOPCItemScalar, with no managed caching.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(4133)]
        double GetOPCItemOffset([System.Runtime.InteropServices.In] int Index);

        /// <summary>
        /// Value is passed by value with no range check, so 0, negatives, NaN or infinity all reach
        /// the component.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(4134)]
        void SetOPCItemScalar([System.Runtime.InteropServices.In] int Index, [System.Runtime.InteropServices.In] double Value);

        /// <summary>
        /// Same unchecked double pass-through as SetOPCItemScalar.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(4135)]
        void SetOPCItemOffset([System.Runtime.InteropServices.In] int Index, [System.Runtime.InteropServices.In] double Value);

        /// <summary>
        /// Each property contributes a getter slot and then a setter slot to the vtable, in
        /// declaration order, and each accessor is its own COM call. Reading Enabled twice makes
        /// two round trips and may return different values if the component changed in between.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(-514)]
        bool Enabled { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// A double passed in both directions without range checks. Nothing in this interface ties
        /// it to Position, so the two properties are set independently.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        double ScaleSpan { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// Colors throughout this interface are raw unsigned 32-bit values. No conversion to or
        /// from System.Drawing.Color happens here, so the caller must build the value in whatever
        /// layout the component reads.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        uint ScaleBackGroundColor { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// Enum-typed properties cross as their underlying integer. C# does not range-check enum
        /// casts, so a value such as (TxiScaleAlignStyle)99 is still sent and only the component
        /// can reject it.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        iProfessionalLibrary.TxiScaleAlignStyle ScaleAlignStyle { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// An int with no lower bound on the managed side, so zero or a negative count is passed as
        /// given.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        int TickMajorCount { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// Width, length and color of the major ticks are three independent properties, each a
        /// separate COM call.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        int TickMajorWidth { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// An int forwarded unchanged in both directions.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        int TickMajorLength { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// A separate unsigned color value from TickMajorLabelFontColor. One sets the tick color
        /// and the other the label color, each independently.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        uint TickMajorColor { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// stdole.IFontDisp is a COM interface. The getter returns a runtime-callable wrapper
        /// holding a COM reference, and the setter passes an interface pointer to the component.
        /// The wrapper's reference is released when it is collected or through
        /// Marshal.ReleaseComObject.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        stdole.IFontDisp TickMajorLabelFont { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// An int passed through unchanged. Its effect on label formatting is defined by the
        /// component.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        int TickMajorLabelPrecision { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// A double with no managed bounds, sent unchanged in both directions.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        double TickMajorLabelMargin { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// The mid-tick properties repeat the major-tick set without a count of their own. The only
        /// mid-tick switches are ShowMidTicks and ShowMidTickLabels further down.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        int TickMidWidth { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// An int accessor pair forwarded unchanged.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        int TickMidLength { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// A raw unsigned color like the other color properties.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        uint TickMidColor { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// Another IFontDisp reference, with the same wrapper and lifetime rules as
        /// TickMajorLabelFont.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(14)]
        stdole.IFontDisp TickMidLabelFont { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// An int forwarded unchanged.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(15)]
        int TickMidLabelPrecision { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// A double forwarded unchanged.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(16)]
        double TickMidLabelMargin { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// An int with no managed bounds, so zero or negative values pass through.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(17)]
        int TickMinorCount { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// An int accessor pair, with a getter slot and then a setter slot.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(18)]
        int TickMinorWidth { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// An int forwarded unchanged.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(19)]
        int TickMinorLength { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// Minor ticks have a color but no label properties in this interface.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(20)]
        uint TickMinorColor { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// Typed with the library's pointer-style enumeration, which is marshaled as its underlying
        /// integer and not range-checked.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(21)]
        iProfessionalLibrary.TxiSlidingScalePointerStyle PointerStyle { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// A raw unsigned color for the pointer body, separate from PointerLineColor.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(22)]
        uint PointerColor { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// An int passed through without validation.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(23)]
        int PointerSize { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// Uses the same TxiOrientationSide type as ScaleOrientation, but the two are independent
        /// properties and setting one does not change the other.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(24)]
        iProfessionalLibrary.TxiOrientationSide PointerOrientation { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// A raw unsigned color value.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(25)]
        uint PointerLineColor { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// An int forwarded unchanged in both directions.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(26)]
        int PointerLineWidth { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// A double read or written straight through to the component. Reading it right after a set
        /// returns whatever the component stored, which may differ from the value sent.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(27)]
        double Position { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// Converted to and from a VARIANT_BOOL.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(28)]
        bool ShowMidTicks { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// A separate flag from ShowMidTicks. Both are stored by the component, and nothing here
        /// forces labels off when ticks are off.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(29)]
        bool ShowMidTickLabels { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// A bool accessor pair marshaled as a VARIANT_BOOL.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(30)]
        bool ReverseScale { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// Typed with TxiOrientation, unlike ScaleOrientation and PointerOrientation, which use
        /// TxiOrientationSide.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(31)]
        iProfessionalLibrary.TxiOrientation Orientation { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// An enum property, marshaled as its underlying integer.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(32)]
        iProfessionalLibrary.TxiOrientationSide ScaleOrientation { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// A VARIANT_BOOL round trip on each access.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(33)]
        bool ScaleAntiAliasEnabled { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// A bool flag. The shadow's color is a separate property just below.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(34)]
        bool ScaleShadowEnabled { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// A raw unsigned color value.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(35)]
        uint ScaleShadowColor { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// A string property without MarshalAs still crosses as a BSTR, the default for strings on
        /// COM interfaces. The getter returns a fresh managed copy on each read.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(36)]
        string TitleText { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// A double forwarded unchanged.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(37)]
        double TitleMargin { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// Another IFontDisp wrapper, subject to the same COM reference lifetime as the tick label
        /// fonts.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(38)]
        stdole.IFontDisp TitleFont { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// Typed with TxiAlignmentSideVertical and marshaled as its underlying integer.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(39)]
        iProfessionalLibrary.TxiAlignmentSideVertical TitleAlignment { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// The four outer margins are independent int properties. Setting all four takes four COM
        /// calls, and no managed code checks them against Width or Height.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(40)]
        int OuterMarginLeft { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// An int forwarded unchanged.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(41)]
        int OuterMarginTop { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// An int forwarded unchanged.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(42)]
        int OuterMarginRight { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// An int forwarded unchanged.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(43)]
        int OuterMarginBottom { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// A different property from ScaleBackGroundColor. Each has its own DispId and value.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(44)]
        uint BackGroundColor { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// Typed with TxiBevelStyle, not a Windows Forms type, despite the common property name.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(45)]
        iProfessionalLibrary.TxiBevelStyle BorderStyle { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// A property of the control itself, separate from the Transparent argument of iPaintToDC,
        /// which applies to that one call.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(46)]
        bool Transparent { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// An int forwarded unchanged. Nothing in this declaration links it to AutoFrameRate.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(47)]
        int UpdateFrameRate { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// Get-only, so it adds a single vtable slot, and assigning to it is a compile error. The
        /// int is returned as the component supplies it.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(49)]
        int ComponentHandle { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }

        /// <summary>
        /// A bool accessor pair, converted through VARIANT_BOOL.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(53)]
        bool Visible { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// A bool flag stored by the component.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(54)]
        bool CachedDrawing { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// Width and Height are plain int properties on the COM object. They are independent of any
        /// Windows Forms host size unless host code copies one to the other.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(55)]
        int Width { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// An int forwarded unchanged.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(56)]
        int Height { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// A label color kept apart from the IFontDisp object in TickMajorLabelFont. Changing one
        /// leaves the other as it was.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(73)]
        uint TickMajorLabelFontColor { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// A separate unsigned color for the mid-tick labels.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(74)]
        uint TickMidLabelFontColor { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// A separate unsigned color for the title font.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(75)]
        uint TitleFontColor { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// A bool flag. Reading it takes its own COM call.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4205)]
        bool OptionSaveAllProperties { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// A bool accessor pair, independent of UpdateFrameRate at this layer.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4206)]
        bool AutoFrameRate { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
    }

    /// <summary>
    /// Declares the calls the control makes outward, each identified by its DispId, which must
    /// match the control's type library. Every method has a delegate below with the same parameter
    /// list, including the In/Out ref parameters through which a handler's changes return to the
    /// control.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("74E0299A-48AB-4674-90C0-956AE7DEAE80")]
    [System.Runtime.InteropServices.TypeLibType(4096)]
    [System.Runtime.InteropServices.InterfaceType(2)]

    public interface IiSlidingScaleXEvents
    {
        /// <summary>
        /// PreserveSig means the signature is used exactly as written, with no translation between
        /// HRESULTs and exceptions.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1)]
        void OnClick();

        /// <summary>
        /// Same PreserveSig form as OnClick, with no arguments.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(2)]
        void OnDblClick();

        /// <summary>
        /// Button and Shift arrive as 16-bit shorts and X and Y as 32-bit ints, all by value, so
        /// changes made inside a handler do not return to the control.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(3)]
        void OnMouseDown([System.Runtime.InteropServices.In] short Button, [System.Runtime.InteropServices.In] short Shift, [System.Runtime.InteropServices.In] int X, [System.Runtime.InteropServices.In] int Y);

        /// <summary>
        /// Takes no Button argument, only Shift and the coordinates, all by value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(4)]
        void OnMouseMove([System.Runtime.InteropServices.In] short Shift, [System.Runtime.InteropServices.In] int X, [System.Runtime.InteropServices.In] int Y);

        /// <summary>
        /// Same parameter layout as OnMouseDown.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(5)]
        void OnMouseUp([System.Runtime.InteropServices.In] short Button, [System.Runtime.InteropServices.In] short Shift, [System.Runtime.InteropServices.In] int X, [System.Runtime.InteropServices.In] int Y);

        /// <summary>
        /// Not marked PreserveSig, unlike the click and mouse events, so the usual HRESULT
        /// translation applies. Index is an int by value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(6)]
        void OnNewOPCData([System.Runtime.InteropServices.In] int Index);

        /// <summary>
        /// Data is an In/Out VARIANT. The handler receives the value and may replace it, and the
        /// replacement is marshaled back as a VARIANT. As with SetOPCItemData, the managed type
        /// stored into Data determines the variant type the control gets back.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(100)]
        void OnBeforeNewOPCData([System.Runtime.InteropServices.In] int Index, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object Data);

        /// <summary>
        /// Key is In/Out, so a handler that assigns a new value to Key sends that value back to the
        /// control.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(9)]
        void OnKeyPress([System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] ref short Key);

        /// <summary>
        /// Key is In/Out and Shift is In only. A handler can change Key but not the Shift value the
        /// control sees.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(10)]
        void OnKeyDown([System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] ref short Key, [System.Runtime.InteropServices.In] short Shift);

        /// <summary>
        /// Same parameter directions as OnKeyDown.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(11)]
        void OnKeyUp([System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] ref short Key, [System.Runtime.InteropServices.In] short Shift);
    }

    /// <summary>
    /// ComVisible(false) keeps the delegates out of any exported type library. Each mirrors one
    /// method of IiSlidingScaleXEvents, including its In/Out attributes, so the two can be matched
    /// one to one.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void IiSlidingScaleXEvents_OnClickEventHandler();
    /// <summary>
    /// Signature matches OnDblClick: no parameters and no return.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void IiSlidingScaleXEvents_OnDblClickEventHandler();
    /// <summary>
    /// Mirrors OnMouseDown: all four parameters are passed by value.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void IiSlidingScaleXEvents_OnMouseDownEventHandler([System.Runtime.InteropServices.In] short Button, [System.Runtime.InteropServices.In] short Shift, [System.Runtime.InteropServices.In] int X, [System.Runtime.InteropServices.In] int Y);
    /// <summary>
    /// Mirrors OnMouseMove, which has no Button parameter.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void IiSlidingScaleXEvents_OnMouseMoveEventHandler([System.Runtime.InteropServices.In] short Shift, [System.Runtime.InteropServices.In] int X, [System.Runtime.InteropServices.In] int Y);
    /// <summary>
    /// Mirrors OnMouseUp parameter for parameter.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void IiSlidingScaleXEvents_OnMouseUpEventHandler([System.Runtime.InteropServices.In] short Button, [System.Runtime.InteropServices.In] short Shift, [System.Runtime.InteropServices.In] int X, [System.Runtime.InteropServices.In] int Y);
    /// <summary>
    /// Mirrors OnNewOPCData, with a single by-value Index.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void IiSlidingScaleXEvents_OnNewOPCDataEventHandler([System.Runtime.InteropServices.In] int Index);
    /// <summary>
    /// Because Data is a ref, a multicast delegate hands the same variable to each handler in turn.
    /// A later handler sees any value stored by an earlier one, and the last value stored is what
    /// remains after the invocation.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void IiSlidingScaleXEvents_OnBeforeNewOPCDataEventHandler([System.Runtime.InteropServices.In] int Index, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object Data);
    /// <summary>
    /// Key is ref, so with several handlers attached each sees the Key left by the previous one.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void IiSlidingScaleXEvents_OnKeyPressEventHandler([System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] ref short Key);
    /// <summary>
    /// Key is ref and Shift is by value, matching OnKeyDown.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void IiSlidingScaleXEvents_OnKeyDownEventHandler([System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] ref short Key, [System.Runtime.InteropServices.In] short Shift);
    /// <summary>
    /// Same parameter directions as the OnKeyDown delegate, mirroring OnKeyUp.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void IiSlidingScaleXEvents_OnKeyUpEventHandler([System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] ref short Key, [System.Runtime.InteropServices.In] short Shift);

}
