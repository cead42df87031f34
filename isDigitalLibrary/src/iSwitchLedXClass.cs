/*
 * Wraps a native COM control so .NET code can create it and call its members; none of the methods
 * has a managed body. The attributes bind the class to the native coclass by its GUID. Every
 * extern method marked InternalCall is supplied by the runtime, which forwards the call to the
 * native object and converts the arguments: strings become BSTRs, object values become VARIANTs
 * and bool becomes VARIANT_BOOL. Members cover drawing and image export, saving and loading
 * properties, and OPC item calls, most of which pick one item by an integer Index. A failing
 * HRESULT from any call is raised as an exception rather than returned.
 */
namespace isDigitalLibrary
{

	/// <summary>
	/// Coclass iSwitchLedX
	/// Guid: 0A36238C-2E5E-11D3-85BF-00105AC8B715
	/// </summary>
	[System.Runtime.InteropServices.ComImport()]
	[System.Runtime.InteropServices.Guid("0A36238C-2E5E-11D3-85BF-00105AC8B715")]
	[System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate | System.Runtime.InteropServices.TypeLibTypeFlags.FLicensed | System.Runtime.InteropServices.TypeLibTypeFlags.FControl)]
	[System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
	[System.Runtime.InteropServices.ComSourceInterfaces("isDigitalLibrary.IiSwitchLedXEvents\0\0")]
	public class iSwitchLedXClass : IiSwitchLedX, iSwitchLedX
	{
		/// <summary>
		/// DispId -552 is the standard dispatch id for an About box, so hosts that invoke that id
		/// by number reach this method.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(-552)]
		public virtual extern void AboutBox();

		/// <summary>
		/// Each dispatch id here must keep matching the native type library, because late-bound
		/// callers invoke by id; renumbering one sends their calls to a different member.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(13)]
		public virtual extern void ShowPropertyEditor();

		/// <summary>
		/// Value crosses as a VARIANT_BOOL, where true becomes -1 and false becomes 0; the In
		/// attribute means nothing is copied back.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(14)]
		public virtual extern void SetActiveNoEvent([System.Runtime.InteropServices.In()] bool Value);

		/// <summary>
		/// Takes no arguments and returns nothing, so only the HRESULT comes back; a failure
		/// surfaces as an exception.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(16)]
		public virtual extern void RepaintAll();

		/// <summary>
		/// The wrapper keeps no state of its own, so nothing here pairs this call with EndUpdate;
		/// any such pairing is up to the caller.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(17)]
		public virtual extern void BeginUpdate();

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(18)]
		public virtual extern void EndUpdate();

		/// <summary>
		/// As with BeginUpdate, no managed field records this call, so Lock and Unlock are matched
		/// only by the caller.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(19)]
		public virtual extern void Lock();

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(20)]
		public virtual extern void Unlock();

		/// <summary>
		/// FileName is copied into a newly allocated BSTR for the call and freed afterwards; a null
		/// string reaches the native side as a null BSTR.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(24)]
		public virtual extern void SaveImageToBitmap([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string FileName);

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(25)]
		public virtual extern void SaveImageToMetaFile([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string FileName);

		/// <summary>
		/// Compression goes by value as a 32-bit int and Progressive as a VARIANT_BOOL; the wrapper
		/// does no range check on Compression, so any limits are applied natively.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(26)]
		public virtual extern void SaveImageToJPEG([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string FileName, [System.Runtime.InteropServices.In()] int Compression, [System.Runtime.InteropServices.In()] bool Progressive);

		/// <summary>
		/// The native retval comes back as an int, while the HRESULT is consumed by the marshaler;
		/// a failure becomes an exception instead of a return value.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(4097)]
		public virtual extern int OPCAddItem();

		/// <summary>
		/// The count is read from the native object on every call and nothing is cached in the
		/// wrapper, so it reflects items added or removed since the last call.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(4098)]
		public virtual extern int OPCItemCount();

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(4099)]
		public virtual extern void OPCRemoveAllItems();

		/// <summary>
		/// Index is passed straight through and is not checked against OPCItemCount here; an
		/// out-of-range value is left to the native code, whose failing HRESULT would surface as an
		/// exception.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(4100)]
		public virtual extern void OPCItemActivate([System.Runtime.InteropServices.In()] int Index);

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(4101)]
		public virtual extern void OPCItemDeactivate([System.Runtime.InteropServices.In()] int Index);

		/// <summary>
		/// The returned BSTR is copied into a managed string and the native buffer is released by
		/// the marshaler, so the caller gets an independent string.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(4102)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
		public virtual extern string GetOPCItemComputerName([System.Runtime.InteropServices.In()] int Index);

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(4103)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
		public virtual extern string GetOPCItemServerName([System.Runtime.InteropServices.In()] int Index);

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(4104)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
		public virtual extern string GetOPCItemItemName([System.Runtime.InteropServices.In()] int Index);

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(4105)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
		public virtual extern string GetOPCItemPropertyName([System.Runtime.InteropServices.In()] int Index);

		/// <summary>
		/// The VARIANT_BOOL result is converted to bool, with any nonzero value read as true.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(4106)]
		public virtual extern bool GetOPCItemAutoConnect([System.Runtime.InteropServices.In()] int Index);

		/// <summary>
		/// The update rate comes back as a plain 32-bit int; this declaration fixes no unit for it.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(4107)]
		public virtual extern int GetOPCItemUpdateRate([System.Runtime.InteropServices.In()] int Index);

		/// <summary>
		/// Index selects the item and Value is sent as a BSTR; both are In parameters, so nothing
		/// is written back to Value.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(4108)]
		public virtual extern void SetOPCItemComputerName([System.Runtime.InteropServices.In()] int Index, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Value);

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(4109)]
		public virtual extern void SetOPCItemServerName([System.Runtime.InteropServices.In()] int Index, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Value);

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(4110)]
		public virtual extern void SetOPCItemItemName([System.Runtime.InteropServices.In()] int Index, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Value);

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(4111)]
		public virtual extern void SetOPCItemPropertyName([System.Runtime.InteropServices.In()] int Index, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Value);

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(4112)]
		public virtual extern void SetOPCItemAutoConnect([System.Runtime.InteropServices.In()] int Index, [System.Runtime.InteropServices.In()] bool Value);

		/// <summary>
		/// Value is passed unchanged as a 32-bit int, with no range check on the managed side.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(4113)]
		public virtual extern void SetOPCItemUpdateRate([System.Runtime.InteropServices.In()] int Index, [System.Runtime.InteropServices.In()] int Value);

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(4114)]
		public virtual extern void OPCItemLoaded([System.Runtime.InteropServices.In()] int Index);

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(4200)]
		public virtual extern int GetObjectPointer();

		/// <summary>
		/// UnmanagedType.Struct makes the return a VARIANT, which is unpacked into the managed type
		/// matching its variant type (an array VARIANT becomes a managed array), so callers must
		/// cast the result.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(4201)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
		public virtual extern object GetBytesJPEG([System.Runtime.InteropServices.In()] int Compression, [System.Runtime.InteropServices.In()] bool Progressive);

		/// <summary>
		/// FileName is the only input; what is written to the file is decided entirely by the
		/// native code.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(4202)]
		public virtual extern void SavePropertiesToFile([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string FileName);

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(4203)]
		public virtual extern void LoadPropertiesFromFile([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string FileName);

		/// <summary>
		/// X, Y and DC are 32-bit ints and Transparent a VARIANT_BOOL, so a device-context handle
		/// held as an IntPtr has to be converted with ToInt32 before the call.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(4300)]
		public virtual extern void iPaintToDC([System.Runtime.InteropServices.In()] int X, [System.Runtime.InteropServices.In()] int Y, [System.Runtime.InteropServices.In()] bool Transparent, [System.Runtime.InteropServices.In()] int DC);

		/// <summary>
		/// Declared after iPaintToDC although its id is lower; dispatch goes by id, so declaration
		/// order does not change which member is reached.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(4115)]
		public virtual extern void OPCItemUpdateResume([System.Runtime.InteropServices.In()] int Index);

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(4116)]
		public virtual extern void OPCItemUpdateSuspend([System.Runtime.InteropServices.In()] int Index);

		/// <summary>
		/// The item value arrives as a VARIANT and is converted to the matching managed type; for
		/// example VT_R8 becomes double, VT_BSTR a string and VT_EMPTY null.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(4117)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
		public virtual extern object GetOPCItemData([System.Runtime.InteropServices.In()] int Index);

		/// <summary>
		/// Quality is a signed 16-bit value passed through with no interpretation in the wrapper.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(4118)]
		public virtual extern short GetOPCItemQuality([System.Runtime.InteropServices.In()] int Index);

		/// <summary>
		/// The timestamp is returned as a double with no conversion applied here.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(4119)]
		public virtual extern double GetOPCItemTimeStamp([System.Runtime.InteropServices.In()] int Index);

		/// <summary>
		/// Value is packed into a VARIANT from its runtime type; for example an int becomes VT_I4,
		/// a double VT_R8, a string VT_BSTR and null VT_EMPTY.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(4120)]
		public virtual extern void SetOPCItemData([System.Runtime.InteropServices.In()] int Index, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Value);

		/// <summary>
		/// The active state is held by the native object and read on each call; no managed flag
		/// mirrors it.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(4121)]
		public virtual extern bool GetOPCItemActive([System.Runtime.InteropServices.In()] int Index);

		/// <summary>
		/// As with the other string getters, the BSTR is copied into a managed string and freed
		/// natively.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(4122)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
		public virtual extern string GetOPCItemGroupName([System.Runtime.InteropServices.In()] int Index);

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(4123)]
		public virtual extern void SetOPCItemGroupName([System.Runtime.InteropServices.In()] int Index, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Value);

		/// <summary>
		/// Like the other indexed calls, Index gets no bounds check before it is sent.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(4124)]
		public virtual extern void OPCDeleteItem([System.Runtime.InteropServices.In()] int Index);

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(4125)]
		public virtual extern void OPCItemActivateSuspend([System.Runtime.InteropServices.In()] int Index);

		/// <summary>
		/// Compression is passed unchanged and the image comes back as a VARIANT, unpacked the same
		/// way as in GetBytesJPEG.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(4128)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
		public virtual extern object GetBytesPNG([System.Runtime.InteropServices.In()] int Compression);

		/// <summary>
		/// FileName travels as a BSTR and Compression as an int; the wrapper validates neither.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(4129)]
		public virtual extern void SaveImageToPNG([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string FileName, [System.Runtime.InteropServices.In()] int Compression);

		/// <summary>
		/// Quality is marked both In and Out and passed by ref, so its current value goes to the
		/// native code and the value written there is copied back into the caller's variable; the
		/// item value itself is the VARIANT return.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(4130)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
		public virtual extern object GetOPCItemDataNow([System.Runtime.InteropServices.In()] int Index, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Out()] ref short Quality);

		/// <summary>
		/// The suspended state lives in the native object and is read fresh on every call, so it
		/// reflects the latest OPCItemUpdateSuspend or OPCItemUpdateResume for that Index.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(4131)]
		public virtual extern bool GetOPCItemUpdateSuspended([System.Runtime.InteropServices.In()] int Index);

		/// <summary>
		/// Returns a double exactly as the native code reports it; the wrapper does not combine it
		/// with the item data.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(4132)]
		public virtual extern double GetOPCItemScalar([System.Runtime.InteropServices.In()] int Index);

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(4133)]
		public virtual extern double GetOPCItemOffset([System.Runtime.InteropServices.In()] int Index);

		/// <summary>
		/// Scalar and offset are doubles passed by value, and setting one leaves the other
		/// untouched on the managed side.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(4134)]
		public virtual extern void SetOPCItemScalar([System.Runtime.InteropServices.In()] int Index, [System.Runtime.InteropServices.In()] double Value);

		/// <summary>
		/// Each setter is a single native call with no managed side effects, so several setters for
		/// one Index take effect in the order they are called.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(4135)]
		public virtual extern void SetOPCItemOffset([System.Runtime.InteropServices.In()] int Index, [System.Runtime.InteropServices.In()] double Value);
	}
}
