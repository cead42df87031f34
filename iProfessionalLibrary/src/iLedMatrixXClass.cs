/*
 * Declares the managed side of a COM control: iLedMatrixXClass has no managed bodies, and every
 * member is an extern that the runtime forwards to the COM object created from the class GUID.
 * Calls fall into groups. Per-cell getters and setters take a Row and Col pair. Paint, batching
 * and lock calls take no arguments. Image export writes to files or returns VARIANTs, properties
 * are saved to and loaded from files, and an Index-addressed item list runs in the 4097–4135
 * dispatch range. Strings cross as BSTRs, object values as VARIANTs and colors as 32-bit unsigned
 * values. Each DispId lets late-bound callers reach the same member by number, so the ids must
 * match the type library exactly.
 */
namespace iProfessionalLibrary {
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	using System.Runtime.InteropServices.ComTypes;
	
	
	/// <summary>
	/// The double-null-terminated list names one COM event interface; with IiLedMatrixXEvents_Event
	/// in the base list, it lets managed handlers subscribe through the object's connection points.
	/// ClassInterfaceType.None stops the runtime from generating an extra class interface, so only
	/// the declared interfaces are exposed. The type-library flags mark the class as creatable,
	/// licensed (its class factory supports licensing) and a control, and the GUID is the CLSID
	/// used when the class is instantiated.
	/// </summary>
	[ComSourceInterfacesAttribute("iProfessionalLibrary.IiLedMatrixXEvents\0\0")]
	[ClassInterfaceAttribute(ClassInterfaceType.None)]
	[TypeLibTypeAttribute(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FLicensed | TypeLibTypeFlags.FControl)]
	[GuidAttribute("A8B345A5-74B5-11D3-85C2-00105AC8B715")]
	[ComImportAttribute()]
	public class iLedMatrixXClass : IiLedMatrixX, iLedMatrixX, IiLedMatrixXEvents_Event {
		
