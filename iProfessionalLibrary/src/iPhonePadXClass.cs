/*
 * Binds managed code to a COM control by dispatch id: the runtime routes each call or property
 * access to the COM object under its DispId, so those ids must match the control's type library,
 * whatever the member names are. The members cover repainting and update control, exporting the
 * image to files or to byte VARIANTs, saving and loading properties, access to OPC items by
 * integer index, and appearance properties. Among these are visibility and caption for twelve
 * button slots named 0 to 9, Star and Pound. Events come from the IiPhonePadXEvents source
 * interface named on the class and reach managed code through the IiPhonePadXEvents_Event
 * interface it implements. ClassInterfaceType.None is set, so no class interface is generated, and
 * the class declares no fields, so the COM object holds all state.
 */
namespace iProfessionalLibrary
{
    /// <summary>
    /// Runtime-callable wrapper for the COM control. Every member is an extern with no managed
    /// body, so the runtime forwards each call to the COM object and turns failing HRESULTs into
    /// managed exceptions. Nothing here checks arguments before the call.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImport]
    [global::System.Runtime.InteropServices.ComSourceInterfaces("iProfessionalLibrary.IiPhonePadXEvents\0\0")]
    [global::System.Runtime.InteropServices.TypeLibType((short) 38)]
    [global::System.Runtime.InteropServices.ClassInterface((short) 0)]
    [global::System.Runtime.InteropServices.Guid("A8BB3D6D-ACF3-4516-9090-FF76D4EEC5FA")]
    public class iPhonePadXClass : IiPhonePadX, iPhonePadX, IiPhonePadXEvents_Event
    {
        /// <summary>
        /// DispId -512 is the standard dispatch id for the Font property. Containers and property
        /// pages find the font through it, so get, let and set must keep this id.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(-512)]
        [return: global::System.Runtime.InteropServices.ComAliasName("stdole.IFontDisp")]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.CompilerServices.SpecialName]
        public virtual extern stdole.IFontDisp get_Font();
        
