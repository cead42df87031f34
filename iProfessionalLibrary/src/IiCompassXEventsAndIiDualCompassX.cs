/*
 * Declares the managed interop surface for two COM objects. IiCompassXEvents and
 * IiDualCompassXEvents are dispatch-only event interfaces, so the COM object calls their members
 * through IDispatch::Invoke by DispId. IiDualCompassX is the interface managed code calls in the
 * other direction: drawing, image export, property files and a set of OPC items addressed by int
 * Index. None of the members has a body, because InternalCall with MethodCodeType.Runtime makes
 * the runtime's COM wrapper supply every call. The ComVisible(false) delegates repeat the
 * parameter lists of the event methods and are kept out of COM exports.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using stdole;

namespace iProfessionalLibrary
{
	/// <summary>Delegate IiCompassXEvents_OnBeforeNewOPCDataEventHandler</summary>
	[ComVisible(false)]
	public delegate void IiCompassXEvents_OnBeforeNewOPCDataEventHandler([In] int Index, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object Data);

	/// <summary>Delegate IiCompassXEvents_OnClickEventHandler</summary>
	[ComVisible(false)]
	public delegate void IiCompassXEvents_OnClickEventHandler();

	/// <summary>Delegate IiCompassXEvents_OnCustomizeTickLabelEventHandler</summary>
	[ComVisible(false)]
	public delegate void IiCompassXEvents_OnCustomizeTickLabelEventHandler([In] int Index, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string DisplayText);

	/// <summary>Delegate IiCompassXEvents_OnDblClickEventHandler</summary>
	[ComVisible(false)]
	public delegate void IiCompassXEvents_OnDblClickEventHandler();

	/// <summary>Delegate IiCompassXEvents_OnKeyDownEventHandler</summary>
	[ComVisible(false)]
	public delegate void IiCompassXEvents_OnKeyDownEventHandler([In, Out] ref short Key, [In] short Shift);

	/// <summary>Delegate IiCompassXEvents_OnKeyPressEventHandler</summary>
	[ComVisible(false)]
	public delegate void IiCompassXEvents_OnKeyPressEventHandler([In, Out] ref short Key);

	/// <summary>Delegate IiCompassXEvents_OnKeyUpEventHandler</summary>
	[ComVisible(false)]
	public delegate void IiCompassXEvents_OnKeyUpEventHandler([In, Out] ref short Key, [In] short Shift);

	/// <summary>Delegate IiCompassXEvents_OnMouseDownEventHandler</summary>
	[ComVisible(false)]
	public delegate void IiCompassXEvents_OnMouseDownEventHandler([In] short Button, [In] short Shift, [In] int X, [In] int Y);

	/// <summary>Delegate IiCompassXEvents_OnMouseMoveEventHandler</summary>
	[ComVisible(false)]
	public delegate void IiCompassXEvents_OnMouseMoveEventHandler([In] short Shift, [In] int X, [In] int Y);

	/// <summary>Delegate IiCompassXEvents_OnMouseUpEventHandler</summary>
	[ComVisible(false)]
	public delegate void IiCompassXEvents_OnMouseUpEventHandler([In] short Button, [In] short Shift, [In] int X, [In] int Y);

	/// <summary>Delegate IiCompassXEvents_OnNewOPCDataEventHandler</summary>
	[ComVisible(false)]
	public delegate void IiCompassXEvents_OnNewOPCDataEventHandler([In] int Index);

	/// <summary>Delegate IiDualCompassXEvents_OnBeforeNewOPCDataEventHandler</summary>
	[ComVisible(false)]
	public delegate void IiDualCompassXEvents_OnBeforeNewOPCDataEventHandler([In] int Index, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object Data);

	/// <summary>Delegate IiDualCompassXEvents_OnClickEventHandler</summary>
	[ComVisible(false)]
	public delegate void IiDualCompassXEvents_OnClickEventHandler();

	/// <summary>Interface IiCompassXEvents</summary>
	[ComImport]
	[Guid("60B74EE2-0DFD-11D4-85C4-00A0CC3A58C9")]
	[TypeLibType((short)4096)]
	[InterfaceType((short)2)]
	public interface IiCompassXEvents
	{
		/// <summary>
		/// Because the interface is dispatch-only (InterfaceType 2), the caller picks this method
		/// by DispId 1 in IDispatch::Invoke. Neither its name nor its position is used, so the
		/// number must match the DispId the object raises.
		/// </summary>
		[DispId(1)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[PreserveSig]
		void OnClick();
		
		[DispId(2)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[PreserveSig]
		void OnDblClick();
		
		/// <summary>
		/// Button and Shift arrive as 16-bit values and X and Y as 32-bit ones. OnMouseMove below
		/// has no Button argument, so its delegate takes three parameters where this one takes
		/// four.
		/// </summary>
		[DispId(3)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[PreserveSig]
		void OnMouseDown([In] short Button, [In] short Shift, [In] int X, [In] int Y);
		
		[DispId(4)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[PreserveSig]
		void OnMouseMove([In] short Shift, [In] int X, [In] int Y);
		
		[DispId(5)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[PreserveSig]
		void OnMouseUp([In] short Button, [In] short Shift, [In] int X, [In] int Y);
		
		/// <summary>
		/// DisplayText is an in/out BSTR. The handler receives the incoming text, and whatever
		/// string it leaves in the ref parameter is turned back into a BSTR for the caller. This
		/// member and the ones after it lack PreserveSig, unlike the five click and mouse methods
		/// above.
		/// </summary>
		[DispId(6)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void OnCustomizeTickLabel([In] int Index, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string DisplayText);
		
		[DispId(7)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void OnNewOPCData([In] int Index);
		
		/// <summary>
		/// DispId 100 breaks the 1 to 11 run, and no member uses 8. Invoke dispatches only by
		/// number, so renumbering this to fill the gap would stop it from being reached. Data is an
		/// in/out VARIANT (UnmanagedType.Struct on object), so a handler may replace it with a
		/// value of another type and the replacement is marshalled back.
		/// </summary>
		[DispId(100)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void OnBeforeNewOPCData([In] int Index, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object Data);
		
		/// <summary>
		/// Key is passed by reference as a 16-bit value, so any change the handler makes is copied
		/// back after the call. OnKeyDown and OnKeyUp pass Key the same way and also take Shift by
		/// value.
		/// </summary>
		[DispId(9)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[PreserveSig]
		void OnKeyPress([In, Out] ref short Key);
		
		[DispId(10)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void OnKeyDown([In, Out] ref short Key, [In] short Shift);
		
		[DispId(11)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void OnKeyUp([In, Out] ref short Key, [In] short Shift);
	}

	/// <summary>Interface IiDualCompassX</summary>
	[ComImport]
	[Guid("6D74DF3D-29EF-4132-A231-EBE3101A3F0E")]
	[TypeLibType((short)4160)]
	public interface IiDualCompassX
	{
		/// <summary>
		/// -552 is the standard OLE DISPID_ABOUTBOX, which is why it is the only negative DispId
		/// here. With no InterfaceType attribute the interface defaults to dual: early-bound calls
		/// use vtable slots taken from declaration order, and late-bound calls use these DispIds.
		/// </summary>
		[DispId(-552)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void AboutBox();
		
		[DispId(60)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void RepaintAll();
		
		[DispId(61)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void BeginUpdate();
		
		[DispId(62)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void EndUpdate();
		
		[DispId(63)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void Lock();
		
		[DispId(64)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void Unlock();
		
		[DispId(31)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void ShowPropertyEditor();
		
		/// <summary>
		/// FileName is converted to a BSTR for the call and freed by the marshaller afterwards. A
		/// null string crosses as a null BSTR.
		/// </summary>
		[DispId(33)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void SaveImageToBitmap([In, MarshalAs(UnmanagedType.BStr)] string FileName);
		
		[DispId(34)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void SaveImageToMetaFile([In, MarshalAs(UnmanagedType.BStr)] string FileName);
		
		/// <summary>
		/// COM interop marshals bool as VARIANT_BOOL by default, so true crosses as -1 and false as
		/// 0. This holds for every bool parameter and return value in this interface.
		/// </summary>
		[DispId(35)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void SaveImageToJPEG([In, MarshalAs(UnmanagedType.BStr)] string FileName, [In] int Compression, [In] bool Progressive);
		
		/// <summary>
		/// Every OPC member below names an item by int Index, and the interface itself does no
		/// range check. None of the members of IiDualCompassX has PreserveSig, so a failure HRESULT
		/// from the object is raised as a COMException.
		/// </summary>
		[DispId(4097)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		int OPCAddItem();
		
		[DispId(4098)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		int OPCItemCount();
		
		[DispId(4099)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void OPCRemoveAllItems();
		
		[DispId(4100)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void OPCItemActivate([In] int Index);
		
		[DispId(4101)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void OPCItemDeactivate([In] int Index);
		
		/// <summary>
		/// The returned BSTR is copied into a managed string and released by the marshaller. The
		/// setters at DispIds 4108 to 4113 take the same Index plus the new value.
		/// </summary>
		[DispId(4102)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string GetOPCItemComputerName([In] int Index);
		
		[DispId(4103)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string GetOPCItemServerName([In] int Index);
		
		[DispId(4104)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string GetOPCItemItemName([In] int Index);
		
		[DispId(4105)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string GetOPCItemPropertyName([In] int Index);
		
		[DispId(4106)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		bool GetOPCItemAutoConnect([In] int Index);
		
		[DispId(4107)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		int GetOPCItemUpdateRate([In] int Index);
		
		[DispId(4108)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void SetOPCItemComputerName([In] int Index, [In, MarshalAs(UnmanagedType.BStr)] string Value);
		
		[DispId(4109)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void SetOPCItemServerName([In] int Index, [In, MarshalAs(UnmanagedType.BStr)] string Value);
		
		[DispId(4110)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void SetOPCItemItemName([In] int Index, [In, MarshalAs(UnmanagedType.BStr)] string Value);
		
		[DispId(4111)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void SetOPCItemPropertyName([In] int Index, [In, MarshalAs(UnmanagedType.BStr)] string Value);
		
		[DispId(4112)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void SetOPCItemAutoConnect([In] int Index, [In] bool Value);
		
		[DispId(4113)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void SetOPCItemUpdateRate([In] int Index, [In] int Value);
		
		[DispId(4114)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void OPCItemLoaded([In] int Index);
		
		/// <summary>
		/// The result is declared as a 32-bit int, and the interop layer passes it through as a
		/// plain number.
		/// </summary>
		[DispId(4200)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		int GetObjectPointer();
		
		/// <summary>
		/// The VARIANT result becomes an object whose runtime type depends on what the COM object
		/// stores in it. Callers have to test or cast it.
		/// </summary>
		[DispId(4201)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Struct)]
		object GetBytesJPEG([In] int Compression, [In] bool Progressive);
		
		[DispId(4202)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void SavePropertiesToFile([In, MarshalAs(UnmanagedType.BStr)] string FileName);
		
		[DispId(4203)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void LoadPropertiesFromFile([In, MarshalAs(UnmanagedType.BStr)] string FileName);
		
		/// <summary>
		/// DispId 4300 is followed by 4115, so declaration order does not follow DispId order.
		/// Vtable slots come from declaration order, so moving 4115 to 4135 up beside 4114 would
		/// send early-bound calls to the wrong methods.
		/// </summary>
		[DispId(4300)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void iPaintToDC([In] int X, [In] int Y, [In] bool Transparent, [In] int DC);
		
		[DispId(4115)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void OPCItemUpdateResume([In] int Index);
		
		[DispId(4116)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void OPCItemUpdateSuspend([In] int Index);
		
		/// <summary>
		/// Data, quality (GetOPCItemQuality) and timestamp (GetOPCItemTimeStamp) for one Index are
		/// read by separate COM calls, one per value.
		/// </summary>
		[DispId(4117)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Struct)]
		object GetOPCItemData([In] int Index);
		
		[DispId(4118)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		short GetOPCItemQuality([In] int Index);
		
		/// <summary>
		/// The value is returned as a plain double, and the interop layer does not convert it to
		/// DateTime.
		/// </summary>
		[DispId(4119)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		double GetOPCItemTimeStamp([In] int Index);
		
		/// <summary>
		/// Value is marshalled in as a VARIANT whose type follows the managed type. For example, an
		/// int becomes VT_I4 and a double becomes VT_R8.
		/// </summary>
		[DispId(4120)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void SetOPCItemData([In] int Index, [In, MarshalAs(UnmanagedType.Struct)] object Value);
		
		[DispId(4121)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		bool GetOPCItemActive([In] int Index);
		
		/// <summary>
		/// No member uses DispIds 4122 and 4123, so the numbering jumps from 4121 to 4124.
		/// </summary>
		[DispId(4124)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string GetOPCItemGroupName([In] int Index);
		
		[DispId(4125)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void SetOPCItemGroupName([In] int Index, [In, MarshalAs(UnmanagedType.BStr)] string Value);
		
		[DispId(4126)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void OPCDeleteItem([In] int Index);
		
		[DispId(4127)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void OPCItemActivateSuspend([In] int Index);
		
		[DispId(4128)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Struct)]
		object GetBytesPNG([In] int Compression);
		
		[DispId(4129)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void SaveImageToPNG([In, MarshalAs(UnmanagedType.BStr)] string FileName, [In] int Compression);
		
		/// <summary>
		/// Quality is in/out: the caller's 16-bit value goes in, and the value the COM object
		/// writes is copied back alongside the data returned as a VARIANT.
		/// </summary>
		[DispId(4130)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Struct)]
		object GetOPCItemDataNow([In] int Index, [In, Out] ref short Quality);
		
		[DispId(4131)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		bool GetOPCItemUpdateSuspended([In] int Index);
		
		[DispId(4132)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		double GetOPCItemScalar([In] int Index);
		
		[DispId(4133)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		double GetOPCItemOffset([In] int Index);
		
		/// <summary>
		/// Scalar and offset are doubles passed by value. Their getters at 4132 and 4133 sit just
		/// before these setters in the vtable.
		/// </summary>
		[DispId(4134)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void SetOPCItemScalar([In] int Index, [In] double Value);
		
		[DispId(4135)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void SetOPCItemOffset([In] int Index, [In] double Value);
	}

	/// <summary>Interface IiDualCompassXEvents</summary>
	[ComImport]
	[Guid("DE909B59-013E-43AB-A502-69642E587271")]
	[TypeLibType((short)4096)]
	[InterfaceType((short)2)]
	public interface IiDualCompassXEvents
	{
		/// <summary>
		/// This uses the same dispatch-only setup as IiCompassXEvents, but from DispId 3 the
		/// numbers differ. OnCustomizeTickLabel is 3 here and 6 there, and the mouse events move to
		/// 4 to 6, so DispIds from one interface do not fit the other.
		/// </summary>
		[DispId(1)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[PreserveSig]
		void OnClick();
		
		[DispId(2)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[PreserveSig]
		void OnDblClick();
		
		/// <summary>
		/// No delegate in this file mirrors this event. IiDualCompassXEvents has delegates only for
		/// OnBeforeNewOPCData and OnClick.
		/// </summary>
		[DispId(3)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void OnCustomizeTickLabel([In] int Index, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string DisplayText);
		
		[DispId(4)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[PreserveSig]
		void OnMouseDown([In] short Button, [In] short Shift, [In] int X, [In] int Y);
		
		[DispId(5)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[PreserveSig]
		void OnMouseMove([In] short Shift, [In] int X, [In] int Y);
		
		[DispId(6)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[PreserveSig]
		void OnMouseUp([In] short Button, [In] short Shift, [In] int X, [In] int Y);
		
		[DispId(7)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void OnNewOPCData([In] int Index);
		
		/// <summary>
		/// This keeps DispId 100 and the in/out VARIANT Data of the IiCompassXEvents version.
		/// IiDualCompassXEvents_OnBeforeNewOPCDataEventHandler has the same parameter list.
		/// </summary>
		[DispId(100)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void OnBeforeNewOPCData([In] int Index, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object Data);
		
		[DispId(9)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[PreserveSig]
		void OnKeyPress([In, Out] ref short Key);
		
		[DispId(10)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void OnKeyDown([In, Out] ref short Key, [In] short Shift);
		
		/// <summary>
		/// Key is in/out, so the value left by the handler returns to the caller. Shift is input
		/// only.
		/// </summary>
		[DispId(11)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void OnKeyUp([In, Out] ref short Key, [In] short Shift);
	}
}