		/// <summary>
		/// -552 is the standard OLE dispatch id reserved for an about box, so containers that look
		/// that member up by number reach this method. InternalCall with MethodCodeType.Runtime
		/// means the runtime supplies the call and forwards it to the COM object; with no
		/// PreserveSig, a failing HRESULT is raised here as an exception.
		/// </summary>
		[DispIdAttribute(-552)]
		[MethodImplAttribute(MethodImplOptions.InternalCall,
                     MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void AboutBox();
		
		/// <summary>
		/// Row and Col are in-only values and are not range-checked on the managed side; any check
		/// happens in the COM object, and a failure it reports comes back as an exception.
		/// </summary>
		[DispIdAttribute(32)]
		[MethodImplAttribute(MethodImplOptions.InternalCall,
                     MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void SetIndicatorActive([InAttribute()] int Row, [InAttribute()] int Col, [InAttribute()] bool Value);
		
		/// <summary>
		/// Reads the flag for the same Row, Col pair that SetIndicatorActive (id 32) writes; the
		/// bool is the COM method's retval.
		/// </summary>
		[DispIdAttribute(33)]
		[MethodImplAttribute(MethodImplOptions.InternalCall,
                     MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern bool GetIndicatorActive([InAttribute()] int Row, [InAttribute()] int Col);
		
		/// <summary>
		/// ComAliasName only records that the type library calls this OLE_COLOR; the value travels
		/// as a plain 32-bit unsigned integer. A System.Drawing.Color is converted with
		/// ColorTranslator.ToOle and a cast: Color.Red gives 255 (0x0000FF, low byte red).
		/// </summary>
		[DispIdAttribute(14)]
		[MethodImplAttribute(MethodImplOptions.InternalCall,
                     MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void SetIndicatorColor([InAttribute()] int Row, [InAttribute()] int Col, [InAttribute()] [ComAliasNameAttribute("stdole.OLE_COLOR")] uint Color);
		
		/// <summary>
		/// Returns the cell color in the same OLE_COLOR form; ColorTranslator.FromOle on the value
		/// cast to int turns it back into a Color, so 255 reads as red.
		/// </summary>
		[DispIdAttribute(15)]
		[return: ComAliasNameAttribute("stdole.OLE_COLOR")]
		[MethodImplAttribute(MethodImplOptions.InternalCall,
                     MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern uint GetIndicatorColor([InAttribute()] int Row, [InAttribute()] int Col);
		
		/// <summary>
		/// Dispatch id 16 sits between the color pair (14, 15) and the caption pair (21, 22); the
		/// ids come from the type library and must not be renumbered here.
		/// </summary>
		[DispIdAttribute(16)]
		[MethodImplAttribute(MethodImplOptions.InternalCall,
                     MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void ShowPropertyEditor();
		
		/// <summary>
		/// The caption is marshalled as a BSTR that the runtime allocates for the call and frees
		/// afterwards; a null string arrives as a null BSTR.
		/// </summary>
		[DispIdAttribute(21)]
		[MethodImplAttribute(MethodImplOptions.InternalCall,
                     MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void SetIndicatorCaption([InAttribute()] int Row, [InAttribute()] int Col, [InAttribute()] [MarshalAsAttribute(UnmanagedType.BStr)] string Value);
		
		/// <summary>
		/// The returned BSTR is copied into a managed string and freed by the marshaller, so the
		/// caller has nothing to release.
		/// </summary>
		[DispIdAttribute(22)]
		[return: MarshalAsAttribute(UnmanagedType.BStr)]
		[MethodImplAttribute(MethodImplOptions.InternalCall,
                     MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern string GetIndicatorCaption([InAttribute()] int Row, [InAttribute()] int Col);
		
		/// <summary>
		/// Parameterless; the redraw itself is done by the COM object.
		/// </summary>
		[DispIdAttribute(26)]
		[MethodImplAttribute(MethodImplOptions.InternalCall,
                     MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void RepaintAll();
		
		/// <summary>
		/// Opens a bracket that EndUpdate (id 28) closes. A caller should put EndUpdate in a
		/// finally block so that an exception from an intervening call cannot skip it.
		/// </summary>
		[DispIdAttribute(27)]
		[MethodImplAttribute(MethodImplOptions.InternalCall,
                     MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void BeginUpdate();
		
		[DispIdAttribute(28)]
		[MethodImplAttribute(MethodImplOptions.InternalCall,
                     MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void EndUpdate();
		
		/// <summary>
		/// Paired with Unlock (id 30) in the same way as BeginUpdate and EndUpdate; keep the calls
		/// balanced with try/finally.
		/// </summary>
		[DispIdAttribute(29)]
		[MethodImplAttribute(MethodImplOptions.InternalCall,
                     MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void Lock();
		
		[DispIdAttribute(30)]
		[MethodImplAttribute(MethodImplOptions.InternalCall,
                     MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void Unlock();
		
		/// <summary>
		/// FileName crosses as a BSTR and is interpreted by the COM object; if writing fails and
		/// the COM method reports it through its HRESULT, the runtime raises it here as an
		/// exception.
		/// </summary>
		[DispIdAttribute(35)]
		[MethodImplAttribute(MethodImplOptions.InternalCall,
                     MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void SaveImageToBitmap([InAttribute()] [MarshalAsAttribute(UnmanagedType.BStr)] string FileName);
		
		/// <summary>
		/// Same calling pattern as SaveImageToBitmap, differing only in dispatch id and the format
		/// produced.
		/// </summary>
		[DispIdAttribute(36)]
		[MethodImplAttribute(MethodImplOptions.InternalCall,
                     MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void SaveImageToMetaFile([InAttribute()] [MarshalAsAttribute(UnmanagedType.BStr)] string FileName);
		
		/// <summary>
		/// Compression and Progressive pass through unchecked; GetBytesJPEG (id 4201) takes the
		/// same pair and returns the encoded image in a VARIANT instead of writing a file.
		/// </summary>
		[DispIdAttribute(37)]
		[MethodImplAttribute(MethodImplOptions.InternalCall,
                     MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void SaveImageToJPEG([InAttribute()] [MarshalAsAttribute(UnmanagedType.BStr)] string FileName, [InAttribute()] int Compression, [InAttribute()] bool Progressive);
		
		/// <summary>
		/// Starts the 4097–4135 block of calls on the item list. It takes no arguments and returns
		/// an int; every later per-item call names its entry by an Index.
		/// </summary>
		[DispIdAttribute(4097)]
		[MethodImplAttribute(MethodImplOptions.InternalCall,
                     MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern int OPCAddItem();
		
		/// <summary>
		/// Nothing here fixes whether Index starts at 0 or 1, so a loop bound taken from this count
		/// should follow the base the COM object uses.
		/// </summary>
		[DispIdAttribute(4098)]
		[MethodImplAttribute(MethodImplOptions.InternalCall,
                     MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern int OPCItemCount();
		
		/// <summary>
		/// Clears the whole list in one call, unlike OPCDeleteItem (id 4126), which removes a
		/// single Index. Index values held across either call should be re-read afterwards.
		/// </summary>
		[DispIdAttribute(4099)]
		[MethodImplAttribute(MethodImplOptions.InternalCall,
                     MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void OPCRemoveAllItems();
		
		/// <summary>
		/// Counterpart of OPCItemDeactivate (id 4101); GetOPCItemActive (id 4121) reads the
		/// resulting state.
		/// </summary>
		[DispIdAttribute(4100)]
		[MethodImplAttribute(MethodImplOptions.InternalCall,
                     MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void OPCItemActivate([InAttribute()] int Index);
		
		[DispIdAttribute(4101)]
		[MethodImplAttribute(MethodImplOptions.InternalCall,
                     MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void OPCItemDeactivate([InAttribute()] int Index);
		
		/// <summary>
		/// The item getters from 4102 to 4107 each return one field for an Index; string results
		/// are copied out of BSTRs like GetIndicatorCaption.
		/// </summary>
		[DispIdAttribute(4102)]
		[return: MarshalAsAttribute(UnmanagedType.BStr)]
		[MethodImplAttribute(MethodImplOptions.InternalCall,
                     MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern string GetOPCItemComputerName([InAttribute()] int Index);
		
		[DispIdAttribute(4103)]
		[return: MarshalAsAttribute(UnmanagedType.BStr)]
		[MethodImplAttribute(MethodImplOptions.InternalCall,
                     MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern string GetOPCItemServerName([InAttribute()] int Index);
		
		[DispIdAttribute(4104)]
		[return: MarshalAsAttribute(UnmanagedType.BStr)]
		[MethodImplAttribute(MethodImplOptions.InternalCall,
                     MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern string GetOPCItemItemName([InAttribute()] int Index);
		
		[DispIdAttribute(4105)]
		[return: MarshalAsAttribute(UnmanagedType.BStr)]
		[MethodImplAttribute(MethodImplOptions.InternalCall,
                     MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern string GetOPCItemPropertyName([InAttribute()] int Index);
		
		/// <summary>
		/// The bool and int getters (4106, 4107) return their values directly as the COM retval.
		/// </summary>
		[DispIdAttribute(4106)]
		[MethodImplAttribute(MethodImplOptions.InternalCall,
                     MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern bool GetOPCItemAutoConnect([InAttribute()] int Index);
		
		[DispIdAttribute(4107)]
		[MethodImplAttribute(MethodImplOptions.InternalCall,
                     MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern int GetOPCItemUpdateRate([InAttribute()] int Index);
		
		/// <summary>
		/// The setters 4108–4113 mirror the getters 4102–4107 one to one, with ids offset by 6:
		/// ComputerName 4102 and 4108, ServerName 4103 and 4109, up to UpdateRate 4107 and 4113.
		/// </summary>
		[DispIdAttribute(4108)]
		[MethodImplAttribute(MethodImplOptions.InternalCall,
                     MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void SetOPCItemComputerName([InAttribute()] int Index, [InAttribute()] [MarshalAsAttribute(UnmanagedType.BStr)] string Value);
		
		[DispIdAttribute(4109)]
		[MethodImplAttribute(MethodImplOptions.InternalCall,
                     MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void SetOPCItemServerName([InAttribute()] int Index, [InAttribute()] [MarshalAsAttribute(UnmanagedType.BStr)] string Value);
		
		[DispIdAttribute(4110)]
		[MethodImplAttribute(MethodImplOptions.InternalCall,
                     MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void SetOPCItemItemName([InAttribute()] int Index, [InAttribute()] [MarshalAsAttribute(UnmanagedType.BStr)] string Value);
		
		[DispIdAttribute(4111)]
		[MethodImplAttribute(MethodImplOptions.InternalCall,
                     MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void SetOPCItemPropertyName([InAttribute()] int Index, [InAttribute()] [MarshalAsAttribute(UnmanagedType.BStr)] string Value);
		
		/// <summary>
		/// The Value here is a bool, like the one read by GetOPCItemAutoConnect (id 4106).
		/// </summary>
		[DispIdAttribute(4112)]
		[MethodImplAttribute(MethodImplOptions.InternalCall,
                     MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void SetOPCItemAutoConnect([InAttribute()] int Index, [InAttribute()] bool Value);
		
		/// <summary>
		/// The int passes through without a range check; GetOPCItemUpdateRate (id 4107) reads it
		/// back.
		/// </summary>
		[DispIdAttribute(4113)]
		[MethodImplAttribute(MethodImplOptions.InternalCall,
                     MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void SetOPCItemUpdateRate([InAttribute()] int Index, [InAttribute()] int Value);
		
		[DispIdAttribute(4114)]
		[MethodImplAttribute(MethodImplOptions.InternalCall,
                     MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void OPCItemLoaded([InAttribute()] int Index);
		
		/// <summary>
		/// The result is declared as a 32-bit int and is handed back unchanged.
		/// </summary>
		[DispIdAttribute(4200)]
		[MethodImplAttribute(MethodImplOptions.InternalCall,
                     MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern int GetObjectPointer();
		
		/// <summary>
		/// UnmanagedType.Struct on an object return means a VARIANT. The marshaller converts it to
		/// the matching managed type, so the caller casts the result; a VARIANT holding a byte
		/// SAFEARRAY arrives as byte[].
		/// </summary>
		[DispIdAttribute(4201)]
		[return: MarshalAsAttribute(UnmanagedType.Struct)]
		[MethodImplAttribute(MethodImplOptions.InternalCall,
                     MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern object GetBytesJPEG([InAttribute()] int Compression, [InAttribute()] bool Progressive);
		
		/// <summary>
		/// Counterpart of LoadPropertiesFromFile (id 4203); both take a file name as a BSTR.
		/// </summary>
		[DispIdAttribute(4202)]
		[MethodImplAttribute(MethodImplOptions.InternalCall,
                     MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void SavePropertiesToFile([InAttribute()] [MarshalAsAttribute(UnmanagedType.BStr)] string FileName);
		
		[DispIdAttribute(4203)]
		[MethodImplAttribute(MethodImplOptions.InternalCall,
                     MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void LoadPropertiesFromFile([InAttribute()] [MarshalAsAttribute(UnmanagedType.BStr)] string FileName);
		
		/// <summary>
		/// All four arguments are in-only values. Dispatch id 4300 stands alone outside the 4100
		/// and 4200 blocks.
		/// </summary>
		[DispIdAttribute(4300)]
		[MethodImplAttribute(MethodImplOptions.InternalCall,
                     MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void iPaintToDC([InAttribute()] int X, [InAttribute()] int Y, [InAttribute()] bool Transparent, [InAttribute()] int DC);
		
		/// <summary>
		/// Counterpart of OPCItemUpdateSuspend (id 4116); GetOPCItemUpdateSuspended (id 4131) reads
		/// the state these two set.
		/// </summary>
		[DispIdAttribute(4115)]
		[MethodImplAttribute(MethodImplOptions.InternalCall,
                     MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void OPCItemUpdateResume([InAttribute()] int Index);
		
		[DispIdAttribute(4116)]
		[MethodImplAttribute(MethodImplOptions.InternalCall,
                     MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void OPCItemUpdateSuspend([InAttribute()] int Index);
		
		/// <summary>
		/// The value comes back as a VARIANT converted to an object. Its quality and timestamp need
		/// the separate calls 4118 and 4119; GetOPCItemDataNow (id 4130) returns value and quality
		/// together.
		/// </summary>
		[DispIdAttribute(4117)]
		[return: MarshalAsAttribute(UnmanagedType.Struct)]
		[MethodImplAttribute(MethodImplOptions.InternalCall,
                     MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern object GetOPCItemData([InAttribute()] int Index);
		
		[DispIdAttribute(4118)]
		[MethodImplAttribute(MethodImplOptions.InternalCall,
                     MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern short GetOPCItemQuality([InAttribute()] int Index);
		
		[DispIdAttribute(4119)]
		[MethodImplAttribute(MethodImplOptions.InternalCall,
                     MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern double GetOPCItemTimeStamp([InAttribute()] int Index);
		
		/// <summary>
		/// The managed object is converted to a VARIANT by type: an int becomes VT_I4, a double
		/// VT_R8, a string VT_BSTR and null VT_EMPTY.
		/// </summary>
		[DispIdAttribute(4120)]
		[MethodImplAttribute(MethodImplOptions.InternalCall,
                     MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void SetOPCItemData([InAttribute()] int Index, [InAttribute()] [MarshalAsAttribute(UnmanagedType.Struct)] object Value);
		
		[DispIdAttribute(4121)]
		[MethodImplAttribute(MethodImplOptions.InternalCall,
                     MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern bool GetOPCItemActive([InAttribute()] int Index);
		
		/// <summary>
		/// Getter half of the group-name pair; SetOPCItemGroupName (id 4125) writes the same field.
		/// </summary>
		[DispIdAttribute(4124)]
		[return: MarshalAsAttribute(UnmanagedType.BStr)]
		[MethodImplAttribute(MethodImplOptions.InternalCall,
                     MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern string GetOPCItemGroupName([InAttribute()] int Index);
		
		[DispIdAttribute(4125)]
		[MethodImplAttribute(MethodImplOptions.InternalCall,
                     MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void SetOPCItemGroupName([InAttribute()] int Index, [InAttribute()] [MarshalAsAttribute(UnmanagedType.BStr)] string Value);
		
		/// <summary>
		/// Removes one entry by Index; the count from OPCItemCount should be re-read afterwards.
		/// </summary>
		[DispIdAttribute(4126)]
		[MethodImplAttribute(MethodImplOptions.InternalCall,
                     MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void OPCDeleteItem([InAttribute()] int Index);
		
		/// <summary>
		/// A separate call with its own dispatch id, not a combination of OPCItemActivate and
		/// OPCItemUpdateSuspend made on the managed side.
		/// </summary>
		[DispIdAttribute(4127)]
		[MethodImplAttribute(MethodImplOptions.InternalCall,
                     MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void OPCItemActivateSuspend([InAttribute()] int Index);
		
		/// <summary>
		/// Returns a VARIANT like GetBytesJPEG, but takes only Compression; SaveImageToPNG (id
		/// 4129) takes the same value and writes a file instead.
		/// </summary>
		[DispIdAttribute(4128)]
		[return: MarshalAsAttribute(UnmanagedType.Struct)]
		[MethodImplAttribute(MethodImplOptions.InternalCall,
                     MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern object GetBytesPNG([InAttribute()] int Compression);
		
		[DispIdAttribute(4129)]
		[MethodImplAttribute(MethodImplOptions.InternalCall,
                     MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void SaveImageToPNG([InAttribute()] [MarshalAsAttribute(UnmanagedType.BStr)] string FileName, [InAttribute()] int Compression);
		
		/// <summary>
		/// [Out] on a ref parameter makes the short travel both ways, and C# requires the variable
		/// to be assigned before the call. The value the COM object writes replaces it, while the
		/// data itself is the VARIANT return.
		/// </summary>
		[DispIdAttribute(4130)]
		[return: MarshalAsAttribute(UnmanagedType.Struct)]
		[MethodImplAttribute(MethodImplOptions.InternalCall,
                     MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern object GetOPCItemDataNow([InAttribute()] int Index, [InAttribute()] [OutAttribute()] ref short Quality);
		
		[DispIdAttribute(4131)]
		[MethodImplAttribute(MethodImplOptions.InternalCall,
                     MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern bool GetOPCItemUpdateSuspended([InAttribute()] int Index);
		
		/// <summary>
		/// The Scalar and Offset getters (4132, 4133) pair with the setters 4134 and 4135; each is
		/// a double passed with no managed-side check.
		/// </summary>
		[DispIdAttribute(4132)]
		[MethodImplAttribute(MethodImplOptions.InternalCall,
                     MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern double GetOPCItemScalar([InAttribute()] int Index);
		
		[DispIdAttribute(4133)]
		[MethodImplAttribute(MethodImplOptions.InternalCall,
                     MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern double GetOPCItemOffset([InAttribute()] int Index);
		
		[DispIdAttribute(4134)]
		[MethodImplAttribute(MethodImplOptions.InternalCall,
                     MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void SetOPCItemScalar([InAttribute()] int Index, [InAttribute()] double Value);
		
		[DispIdAttribute(4135)]
		[MethodImplAttribute(MethodImplOptions.InternalCall,
                     MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void SetOPCItemOffset([InAttribute()] int Index, [InAttribute()] double Value);
	    /// <summary>
	    /// Properties use dispatch ids 1–41 and 4205–4206. Each accessor is its own InternalCall
	    /// extern, so reads and writes both go to the COM object and no managed field backs them.
	    /// </summary>
	    [DispId(1)]
	    public virtual extern bool AutoSize { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

	    /// <summary>
	    /// Declared as uint like the OLE_COLOR parameters above but without the alias, so the type
	    /// library records nothing about the value's form here.
	    /// </summary>
	    [DispId(2)]
	    public virtual extern uint IndicatorActiveColor { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

	    /// <summary>
	    /// Setting this is a COM call like any method, so a failure the COM object reports surfaces
	    /// as an exception at the assignment.
	    /// </summary>
	    [DispId(3)]
	    public virtual extern int ColCount { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

	    [DispId(4)]
	    public virtual extern int RowCount { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

	    /// <summary>
	    /// The enum crosses as its underlying integer value; an undefined value is not rejected on
	    /// the managed side.
	    /// </summary>
	    [DispId(5)]
	    public virtual extern TxiLedMatrixIndiatorStyle IndicatorStyle { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

	    [DispId(6)]
	    public virtual extern int IndicatorWidth { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

	    [DispId(7)]
	    public virtual extern int IndicatorHeight { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

	    [DispId(8)]
	    public virtual extern TxiBevelStyle IndicatorBevelStyle { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

	    [DispId(9)]
	    public virtual extern int OuterMargin { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

	    [DispId(10)]
	    public virtual extern int SpacingHorizontal { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

	    [DispId(11)]
	    public virtual extern int SpacingVertical { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

	    /// <summary>
	    /// Another uint color property without the OLE_COLOR alias, like IndicatorActiveColor.
	    /// </summary>
	    [DispId(12)]
	    public virtual extern uint BackGroundColor { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

	    [DispId(13)]
	    public virtual extern TxiBevelStyle BorderStyle { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

	    /// <summary>
	    /// The value is a stdole.IFontDisp COM interface, not a System.Drawing.Font. The active and
	    /// inactive fonts (17, 18) and their colors (19, 20) are four separate properties.
	    /// </summary>
	    [DispId(17)]
	    public virtual extern stdole.IFontDisp IndicatorCaptionActiveFont { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

	    [DispId(18)]
	    public virtual extern stdole.IFontDisp IndicatorCaptionInactiveFont { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

	    [DispId(19)]
	    public virtual extern uint IndicatorCaptionActiveFontColor { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

	    [DispId(20)]
	    public virtual extern uint IndicatorCaptionInactiveFontColor { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

	    [DispId(23)]
	    public virtual extern bool Enabled { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

	    [DispId(24)]
	    public virtual extern bool IndicatorShowReflection { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

	    [DispId(25)]
	    public virtual extern bool Transparent { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

	    /// <summary>
	    /// UpdateFrameRate (id 31) and AutoFrameRate (id 4206) are independent properties; setting
	    /// one here does not change the other on the managed side.
	    /// </summary>
	    [DispId(31)]
	    public virtual extern int UpdateFrameRate { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

	    /// <summary>
	    /// Get-only: no setter accessor is declared, so assigning it does not compile.
	    /// </summary>
	    [DispId(34)]
	    public virtual extern int ComponentHandle { [MethodImpl(MethodImplOptions.InternalCall)] get; }

	    [DispId(38)]
	    public virtual extern bool CachedDrawing { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

	    [DispId(39)]
	    public virtual extern bool Visible { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

	    [DispId(40)]
	    public virtual extern int Width { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

	    [DispId(41)]
	    public virtual extern int Height { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

	    /// <summary>
	    /// One of two properties in the 4200 range, next to the persistence calls 4202 and 4203.
	    /// </summary>
	    [DispId(4205)]
	    public virtual extern bool OptionSaveAllProperties { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

	    [DispId(4206)]
	    public virtual extern bool AutoFrameRate { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
	}
}
