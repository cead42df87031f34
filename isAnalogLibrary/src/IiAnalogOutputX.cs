/*
 * Declares the dispatch contract of a COM control that .NET calls through interop. The interface
 * is imported, not implemented, so every method body lives in the native object and each call is
 * routed by its DispId. The members cover stock font access, editing and clipboard commands, value
 * and lock calls, OPC item accessors that pick an item by an int Index, saving and loading
 * properties to files, and image export. Strings cross as BSTRs and object values as VARIANTs, as
 * the MarshalAs attributes state.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using stdole;

namespace isAnalogLibrary
{
	/// <summary>
	/// The Guid must equal the interface ID the native control registers. Because the interface is
	/// dual, it can be reached both through its vtable and through IDispatch. The order of the
	/// members below therefore sets the vtable slots and must not be changed.
	/// </summary>
	[Guid("C5412DB4-2E2F-11D3-85BF-00105AC8B715")]
	[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	[ComImport]
	public interface IiAnalogOutputX
	{
		/// <summary>
		/// DispId -512 is the standard OLE stock Font property. SpecialName marks these three
		/// methods as property accessors, and get_Font hands back the font as an IFontDisp
		/// interface pointer.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(-512)]
		[SpecialName]
		[return: MarshalAs(UnmanagedType.Interface)]
		[return: ComAliasName("stdole.IFontDisp")]
		IFontDisp get_Font();

		/// <summary>
		/// let_Font passes the font by value as a property put, while set_Font passes it by
		/// reference as a put-by-reference. Both share DispId -512 with get_Font, so the control
		/// sees one property with three kinds of access.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(-512)]
		[SpecialName]
		void let_Font([In] [MarshalAs(UnmanagedType.Interface)] [ComAliasName("stdole.IFontDisp")] IFontDisp Value);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(-512)]
		[SpecialName]
		void set_Font([In] [MarshalAs(UnmanagedType.Interface)] [ComAliasName("stdole.IFontDisp")] ref IFontDisp Value);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(10)]
		void Clear();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(11)]
		void ClearSelection();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(12)]
		void CopyToClipboard();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(13)]
		void CutToClipboard();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(15)]
		void PasteFromClipboard();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(16)]
		void Undo();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(17)]
		void ClearUndo();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(19)]
		void SelectAll();

		/// <summary>
		/// DispId -552 is the standard OLE AboutBox id, so a container that invokes the stock about
		/// command reaches this method.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(-552)]
		void AboutBox();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(8)]
		void ShowPropertyEditor();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(9)]
		void SetValueNoEvent([In] double Value);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(26)]
		void Lock();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(27)]
		void Unlock();

		/// <summary>
		/// OPCAddItem and OPCItemCount return ints. The OPC members after them take an int Index to
		/// choose an item, and which Index values are valid is decided by the native control, not
		/// by this declaration.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(4097)]
		int OPCAddItem();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(4098)]
		int OPCItemCount();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(4099)]
		void OPCRemoveAllItems();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(4100)]
		void OPCItemActivate([In] int Index);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(4101)]
		void OPCItemDeactivate([In] int Index);

		/// <summary>
		/// Each item setting has its own getter and setter with separate DispIds instead of a
		/// property. Each one is called as a plain method, with the item Index as its first
		/// argument.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(4102)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string GetOPCItemComputerName([In] int Index);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(4103)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string GetOPCItemServerName([In] int Index);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(4104)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string GetOPCItemItemName([In] int Index);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		[DispId(4105)]
		string GetOPCItemPropertyName([In] int Index);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(4106)]
		bool GetOPCItemAutoConnect([In] int Index);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(4107)]
		int GetOPCItemUpdateRate([In] int Index);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(4108)]
		void SetOPCItemComputerName([In] int Index, [In] [MarshalAs(UnmanagedType.BStr)] string Value);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(4109)]
		void SetOPCItemServerName([In] int Index, [In] [MarshalAs(UnmanagedType.BStr)] string Value);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(4110)]
		void SetOPCItemItemName([In] int Index, [In] [MarshalAs(UnmanagedType.BStr)] string Value);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(4111)]
		void SetOPCItemPropertyName([In] int Index, [In] [MarshalAs(UnmanagedType.BStr)] string Value);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(4112)]
		void SetOPCItemAutoConnect([In] int Index, [In] bool Value);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(4113)]
		void SetOPCItemUpdateRate([In] int Index, [In] int Value);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(4114)]
		void OPCItemLoaded([In] int Index);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(4200)]
		int GetObjectPointer();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(4202)]
		void SavePropertiesToFile([In] [MarshalAs(UnmanagedType.BStr)] string FileName);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(4203)]
		void LoadPropertiesFromFile([In] [MarshalAs(UnmanagedType.BStr)] string FileName);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(29)]
		void OPCItemActivateSend([In] int Index);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(4115)]
		void OPCItemUpdateResume([In] int Index);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(4116)]
		void OPCItemUpdateSuspend([In] int Index);

		/// <summary>
		/// The item value comes back as a VARIANT, so the runtime type of the returned object
		/// depends on what the native side stored. SetOPCItemData sends its value as a VARIANT in
		/// the same way.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(4117)]
		[return: MarshalAs(UnmanagedType.Struct)]
		object GetOPCItemData([In] int Index);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(4118)]
		short GetOPCItemQuality([In] int Index);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(4119)]
		double GetOPCItemTimeStamp([In] int Index);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(4120)]
		void SetOPCItemData([In] int Index, [In] [MarshalAs(UnmanagedType.Struct)] object Value);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(4121)]
		bool GetOPCItemActive([In] int Index);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(4122)]
		bool GetOPCItemAutoError([In] int Index);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(4123)]
		void SetOPCItemAutoError([In] int Index, [In] bool Value);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(43)]
		void Apply();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(45)]
		void BeginUpdate();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(46)]
		void EndUpdate();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(47)]
		void RepaintAll();

		/// <summary>
		/// The JPEG and PNG byte getters return a VARIANT object rather than a typed array, so
		/// callers must cast the result themselves.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(4201)]
		[return: MarshalAs(UnmanagedType.Struct)]
		object GetBytesJPEG([In] int Compression, [In] bool Progressive);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(86)]
		void SaveImageToBitmap([In] [MarshalAs(UnmanagedType.BStr)] string FileName);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(87)]
		void SaveImageToMetaFile([In] [MarshalAs(UnmanagedType.BStr)] string FileName);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(88)]
		void SaveImageToJPEG([In] [MarshalAs(UnmanagedType.BStr)] string FileName, [In] int Compression, [In] bool Progressive);

		/// <summary>
		/// The device context handle is passed as a 32-bit int, so the caller has to narrow the
		/// handle to int before the call.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(4300)]
		void iPaintToDC([In] int X, [In] int Y, [In] bool Transparent, [In] int DC);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(4124)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string GetOPCItemGroupName([In] int Index);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(4125)]
		void SetOPCItemGroupName([In] int Index, [In] [MarshalAs(UnmanagedType.BStr)] string Value);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(4126)]
		void OPCDeleteItem([In] int Index);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(4127)]
		void OPCItemActivateSuspend([In] int Index);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(4128)]
		[return: MarshalAs(UnmanagedType.Struct)]
		object GetBytesPNG([In] int Compression);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(4129)]
		void SaveImageToPNG([In] [MarshalAs(UnmanagedType.BStr)] string FileName, [In] int Compression);

		/// <summary>
		/// Quality is in/out by reference. One call returns the data as a VARIANT and also writes a
		/// quality code into the caller's short.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(4130)]
		[return: MarshalAs(UnmanagedType.Struct)]
		object GetOPCItemDataNow([In] int Index, [Out] [In] ref short Quality);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(4131)]
		bool GetOPCItemUpdateSuspended([In] int Index);

		/// <summary>
		/// Per-item Scalar and Offset doubles get separate get and set methods, under DispIds 4132
		/// to 4135.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(4132)]
		double GetOPCItemScalar([In] int Index);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(4133)]
		double GetOPCItemOffset([In] int Index);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(4134)]
		void SetOPCItemScalar([In] int Index, [In] double Value);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(4135)]
		void SetOPCItemOffset([In] int Index, [In] double Value);
	}
}