        /// <summary>
        /// This is the by-value property put for Font. It shares the dispatch id of the getter and
        /// the by-reference setter.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(-512)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.CompilerServices.SpecialName]
        public virtual extern void let_Font([global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface), global::System.Runtime.InteropServices.ComAliasName("stdole.IFontDisp")] stdole.IFontDisp Value);
        
        /// <summary>
        /// This is the by-reference property put for Font. The variable is passed by ref, so it
        /// must be assigned before the call.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(-512)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.CompilerServices.SpecialName]
        public virtual extern void set_Font([global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface), global::System.Runtime.InteropServices.ComAliasName("stdole.IFontDisp")] ref stdole.IFontDisp Value);
        
        /// <summary>
        /// DispId -552 is the standard dispatch id for the About box.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(-552)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void AboutBox();
        
        /// <summary>
        /// Takes no arguments and returns nothing; what gets redrawn is up to the control. It uses
        /// DispId 34, the first of five consecutive ids (34 to 38) for the argument-less methods
        /// RepaintAll, BeginUpdate, EndUpdate, Lock and Unlock.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(34)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void RepaintAll();
        
        /// <summary>
        /// Declared with no arguments and no result. Whether it must be paired with EndUpdate, and
        /// whether such pairs nest, is not visible in this wrapper, which forwards each call on its
        /// own.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(35)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void BeginUpdate();
        
        /// <summary>
        /// DispId 36 directly follows BeginUpdate's 35. Any pairing between the two is kept by the
        /// control, not by this class, which counts nothing.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(36)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void EndUpdate();
        
        /// <summary>
        /// No arguments and no result. The wrapper keeps no count of Lock calls, so balancing it
        /// with Unlock is the caller's job if the control needs that.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(37)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Lock();
        
        /// <summary>
        /// DispId 38 is the last of the 34 to 38 run. ButtonCaptionPound takes the next id, 39,
        /// instead of following ButtonCaptionStar at 32.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(38)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Unlock();
        
        /// <summary>
        /// DispId 8 sits between BorderStyle (7) and ButtonVisible0 (9). Ids here are grouped by
        /// number, not by kind of member, so they cannot be inferred from the member's position or
        /// type.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(8)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ShowPropertyEditor();
        
        /// <summary>
        /// FileName goes to the control as a BSTR. Whether a null or empty string is accepted is
        /// decided by the control.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(41)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SaveImageToBitmap([global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string FileName);
        
        /// <summary>
        /// Like SaveImageToBitmap, this sends a single BSTR file name and returns nothing. Any
        /// problem with the path shows up only as an exception from the COM call.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(42)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SaveImageToMetaFile([global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string FileName);
        
        /// <summary>
        /// Compression and Progressive go to the control unchanged. Their allowed ranges are not
        /// checked here.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(43)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SaveImageToJPEG([global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string FileName, [global::System.Runtime.InteropServices.In] int Compression, [global::System.Runtime.InteropServices.In] bool Progressive);
        
        /// <summary>
        /// The pointer comes back as a 32-bit int.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(4200)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int GetObjectPointer();
        
        /// <summary>
        /// The result comes back as a VARIANT boxed in object. Callers must cast it to the concrete
        /// type they expect.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(4201)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern object GetBytesJPEG([global::System.Runtime.InteropServices.In] int Compression, [global::System.Runtime.InteropServices.In] bool Progressive);
        
        /// <summary>
        /// Sends the file name as a BSTR. Which properties get written is decided inside the
        /// control; OptionSaveAllProperties (DispId 4205) is a separate property with no link to
        /// this method shown here.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(4202)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SavePropertiesToFile([global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string FileName);
        
        /// <summary>
        /// Takes the same BSTR file-name form as SavePropertiesToFile (DispId 4202 versus 4203).
        /// What the loaded file must contain, and how a bad file is reported, is up to the control;
        /// a failing HRESULT arrives as an exception.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(4203)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void LoadPropertiesFromFile([global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string FileName);
        
        /// <summary>
        /// The device context is passed as a 32-bit int handle. X and Y are sent as given.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(4300)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void iPaintToDC([global::System.Runtime.InteropServices.In] int X, [global::System.Runtime.InteropServices.In] int Y, [global::System.Runtime.InteropServices.In] bool Transparent, [global::System.Runtime.InteropServices.In] int DC);
        
        /// <summary>
        /// Index is passed straight to the control. The same index selects the item in every OPC
        /// member below.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(4115)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void OPCItemUpdateResume([global::System.Runtime.InteropServices.In] int Index);
        
        /// <summary>
        /// DispId 4116 is one above OPCItemUpdateResume's 4115. Both take only the item index, and
        /// neither returns a value to confirm the change.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(4116)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void OPCItemUpdateSuspend([global::System.Runtime.InteropServices.In] int Index);
        
        /// <summary>
        /// The item value comes back as a VARIANT boxed in object, so its runtime type depends on
        /// the item.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(4117)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern object GetOPCItemData([global::System.Runtime.InteropServices.In] int Index);
        
        /// <summary>
        /// The quality code comes back as a 16-bit signed value.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(4118)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern short GetOPCItemQuality([global::System.Runtime.InteropServices.In] int Index);
        
        /// <summary>
        /// The timestamp comes back as a double, not a DateTime. Any conversion is the caller's
        /// job.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(4119)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern double GetOPCItemTimeStamp([global::System.Runtime.InteropServices.In] int Index);
        
        /// <summary>
        /// Value is marshalled as a VARIANT. The managed type chosen by the caller sets the VARIANT
        /// type the control receives.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(4120)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetOPCItemData([global::System.Runtime.InteropServices.In] int Index, [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object Value);
        
        /// <summary>
        /// The bool result has no MarshalAs, so default COM interop marshalling applies and a
        /// VARIANT_BOOL from the control becomes a managed bool.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(4121)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool GetOPCItemActive([global::System.Runtime.InteropServices.In] int Index);
        
        /// <summary>
        /// The group name comes back as a BSTR, which the marshaller converts to a managed string.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(4124)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern string GetOPCItemGroupName([global::System.Runtime.InteropServices.In] int Index);
        
        /// <summary>
        /// Value is sent as a BSTR with the item index. A managed null string is passed as a null
        /// BSTR, and the control decides whether that is allowed.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(4125)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetOPCItemGroupName([global::System.Runtime.InteropServices.In] int Index, [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string Value);
        
        /// <summary>
        /// Deleting an item may change which item later indices refer to. Do not reuse a cached
        /// index after this call without checking.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(4126)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void OPCDeleteItem([global::System.Runtime.InteropServices.In] int Index);
        
        /// <summary>
        /// Takes only the item index and returns nothing. It has its own DispId (4127), separate
        /// from OPCItemUpdateSuspend (4116), so the two calls cannot be swapped.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(4127)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void OPCItemActivateSuspend([global::System.Runtime.InteropServices.In] int Index);

        /// <summary>
        /// Like GetBytesJPEG, the result is a boxed VARIANT that the caller must cast.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(4128)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern object GetBytesPNG([global::System.Runtime.InteropServices.In] int Compression);
        
        /// <summary>
        /// Unlike SaveImageToJPEG, there is no Progressive flag, only FileName as a BSTR and an int
        /// Compression. Compression is sent as given, with no managed range check.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(4129)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SaveImageToPNG([global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string FileName, [global::System.Runtime.InteropServices.In] int Compression);
        
        /// <summary>
        /// Quality is marked In and Out. The caller's value is sent to the control and then
        /// replaced by what the control writes back, so initialise it but do not rely on it after
        /// the call.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(4130)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern object GetOPCItemDataNow([global::System.Runtime.InteropServices.In] int Index, [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.Out] ref short Quality);

        /// <summary>
        /// This reports the suspended state set by OPCItemUpdateSuspend and OPCItemUpdateResume for
        /// the same index.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(4131)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool GetOPCItemUpdateSuspended([global::System.Runtime.InteropServices.In] int Index);
        
        /// <summary>
        /// The scalar and offset are plain doubles passed without conversion. Their getters and
        /// setters must use the same index to stay paired.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(4132)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern double GetOPCItemScalar([global::System.Runtime.InteropServices.In] int Index);
        
        /// <summary>
        /// Returns the offset as a double for the given index. It is one DispId above
        /// GetOPCItemScalar (4132), and the two setters follow at 4134 and 4135.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(4133)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern double GetOPCItemOffset([global::System.Runtime.InteropServices.In] int Index);
        
        /// <summary>
        /// Value travels as a plain double, so NaN, infinity or negative numbers reach the control
        /// unchanged. Only the control can reject them.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(4134)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetOPCItemScalar([global::System.Runtime.InteropServices.In] int Index, [global::System.Runtime.InteropServices.In] double Value);
        
        /// <summary>
        /// Like SetOPCItemScalar, it sends Index and a double Value with no managed check. DispId
        /// 4135 is the last of the OPC id run that starts at 4115.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(4135)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetOPCItemOffset([global::System.Runtime.InteropServices.In] int Index, [global::System.Runtime.InteropServices.In] double Value);

        /// <summary>
        /// DispId -514 is the standard dispatch id for the Enabled property, so containers that
        /// toggle Enabled by that id reach this property. The attribute on the property covers both
        /// get and set.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(-514)]
        public virtual extern bool Enabled { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// A double property under DispId 1; the wrapper applies no unit or range. Values go to and
        /// come from the control exactly as doubles.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        public virtual extern double OuterMargin { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// A double under DispId 2, set and read without conversion. Negative or fractional values
        /// are not blocked here.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        public virtual extern double ButtonSpacing { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// A bool property under DispId 3. Default COM interop marshalling maps it to and from
        /// VARIANT_BOOL.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        public virtual extern bool ShowFocusRect { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// Typed as uint, so a color held as a signed int elsewhere needs an unchecked cast before
        /// it is assigned. How the 32 bits are packed is defined by the control, not by this
        /// wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        public virtual extern uint BackGroundColor { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// An int under DispId 5. Zero or negative values are passed through unchecked, and
        /// AutoFrameRate (DispId 4206) is a separate property with no link shown in this class.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        public virtual extern int UpdateFrameRate { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// A bool property under DispId 6. It is a separate member from the Transparent parameter
        /// of iPaintToDC, and this class does not show whether one affects the other.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        public virtual extern bool Transparent { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// Typed as the TxiBevelStyle enum. C# lets any underlying integer be cast to an enum, so a
        /// value outside its named members still reaches the control unchanged.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        public virtual extern iProfessionalLibrary.TxiBevelStyle BorderStyle { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// ButtonVisible0 through ButtonVisible3 use DispIds 9 to 12. Visible takes 13, so the
        /// digit buttons do not map to ids by a single offset.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        public virtual extern bool ButtonVisible0 { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// DispId 10; the id equals the digit plus 9 only for buttons 0 to 3.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        public virtual extern bool ButtonVisible1 { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// DispId 11, still in the digit-plus-9 range that ends at ButtonVisible3.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        public virtual extern bool ButtonVisible2 { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// DispId 12, the last button before Visible breaks the sequence at 13.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        public virtual extern bool ButtonVisible3 { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// DispId 13 is a plain custom id here, placed between ButtonVisible3 (12) and
        /// ButtonVisible4 (14). Code that derives button ids from digits must skip it.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        public virtual extern bool Visible { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// DispId 14, not 13. From here to ButtonVisible9 the id is the digit plus 10, for example
        /// 4 + 10 = 14.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(14)]
        public virtual extern bool ButtonVisible4 { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// DispId 15 (5 + 10), following the digit-plus-10 rule that began at ButtonVisible4.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(15)]
        public virtual extern bool ButtonVisible5 { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// DispId 16 (6 + 10) on the same shifted sequence.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(16)]
        public virtual extern bool ButtonVisible6 { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// DispId 17 (7 + 10), continuing the shifted run.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(17)]
        public virtual extern bool ButtonVisible7 { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// DispId 18 (8 + 10); the shift of one caused by Visible still holds.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(18)]
        public virtual extern bool ButtonVisible8 { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// DispId 19 (9 + 10), the last digit button in the visibility group.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(19)]
        public virtual extern bool ButtonVisible9 { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// DispId 20 directly follows ButtonVisible9, so Star and Pound continue the shifted run.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(20)]
        public virtual extern bool ButtonVisibleStar { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// DispId 21 closes the visibility group. The captions start at 22 in the same order: 0 to
        /// 9, then Star.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(21)]
        public virtual extern bool ButtonVisiblePound { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// The string is marshalled as a BSTR by default COM interop rules. Caption ids run from 22
        /// for digit 0, so here the id equals the digit plus 22.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(22)]
        public virtual extern string ButtonCaption0 { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// DispId 23 (1 + 22), a BSTR-marshalled string like the other captions.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(23)]
        public virtual extern string ButtonCaption1 { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// DispId 24 (2 + 22).
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(24)]
        public virtual extern string ButtonCaption2 { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// DispId 25 (3 + 22). Unlike the visibility group, there is no gap in the caption ids.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(25)]
        public virtual extern string ButtonCaption3 { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// DispId 26 (4 + 22); Visible does not shift the caption ids.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(26)]
        public virtual extern string ButtonCaption4 { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// DispId 27 (5 + 22).
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(27)]
        public virtual extern string ButtonCaption5 { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// DispId 28 (6 + 22).
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(28)]
        public virtual extern string ButtonCaption6 { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// DispId 29 (7 + 22).
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(29)]
        public virtual extern string ButtonCaption7 { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// DispId 30 (8 + 22).
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(30)]
        public virtual extern string ButtonCaption8 { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// DispId 31 (9 + 22), the last digit caption.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(31)]
        public virtual extern string ButtonCaption9 { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// DispId 32 follows ButtonCaption9, but its partner ButtonCaptionPound is at 39, not 33.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(32)]
        public virtual extern string ButtonCaptionStar { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// A uint color under DispId 33, the id that lies between the captions and the 34 to 38
        /// method run. As with BackGroundColor, a signed color value needs an unchecked cast.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(33)]
        public virtual extern uint FontColor { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// DispId 39, set apart from the other captions (22 to 32) by FontColor and the five
        /// argument-less methods. Look the id up here rather than working it out from
        /// ButtonCaptionStar.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(39)]
        public virtual extern string ButtonCaptionPound { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// Get-only, so assigning it will not compile. The value arrives as a 32-bit int, in the
        /// same form as GetObjectPointer's result.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(40)]
        public virtual extern int ComponentHandle { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }

        /// <summary>
        /// An int under DispId 44, just after the export methods at 41 to 43. Negative or zero
        /// sizes are not checked here.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(44)]
        public virtual extern int Width { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// DispId 45 pairs with Width at 44. Both are plain ints passed without managed validation.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(45)]
        public virtual extern int Height { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// A bool under DispId 4205, in the 42xx range with the property file methods. Any effect
        /// it has on SavePropertiesToFile is decided by the control.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4205)]
        public virtual extern bool OptionSaveAllProperties { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// A bool under DispId 4206, separate from the int UpdateFrameRate (DispId 5). Whether one
        /// overrides the other is not visible in this wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4206)]
        public virtual extern bool AutoFrameRate { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
    }
}
