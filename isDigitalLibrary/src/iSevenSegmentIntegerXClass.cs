/*
 * Exposes a COM control, fixed by its class GUID, to managed code as a class whose members all run
 * inside the unmanaged object. Creating an instance makes the runtime activate the registered COM
 * class, and each extern method call is forwarded by the runtime to that object through the
 * interfaces the class implements. Arguments cross the boundary as COM types: strings as BSTRs,
 * object values as VARIANTs, and the one ref argument is copied in and back out. No managed state
 * is held here, so behaviour, index and file-name checks, and any call-order rules all belong to
 * the COM object.
 */
namespace isDigitalLibrary
{
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	
	/// <summary>
	/// ComImport with this Guid binds the class to the registered COM class, so the Guid must match
	/// it or activation throws a COMException. ClassInterfaceType.None means no extra class
	/// interface is generated, so callers reach members through IiSevenSegmentIntegerX or
	/// iSevenSegmentIntegerX. ComSourceInterfaces names the events interface by string so managed
	/// handlers can sink its events. The type library flags mark the class as a creatable, licensed
	/// control.
	/// </summary>
	[ComSourceInterfaces("isDigitalLibrary.IiSevenSegmentIntegerXEvents\0\0"), TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FLicensed | TypeLibTypeFlags.FControl), ClassInterface(ClassInterfaceType.None), ComImport, Guid("0A362383-2E5E-11D3-85BF-00105AC8B715")]
	public class iSevenSegmentIntegerXClass : IiSevenSegmentIntegerX, iSevenSegmentIntegerX
	{
		// Methods
		[DispId(-552), MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void AboutBox();
		/// <summary>
		/// As with every member here, the runtime supplies the body: InternalCall on an extern
		/// member of a ComImport class routes the call to the COM object. The DispId is the
		/// identifier late-bound callers use, so changing it breaks those callers. A plain bool
		/// parameter such as Transparent is marshalled as a COM VARIANT_BOOL by default.
		/// </summary>
		[DispId(4300), MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void iPaintToDC([In] int X, [In] int Y, [In] bool Transparent, [In] int DC);
		[DispId(16), MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ShowPropertyEditor();
		[DispId(17), MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetValueNoEvent([In] int Value);
		[DispId(21), MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void RepaintAll();
		[DispId(22), MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void BeginUpdate();
		[DispId(23), MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void EndUpdate();
		[DispId(24), MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Lock();
		[DispId(25), MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Unlock();
		/// <summary>
		/// The return value arrives as a VARIANT converted to object, so the caller must check or
		/// cast its runtime type. The COM object decides what the bytes contain and how Compression
		/// is read.
		/// </summary>
		[DispId(4128), MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object GetBytesPNG([In] int Compression);
		/// <summary>
		/// FileName is marshalled as a BSTR, so a null string reaches the COM object as a null BSTR
		/// rather than an empty one.
		/// </summary>
		[DispId(4129), MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SaveImageToPNG([In, MarshalAs(UnmanagedType.BStr)] string FileName, [In] int Compression);
		[DispId(28), MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SaveImageToBitmap([In, MarshalAs(UnmanagedType.BStr)] string FileName);
		[DispId(29), MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SaveImageToMetaFile([In, MarshalAs(UnmanagedType.BStr)] string FileName);
		[DispId(30), MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SaveImageToJPEG([In, MarshalAs(UnmanagedType.BStr)] string FileName, [In] int Compression, [In] bool Progressive);
		/// <summary>
		/// The Index arguments of the item methods below are plain ints passed through without any
		/// managed-side check. Any range rule, and whatever OPCAddItem's returned int means, is
		/// decided by the COM object.
		/// </summary>
		[DispId(4097), MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int OPCAddItem();
		[DispId(4098), MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int OPCItemCount();
		[DispId(4099), MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void OPCRemoveAllItems();
		[DispId(4100), MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void OPCItemActivate([In] int Index);
		[DispId(4101), MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void OPCItemDeactivate([In] int Index);
		[DispId(4102), MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string GetOPCItemComputerName([In] int Index);
		[DispId(4103), MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string GetOPCItemServerName([In] int Index);
		[DispId(4104), MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string GetOPCItemItemName([In] int Index);
		[DispId(4105), MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string GetOPCItemPropertyName([In] int Index);
		[DispId(4106), MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool GetOPCItemAutoConnect([In] int Index);
		[DispId(4107), MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int GetOPCItemUpdateRate([In] int Index);
		[DispId(4108), MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetOPCItemComputerName([In] int Index, [In, MarshalAs(UnmanagedType.BStr)] string Value);
		[DispId(4109), MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetOPCItemServerName([In] int Index, [In, MarshalAs(UnmanagedType.BStr)] string Value);
		[DispId(4110), MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetOPCItemItemName([In] int Index, [In, MarshalAs(UnmanagedType.BStr)] string Value);
		[DispId(4111), MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetOPCItemPropertyName([In] int Index, [In, MarshalAs(UnmanagedType.BStr)] string Value);
		[DispId(4112), MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetOPCItemAutoConnect([In] int Index, [In] bool Value);
		[DispId(4113), MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetOPCItemUpdateRate([In] int Index, [In] int Value);
		[DispId(4114), MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void OPCItemLoaded([In] int Index);
		[DispId(4200), MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int GetObjectPointer();
		[DispId(4201), MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object GetBytesJPEG([In] int Compression, [In] bool Progressive);
		/// <summary>
		/// The property file is written and read by the COM object itself. Only the BSTR path
		/// crosses the boundary.
		/// </summary>
		[DispId(4202), MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SavePropertiesToFile([In, MarshalAs(UnmanagedType.BStr)] string FileName);
		[DispId(4203), MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void LoadPropertiesFromFile([In, MarshalAs(UnmanagedType.BStr)] string FileName);
		[DispId(4115), MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void OPCItemUpdateResume([In] int Index);
		[DispId(4116), MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void OPCItemUpdateSuspend([In] int Index);
		/// <summary>
		/// The item value comes back as a VARIANT converted to object. Its runtime type depends on
		/// what the COM object stores for that item.
		/// </summary>
		[DispId(4117), MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object GetOPCItemData([In] int Index);
		[DispId(4118), MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern short GetOPCItemQuality([In] int Index);
		[DispId(4119), MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern double GetOPCItemTimeStamp([In] int Index);
		/// <summary>
		/// Value is converted to a VARIANT whose type follows the object's runtime type. For
		/// example, a boxed int becomes VT_I4, a double becomes VT_R8 and a string becomes VT_BSTR.
		/// The same number passed as int or as double therefore reaches the COM object as different
		/// VARIANT types.
		/// </summary>
		[DispId(4120), MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetOPCItemData([In] int Index, [In, MarshalAs(UnmanagedType.Struct)] object Value);
		[DispId(4121), MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool GetOPCItemActive([In] int Index);
		[DispId(4122), MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string GetOPCItemGroupName([In] int Index);
		[DispId(4123), MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetOPCItemGroupName([In] int Index, [In, MarshalAs(UnmanagedType.BStr)] string Value);
		[DispId(4124), MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void OPCDeleteItem([In] int Index);
		[DispId(4125), MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void OPCItemActivateSuspend([In] int Index);
		/// <summary>
		/// Quality is an [In, Out] ref short. The caller's value is passed in, and after the call
		/// the variable holds whatever the COM object wrote back. The item value itself is returned
		/// separately as a VARIANT converted to object.
		/// </summary>
		[DispId(4130), MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object GetOPCItemDataNow([In] int Index, [In, Out] ref short Quality);
		[DispId(4131), MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool GetOPCItemUpdateSuspended([In] int Index);
		[DispId(4132), MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern double GetOPCItemScalar([In] int Index);
		[DispId(4133), MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern double GetOPCItemOffset([In] int Index);
		/// <summary>
		/// Scalar and Offset are stored per item as doubles through these setters and read back by
		/// the matching getters. How they are applied to item data is up to the COM object.
		/// </summary>
		[DispId(4134), MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetOPCItemScalar([In] int Index, [In] double Value);
		[DispId(4135), MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetOPCItemOffset([In] int Index, [In] double Value);
	}
}
