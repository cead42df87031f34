/*
 * Declares the managed face of a COM control whose methods and properties have no managed bodies.
 * The runtime sends each one to the COM object under its dispatch id. The class holds no fields,
 * so every property read goes back to the control, and every index, value or file name reaches it
 * unchanged apart from type marshaling. The members cover image export and drawing, a set of OPC
 * items addressed by an int Index, saving and loading settings, and appearance properties such as
 * pipe sides, blade colors and fan state. Callers subscribe to events through the events interface
 * named in the class attributes.
 */
namespace iProfessionalLibrary
{
    using System;
    
    
    /// <summary>
    /// The class is a COM import: it has no managed body, and creating it asks COM for the coclass
    /// with this GUID. The control is flagged as licensed, so creation needs a valid license for
    /// that class. ClassInterfaceType.None means no class interface is generated, so callers reach
    /// members only through the interfaces listed here. The event source string is a list ending in
    /// a double null, which the runtime expects.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.GuidAttribute("08B5711A-1646-4D25-9457-1DCF5993A6B6")]
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate | global::System.Runtime.InteropServices.TypeLibTypeFlags.FLicensed | global::System.Runtime.InteropServices.TypeLibTypeFlags.FControl)]
    [global::System.Runtime.InteropServices.ComSourceInterfacesAttribute("iProfessionalLibrary.IiMotorXEvents\0\0")]
    public class iMotorXClass : IiMotorX, iMotorX, IiMotorXEvents_Event
    {
        
        /// <summary>
        /// Each extern InternalCall method has no managed body; the runtime forwards the call to
        /// the COM object. The DispId on each member must match the type library exactly. A changed
        /// or reused number sends late-bound calls to a different member without any compile error.
        /// The gaps in the numbering belong to members declared elsewhere, so they must not be
        /// filled.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(1)]
        public virtual extern void IncrementFanSequence();
        
        /// <summary>
        /// Lock and Unlock take no arguments, and the wrapper keeps no state for them, so it does
        /// not know whether the control is locked. What happens after a missing Unlock, or after
        /// two Unlocks in a row, is up to the control.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(15)]
        public virtual extern void Lock();
        
        /// <summary>
        /// If the control reports a failure here, the runtime turns the failing HRESULT into an
        /// exception. A caller that runs Unlock in a finally block after Lock will still see that
        /// exception.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(16)]
        public virtual extern void Unlock();
        
        /// <summary>
        /// RepaintAll takes no arguments and returns nothing. Any redraw it causes is done or
        /// scheduled by the control, and this wrapper only forwards the call.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(17)]
        public virtual extern void RepaintAll();
        
        /// <summary>
        /// FileName is marshaled as a BSTR. Path resolution and failures such as an unwritable
        /// location are reported by the control. On interop they arrive as a COMException carrying
        /// the control's HRESULT.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(18)]
        public virtual extern void SaveImageToMetaFile([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string FileName);
        
        /// <summary>
        /// Returns an int from the control, with no managed checking. Callers that treat it as the
        /// new item's Index rely on the control's own numbering.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(25)]
        public virtual extern int OPCAddItem();
        
        /// <summary>
        /// The count is read from the control on every call and nothing is cached here. A count
        /// taken before OPCAddItem or OPCDeleteItem is out of date afterwards.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(26)]
        public virtual extern int OPCItemCount();
        
        /// <summary>
        /// The wrapper keeps no list of items, so Index values a caller saved from earlier
        /// OPCAddItem calls are neither cleared nor checked. Using one after this call still
        /// reaches the control as a plain int.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(27)]
        public virtual extern void OPCRemoveAllItems();
        
        /// <summary>
        /// Index is a plain int, and this wrapper does no range check. Any handling of negative or
        /// out-of-range values, or a result of 0, happens inside the control. The same holds for
        /// every method below that takes an Index.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(28)]
        public virtual extern void OPCItemActivate([global::System.Runtime.InteropServices.InAttribute()] int Index);
        
        /// <summary>
        /// Activate and Deactivate are separate calls with no shared managed state. This wrapper
        /// neither tracks nor reports whether an item is active.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(29)]
        public virtual extern void OPCItemDeactivate([global::System.Runtime.InteropServices.InAttribute()] int Index);
        
        /// <summary>
        /// Resume forwards only Index. Any suspended state lives in the control and is not recorded
        /// in managed code.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(30)]
        public virtual extern void OPCItemUpdateResume([global::System.Runtime.InteropServices.InAttribute()] int Index);
        
        /// <summary>
        /// Suspend forwards only Index. If the control holds no item at that Index, it alone
        /// decides whether to report an error.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(31)]
        public virtual extern void OPCItemUpdateSuspend([global::System.Runtime.InteropServices.InAttribute()] int Index);
        
        /// <summary>
        /// The call takes only an Index and returns nothing. The caller learns of a problem only
        /// through an exception raised from a failing HRESULT.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(32)]
        public virtual extern void OPCItemLoaded([global::System.Runtime.InteropServices.InAttribute()] int Index);
        
        /// <summary>
        /// BStr returns are converted to managed strings. A null BSTR arrives as null, so callers
        /// should not assume an empty string.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(33)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string GetOPCItemComputerName([global::System.Runtime.InteropServices.InAttribute()] int Index);
        
        /// <summary>
        /// Each string getter builds a new managed string from the returned BSTR. Repeated calls
        /// therefore return separate string objects even when the text has not changed.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(34)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string GetOPCItemServerName([global::System.Runtime.InteropServices.InAttribute()] int Index);
        
        /// <summary>
        /// Reading several fields of one item costs one COM call per getter. The fields are read at
        /// different moments, so if another thread changes the item in between, they need not match
        /// a single snapshot.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(35)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string GetOPCItemItemName([global::System.Runtime.InteropServices.InAttribute()] int Index);
        
        /// <summary>
        /// Like the other name getters, it passes Index by value and gets back nothing but the
        /// returned string.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(36)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string GetOPCItemPropertyName([global::System.Runtime.InteropServices.InAttribute()] int Index);
        
        /// <summary>
        /// By default the result is marshaled from a COM VARIANT_BOOL: zero reads as false and any
        /// nonzero value as true.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(37)]
        public virtual extern bool GetOPCItemAutoConnect([global::System.Runtime.InteropServices.InAttribute()] int Index);
        
        /// <summary>
        /// The rate comes back as a raw int. Its unit and limits belong to the control, and no
        /// conversion to TimeSpan happens here.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(38)]
        public virtual extern int GetOPCItemUpdateRate([global::System.Runtime.InteropServices.InAttribute()] int Index);
        
        /// <summary>
        /// The result is marshaled from a VARIANT, so its runtime type depends on what the control
        /// stores. Callers must check or convert it rather than assume a single type. An empty
        /// VARIANT arrives as null.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(39)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern object GetOPCItemData([global::System.Runtime.InteropServices.InAttribute()] int Index);
        
        /// <summary>
        /// The quality is a 16-bit unsigned value, so it lies between 0 and 65535 and never reads
        /// as negative.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(40)]
        public virtual extern ushort GetOPCItemQuality([global::System.Runtime.InteropServices.InAttribute()] int Index);
        
        /// <summary>
        /// The time stamp comes back as a raw double with no conversion to DateTime. Any such
        /// conversion, and the choice of epoch, is left to the caller.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(41)]
        public virtual extern double GetOPCItemTimeStamp([global::System.Runtime.InteropServices.InAttribute()] int Index);
        
        /// <summary>
        /// Value is sent as a VARIANT built from the managed object's type. For example, an int
        /// becomes a 4-byte integer and a double an 8-byte real, so the boxed type chosen by the
        /// caller is what the control receives.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(42)]
        public virtual extern void SetOPCItemData(
                        [global::System.Runtime.InteropServices.InAttribute()] int Index, 
                        [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object Value);
        
        /// <summary>
        /// Value is marshaled as a BSTR, and a null string is sent as a null BSTR. The same applies
        /// to the other string setters.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(43)]
        public virtual extern void SetOPCItemComputerName(
                        [global::System.Runtime.InteropServices.InAttribute()] int Index, 
                        [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string Value);
        
        /// <summary>
        /// An empty string and a null string reach the control differently. The empty string
        /// arrives as an empty BSTR, while null arrives as a null BSTR.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(44)]
        public virtual extern void SetOPCItemServerName(
                        [global::System.Runtime.InteropServices.InAttribute()] int Index, 
                        [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string Value);
        
        /// <summary>
        /// Index and Value have different types, so passing them in the wrong order fails to
        /// compile instead of addressing the wrong item.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(45)]
        public virtual extern void SetOPCItemItemName(
                        [global::System.Runtime.InteropServices.InAttribute()] int Index, 
                        [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string Value);
        
        /// <summary>
        /// As with the other setters, no return value reports success. A failing HRESULT shows up
        /// as an exception instead.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(46)]
        public virtual extern void SetOPCItemPropertyName(
                        [global::System.Runtime.InteropServices.InAttribute()] int Index, 
                        [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string Value);
        
        /// <summary>
        /// By default Value goes out as a VARIANT_BOOL, so true is sent as -1 and false as 0.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(47)]
        public virtual extern void SetOPCItemAutoConnect(
                        [global::System.Runtime.InteropServices.InAttribute()] int Index, 
                        [global::System.Runtime.InteropServices.InAttribute()] bool Value);
        
        /// <summary>
        /// Both parameters are int, so a call with the arguments swapped still compiles.
        /// SetOPCItemUpdateRate(500, 2) addresses item 500 with rate 2, not item 2 with rate 500.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(48)]
        public virtual extern void SetOPCItemUpdateRate(
                        [global::System.Runtime.InteropServices.InAttribute()] int Index, 
                        [global::System.Runtime.InteropServices.InAttribute()] int Value);
        
        /// <summary>
        /// Compression and Progressive are passed through without checks, so the range the control
        /// accepts for Compression is enforced, if at all, on its side.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(49)]
        public virtual extern void SaveImageToJPEG(
                        [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string FileName, 
                        [global::System.Runtime.InteropServices.InAttribute()] int Compression, 
                        [global::System.Runtime.InteropServices.InAttribute()] bool Progressive);
        
        /// <summary>
        /// The picture comes back inside a VARIANT. The caller must cast the returned object to
        /// whatever array type the marshaler produced, and should handle null.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(50)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern object GetBytesJPEG(
                        [global::System.Runtime.InteropServices.InAttribute()] int Compression, 
                        [global::System.Runtime.InteropServices.InAttribute()] bool Progressive);
        
        /// <summary>
        /// DC is declared as a 32-bit unsigned value, so the handle passed must fit in 32 bits. X
        /// and Y are passed through unchanged.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(51)]
        public virtual extern void iPaintToDC(
                        [global::System.Runtime.InteropServices.InAttribute()] int X, 
                        [global::System.Runtime.InteropServices.InAttribute()] int Y, 
                        [global::System.Runtime.InteropServices.InAttribute()] bool Transparent, 
                        [global::System.Runtime.InteropServices.InAttribute()] uint DC);
        
        /// <summary>
        /// Both calls are forwarded one to one. Any pairing or nesting count is kept by the
        /// control, not by this wrapper.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(53)]
        public virtual extern void BeginUpdate();
        
        /// <summary>
        /// If an exception is thrown between BeginUpdate and EndUpdate, EndUpdate is skipped unless
        /// the caller puts it in a finally block, because this wrapper does nothing to close the
        /// pair on its own.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(54)]
        public virtual extern void EndUpdate();
        
        /// <summary>
        /// Only the file name is passed. Unlike the JPEG and PNG savers, the wrapper sends no
        /// compression or format setting.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(55)]
        public virtual extern void SaveImageToBitmap([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string FileName);
        
        /// <summary>
        /// The settings file is read and written by the control. This wrapper passes only the name,
        /// as a BSTR.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(56)]
        public virtual extern void SavePropertiesToFile([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string FileName);
        
        /// <summary>
        /// The wrapper caches no property values, so any change the load makes shows up on the next
        /// property read through this class.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(57)]
        public virtual extern void LoadPropertiesFromFile([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string FileName);
        
        /// <summary>
        /// -552 is the standard OLE dispatch id reserved for an About box, so containers can call
        /// it without knowing the control. It must stay negative and unchanged.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(-552)]
        public virtual extern void AboutBox();
        
        /// <summary>
        /// The call is synchronous. The calling thread waits until the control's method returns,
        /// whatever the control shows in the meantime.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(87)]
        public virtual extern void ShowPropertyEditor();
        
        /// <summary>
        /// The value is returned as a 32-bit int, so it cannot carry more than 32 bits.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(88)]
        public virtual extern int GetObjectPointer();
        
        /// <summary>
        /// This getter and the members after it use ids from 4124 upward, far above the others, but
        /// they are called the same way. The group name comes back as a BSTR, like the other name
        /// getters.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(4124)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string GetOPCItemGroupName([global::System.Runtime.InteropServices.InAttribute()] int Index);
        
        /// <summary>
        /// The group name is set per item by Index, like the other item fields. The wrapper only
        /// forwards the string and keeps no record of which group an item belongs to.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(4125)]
        public virtual extern void SetOPCItemGroupName(
                        [global::System.Runtime.InteropServices.InAttribute()] int Index, 
                        [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string Value);
        
        /// <summary>
        /// The control decides whether later items keep their Index after a delete. A caller that
        /// holds indexes should read OPCItemCount again rather than assume the numbering stays
        /// fixed.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(4126)]
        public virtual extern void OPCDeleteItem([global::System.Runtime.InteropServices.InAttribute()] int Index);
        
        /// <summary>
        /// This call forwards only Index. Its dispatch id differs from those of OPCItemActivate and
        /// OPCItemUpdateSuspend, so the control receives it as a separate call, not as a pair of
        /// those two.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(4127)]
        public virtual extern void OPCItemActivateSuspend([global::System.Runtime.InteropServices.InAttribute()] int Index);
        
        /// <summary>
        /// Same VARIANT return as GetBytesJPEG. Only the compression argument differs, since there
        /// is no progressive option here.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(4128)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern object GetBytesPNG([global::System.Runtime.InteropServices.InAttribute()] int Compression);
        
        /// <summary>
        /// FileName and Compression are passed through as given. The control decides which range of
        /// Compression it accepts for PNG output.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(4129)]
        public virtual extern void SaveImageToPNG(
                        [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string FileName, 
                        [global::System.Runtime.InteropServices.InAttribute()] int Compression);
        
        /// <summary>
        /// Quality is marked both In and Out, so the caller's value is sent in and overwritten on
        /// return. The caller must pass an initialized variable. Here it is a signed short, while
        /// GetOPCItemQuality returns an unsigned short, so the same bits can read as different
        /// numbers, for example 0xFFFF as -1 here and 65535 there.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(4130)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern object GetOPCItemDataNow(
                        [global::System.Runtime.InteropServices.InAttribute()] int Index, 
                        [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] ref short Quality);
        
        /// <summary>
        /// The flag is read from the control on every call and marshaled from a VARIANT_BOOL.
        /// Nothing is cached here, so it reflects any earlier suspend or resume the control has
        /// applied.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(4131)]
        public virtual extern bool GetOPCItemUpdateSuspended([global::System.Runtime.InteropServices.InAttribute()] int Index);
        
        /// <summary>
        /// The scalar comes back as a double that the control holds for this item, read fresh on
        /// each call.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(4132)]
        public virtual extern double GetOPCItemScalar([global::System.Runtime.InteropServices.InAttribute()] int Index);
        
        /// <summary>
        /// Like the scalar, the offset is a per-item double read from the control on every call. No
        /// default is supplied in managed code.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(4133)]
        public virtual extern double GetOPCItemOffset([global::System.Runtime.InteropServices.InAttribute()] int Index);
        
        /// <summary>
        /// Scalar and offset are doubles held per item, set by index. How they combine with the raw
        /// data is decided by the control.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(4134)]
        public virtual extern void SetOPCItemScalar(
                        [global::System.Runtime.InteropServices.InAttribute()] int Index, 
                        [global::System.Runtime.InteropServices.InAttribute()] double Value);
        
        /// <summary>
        /// An int argument converts implicitly to double, so SetOPCItemOffset(2, 5) compiles and
        /// gives item 2 an offset of 5.0. A swapped call such as SetOPCItemOffset(5, 2) also
        /// compiles, but it targets item 5.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(4135)]
        public virtual extern void SetOPCItemOffset(
                        [global::System.Runtime.InteropServices.InAttribute()] int Index, 
                        [global::System.Runtime.InteropServices.InAttribute()] double Value);

        /// <summary>
        /// -514 is the standard OLE dispatch id for the stock Enabled property, so containers can
        /// toggle it without knowing this control. Like -552, it must keep that exact negative
        /// value.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(-514)]
        public virtual extern bool Enabled { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// The four pipe-side flags are separate bool properties with ids 2 to 5. Each read or
        /// write is its own COM call, so setting all four costs four calls.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        public virtual extern bool PipeShowLeft { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// A separate flag for the top side. Setting it changes none of the other three through
        /// this wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        public virtual extern bool PipeShowTop { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }

        [System.Runtime.InteropServices.DispIdAttribute(4)]
        public virtual extern bool PipeShowRight { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }

        [System.Runtime.InteropServices.DispIdAttribute(5)]
        public virtual extern bool PipeShowBottom { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// By default the bool crosses as a VARIANT_BOOL. Any effect it has on how BaseStyle is
        /// drawn is decided by the control.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        public virtual extern bool BaseShow { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// The enum crosses as its int value: imbsTrapezoid is 0 and imbsFeet is 1. C# lets any int
        /// be cast to the enum, so (TxiMotorBaseStyle)5 is sent unchanged and the control decides
        /// what to do with it.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        public virtual extern TxiMotorBaseStyle BaseStyle { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// Colors are raw 32-bit unsigned values. Nothing is converted to or from
        /// System.Drawing.Color here, so the caller must build the number itself.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        public virtual extern uint BladeColor1 { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }

        [System.Runtime.InteropServices.DispIdAttribute(9)]
        public virtual extern uint BladeColor2 { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }

        [System.Runtime.InteropServices.DispIdAttribute(10)]
        public virtual extern uint BladeColor3 { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// A plain int passed in both directions with no range check. The control alone decides
        /// which values it accepts.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        public virtual extern int FanSequence { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }

        [System.Runtime.InteropServices.DispIdAttribute(12)]
        public virtual extern bool FanOn { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// The interval is a raw int in whatever unit the control uses. It is not converted to
        /// TimeSpan here.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        public virtual extern int FanInterval { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// Uses the same raw 32-bit unsigned color value as the blade colors, with no managed
        /// conversion.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(14)]
        public virtual extern uint BackGroundColor { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// Same raw 32-bit color handling as the other color properties.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(19)]
        public virtual extern uint PipeColor { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// The enum is sent as an int: ibsNone is 0, ibsRaised 1 and ibsLowered 2. Its id of 52
        /// falls between those of iPaintToDC (51) and BeginUpdate (53).
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(52)]
        public virtual extern TxiBevelStyle BorderStyle { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// Each read returns the control's current flag rather than a cached copy.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(58)]
        public virtual extern bool Visible { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }

        [System.Runtime.InteropServices.DispIdAttribute(59)]
        public virtual extern bool OptionSaveAllProperties { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }

        [System.Runtime.InteropServices.DispIdAttribute(60)]
        public virtual extern bool AutoFrameRate { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// Sent and returned as a raw int. Any link to AutoFrameRate is handled by the control, not
        /// by this wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(61)]
        public virtual extern int UpdateFrameRate { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// Width and Height are ints read from or written to the control on every access. The
        /// wrapper applies no minimum, so 0 or negative values are passed as given.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(85)]
        public virtual extern int Width { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }

        [System.Runtime.InteropServices.DispIdAttribute(86)]
        public virtual extern int Height { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// Only a getter is declared, so managed code can read the property but not set it. The
        /// value is a 32-bit int, so it cannot carry a handle wider than 32 bits.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(89)]
        public virtual extern int ComponentHandle { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
    }
}
